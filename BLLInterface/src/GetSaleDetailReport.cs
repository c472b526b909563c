/*
 * Turns report tables from a phone-interface backend into lists of report entity objects, one page
 * at a time. Each list method gets a BasePhoneInterface from PhoneInterfaceManger for the given
 * edition name and fetches a DataTable from it. It then adds the expected string columns the table
 * lacks, so later lookups by name do not throw, and copies the rows of the requested page into new
 * entities as trimmed text. GetList, GetlxList, GetFZList and GetFZlxList fill SaleDetailReport,
 * while the two bill-course methods fill yaohuoSaleDetailReport and yaohuodetailSaleDetailReport.
 * GetList, GetlxList and GetFZList also total values across the whole table and stamp those totals
 * on every returned row.
 */
using System;
using System.Collections.Generic;
using DBUtility.PhoneInterface;
using System.Data;
using System.Data.SqlClient;

namespace BLL.Interface
{
    /// <summary>
    /// 获取报表
    /// </summary>
    public class GetSaleDetailReport
    {
        //     商品明细表
        public class SaleDetailReport
        {
            /// <summary>
            /// Every field is a string, so quantities, prices and totals arrive as the trimmed text
            /// of the source cell. A cell holding DBNull becomes an empty string rather than null.
            /// Fields that a list method does not assign stay null, for example the cost and margin
            /// fields in the box variants.
            /// </summary>
            private string _BillCode;//BillCode
            private string _BillName;//BillName
            private string _BJSTypeID_;//BJSTypeID_
            private string _BJSTypeCode;//BJSTypeCode
            private string _BJSTypeName;//BJSTypeName
            private string _EtypeID;//EtypeID
            private string _EUserCode;//EUserCode
            private string _EFullname;//EFullname
            private string _Area;//Area
            private string _STtypeId;//STtypeId
            private string _STUserCode;//STUserCode
            private string _STFullName;//STFullName
            private string _ColorID;//ColorID
            private string _SizeID;//SizeID
            private string _ColorName;//ColorName
            private string _SizeName;//SizeName
            private string _BillDate;//BillDate
            private string _BTypeID_;//BTypeID_
            /// <summary>
            /// Only GetFZList and GetFZlxList fill this field, from the busercode column. GetList
            /// and GetlxList put the code in UserCode instead, so a caller must read the field that
            /// matches the method it called.
            /// </summary>
            private string _BuserCode;//BuserCode 厂商编号

            /// <summary>
            /// Filled from the BTypeCode column by GetList and GetlxList. The two grouped methods
            /// leave it null.
            /// </summary>
            private string _UserCode;//UserCode 厂商编号
            private string _BTypeName;//BTypeName
            private string _PTypeID_;//PTypeID_
            private string _PTypeCode;//PTypeCode 商品编号
            private string _PStandard;//PStandard
            private string _PType;//PType
            private string _PTypeName;//PTypeName
            private string _Type;//Type
            private string _Unit;//Unit
            /// <summary>
            /// Kept as text here, but GetList, GetlxList and GetFZList also parse the Qty and Total
            /// cells with double.Parse to build the sums. Any non-blank value in those columns must
            /// therefore be numeric under the current culture.
            /// </summary>
            private string _Qty;//Qty
            private string _Price;//Price
            private string _Total;//Total
            private string _MTotal;//MTotal
            /// <summary>
            /// Per-row margin rate as text. GetList and GetFZList also parse it to build the
            /// weighted SumMlRate, so a non-blank value must parse as a double under the current
            /// culture, or those methods throw.
            /// </summary>
            private string _MlRate;//MlRate
            /// <summary>
            /// In GetList this is the source sUnitQty text when it is non-empty; otherwise it is
            /// the quantity broken down into the row's larger units. GetFZList copies the source
            /// text unchanged, and the box variants never set it.
            /// </summary>
            private string _sUnitQty;//sUnitQty

            //地级合计
            private string _SumQty;//Qty
            private string _SumTotal;//Total
            private string _SumMTotal;//MTotal
            /// <summary>
            /// Unlike its sibling sums, this holds a sales-weighted average of the row rates across
            /// the whole table, not a sum. It is 0 when no row had both a rate and a total, or when
            /// those totals add up to zero.
            /// </summary>
            private string _SumMlRate;//MlRate

            /// <summary>
            /// The properties are plain get/set wrappers with no checks, so any text, including
            /// null, can be stored and read back unchanged.
            /// </summary>
            public string BillCode { get { return _BillCode; } set { _BillCode = value; } }
            public string BillName { get { return _BillName; } set { _BillName = value; } }
            public string BJSTypeID_ { get { return _BJSTypeID_; } set { _BJSTypeID_ = value; } }
            public string BJSTypeCode { get { return _BJSTypeCode; } set { _BJSTypeCode = value; } }
            public string BJSTypeName { get { return _BJSTypeName; } set { _BJSTypeName = value; } }
            public string EtypeID { get { return _EtypeID; } set { _EtypeID = value; } }
            public string EUserCode { get { return _EUserCode; } set { _EUserCode = value; } }
            public string EFullname { get { return _EFullname; } set { _EFullname = value; } }
            public string Area { get { return _Area; } set { _Area = value; } }
            public string STtypeId { get { return _STtypeId; } set { _STtypeId = value; } }
            public string STUserCode { get { return _STUserCode; } set { _STUserCode = value; } }
            public string STFullName { get { return _STFullName; } set { _STFullName = value; } }
            public string ColorID { get { return _ColorID; } set { _ColorID = value; } }
            public string SizeID { get { return _SizeID; } set { _SizeID = value; } }
            public string ColorName { get { return _ColorName; } set { _ColorName = value; } }
            public string SizeName { get { return _SizeName; } set { _SizeName = value; } }
            public string BillDate { get { return _BillDate; } set { _BillDate = value; } }
            public string BTypeID_ { get { return _BTypeID_; } set { _BTypeID_ = value; } }
            public string BuserCode { get { return _BuserCode; } set { _BuserCode = value; } }
            public string UserCode { get { return _UserCode; } set { _UserCode = value; } }
            public string BTypeName { get { return _BTypeName; } set { _BTypeName = value; } }
            public string PTypeID_ { get { return _PTypeID_; } set { _PTypeID_ = value; } }
            public string PTypeCode { get { return _PTypeCode; } set { _PTypeCode = value; } }
            public string PStandard { get { return _PStandard; } set { _PStandard = value; } }
            public string PType { get { return _PType; } set { _PType = value; } }
            public string PTypeName { get { return _PTypeName; } set { _PTypeName = value; } }
            public string Type { get { return _Type; } set { _Type = value; } }
            public string Unit { get { return _Unit; } set { _Unit = value; } }
            public string Qty { get { return _Qty; } set { _Qty = value; } }
            public string Price { get { return _Price; } set { _Price = value; } }
            public string Total { get { return _Total; } set { _Total = value; } }
            public string MTotal { get { return _MTotal; } set { _MTotal = value; } }
            public string MlRate { get { return _MlRate; } set { _MlRate = value; } }
            public string sUnitQty { get { return _sUnitQty; } set { _sUnitQty = value; } }

            public string SumQty { get { return _SumQty; } set { _SumQty = value; } }
            public string SumTotal { get { return _SumTotal; } set { _SumTotal = value; } }
            public string SumMTotal { get { return _SumMTotal; } set { _SumMTotal = value; } }
            public string SumMlRate { get { return _SumMlRate; } set { _SumMlRate = value; } }
        }

        /// <summary>
        /// Row entity for the bill-course list, holding all values as text. It covers one bill
        /// header with its type, number, four numbered InputNO/InputName pairs plus an unnumbered
        /// pair, two KtypeID/KFullname pairs, quantity, total and notes. GetFZFZGetBillCourse fills
        /// every field except SaveDate.
        /// </summary>
        public class yaohuoSaleDetailReport
        {

            /// <summary>
            /// Holds the source vchcode column. The detail entity's Vchcode field is read from a
            /// column with the same name, and DataTable matches such names case-insensitively.
            /// </summary>
            private string _BillNumberId;
            private string _BillDate;
            private string _BillCode;
            private string _BillTypeID;
            private string _BillTypeName;
            private string _BillType;
            private string _InputNO1;
            private string _InputName1;
            private string _InputNO2;
            private string _InputName2;
            private string _InputNO3;
            private string _InputName3;
            private string _InputNO4;
            private string _InputName4;
            private string _KtypeID;
            private string _KFullname;
            private string _InputNO;
            private string _InputName;
            private string _KtypeID2;
            private string _KFullname2;
            private string _Qty;
            private string _Total;
            private string _COMMENT;
            private string _Summary;
            /// <summary>
            /// Filled from the BcTypeId column rather than a column named STypeID_, so the
            /// bill-course table must carry BcTypeId.
            /// </summary>
            private string _STypeID_;
            private string _STypeName;
            private string _SaveDate;//保存时间

            public string BillNumberId { get { return _BillNumberId; } set { _BillNumberId = value; } }
            public string BillDate { get { return _BillDate; } set { _BillDate = value; } }
            public string BillCode { get { return _BillCode; } set { _BillCode = value; } }
            public string BillTypeID { get { return _BillTypeID; } set { _BillTypeID = value; } }
            public string BillTypeName { get { return _BillTypeName; } set { _BillTypeName = value; } }
            public string BillType { get { return _BillType; } set { _BillType = value; } }
            public string InputNO1 { get { return _InputNO1; } set { _InputNO1 = value; } }
            public string InputName1 { get { return _InputName1; } set { _InputName1 = value; } }
            public string InputNO2 { get { return _InputNO2; } set { _InputNO2 = value; } }
            public string InputName2 { get { return _InputName2; } set { _InputName2 = value; } }
            public string InputNO3 { get { return _InputNO3; } set { _InputNO3 = value; } }
            public string InputName3 { get { return _InputName3; } set { _InputName3 = value; } }
            public string InputNO4 { get { return _InputNO4; } set { _InputNO4 = value; } }
            public string InputName4 { get { return _InputName4; } set { _InputName4 = value; } }
            public string KtypeID { get { return _KtypeID; } set { _KtypeID = value; } }
            public string KFullname { get { return _KFullname; } set { _KFullname = value; } }
            public string InputNO { get { return _InputNO; } set { _InputNO = value; } }
            public string InputName { get { return _InputName; } set { _InputName = value; } }
            public string KtypeID2 { get { return _KtypeID2; } set { _KtypeID2 = value; } }
            public string KFullname2 { get { return _KFullname2; } set { _KFullname2 = value; } }
            public string Qty { get { return _Qty; } set { _Qty = value; } }
            public string Total { get { return _Total; } set { _Total = value; } }
            public string COMMENT { get { return _COMMENT; } set { _COMMENT = value; } }
            public string Summary { get { return _Summary; } set { _Summary = value; } }
            public string STypeID_ { get { return _STypeID_; } set { _STypeID_ = value; } }
            public string STypeName { get { return _STypeName; } set { _STypeName = value; } }
            public string SaveDate { get { return _SaveDate; } set { _SaveDate = value; } }
        }

        /// <summary>
        /// Row entity for the bill detail list: one product line with colour, size, quantity, price
        /// and retail values, all stored as text. GetFZFZGetBillCourseDetail fills it field for
        /// field.
        /// </summary>
        public class yaohuodetailSaleDetailReport
        {

            /// <summary>
            /// Copied from the DlyOrder column. The detail method keeps the source row order and
            /// does not sort by this value.
            /// </summary>
            private string _DlyOrder;
            private string _Vchcode;
            private string _PtypeID_;
            private string _PUserCode;
            private string _Pfullname;
            private string _ColorId;
            private string _colorname;
            private string _SizeID;
            private string _sizename;
            private string _Qty;
            private string _Price;
            private string _RetailPrice;
            private string _RetailTotal;
            private string _Total;
            private string _Comment;

            public string DlyOrder { get { return _DlyOrder; } set { _DlyOrder = value; } }
            public string Vchcode { get { return _Vchcode; } set { _Vchcode = value; } }
            public string PtypeID_ { get { return _PtypeID_; } set { _PtypeID_ = value; } }
            public string PUserCode { get { return _PUserCode; } set { _PUserCode = value; } }
            public string Pfullname { get { return _Pfullname; } set { _Pfullname = value; } }
            public string ColorId { get { return _ColorId; } set { _ColorId = value; } }
            public string colorname { get { return _colorname; } set { _colorname = value; } }
            public string SizeID { get { return _SizeID; } set { _SizeID = value; } }
            public string sizename { get { return _sizename; } set { _sizename = value; } }
            public string Qty { get { return _Qty; } set { _Qty = value; } }
            public string Price { get { return _Price; } set { _Price = value; } }
            public string RetailPrice { get { return _RetailPrice; } set { _RetailPrice = value; } }
            public string RetailTotal { get { return _RetailTotal; } set { _RetailTotal = value; } }
            public string Total { get { return _Total; } set { _Total = value; } }
            public string Comment { get { return _Comment; } set { _Comment = value; } }
        }

        /// <summary>
        /// Returns one page of the product detail report with grand totals. It adds missing
        /// columns, then totals quantity, amount and cost and computes a weighted margin rate over
        /// every row. Finally it maps the page rows, building a unit breakdown text when the source
        /// gives none. NotZero and DTypeID_ pass straight to the backend call.
        /// </summary>
        public List<SaleDetailReport> GetList(string EditionName, string sortid, string stypeid_, string BeginDate, string EndDate, string KTypeID_, string PTypeID_, string ETypeID, string BTypeID_, string CountNub, string UserId, string PNum, string BNum, string ENum, string DbName, int NotZero, string DTypeID_)
        {
            // Gets the backend implementation for EditionName; the single data fetch below goes
            // through this object.
            BasePhoneInterface P = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            List<SaleDetailReport> tbmodel = new List<SaleDetailReport>();//商品信息实体类
            DataTable table = new DataTable();//DataTable
            // The three arguments after UserId are always the literal "1"; only the other filters
            // vary with the caller's input.
            table = P.GetSaleDetailReport(DbName, sortid, stypeid_, BeginDate, EndDate, KTypeID_, PTypeID_, ETypeID, BTypeID_, UserId, "1", "1", "1", NotZero, DTypeID_);

            #region 将其他不显示字段记录为空值
            // Each check adds a string column only when the table lacks it. A new column on a
            // table that already has rows holds DBNull in each row, which ToString turns into an
            // empty string, so the mapping below can index these names without an
            // ArgumentException. Contains matches names case-insensitively, so a source column
            // spelled sizeid counts as present.
            if (!table.Columns.Contains("SizeID"))
            {
                table.Columns.Add("SizeID", typeof(string));
            }
            if (!table.Columns.Contains("Size"))
            {
                table.Columns.Add("Size", typeof(string));
            }
            if (!table.Columns.Contains("SizeID"))
            {
                table.Columns.Add("SizeID", typeof(string));
            }
            if (!table.Columns.Contains("Color"))
            {
                table.Columns.Add("Color", typeof(string));
            }
            if (!table.Columns.Contains("ColorName"))
            {
                table.Columns.Add("ColorName", typeof(string));
            }
            if (!table.Columns.Contains("ColorID"))
            {
                table.Columns.Add("ColorID", typeof(string));
            }
            if (!table.Columns.Contains("PStandard"))
            {
                table.Columns.Add("PStandard", typeof(string));
            }
            if (!table.Columns.Contains("PType"))
            {
                table.Columns.Add("PType", typeof(string));
            }
            if (!table.Columns.Contains("BillCode"))
            {
                table.Columns.Add("BillCode", typeof(string));
            }
            if (!table.Columns.Contains("BillName"))
            {
                table.Columns.Add("BillName", typeof(string));
            }
            if (!table.Columns.Contains("BJSTypeID_"))
            {
                table.Columns.Add("BJSTypeID_", typeof(string));
            }
            if (!table.Columns.Contains("BJSTypeCode"))
            {
                table.Columns.Add("BJSTypeCode", typeof(string));
            }
            if (!table.Columns.Contains("BJSTypeName"))
            {
                table.Columns.Add("BJSTypeName", typeof(string));
            }
            if (!table.Columns.Contains("EtypeID"))
            {
                table.Columns.Add("EtypeID", typeof(string));
            }
            if (!table.Columns.Contains("EUserCode"))
            {
                table.Columns.Add("EUserCode", typeof(string));
            }
            if (!table.Columns.Contains("EFullname"))
            {
                table.Columns.Add("EFullname", typeof(string));
            }
            if (!table.Columns.Contains("Area"))
            {
                table.Columns.Add("Area", typeof(string));
            }
            if (!table.Columns.Contains("STtypeId"))
            {
                table.Columns.Add("STtypeId", typeof(string));
            }
            if (!table.Columns.Contains("STUserCode"))
            {
                table.Columns.Add("STUserCode", typeof(string));
            }
            if (!table.Columns.Contains("STFullName"))
            {
                table.Columns.Add("STFullName", typeof(string));
            }
            // MTotal and MlRate are added as well because the totals loop reads them on every row.
            // Columns such as Qty, Total, BillDate, Price, BTypeCode, UnitRate2 and UnitRate3 are
            // not added and must come from the backend, or the first lookup throws.
            if (!table.Columns.Contains("MTotal"))
            {
                table.Columns.Add("MTotal", typeof(string));
            }
            if (!table.Columns.Contains("MlRate"))
            {
                table.Columns.Add("MlRate", typeof(string));
            }
            // When sUnitQty is added here it is empty in every row, so the mapping falls back to
            // the computed unit breakdown for each of them.
            if (!table.Columns.Contains("sUnitQty"))
            {
                table.Columns.Add("sUnitQty", typeof(string));
            }
            #endregion

            // The paging rule is shared by every list method in this class. Page 1 covers rows 0
            // to 17 (18 rows). Page n (n ≥ 2) covers rows 20n−22 to 20n−3 (20 rows). For example,
            // page 2 covers rows 18 to 37 and page 3 covers rows 38 to 57, so pages follow each
            // other with no gap or overlap.
            int count = table.Rows.Count;//总条数
            // CountNub must be an integer string of 1 or more. int.Parse throws FormatException on
            // other text, and page 0 gives Istar -22 and iend -2, so indexing Rows at -22 throws.
            int pagenumber = int.Parse(CountNub);//页码
            // iend is exclusive: the copy loop runs while i < iend, which is why page 1 uses 18 to
            // cover rows 0 to 17.
            int Istar, iend = 0;//开始页
            if (pagenumber == 1)
            {
                Istar = 0;
                iend = 18;
            }
            else
            {
                Istar = (20 * (pagenumber - 1)) - 1 - 1;
                iend = (20 * pagenumber) - 1 - 1;
            }

            // The test is strictly greater, so when Istar equals count the method goes on,
            // computes the totals and returns an empty list from the zero-length loop. Example: 38
            // rows on page 3 give Istar 38, so nothing is copied.
            if (Istar > count)//参数大于查询条数，返回空值
            {
                return tbmodel;
            }
            // Clamping shortens the last page instead of reading past the table. Example: 45 rows
            // on page 3 give rows 38 to 44, which is seven entities.
            if (iend > count)//参数结束条数大于查询条数
            {
                iend = count;
            }
            // The totals below cover the whole table, not just the page, so every entity on every
            // page carries the same grand totals.
            double SumQty = 0;//累计数量
            double SumTotal = 0;//累计金额
            double SumMTotal = 0;//累计成本金额
            double SumMlRate = 0;//累计毛利额
            // Accumulates the Total of each row that has a rate, which becomes the divisor for the
            // weighted rate.
            double SumMlWeight = 0;

            // With no rows the totals stay 0 and no division happens. An empty table does not hit
            // the early return above, because Istar 0 is not greater than count 0, so it reaches
            // this point on page 1.
            if (count > 0)
            {
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    // Blank or whitespace cells are skipped rather than counted as zero. Any other
                    // text must parse with double.Parse under the current culture, or a
                    // FormatException ends the whole call.
                    if (!string.IsNullOrEmpty(table.Rows[i]["Total"].ToString().Trim()))
                    {
                        SumTotal += double.Parse(table.Rows[i]["Total"].ToString().Trim());
                    }
                    if (!string.IsNullOrEmpty(table.Rows[i]["Qty"].ToString().Trim()))
                    {
                        SumQty += double.Parse(table.Rows[i]["Qty"].ToString().Trim());
                    }
                    if (!string.IsNullOrEmpty(table.Rows[i]["MTotal"].ToString().Trim()))
                    {
                        SumMTotal += double.Parse(table.Rows[i]["MTotal"].ToString().Trim());
                    }
                    // A row adds to the weighted rate only when both its rate and its Total are
                    // non-blank. A row with a Total but no rate therefore raises SumTotal without
                    // raising the weight.
                    if (!string.IsNullOrEmpty(table.Rows[i]["MlRate"].ToString().Trim()) && !string.IsNullOrEmpty(table.Rows[i]["Total"].ToString().Trim()))
                    {
                        // The margin total is the per-row rates weighted by each row's sales total.
                        double rowTotal = double.Parse(table.Rows[i]["Total"].ToString().Trim());
                        SumMlRate += double.Parse(table.Rows[i]["MlRate"].ToString().Trim()) * rowTotal;
                        SumMlWeight += rowTotal;
                    }
                }
                // Example: a row with Total 100 at rate 20 and a row with Total 300 at rate 40
                // give (100×20 + 300×40) / 400 = 35. A zero weight, including totals that cancel
                // out, yields 0 instead of Infinity or NaN.
                SumMlRate = SumMlWeight != 0 ? SumMlRate / SumMlWeight : 0;
            }

            // Rows Istar to iend-1 are copied in table order, so the order of the source table
            // decides which rows land on each page.
            for (int i = Istar; i < iend; i++)//循环查询条数，赋值给实体类
            {
                // zh stays empty unless one of the unit branches builds it, and it is used only
                // when the row's own sUnitQty is blank.
                string zh = string.Empty;
                double dsl;
                double dgg1, dgg2;
                int xzhl, yzhl, lzhl;
                if (!string.IsNullOrEmpty(table.Rows[i]["Qty"].ToString()))//数量字段不为空值
                {
                    dsl = Convert.ToDouble(table.Rows[i]["Qty"].ToString());
                    // UnitRate2 and UnitRate3 are read without a column check. They are not added
                    // above, so a source table without them throws here for any row that has a
                    // quantity.
                    if (!string.IsNullOrEmpty(table.Rows[i]["UnitRate2"].ToString()) && !string.IsNullOrEmpty(table.Rows[i]["UnitRate3"].ToString()))//转换率不为空值
                    {
                        dgg1 = Convert.ToDouble(table.Rows[i]["UnitRate2"]);
                        dgg2 = Convert.ToDouble(table.Rows[i]["UnitRate3"]);
                        // unit3 is the largest unit (UnitRate3 ≥ UnitRate2). Example: Qty 50,
                        // UnitRate2 6, UnitRate3 24. Then xzhl = 2, yzhl = floor((50 % 24) / 6) =
                        // 0 and lzhl = 2 % 6 = 2. That gives "2" + unit3 + "2" + unit, and the
                        // zero part is left out.
                        if (dgg2 >= dgg1)
                        {
                            // Math.Floor rounds toward negative infinity while % keeps the sign of
                            // the dividend, so a negative quantity splits differently. Qty -50
                            // with rates 6 and 24 gives xzhl -3, then -50 % 24 = -2, yzhl =
                            // floor(-2/6) = -1 and lzhl -2.
                            xzhl = (int)Math.Floor(dsl / dgg2);
                            // The rates are cast to int before %, so fractional rates are
                            // truncated for the remainders while the division in xzhl uses the
                            // full value. Example: a rate of 24.5 divides 50 into 2, but the
                            // remainder is taken as 50 % 24 = 2.
                            yzhl = (int)Math.Floor((dsl % (int)dgg2) / dgg1);
                            lzhl = (int)((dsl % (int)dgg2) % (int)dgg1);
                            // Each part is left out when it is zero, so a quantity of exactly 0
                            // yields an empty string. The unit texts come straight from the unit3,
                            // unit2 and unit columns, which are not added above and must exist.
                            // When UnitRate3 is smaller than UnitRate2, zh stays empty.
                            zh = (xzhl == 0 ? "" : xzhl + table.Rows[i]["unit3"].ToString()) + (yzhl == 0 ? "" : yzhl + table.Rows[i]["unit2"].ToString()) + (lzhl == 0 ? "" : lzhl + table.Rows[i]["unit"].ToString());
                        }
                    }
                    else if (!string.IsNullOrEmpty(table.Rows[i]["UnitRate2"].ToString()) && string.IsNullOrEmpty(table.Rows[i]["UnitRate3"].ToString()))
                    {
                        // When only UnitRate2 is present the split has two levels. UnitRate1 must
                        // exist as a column and be convertible, because it is read for the
                        // comparison below.
                        dgg1 = Convert.ToDouble(table.Rows[i]["UnitRate1"]);
                        dgg2 = Convert.ToDouble(table.Rows[i]["UnitRate2"]);
                        if (dgg2 >= dgg1)
                        {
                            // Example: Qty 50 with UnitRate2 12 gives yzhl 4 and lzhl = 50 % 12 =
                            // 2, so the text is "4" + unit2 + "2" + unit.
                            yzhl = (int)Math.Floor(dsl / dgg2);
                            lzhl = (int)(dsl % (int)dgg2);
                            zh = (yzhl == 0 ? "" : yzhl + table.Rows[i]["unit2"].ToString()) + (lzhl == 0 ? "" : lzhl + table.Rows[i]["unit"].ToString());
                        }
                    }
                }
                // ColorName comes from the Color column, not ColorName, and UserCode comes from
                // BTypeCode; BuserCode is never set here. Any name that is neither in the source
                // nor added above, such as BillDate or Price, throws ArgumentException when
                // missing.
                tbmodel.Add(new SaleDetailReport()
                {
                    ColorID = table.Rows[i]["ColorID"].ToString().Trim(),
                    SizeID = table.Rows[i]["SizeID"].ToString().Trim(),
                    ColorName = table.Rows[i]["Color"].ToString().Trim(),
                    SizeName = table.Rows[i]["Size"].ToString().Trim(),
                    BillCode = table.Rows[i]["BillCode"].ToString().Trim(),
                    BillDate = table.Rows[i]["BillDate"].ToString().Trim(),
                    BillName = table.Rows[i]["BillName"].ToString().Trim(),
                    BTypeID_ = table.Rows[i]["BTypeID_"].ToString().Trim(),
                    UserCode = table.Rows[i]["BTypeCode"].ToString().Trim(),
                    BTypeName = table.Rows[i]["BTypeName"].ToString().Trim(),
                    BJSTypeID_ = table.Rows[i]["BJSTypeID_"].ToString().Trim(),
                    BJSTypeCode = table.Rows[i]["BJSTypeCode"].ToString().Trim(),
                    BJSTypeName = table.Rows[i]["BJSTypeName"].ToString().Trim(),
                    EtypeID = table.Rows[i]["EtypeID"].ToString().Trim(),
                    EUserCode = table.Rows[i]["EUserCode"].ToString().Trim(),
                    EFullname = table.Rows[i]["EFullname"].ToString().Trim(),
                    STtypeId = table.Rows[i]["STtypeId"].ToString().Trim(),
                    STUserCode = table.Rows[i]["STUserCode"].ToString().Trim(),
                    STFullName = table.Rows[i]["STFullName"].ToString().Trim(),
                    PTypeID_ = table.Rows[i]["PTypeID_"].ToString().Trim(),
                    PTypeCode = table.Rows[i]["PTypeCode"].ToString().Trim(),
                    Area = table.Rows[i]["Area"].ToString().Trim(),
                    PStandard = table.Rows[i]["PStandard"].ToString().Trim(),
                    PType = table.Rows[i]["PType"].ToString().Trim(),
                    PTypeName = table.Rows[i]["PTypeName"].ToString().Trim(),
                    Type = table.Rows[i]["Type"].ToString().Trim(),
                    Unit = table.Rows[i]["Unit"].ToString().Trim(),
                    Qty = table.Rows[i]["Qty"].ToString().Trim(),
                    Price = table.Rows[i]["Price"].ToString().Trim(),
                    Total = table.Rows[i]["Total"].ToString().Trim(),
                    MTotal = table.Rows[i]["MTotal"].ToString().Trim(),
                    MlRate = table.Rows[i]["MlRate"].ToString().Trim(),
                    sUnitQty = table.Rows[i]["sUnitQty"].ToString().Trim() == "" ? zh : table.Rows[i]["sUnitQty"].ToString().Trim(),
                    SumQty = SumQty.ToString(),
                    SumTotal = SumTotal.ToString(),
                    SumMTotal = SumMTotal.ToString(),
                    SumMlRate = SumMlRate.ToString(),
                });
            }
            // Holds at most 18 entities for page 1 and at most 20 for later pages, and may be
            // empty.
            return tbmodel;
        }


        /// <summary>
        ///  商品(箱)明细表
        /// </summary>
        /// <param name="EditionName"></param>
        /// <param name="sortid"></param>
        /// <param name="stypeid_"></param>
        /// <param name="BeginDate"></param>
        /// <param name="EndDate"></param>
        /// <param name="KTypeID_"></param>
        /// <param name="PTypeID_"></param>
        /// <param name="ETypeID"></param>
        /// <param name="BTypeID_"></param>
        /// <param name="CountNub"></param>
        /// <param name="UserId"></param>
        /// <param name="PNum"></param>
        /// <param name="BNum"></param>
        /// <param name="DbName"></param>
        /// <returns></returns>
        public List<SaleDetailReport> GetlxList(string EditionName, string sortid, string stypeid_, string BeginDate, string EndDate, string KTypeID_, string PTypeID_, string ETypeID, string BTypeID_, string CountNub, string UserId, string PNum, string BNum, string DbName)
        {
            // Box variant of GetList. It fetches from GetSaleDetaillxReport, totals only Qty and
            // Total, and maps no MTotal, MlRate or sUnitQty. Those fields, along with SumMTotal
            // and SumMlRate, stay null on every entity. It takes no NotZero or DTypeID_ filter.
            BasePhoneInterface P = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            List<SaleDetailReport> tbmodel = new List<SaleDetailReport>();//商品信息实体类
            DataTable table = new DataTable();//DataTable
            // As in GetList, the three arguments after UserId are the literal "1".
            table = P.GetSaleDetaillxReport(DbName, sortid, stypeid_, BeginDate, EndDate, KTypeID_, PTypeID_, ETypeID, BTypeID_, UserId, "1", "1", "1");

            #region 将其他不显示字段记录为空值
            // The same column additions as GetList, except MTotal, MlRate and sUnitQty, which this
            // method never reads, so their absence cannot throw here.
            if (!table.Columns.Contains("SizeID"))
            {
                table.Columns.Add("SizeID", typeof(string));
            }
            if (!table.Columns.Contains("Size"))
            {
                table.Columns.Add("Size", typeof(string));
            }
            if (!table.Columns.Contains("SizeID"))
            {
                table.Columns.Add("SizeID", typeof(string));
            }
            if (!table.Columns.Contains("Color"))
            {
                table.Columns.Add("Color", typeof(string));
            }
            if (!table.Columns.Contains("ColorName"))
            {
                table.Columns.Add("ColorName", typeof(string));
            }
            if (!table.Columns.Contains("ColorID"))
            {
                table.Columns.Add("ColorID", typeof(string));
            }
            if (!table.Columns.Contains("PStandard"))
            {
                table.Columns.Add("PStandard", typeof(string));
            }
            if (!table.Columns.Contains("PType"))
            {
                table.Columns.Add("PType", typeof(string));
            }
            if (!table.Columns.Contains("BillCode"))
            {
                table.Columns.Add("BillCode", typeof(string));
            }
            if (!table.Columns.Contains("BillName"))
            {
                table.Columns.Add("BillName", typeof(string));
            }
            if (!table.Columns.Contains("BJSTypeID_"))
            {
                table.Columns.Add("BJSTypeID_", typeof(string));
            }
            if (!table.Columns.Contains("BJSTypeCode"))
            {
                table.Columns.Add("BJSTypeCode", typeof(string));
            }
            if (!table.Columns.Contains("BJSTypeName"))
            {
                table.Columns.Add("BJSTypeName", typeof(string));
            }
            if (!table.Columns.Contains("EtypeID"))
            {
                table.Columns.Add("EtypeID", typeof(string));
            }
            if (!table.Columns.Contains("EUserCode"))
            {
                table.Columns.Add("EUserCode", typeof(string));
            }
            if (!table.Columns.Contains("EFullname"))
            {
                table.Columns.Add("EFullname", typeof(string));
            }
            if (!table.Columns.Contains("Area"))
            {
                table.Columns.Add("Area", typeof(string));
            }
            if (!table.Columns.Contains("STtypeId"))
            {
                table.Columns.Add("STtypeId", typeof(string));
            }
            if (!table.Columns.Contains("STUserCode"))
            {
                table.Columns.Add("STUserCode", typeof(string));
            }
            if (!table.Columns.Contains("STFullName"))
            {
                table.Columns.Add("STFullName", typeof(string));
            }
            #endregion

            int count = table.Rows.Count;//总条数
            // Same page arithmetic as GetList; a non-integer CountNub throws before any row is
            // read.
            int pagenumber = int.Parse(CountNub);//页码
            int Istar, iend = 0;//开始页
            if (pagenumber == 1)
            {
                Istar = 0;
                iend = 18;
            }
            else
            {
                Istar = (20 * (pagenumber - 1)) - 1 - 1;
                iend = (20 * pagenumber) - 1 - 1;
            }

            // An empty table still passes this check on page 1 and yields an empty list after the
            // totals loop.
            if (Istar > count)//参数大于查询条数，返回空值
            {
                return tbmodel;
            }
            if (iend > count)//参数结束条数大于查询条数
            {
                iend = count;
            }
            // These two totals span every row of the table, not only the requested page.
            double SumQty = 0;//累计数量
            double SumTotal = 0;//累计金额
            if (count > 0)
            {
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    // Blank cells are skipped; other text must parse as a double under the current
                    // culture, or the call throws.
                    if (!string.IsNullOrEmpty(table.Rows[i]["Total"].ToString().Trim()))
                    {
                        SumTotal += double.Parse(table.Rows[i]["Total"].ToString().Trim());
                    }
                    if (!string.IsNullOrEmpty(table.Rows[i]["Qty"].ToString().Trim()))
                    {
                        SumQty += double.Parse(table.Rows[i]["Qty"].ToString().Trim());
                    }
                }
            }

            // No unit breakdown is built here. Unit is copied as plain text, and the two sum
            // fields carry the whole-table totals.
            for (int i = Istar; i < iend; i++)//循环查询条数，赋值给实体类
            {
                tbmodel.Add(new SaleDetailReport()
                {
                    ColorID = table.Rows[i]["ColorID"].ToString().Trim(),
                    SizeID = table.Rows[i]["SizeID"].ToString().Trim(),
                    ColorName = table.Rows[i]["Color"].ToString().Trim(),
                    SizeName = table.Rows[i]["Size"].ToString().Trim(),
                    BillCode = table.Rows[i]["BillCode"].ToString().Trim(),
                    BillDate = table.Rows[i]["BillDate"].ToString().Trim(),
                    BillName = table.Rows[i]["BillName"].ToString().Trim(),
                    BTypeID_ = table.Rows[i]["BTypeID_"].ToString().Trim(),
                    UserCode = table.Rows[i]["BTypeCode"].ToString().Trim(),
                    BTypeName = table.Rows[i]["BTypeName"].ToString().Trim(),
                    BJSTypeID_ = table.Rows[i]["BJSTypeID_"].ToString().Trim(),
                    BJSTypeCode = table.Rows[i]["BJSTypeCode"].ToString().Trim(),
                    BJSTypeName = table.Rows[i]["BJSTypeName"].ToString().Trim(),
                    EtypeID = table.Rows[i]["EtypeID"].ToString().Trim(),
                    EUserCode = table.Rows[i]["EUserCode"].ToString().Trim(),
                    EFullname = table.Rows[i]["EFullname"].ToString().Trim(),
                    STtypeId = table.Rows[i]["STtypeId"].ToString().Trim(),
                    STUserCode = table.Rows[i]["STUserCode"].ToString().Trim(),
                    STFullName = table.Rows[i]["STFullName"].ToString().Trim(),
                    PTypeID_ = table.Rows[i]["PTypeID_"].ToString().Trim(),
                    PTypeCode = table.Rows[i]["PTypeCode"].ToString().Trim(),
                    Area = table.Rows[i]["Area"].ToString().Trim(),
                    PStandard = table.Rows[i]["PStandard"].ToString().Trim(),
                    PType = table.Rows[i]["PType"].ToString().Trim(),
                    PTypeName = table.Rows[i]["PTypeName"].ToString().Trim(),
                    Type = table.Rows[i]["Type"].ToString().Trim(),
                    Unit = table.Rows[i]["Unit"].ToString().Trim(),
                    Qty = table.Rows[i]["Qty"].ToString().Trim(),
                    Price = table.Rows[i]["Price"].ToString().Trim(),
                    Total = table.Rows[i]["Total"].ToString().Trim(),
                    SumQty = SumQty.ToString(),
                    SumTotal = SumTotal.ToString(),
                });
            }
            // An empty list comes back both for an empty table and for a page past the last row.
            return tbmodel;
        }

        /// <summary>
        /// 商品分组明细表
        /// </summary>
        /// <param name="EditionName"></param>
        /// <param name="sortid"></param>
        /// <param name="stypeid_"></param>
        /// <param name="BeginDate"></param>
        /// <param name="EndDate"></param>
        /// <param name="KTypeID_"></param>
        /// <param name="PTypeID_"></param>
        /// <param name="ETypeID"></param>
        /// <param name="BTypeID_"></param>
        /// <param name="CountNub"></param>
        /// <param name="UserId"></param>
        /// <param name="PNum"></param>
        /// <param name="BNum"></param>
        /// <param name="ENum"></param>
        /// <param name="DbName"></param>
        /// <returns></returns>
        public List<SaleDetailReport> GetFZList(string EditionName, string sortid, string stypeid_, string BeginDate, string EndDate, string KTypeID_, string PTypeID_, string ETypeID, string BTypeID_, string CountNub, string UserId, string PNum, string BNum, string ENum, string DbName)
        {

            // Grouped variant: it fetches from GetFZSaleDetailReport and computes the same four
            // whole-table totals as GetList, including the weighted margin rate. It reads several
            // different source columns and copies sUnitQty as given, without building a unit
            // breakdown.
            BasePhoneInterface P = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            List<SaleDetailReport> tbmodel = new List<SaleDetailReport>();//商品信息实体类
            DataTable table = new DataTable();//DataTable
            // Takes no NotZero or DTypeID_ filter; the three arguments after UserId are again the
            // literal "1".
            table = P.GetFZSaleDetailReport(DbName, sortid, stypeid_, BeginDate, EndDate, KTypeID_, PTypeID_, ETypeID, BTypeID_, UserId, "1", "1", "1");

            #region 将其他不显示字段记录为空值
            // This set also adds Unit. The mapping, however, reads the unit text from unit1, which
            // is not added and must come from the source.
            if (!table.Columns.Contains("SizeID"))
            {
                table.Columns.Add("SizeID", typeof(string));
            }
            if (!table.Columns.Contains("Unit"))
            {
                table.Columns.Add("Unit", typeof(string));
            }
            if (!table.Columns.Contains("Size"))
            {
                table.Columns.Add("Size", typeof(string));
            }
            if (!table.Columns.Contains("SizeID"))
            {
                table.Columns.Add("SizeID", typeof(string));
            }
            if (!table.Columns.Contains("Color"))
            {
                table.Columns.Add("Color", typeof(string));
            }
            if (!table.Columns.Contains("ColorName"))
            {
                table.Columns.Add("ColorName", typeof(string));
            }
            if (!table.Columns.Contains("ColorID"))
            {
                table.Columns.Add("ColorID", typeof(string));
            }
            if (!table.Columns.Contains("PStandard"))
            {
                table.Columns.Add("PStandard", typeof(string));
            }
            if (!table.Columns.Contains("PType"))
            {
                table.Columns.Add("PType", typeof(string));
            }
            if (!table.Columns.Contains("BillCode"))
            {
                table.Columns.Add("BillCode", typeof(string));
            }
            if (!table.Columns.Contains("BillName"))
            {
                table.Columns.Add("BillName", typeof(string));
            }
            if (!table.Columns.Contains("BJSTypeID_"))
            {
                table.Columns.Add("BJSTypeID_", typeof(string));
            }
            if (!table.Columns.Contains("BJSTypeCode"))
            {
                table.Columns.Add("BJSTypeCode", typeof(string));
            }
            if (!table.Columns.Contains("BJSTypeName"))
            {
                table.Columns.Add("BJSTypeName", typeof(string));
            }
            if (!table.Columns.Contains("EtypeID"))
            {
                table.Columns.Add("EtypeID", typeof(string));
            }
            if (!table.Columns.Contains("EUserCode"))
            {
                table.Columns.Add("EUserCode", typeof(string));
            }
            if (!table.Columns.Contains("EFullname"))
            {
                table.Columns.Add("EFullname", typeof(string));
            }
            if (!table.Columns.Contains("Area"))
            {
                table.Columns.Add("Area", typeof(string));
            }
            if (!table.Columns.Contains("STtypeId"))
            {
                table.Columns.Add("STtypeId", typeof(string));
            }
            if (!table.Columns.Contains("STUserCode"))
            {
                table.Columns.Add("STUserCode", typeof(string));
            }
            if (!table.Columns.Contains("STFullName"))
            {
                table.Columns.Add("STFullName", typeof(string));
            }
            // MTotal and MlRate are added because the totals loop below reads them on every row.
            if (!table.Columns.Contains("MTotal"))
            {
                table.Columns.Add("MTotal", typeof(string));
            }
            if (!table.Columns.Contains("MlRate"))
            {
                table.Columns.Add("MlRate", typeof(string));
            }
            if (!table.Columns.Contains("sUnitQty"))
            {
                table.Columns.Add("sUnitQty", typeof(string));
            }
            #endregion

            int count = table.Rows.Count;//总条数
            // Page arithmetic as in GetList; CountNub must parse as an integer of 1 or more.
            int pagenumber = int.Parse(CountNub);//页码
            int Istar, iend = 0;//开始页
            if (pagenumber == 1)
            {
                Istar = 0;
                iend = 18;
            }
            else
            {
                Istar = (20 * (pagenumber - 1)) - 1 - 1;
                iend = (20 * pagenumber) - 1 - 1;
            }

            if (Istar > count)//参数大于查询条数，返回空值
            {
                return tbmodel;
            }
            if (iend > count)//参数结束条数大于查询条数
            {
                iend = count;
            }
            double SumQty = 0;//累计数量
            double SumTotal = 0;//累计金额
            double SumMTotal = 0;//累计成本金额
            double SumMlRate = 0;//累计毛利额
            double SumMlWeight = 0;
            // This totals loop has no count > 0 guard. For an empty table it runs zero times and
            // the ternary below leaves SumMlRate at 0, so the result matches GetList.
            for (int i = 0; i < table.Rows.Count; i++)
            {
                if (!string.IsNullOrEmpty(table.Rows[i]["Total"].ToString().Trim()))
                {
                    SumTotal += double.Parse(table.Rows[i]["Total"].ToString().Trim());
                }
                if (!string.IsNullOrEmpty(table.Rows[i]["Qty"].ToString().Trim()))
                {
                    SumQty += double.Parse(table.Rows[i]["Qty"].ToString().Trim());
                }
                if (!string.IsNullOrEmpty(table.Rows[i]["MTotal"].ToString().Trim()))
                {
                    SumMTotal += double.Parse(table.Rows[i]["MTotal"].ToString().Trim());
                }
                if (!string.IsNullOrEmpty(table.Rows[i]["MlRate"].ToString().Trim()) && !string.IsNullOrEmpty(table.Rows[i]["Total"].ToString().Trim()))
                {
                    // The margin total is the per-row rates weighted by each row's sales total.
                    double rowTotal = double.Parse(table.Rows[i]["Total"].ToString().Trim());
                    SumMlRate += double.Parse(table.Rows[i]["MlRate"].ToString().Trim()) * rowTotal;
                    SumMlWeight += rowTotal;
                }
            }
            // Example: a single row with Total 200 and rate 15 gives exactly 15, while a row with
            // rate 15 but a blank Total adds nothing to either accumulator.
            SumMlRate = SumMlWeight != 0 ? SumMlRate / SumMlWeight : 0;
            for (int i = Istar; i < iend; i++)//循环查询条数，赋值给实体类
            {
                // Source names differ from GetList: BTypeName comes from bfullname, BuserCode from
                // busercode, BillDate from date, Unit from unit1, and ColorName from ColorName.
                // The columns bfullname, busercode, date and unit1 are not added above and must
                // exist.
                tbmodel.Add(new SaleDetailReport()
                {
                    BillCode = table.Rows[i]["BillCode"].ToString().Trim(),
                    BillName = table.Rows[i]["BillName"].ToString().Trim(),
                    BTypeID_ = table.Rows[i]["BillName"].ToString().Trim(),
                    BTypeName = table.Rows[i]["bfullname"].ToString().Trim(),
                    BuserCode = table.Rows[i]["busercode"].ToString().Trim(),
                    EtypeID = table.Rows[i]["EtypeID"].ToString().Trim(),
                    EUserCode = table.Rows[i]["EUserCode"].ToString().Trim(),
                    EFullname = table.Rows[i]["EFullname"].ToString().Trim(),
                    STtypeId = table.Rows[i]["STtypeId"].ToString().Trim(),
                    STUserCode = table.Rows[i]["STUserCode"].ToString().Trim(),
                    STFullName = table.Rows[i]["STFullName"].ToString().Trim(),
                    BillDate = table.Rows[i]["date"].ToString().Trim(),
                    PTypeID_ = table.Rows[i]["PTypeID_"].ToString().Trim(),
                    PTypeCode = table.Rows[i]["PTypeCode"].ToString().Trim(),
                    Area = table.Rows[i]["Area"].ToString().Trim(),
                    PStandard = table.Rows[i]["PStandard"].ToString().Trim(),
                    PType = table.Rows[i]["PType"].ToString().Trim(),
                    PTypeName = table.Rows[i]["PTypeName"].ToString().Trim(),
                    Type = table.Rows[i]["Type"].ToString().Trim(),
                    SizeID = table.Rows[i]["SizeID"].ToString().Trim(),
                    SizeName = table.Rows[i]["Size"].ToString().Trim(),
                    ColorID = table.Rows[i]["ColorID"].ToString().Trim(),
                    ColorName = table.Rows[i]["ColorName"].ToString().Trim(),
                    Qty = table.Rows[i]["Qty"].ToString().Trim(),
                    Price = table.Rows[i]["Price"].ToString().Trim(),
                    Unit = table.Rows[i]["unit1"].ToString().Trim(),
                    Total = table.Rows[i]["Total"].ToString().Trim(),
                    MTotal = table.Rows[i]["MTotal"].ToString().Trim(),
                    MlRate = table.Rows[i]["MlRate"].ToString().Trim(),
                    sUnitQty = table.Rows[i]["sUnitQty"].ToString().Trim(),
                    SumQty = SumQty.ToString(),
                    SumTotal = SumTotal.ToString(),
                    SumMTotal = SumMTotal.ToString(),
                    SumMlRate = SumMlRate.ToString(),
                });
            }
            // Every entity on the page carries the same four whole-table sums.
            return tbmodel;
        }

        /// <summary>
        /// 商品分组(箱)明细表
        /// </summary>
        /// <param name="EditionName"></param>
        /// <param name="sortid"></param>
        /// <param name="stypeid_"></param>
        /// <param name="BeginDate"></param>
        /// <param name="EndDate"></param>
        /// <param name="KTypeID_"></param>
        /// <param name="PTypeID_"></param>
        /// <param name="ETypeID"></param>
        /// <param name="BTypeID_"></param>
        /// <param name="CountNub"></param>
        /// <param name="UserId"></param>
        /// <param name="PNum"></param>
        /// <param name="BNum"></param>
        /// <param name="ENum"></param>
        /// <param name="DbName"></param>
        /// <returns></returns>
        public List<SaleDetailReport> GetFZlxList(string EditionName, string sortid, string stypeid_, string BeginDate, string EndDate, string KTypeID_, string PTypeID_, string ETypeID, string BTypeID_, string CountNub, string UserId, string PNum, string BNum, string ENum, string DbName)
        {

            // Grouped box variant: it fetches from GetFZSaleDetaillxReport and maps the same
            // columns as GetFZList, minus the cost, margin and sUnitQty fields. It computes no
            // totals, so all four Sum fields stay null.
            BasePhoneInterface P = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            List<SaleDetailReport> tbmodel = new List<SaleDetailReport>();//商品信息实体类
            DataTable table = new DataTable();//DataTable
            // The three arguments after UserId are the literal "1", as in the other report
            // methods.
            table = P.GetFZSaleDetaillxReport(DbName, sortid, stypeid_, BeginDate, EndDate, KTypeID_, PTypeID_, ETypeID, BTypeID_, UserId, "1", "1", "1");

            #region 将其他不显示字段记录为空值
            // Same additions as GetFZList without MTotal, MlRate and sUnitQty, none of which this
            // method reads.
            if (!table.Columns.Contains("SizeID"))
            {
                table.Columns.Add("SizeID", typeof(string));
            }
            if (!table.Columns.Contains("Unit"))
            {
                table.Columns.Add("Unit", typeof(string));
            }
            if (!table.Columns.Contains("Size"))
            {
                table.Columns.Add("Size", typeof(string));
            }
            if (!table.Columns.Contains("SizeID"))
            {
                table.Columns.Add("SizeID", typeof(string));
            }
            if (!table.Columns.Contains("Color"))
            {
                table.Columns.Add("Color", typeof(string));
            }
            if (!table.Columns.Contains("ColorName"))
            {
                table.Columns.Add("ColorName", typeof(string));
            }
            if (!table.Columns.Contains("ColorID"))
            {
                table.Columns.Add("ColorID", typeof(string));
            }
            if (!table.Columns.Contains("PStandard"))
            {
                table.Columns.Add("PStandard", typeof(string));
            }
            if (!table.Columns.Contains("PType"))
            {
                table.Columns.Add("PType", typeof(string));
            }
            if (!table.Columns.Contains("BillCode"))
            {
                table.Columns.Add("BillCode", typeof(string));
            }
            if (!table.Columns.Contains("BillName"))
            {
                table.Columns.Add("BillName", typeof(string));
            }
            if (!table.Columns.Contains("BJSTypeID_"))
            {
                table.Columns.Add("BJSTypeID_", typeof(string));
            }
            if (!table.Columns.Contains("BJSTypeCode"))
            {
                table.Columns.Add("BJSTypeCode", typeof(string));
            }
            if (!table.Columns.Contains("BJSTypeName"))
            {
                table.Columns.Add("BJSTypeName", typeof(string));
            }
            if (!table.Columns.Contains("EtypeID"))
            {
                table.Columns.Add("EtypeID", typeof(string));
            }
            if (!table.Columns.Contains("EUserCode"))
            {
                table.Columns.Add("EUserCode", typeof(string));
            }
            if (!table.Columns.Contains("EFullname"))
            {
                table.Columns.Add("EFullname", typeof(string));
            }
            if (!table.Columns.Contains("Area"))
            {
                table.Columns.Add("Area", typeof(string));
            }
            if (!table.Columns.Contains("STtypeId"))
            {
                table.Columns.Add("STtypeId", typeof(string));
            }
            if (!table.Columns.Contains("STUserCode"))
            {
                table.Columns.Add("STUserCode", typeof(string));
            }
            if (!table.Columns.Contains("STFullName"))
            {
                table.Columns.Add("STFullName", typeof(string));
            }
            #endregion

            int count = table.Rows.Count;//总条数
            // CountNub follows the shared page rule and must parse as an integer of 1 or more.
            int pagenumber = int.Parse(CountNub);//页码
            int Istar, iend = 0;//开始页
            if (pagenumber == 1)
            {
                Istar = 0;
                iend = 18;
            }
            else
            {
                Istar = (20 * (pagenumber - 1)) - 1 - 1;
                iend = (20 * pagenumber) - 1 - 1;
            }

            // With no totals to compute, a page past the end returns at once, and an Istar equal
            // to count falls through to an empty loop.
            if (Istar > count)//参数大于查询条数，返回空值
            {
                return tbmodel;
            }
            if (iend > count)//参数结束条数大于查询条数
            {
                iend = count;
            }
            for (int i = Istar; i < iend; i++)//循环查询条数，赋值给实体类
            {
                // Column sources match GetFZList: bfullname, busercode, date and unit1 must be
                // present in the returned table.
                tbmodel.Add(new SaleDetailReport()
                {
                    BillCode = table.Rows[i]["BillCode"].ToString().Trim(),
                    BillName = table.Rows[i]["BillName"].ToString().Trim(),
                    BTypeID_ = table.Rows[i]["BillName"].ToString().Trim(),
                    BTypeName = table.Rows[i]["bfullname"].ToString().Trim(),
                    BuserCode = table.Rows[i]["busercode"].ToString().Trim(),
                    EtypeID = table.Rows[i]["EtypeID"].ToString().Trim(),
                    EUserCode = table.Rows[i]["EUserCode"].ToString().Trim(),
                    EFullname = table.Rows[i]["EFullname"].ToString().Trim(),
                    STtypeId = table.Rows[i]["STtypeId"].ToString().Trim(),
                    STUserCode = table.Rows[i]["STUserCode"].ToString().Trim(),
                    STFullName = table.Rows[i]["STFullName"].ToString().Trim(),
                    BillDate = table.Rows[i]["date"].ToString().Trim(),
                    PTypeID_ = table.Rows[i]["PTypeID_"].ToString().Trim(),
                    PTypeCode = table.Rows[i]["PTypeCode"].ToString().Trim(),
                    Area = table.Rows[i]["Area"].ToString().Trim(),
                    PStandard = table.Rows[i]["PStandard"].ToString().Trim(),
                    PType = table.Rows[i]["PType"].ToString().Trim(),
                    PTypeName = table.Rows[i]["PTypeName"].ToString().Trim(),
                    Type = table.Rows[i]["Type"].ToString().Trim(),
                    SizeID = table.Rows[i]["SizeID"].ToString().Trim(),
                    SizeName = table.Rows[i]["Size"].ToString().Trim(),
                    ColorID = table.Rows[i]["ColorID"].ToString().Trim(),
                    ColorName = table.Rows[i]["ColorName"].ToString().Trim(),
                    Qty = table.Rows[i]["Qty"].ToString().Trim(),
                    Price = table.Rows[i]["Price"].ToString().Trim(),
                    Unit = table.Rows[i]["unit1"].ToString().Trim(),
                    Total = table.Rows[i]["Total"].ToString().Trim(),
                });
            }
            // Returns at most 18 or 20 entities, depending on the page.
            return tbmodel;
        }




        /// <summary>
        /// Returns one page of the bill-course list. The filters from BeginDate to StypeID_ go to
        /// the backend's GetFZFZGetBillCourse, while CountNub is used only for the local paging.
        /// </summary>
        public List<yaohuoSaleDetailReport> GetFZFZGetBillCourse(string EditionName, string BeginDate, string EndDate, string State, string EtypeID_, string BillCode, string KtypeID_, string KtypeID2_, string PtypeID_, string SaveBeginDate, string SaveEnddate, string CountNub, string LoginID, string StypeID_, string DbName)
        {

            // Gets the backend implementation for EditionName, as in the report methods.
            BasePhoneInterface P = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            List<yaohuoSaleDetailReport> tbmodel = new List<yaohuoSaleDetailReport>();//商品信息实体类
            DataTable table = new DataTable();//DataTable
            // The argument order differs from the parameter order: DbName moves to the front,
            // LoginID is passed before StypeID_, and CountNub is left out.
            table = P.GetFZFZGetBillCourse(DbName, BeginDate, EndDate, State, EtypeID_, BillCode, KtypeID_, KtypeID2_, PtypeID_, SaveBeginDate, SaveEnddate, LoginID, StypeID_);
            #region 将其他不显示字段记录为空值
            // Six columns are added when absent. DataTable name lookups fall back to ignoring
            // case, so the added COMMENT also answers other casings. The added etypeid and
            // efullname feed InputNO4 and InputName4.
            if (!table.Columns.Contains("STFullName"))
            {
                table.Columns.Add("STFullName", typeof(string));
            }
            if (!table.Columns.Contains("COMMENT"))
            {
                table.Columns.Add("COMMENT", typeof(string));
            }
            if (!table.Columns.Contains("inputname3"))
            {
                table.Columns.Add("inputname3", typeof(string));
            }
            if (!table.Columns.Contains("efullname"))
            {
                table.Columns.Add("efullname", typeof(string));
            }
            if (!table.Columns.Contains("etypeid"))
            {
                table.Columns.Add("etypeid", typeof(string));
            }
            if (!table.Columns.Contains("InputNO3"))
            {
                table.Columns.Add("InputNO3", typeof(string));
            }
            #endregion

            int count = table.Rows.Count;//总条数
            // CountNub follows the same page rule and must be an integer of 1 or more.
            int pagenumber = int.Parse(CountNub);//页码
            int Istar, iend = 0;//开始页
            if (pagenumber == 1)
            {
                Istar = 0;
                iend = 18;
            }
            else
            {
                Istar = (20 * (pagenumber - 1)) - 1 - 1;
                iend = (20 * pagenumber) - 1 - 1;
            }

            if (Istar > count)//参数大于查询条数，返回空值
            {
                return tbmodel;
            }
            if (iend > count)//参数结束条数大于查询条数
            {
                iend = count;
            }
            // Columns such as vchcode, VCHTYPE, vchname, date, number, phname, ktypeid, KTypeName,
            // ktypeid2, KType2Name, qty, Total, Summary, BcTypeId and stypename are not added
            // above. The same applies to InputNO1, inputname1, InputNO2, inputname2, InputNO and
            // inputname. A missing one throws ArgumentException at the first page row.
            for (int i = Istar; i < iend; i++)//循环查询条数，赋值给实体类
            {
                // Both InputNO4 and InputName4 come from the etypeid and efullname columns rather
                // than numbered input columns, and SaveDate is left null.
                tbmodel.Add(new yaohuoSaleDetailReport()
                {
                    BillNumberId = table.Rows[i]["vchcode"].ToString().Trim(),
                    BillTypeID = table.Rows[i]["VCHTYPE"].ToString().Trim(),
                    BillTypeName = table.Rows[i]["vchname"].ToString().Trim(),
                    BillDate = table.Rows[i]["date"].ToString().Trim(),
                    BillCode = table.Rows[i]["number"].ToString().Trim(),
                    BillType = table.Rows[i]["phname"].ToString().Trim(),
                    InputNO1 = table.Rows[i]["InputNO1"].ToString().Trim(),
                    InputName1 = table.Rows[i]["inputname1"].ToString().Trim(),
                    InputNO2 = table.Rows[i]["InputNO2"].ToString().Trim(),
                    InputName2 = table.Rows[i]["inputname2"].ToString().Trim(),
                    InputNO3 = table.Rows[i]["InputNO3"].ToString().Trim(),
                    InputName3 = table.Rows[i]["inputname3"].ToString().Trim(),
                    InputNO4 = table.Rows[i]["etypeid"].ToString().Trim(),
                    InputName4 = table.Rows[i]["efullname"].ToString().Trim(),
                    KtypeID = table.Rows[i]["ktypeid"].ToString().Trim(),
                    KFullname = table.Rows[i]["KTypeName"].ToString().Trim(),
                    InputNO = table.Rows[i]["InputNO"].ToString().Trim(),
                    InputName = table.Rows[i]["inputname"].ToString().Trim(),
                    KtypeID2 = table.Rows[i]["ktypeid2"].ToString().Trim(),
                    KFullname2 = table.Rows[i]["KType2Name"].ToString().Trim(),
                    Qty = table.Rows[i]["qty"].ToString().Trim(),
                    Total = table.Rows[i]["Total"].ToString().Trim(),
                    COMMENT = table.Rows[i]["COMMENT"].ToString().Trim(),
                    Summary = table.Rows[i]["Summary"].ToString().Trim(),
                    STypeID_ = table.Rows[i]["BcTypeId"].ToString().Trim(),
                    STypeName = table.Rows[i]["stypename"].ToString().Trim(),
                });
            }
            // Returns an empty list when the page starts past the last row.
            return tbmodel;
        }


        /// <summary>
        /// Returns one page of the detail lines for the bill given by Vchcode, as
        /// yaohuodetailSaleDetailReport entities; no totals are computed.
        /// </summary>
        public List<yaohuodetailSaleDetailReport> GetFZFZGetBillCourseDetail(string EditionName, string Vchcode, string CountNub, string DbName)
        {
            BasePhoneInterface P = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            List<yaohuodetailSaleDetailReport> tbmodel = new List<yaohuodetailSaleDetailReport>();//商品信息实体类
            DataTable table = new DataTable();//DataTable
            // Copy gives this method its own DataTable with the same schema and rows, so the
            // columns added below do not change the table object the backend returned.
            table = (P.GetFZFZGetBillCourseDetail(DbName, Vchcode)).Copy();
            #region 将其他不显示字段记录为空值
            // STFullName and COMMENT are added when absent. Because name lookups fall back to
            // case-insensitive matching, the Comment read in the mapping is satisfied by the added
            // COMMENT column.
            if (!table.Columns.Contains("STFullName"))
            {
                table.Columns.Add("STFullName", typeof(string));
            }
            if (!table.Columns.Contains("COMMENT"))
            {
                table.Columns.Add("COMMENT", typeof(string));
            }
            #endregion

            int count = table.Rows.Count;//总条数
            // CountNub must be an integer of 1 or more, as in the other list methods.
            int pagenumber = int.Parse(CountNub);//页码
            int Istar, iend = 0;//开始页
            if (pagenumber == 1)
            {
                Istar = 0;
                iend = 18;
            }
            else
            {
                Istar = (20 * (pagenumber - 1)) - 1 - 1;
                iend = (20 * pagenumber) - 1 - 1;
            }

            if (Istar > count)//参数大于查询条数，返回空值
            {
                return tbmodel;
            }
            if (iend > count)//参数结束条数大于查询条数
            {
                iend = count;
            }
            for (int i = Istar; i < iend; i++)//循环查询条数，赋值给实体类
            {
                // PtypeId, pusercode, sizename, RetailPrice and the other names here are matched
                // regardless of case, so the source may use any casing. Each column other than
                // Comment must still exist in the table.
                tbmodel.Add(new yaohuodetailSaleDetailReport()
                {
                    DlyOrder = table.Rows[i]["DlyOrder"].ToString().Trim(),
                    Vchcode = table.Rows[i]["Vchcode"].ToString().Trim(),
                    PtypeID_ = table.Rows[i]["PtypeId"].ToString().Trim(),
                    PUserCode = table.Rows[i]["pusercode"].ToString().Trim(),
                    Pfullname = table.Rows[i]["pfullname"].ToString().Trim(),
                    ColorId = table.Rows[i]["ColorID"].ToString().Trim(),
                    colorname = table.Rows[i]["colorname"].ToString().Trim(),
                    SizeID = table.Rows[i]["SizeId"].ToString().Trim(),
                    sizename = table.Rows[i]["sizename"].ToString().Trim(),
                    Qty = table.Rows[i]["Qty"].ToString().Trim(),
                    Price = table.Rows[i]["price"].ToString().Trim(),
                    RetailPrice = table.Rows[i]["RetailPrice"].ToString().Trim(),
                    RetailTotal = table.Rows[i]["RetailTotal"].ToString().Trim(),
                    Total = table.Rows[i]["Total"].ToString().Trim(),
                    Comment = table.Rows[i]["Comment"].ToString().Trim(),
                });
            }
            // Empty for a page past the last line, otherwise at most 18 lines on page 1 and 20 on
            // later pages.
            return tbmodel;
        }




    }
}
