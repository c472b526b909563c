/*
 * Turns DataTables fetched through a BasePhoneInterface, obtained per EditionName from
 * PhoneInterfaceManger, into lists of string-only model objects: bill line items, purchase
 * statistics by goods and by supplier, purchase detail lines, and bill attachments. Each public
 * method follows the same path. It gets the interface for the edition, fetches one table, and
 * where needed adds missing optional columns so that reading a row by column name does not fail.
 * It then copies trimmed cell text into new model instances. GetList and the three statistics
 * methods return one page chosen by the 1-based CountNub string, and the statistics methods also
 * total Qty and Total over every fetched row. No state is kept between calls, so the methods can
 * be called in any order.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Web;
using DBUtility.PhoneInterface;
using DBUtility;

namespace BLL.Interface
{
    /// <summary>
    /// Has no fields, so every call builds its own interface object and table. The nested classes
    /// only carry the strings the methods copy out, and each method builds a fresh list.
    /// </summary>
    public class GetBusinessBillListReport
    {
        /// <summary>
        /// Builds one page of the line items of one bill; CountNub is the 1-based page number.
        /// </summary>
        public List<BusinessBillListReport> GetList(string EditionName, string SortID, string UsedType, string IsBusiness, string BillTypeID, string BillNumberID, string CountNub, string DbName)
        {
            // The interface is resolved again on every call from EditionName. The same EditionName
            // is also handed to the bill type lookup below, so both must agree on the edition.
            BasePhoneInterface ss = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);

            List<BusinessBillListReport> modelList = new List<BusinessBillListReport>();
            DataTable dt = new DataTable();
            dt = null;

            // Maps the caller's BillTypeID to the bill type id used for the line query. When the
            // lookup yields blank or whitespace-only text, the caller's value is used unchanged.
            // For example, a lookup result of "  " trims to "", so BillTypeID itself is passed on.
            string BillClassTypeMinxi = DBUtility.Billtype.GetBillTypeid(BillTypeID, EditionName);
            if (BillClassTypeMinxi.Trim() == "")
            {
                BillClassTypeMinxi = BillTypeID;
            }
            // The query receives DbName, SortID, UsedType, IsBusiness, the resolved bill type and
            // BillNumberID. Everything after this reads the resulting table by column name only,
            // never by position.
            dt = ss.GetBusinessBillListReport(DbName, SortID, UsedType, IsBusiness, BillClassTypeMinxi, BillNumberID);
            #region 给Datatable添加,列
            // Each Contains and Add pair guarantees a column that the row loop reads. A column
            // added here is DBNull in every row, and ToString turns DBNull into "". A source table
            // that lacks the column therefore yields empty strings instead of an ArgumentException
            // from the row indexer. PTypeId, PTypeCode, PTypeName and Total are read below but are
            // not added here, so the source table must supply them.
            if (!dt.Columns.Contains("BargainTotal"))
            {
                dt.Columns.Add("BargainTotal", typeof(string));
            }
            if (!dt.Columns.Contains("Preferential"))
            {
                dt.Columns.Add("Preferential", typeof(string));
            }
            if (!dt.Columns.Contains("DetailType"))
            {
                dt.Columns.Add("DetailType", typeof(string));
            }
            if (!dt.Columns.Contains("Blockno"))
            {
                // Blockno is read into the model's GoodsNumber, so adding it here keeps
                // GoodsNumber at "" when the source has no such column.
                dt.Columns.Add("Blockno", typeof(string));
            }
            if (!dt.Columns.Contains("Serial"))
            {
                dt.Columns.Add("Serial", typeof(string));
            }
            if (!dt.Columns.Contains("UnitRate"))
            {
                dt.Columns.Add("UnitRate", typeof(string));
            }
            if (!dt.Columns.Contains("PassQty"))
            {
                dt.Columns.Add("PassQty", typeof(string));
            }
            if (!dt.Columns.Contains("comment"))
            {
                dt.Columns.Add("comment", typeof(string));
            }
            // Vchcode feeds the model's BillID. With this column added, BillID is "" rather than
            // failing when the source omits it.
            if (!dt.Columns.Contains("Vchcode"))
            {
                dt.Columns.Add("Vchcode", typeof(string));
            }
            if (!dt.Columns.Contains("dlyorder"))
            {
                dt.Columns.Add("dlyorder", typeof(string));
            }
            if (!dt.Columns.Contains("UsedType"))
            {
                dt.Columns.Add("UsedType", typeof(string));
            }
            if (!dt.Columns.Contains("Size"))
            {
                dt.Columns.Add("Size", typeof(string));
            }
            if (!dt.Columns.Contains("Color"))
            {
                dt.Columns.Add("Color", typeof(string));
            }
            if (!dt.Columns.Contains("SizeID"))
            {
                dt.Columns.Add("SizeID", typeof(string));
            }
            // The column is added as UnitNum but read below as "unitnum". DataTable column lookup
            // by name ignores case when no other column differs only in case, so both spellings
            // reach the same column.
            if (!dt.Columns.Contains("UnitNum"))
            {
                dt.Columns.Add("UnitNum", typeof(string));
            }

            if (!dt.Columns.Contains("ColorID"))
            {
                dt.Columns.Add("ColorID", typeof(string));
            }
            if (!dt.Columns.Contains("OrderID"))
            {
                dt.Columns.Add("OrderID", typeof(string));
            }
            if (!dt.Columns.Contains("unitID_"))
            {
                dt.Columns.Add("unitID_", typeof(string));
            }
            if (!dt.Columns.Contains("PStandard"))
            {
                dt.Columns.Add("PStandard", typeof(string));
            }
            if (!dt.Columns.Contains("PType"))
            {
                dt.Columns.Add("PType", typeof(string));
            }
            // distotal is where the model's discountmoney value comes from.
            if (!dt.Columns.Contains("distotal"))
            {
                dt.Columns.Add("distotal", typeof(string));
            }
            if (!dt.Columns.Contains("discountmoney"))
            {
                dt.Columns.Add("discountmoney", typeof(string));
            }
            if (!dt.Columns.Contains("PayMoneyAccount"))
            {
                dt.Columns.Add("PayMoneyAccount", typeof(string));
            }
            // A missing or blank Discount cell does not stay empty in the model: the loop turns it
            // into "1".
            if (!dt.Columns.Contains("Discount"))
            {
                dt.Columns.Add("Discount", typeof(string));
            }
            if (!dt.Columns.Contains("DiscountPrice"))
            {
                dt.Columns.Add("DiscountPrice", typeof(string));
            }
            if (!dt.Columns.Contains("DiscountTotal"))
            {
                dt.Columns.Add("DiscountTotal", typeof(string));
            }
            if (!dt.Columns.Contains("Retailprice"))
            {
                dt.Columns.Add("Retailprice", typeof(string));
            }
            if (!dt.Columns.Contains("Remark"))
            {
                dt.Columns.Add("Remark", typeof(string));
            }
            if (!dt.Columns.Contains("BarCode"))
            {
                dt.Columns.Add("BarCode", typeof(string));
            }
            if (!dt.Columns.Contains("KTypeID_"))
            {
                dt.Columns.Add("KTypeID_", typeof(string));
            }
            if (!dt.Columns.Contains("KTypeName"))
            {
                dt.Columns.Add("KTypeName", typeof(string));
            }
            if (!dt.Columns.Contains("KTypeName2"))
            {
                dt.Columns.Add("KTypeName2", typeof(string));
            }
            if (!dt.Columns.Contains("KTypeID2_"))
            {
                dt.Columns.Add("KTypeID2_", typeof(string));
            }
            if (!dt.Columns.Contains("GoodsOrder"))
            {
                dt.Columns.Add("GoodsOrder", typeof(string));
            }
            if (!dt.Columns.Contains("ProduceDate"))
            {
                dt.Columns.Add("ProduceDate", typeof(string));
            }
            if (!dt.Columns.Contains("PassTotal"))
            {
                dt.Columns.Add("PassTotal", typeof(string));
            }
            if (!dt.Columns.Contains("KTypeCode"))
            {
                dt.Columns.Add("KTypeCode", typeof(string));
            }
            if (!dt.Columns.Contains("Unit"))
            {
                dt.Columns.Add("Unit", typeof(string));
            }
            if (!dt.Columns.Contains("UnitQty"))
            {
                dt.Columns.Add("UnitQty", typeof(string));
            }
            if (!dt.Columns.Contains("Price"))
            {
                dt.Columns.Add("Price", typeof(string));
            }
            if (!dt.Columns.Contains("ValidDate"))
            {
                dt.Columns.Add("ValidDate", typeof(string));
            }
            if (!dt.Columns.Contains("ValidDate"))
            {
                dt.Columns.Add("ValidDate", typeof(string));
            }
            #endregion

            // CountNub is parsed with int.Parse, so a null or non-numeric string throws before any
            // model is built. CountNub is expected to be 1 or more. Page 1 covers rows 0 to 17,
            // and page n above 1 covers rows 20*(n-1)-2 up to but not including 20*n-2.
            int AllCount = dt.Rows.Count;
            int CountNub2 = int.Parse(CountNub);
            int StartId;
            int EndId;
            if (CountNub2 == 1)
            {
                StartId = 0;
                // EndId is an exclusive bound, so page 1 yields at most 18 items, rows 0 through
                // 17.
                EndId = 18;
            }
            else
            {
                // Subtracting 2 makes page 2 start at row 18, straight after page 1's last row 17,
                // and end before row 38. Page 3 then runs from 38 to 57, so pages follow one
                // another without gaps or overlaps.
                StartId = 20 * (CountNub2 - 1) - 1 - 1;
                EndId = 20 * CountNub2 - 1 - 1;
            }
            // A page that starts past the last row returns an empty list. When StartId equals
            // AllCount, control takes the else branch instead, EndId is clamped to AllCount, and
            // the loop runs zero times, so the list is empty there too.
            if (StartId > AllCount)
            {
                return modelList;
            }
            else
        {
            // Clamping stops the loop from indexing past the last row. For example, with 25 rows,
            // page 2 computes StartId 18 and EndId 38; EndId is cut to 25, so rows 18 to 24 give 7
            // items. With 10 rows, page 1 stops at row 9.
            if (EndId > AllCount)
                {
                    EndId = AllCount;
                }
            }
            // PassQty for every item is "0" unless IsBusiness is exactly "Woolorder". The variable
            // lives outside the loop, but in that case it is overwritten on each row, so no value
            // carries over from a previous row.
            string NewPassQty = "0";
            // Walks the rows of the page window.
            for (int i = StartId; i < EndId; i++)
            {
                // For "Woolorder" each item's PassQty is the trimmed Remark text of the same row,
                // so PassQty and Remark hold the same string. The comparison is case-sensitive, so
                // "woolorder" keeps PassQty at "0".
                if (IsBusiness == "Woolorder")//采购订单
                {
                    NewPassQty = dt.Rows[i]["Remark"].ToString().Trim();
                }
                // Each property takes the trimmed text of one cell, and DBNull cells give "".
                // Several properties read a column under another name: Dlyorder from dlyorder,
                // discountmoney from distotal, BillID from Vchcode, Comment from comment,
                // GoodsNumber from Blockno, PreferenTotal from Preferential, and UnitNum from
                // unitnum. Discount is the one value given a default. BillNumberID and
                // StockUniqueID are not set here and stay null on the returned items.
                modelList.Add(new BusinessBillListReport
                {
                    KTypeID_ = dt.Rows[i]["KTypeID_"].ToString().Trim(),
                    KTypeID2_ = dt.Rows[i]["KTypeID2_"].ToString().Trim(),
                    KTypeName2 = dt.Rows[i]["KTypeName2"].ToString().Trim(),
                    Dlyorder = dt.Rows[i]["dlyorder"].ToString().Trim(),
                    OrderID = dt.Rows[i]["OrderID"].ToString().Trim(),
                    PTypeId = dt.Rows[i]["PTypeId"].ToString().Trim(),
                    PTypeCode = dt.Rows[i]["PTypeCode"].ToString().Trim(),
                    PStandard = dt.Rows[i]["PStandard"].ToString().Trim(),
                    PType = dt.Rows[i]["PType"].ToString().Trim(),
                    DetailType = dt.Rows[i]["DetailType"].ToString().Trim(),
                    PTypeName = dt.Rows[i]["PTypeName"].ToString().Trim(),
                    KTypeCode = dt.Rows[i]["KTypeCode"].ToString().Trim(),
                    KTypeName = dt.Rows[i]["KTypeName"].ToString().Trim(),
                    Unit = dt.Rows[i]["Unit"].ToString().Trim(),
                    UnitQty = dt.Rows[i]["UnitQty"].ToString().Trim(),
                    Price = dt.Rows[i]["Price"].ToString().Trim(),
                    Total = dt.Rows[i]["Total"].ToString().Trim(),
                    Discount = dt.Rows[i]["Discount"].ToString().Trim() == "" ? "1" : dt.Rows[i]["Discount"].ToString().Trim(),
                    DiscountPrice = dt.Rows[i]["DiscountPrice"].ToString().Trim(),
                    ColorID = dt.Rows[i]["ColorID"].ToString().Trim(),
                    SizeID = dt.Rows[i]["SizeID"].ToString().Trim(),
                    Color = dt.Rows[i]["Color"].ToString().Trim(),
                    Size = dt.Rows[i]["Size"].ToString().Trim(),
                    UnitNum = dt.Rows[i]["unitnum"].ToString().Trim(),
                    discountmoney = dt.Rows[i]["distotal"].ToString().Trim(),
                    PayMoneyAccount = dt.Rows[i]["PayMoneyAccount"].ToString().Trim(),
                    DiscountTotal = dt.Rows[i]["DiscountTotal"].ToString().Trim(),
                    Retailprice = dt.Rows[i]["Retailprice"].ToString().Trim(),
                    Remark = dt.Rows[i]["Remark"].ToString().Trim(),
                    BarCode = dt.Rows[i]["BarCode"].ToString().Trim(),
                    unitID_ = dt.Rows[i]["unitID_"].ToString().Trim(),
                    UsedType = dt.Rows[i]["UsedType"].ToString().Trim(),
                    BillID = dt.Rows[i]["Vchcode"].ToString().Trim(),
                    Comment = dt.Rows[i]["comment"].ToString().Trim(),
                    PassQty = NewPassQty,
                    GoodsNumber = dt.Rows[i]["Blockno"].ToString().Trim(),
                    Serial = dt.Rows[i]["Serial"].ToString().Trim(),
                    UnitRate = dt.Rows[i]["UnitRate"].ToString().Trim(),
                    PreferenTotal = dt.Rows[i]["Preferential"].ToString().Trim(),
                    BargainTotal = dt.Rows[i]["BargainTotal"].ToString().Trim(),
                    GoodsOrder = dt.Rows[i]["GoodsOrder"].ToString().Trim(),
                    ValidDate = dt.Rows[i]["ValidDate"].ToString().Trim(),
                    ProduceDate = dt.Rows[i]["ProduceDate"].ToString().Trim(),
                    PassTotal = dt.Rows[i]["PassTotal"].ToString().Trim()
                });
            }
            // Items appear in table row order: at most 18 for page 1 and at most 20 for later
            // pages.
            return modelList;
        }

        #region BusinessBillListReport
        /// <summary>
        /// One bill line item as returned by GetList. Every value is the trimmed text of a table
        /// cell, so numbers and dates keep whatever text format the data source produced, and no
        /// value is parsed or checked here.
        /// </summary>
        public class BusinessBillListReport
        {
            /// <summary>
            /// GetList does not assign BillNumberID, so its items carry null here.
            /// </summary>
            private string _billnumberid;
            /// <summary>
            /// billnumberid
            /// </summary>
            public string BillNumberID
            {
                get { return _billnumberid; }
                set { _billnumberid = value; }
            }

            private string _unitrate;
            /// <summary>
            /// unitrate
            /// </summary>
            public string UnitRate
            {
                get { return _unitrate; }
                set { _unitrate = value; }
            }

            /// <summary>
            /// GetList does not assign StockUniqueID either, so it stays null on the items it
            /// builds.
            /// </summary>
            private string _stockuniqueid;
            /// <summary>
            /// stockuniqueid
            /// </summary>
            public string StockUniqueID
            {
                get { return _stockuniqueid; }
                set { _stockuniqueid = value; }
            }

            private string _goodsorder;
            /// <summary>
            /// goodsorder
            /// </summary>
            public string GoodsOrder
            {
                get { return _goodsorder; }
                set { _goodsorder = value; }
            }

            /// <summary>
            /// Filled by GetList from the Blockno column, not from a column called GoodsNumber.
            /// </summary>
            private string _goodsnumber;
            /// <summary>
            /// goodsnumber
            /// </summary>
            public string GoodsNumber
            {
                get { return _goodsnumber; }
                set { _goodsnumber = value; }
            }

            /// <summary>
            /// Comes from the ProduceDate column, which GetList adds when it is absent. That makes
            /// it "" rather than null in that case.
            /// </summary>
            private string _producedate;
            /// <summary>
            /// producedate 生产日期
            /// </summary>
            public string ProduceDate
            {
                get { return _producedate; }
                set { _producedate = value; }
            }

            /// <summary>
            /// Comes from the ValidDate column, which GetList adds when it is absent, so an empty
            /// value is "" rather than null.
            /// </summary>
            private string _validdate;
            /// <summary>
            /// validdate 有效日期
            /// </summary>
            public string ValidDate
            {
                get { return _validdate; }
                set { _validdate = value; }
            }

            private string _serial;
            /// <summary>
            /// serial 序列号
            /// </summary>
            public string Serial
            {
                get { return _serial; }
                set { _serial = value; }
            }

            private string _orderid;
            /// <summary>
            /// orderid
            /// </summary>
            public string OrderID
            {
                get { return _orderid; }
                set { _orderid = value; }
            }

            private string _ptypeid;
            /// <summary>
            /// ptypeid
            /// </summary>
            public string PTypeId
            {
                get { return _ptypeid; }
                set { _ptypeid = value; }
            }

            private string _ptypecode;
            /// <summary>
            /// ptypecode
            /// </summary>
            public string PTypeCode
            {
                get { return _ptypecode; }
                set { _ptypecode = value; }
            }

            private string _pstandard;
            /// <summary>
            /// pstandard
            /// </summary>
            public string PStandard
            {
                get { return _pstandard; }
                set { _pstandard = value; }
            }

            private string _ptype;
            /// <summary>
            /// ptype
            /// </summary>
            public string PType
            {
                get { return _ptype; }
                set { _ptype = value; }
            }

            private string _ptypename;
            /// <summary>
            /// ptypename
            /// </summary>
            public string PTypeName
            {
                get { return _ptypename; }
                set { _ptypename = value; }
            }

            private string _ktypecode;
            /// <summary>
            /// ktypecode
            /// </summary>
            public string KTypeCode
            {
                get { return _ktypecode; }
                set { _ktypecode = value; }
            }

            private string _ktypename;
            /// <summary>
            /// ktypename
            /// </summary>
            public string KTypeName
            {
                get { return _ktypename; }
                set { _ktypename = value; }
            }

            private string _unit;
            /// <summary>
            /// unit
            /// </summary>
            public string Unit
            {
                get { return _unit; }
                set { _unit = value; }
            }

            /// <summary>
            /// The backing field is named after the distotal column. GetList fills this property
            /// from distotal, while the property itself is named discountmoney.
            /// </summary>
            private string _distotal;
            /// <summary>
            /// 折前总额
            /// </summary>
            public string discountmoney
            {
                get { return _distotal; }
                set { _distotal = value; }
            }

            private string _unitqty;
            /// <summary>
            /// unitqty
            /// </summary>
            public string UnitQty
            {
                get { return _unitqty; }
                set { _unitqty = value; }
            }

            private string _price;
            /// <summary>
            /// price
            /// </summary>
            public string Price
            {
                get { return _price; }
                set { _price = value; }
            }

            private string _total;
            /// <summary>
            /// total
            /// </summary>
            public string Total
            {
                get { return _total; }
                set { _total = value; }
            }

            /// <summary>
            /// GetList stores "1" here when the Discount cell is blank, whitespace-only or DBNull;
            /// otherwise it stores the trimmed cell text.
            /// </summary>
            private string _discount;
            /// <summary>
            /// discount
            /// </summary>
            public string Discount
            {
                get { return _discount; }
                set { _discount = value; }
            }

            private string _discountprice;
            /// <summary>
            /// discountprice
            /// </summary>
            public string DiscountPrice
            {
                get { return _discountprice; }
                set { _discountprice = value; }
            }

            private string _paymoneyaccount;
            /// <summary>
            /// paymoneyaccount
            /// </summary>
            public string PayMoneyAccount
            {
                get { return _paymoneyaccount; }
                set { _paymoneyaccount = value; }
            }

            private string _discounttotal;
            /// <summary>
            /// discounttotal
            /// </summary>
            public string DiscountTotal
            {
                get { return _discounttotal; }
                set { _discounttotal = value; }
            }

            private string _retailprice;
            /// <summary>
            /// retailprice
            /// </summary>
            public string Retailprice
            {
                get { return _retailprice; }
                set { _retailprice = value; }
            }

            private string _remark;
            /// <summary>
            /// remark
            /// </summary>
            public string Remark
            {
                get { return _remark; }
                set { _remark = value; }
            }

            private string _barcode;
            /// <summary>
            /// barcode
            /// </summary>
            public string BarCode
            {
                get { return _barcode; }
                set { _barcode = value; }
            }

            private string _unitid_;
            /// <summary>
            /// unitid_
            /// </summary>
            public string unitID_
            {
                get { return _unitid_; }
                set { _unitid_ = value; }
            }

            private string _dlyorder;
            /// <summary>
            /// dlyorder
            /// </summary>
            public string Dlyorder
            {
                get { return _dlyorder; }
                set { _dlyorder = value; }
            }

            private string _usedtype;
            /// <summary>
            /// usedtype
            /// </summary>
            public string UsedType
            {
                get { return _usedtype; }
                set { _usedtype = value; }
            }

            private string _colorid;
            /// <summary>
            /// colorid
            /// </summary>
            public string ColorID
            {
                get { return _colorid; }
                set { _colorid = value; }
            }

            private string _sizeid;
            /// <summary>
            /// sizeid
            /// </summary>
            public string SizeID
            {
                get { return _sizeid; }
                set { _sizeid = value; }
            }

            /// <summary>
            /// Holds the text of the Color column. The field name speaks of colorname while the
            /// property is named Color.
            /// </summary>
            private string _colorname;
            /// <summary>
            /// colorname
            /// </summary>
            public string Color
            {
                get { return _colorname; }
                set { _colorname = value; }
            }

            private string _sizename;
            /// <summary>
            /// sizename
            /// </summary>
            public string Size
            {
                get { return _sizename; }
                set { _sizename = value; }
            }

            /// <summary>
            /// GetList fills BillID from the Vchcode column of the line table.
            /// </summary>
            private string _billid;
            /// <summary>
            /// billid
            /// </summary>
            public string BillID
            {
                get { return _billid; }
                set { _billid = value; }
            }

            /// <summary>
            /// Filled from the lowercase comment column.
            /// </summary>
            private string _comment;
            /// <summary>
            /// comment
            /// </summary>
            public string Comment
            {
                get { return _comment; }
                set { _comment = value; }
            }

            /// <summary>
            /// GetList reads it through the name "unitnum", which finds the UnitNum column by
            /// case-insensitive lookup.
            /// </summary>
            private string _unitnum;
            /// <summary>
            /// unitnum
            /// </summary>
            public string UnitNum
            {
                get { return _unitnum; }
                set { _unitnum = value; }
            }

            /// <summary>
            /// Either "0" or, when GetList ran with IsBusiness "Woolorder", the row's Remark text.
            /// </summary>
            private string _passqty;
            /// <summary>
            /// passqty
            /// </summary>
            public string PassQty
            {
                get { return _passqty; }
                set { _passqty = value; }
            }

            private string _detailtype;
            /// <summary>
            /// detailtype
            /// </summary>
            public string DetailType
            {
                get { return _detailtype; }
                set { _detailtype = value; }
            }

            /// <summary>
            /// Filled from the Preferential column; the property name PreferenTotal does not match
            /// the column name.
            /// </summary>
            private string _preferential;
            /// <summary>
            /// preferential
            /// </summary>
            public string PreferenTotal
            {
                get { return _preferential; }
                set { _preferential = value; }
            }

            /// <summary>
            /// Filled from the BargainTotal column, which GetList adds when missing.
            /// </summary>
            private string _bargain;
            /// <summary>
            /// bargain
            /// </summary>
            public string BargainTotal
            {
                get { return _bargain; }
                set { _bargain = value; }
            }

            private string _ktypeid_;
            /// <summary>
            /// ktypeid_
            /// </summary>
            public string KTypeID_
            {
                get { return _ktypeid_; }
                set { _ktypeid_ = value; }
            }

            private string _ktypeid2_;
            /// <summary>
            /// ktypeid2_
            /// </summary>
            public string KTypeID2_
            {
                get { return _ktypeid2_; }
                set { _ktypeid2_ = value; }
            }

            private string _ktypename2name;
            /// <summary>
            /// ktypename2name
            /// </summary>
            public string KTypeName2
            {
                get { return _ktypename2name; }
                set { _ktypename2name = value; }
            }

            private string _passtotal;
            /// <summary>
            /// passtotal
            /// </summary>
            public string PassTotal
            {
                get { return _passtotal; }
                set { _passtotal = value; }
            }

        }
        #endregion

        #region  外部供应商采购统计
        /// <summary>
        /// One row of the per-supplier purchase statistics built by GetProcurementSupplierStat.
        /// SumQty and SumTotal repeat the totals of the whole fetched table on every item of one
        /// call.
        /// </summary>
        public class GetProcurementSupplier
        {
            private string _btypeid_;
            /// <summary>
            /// btypeid_
            /// </summary>
            public string BTypeID_
            {
                get { return _btypeid_; }
                set { _btypeid_ = value; }
            }
            /// <summary>
            /// Filled from the ParID column, which has no trailing underscore.
            /// </summary>
            private string _parid_;
            /// <summary>
            /// parid_
            /// </summary>
            public string ParID_
            {
                get { return _parid_; }
                set { _parid_ = value; }
            }

            /// <summary>
            /// Although the property is named PTypeName, GetProcurementSupplierStat fills it from
            /// the BTypeName column.
            /// </summary>
            private string _btypename;
            /// <summary>
            /// btypename
            /// </summary>
            public string PTypeName
            {
                get { return _btypename; }
                set { _btypename = value; }
            }

            private string _sonnum;
            /// <summary>
            /// sonnum
            /// </summary>
            public string Sonnum
            {
                get { return _sonnum; }
                set { _sonnum = value; }
            }

            /// <summary>
            /// GetProcurementSupplierStat fills it from the btypecode column.
            /// </summary>
            private string _usercode;
            /// <summary>
            /// usercode
            /// </summary>
            public string UserCode
            {
                get { return _usercode; }
                set { _usercode = value; }
            }

            private string _qty;
            /// <summary>
            /// qty
            /// </summary>
            public string Qty
            {
                get { return _qty; }
                set { _qty = value; }
            }

            private string _price;
            /// <summary>
            /// price
            /// </summary>
            public string Price
            {
                get { return _price; }
                set { _price = value; }
            }

            private string _total;
            /// <summary>
            /// total
            /// </summary>
            public string Total
            {
                get { return _total; }
                set { _total = value; }
            }

            private string _unit;
            /// <summary>
            /// unit
            /// </summary>
            public string Unit
            {
                get { return _unit; }
                set { _unit = value; }
            }
            /// <summary>
            /// Holds the same value on every item of one call: the sum of all non-blank Qty cells
            /// in the fetched table, written with double.ToString.
            /// </summary>
            private string _sumqty;
            /// <summary>
            /// sumqty
            /// </summary>
            public string SumQty
            {
                get { return _sumqty; }
                set { _sumqty = value; }
            }
            /// <summary>
            /// The sum of all non-blank Total cells of the fetched table, across every page and not
            /// just the one returned.
            /// </summary>
            private string _sumtotal;
            /// <summary>
            /// sumtotal
            /// </summary>
            public string SumTotal
            {
                get { return _sumtotal; }
                set { _sumtotal = value; }
            }

        }
        #endregion

        #region  品类采购统计
        /// <summary>
        /// One row of the per-goods purchase statistics built by GetProcurementGoodsStat. It has
        /// the same fields as GetProcurementSupplier plus PStandard and PType.
        /// </summary>
        public class GetProcurementGoods
        {
            private string _ptypeid_;
            /// <summary>
            /// ptypeid_
            /// </summary>
            public string PTypeID_
            {
                get { return _ptypeid_; }
                set { _ptypeid_ = value; }
            }
            /// <summary>
            /// Filled from the ParID column.
            /// </summary>
            private string _parid_;
            /// <summary>
            /// parid_
            /// </summary>
            public string ParID_
            {
                get { return _parid_; }
                set { _parid_ = value; }
            }
            private string _ptypename;
            /// <summary>
            /// ptypename
            /// </summary>
            public string PTypeName
            {
                get { return _ptypename; }
                set { _ptypename = value; }
            }

            private string _sonnum;
            /// <summary>
            /// sonnum
            /// </summary>
            public string Sonnum
            {
                get { return _sonnum; }
                set { _sonnum = value; }
            }

            /// <summary>
            /// GetProcurementGoodsStat fills it from the ptypecode column.
            /// </summary>
            private string _usercode;
            /// <summary>
            /// usercode
            /// </summary>
            public string UserCode
            {
                get { return _usercode; }
                set { _usercode = value; }
            }

            private string _qty;
            /// <summary>
            /// qty
            /// </summary>
            public string Qty
            {
                get { return _qty; }
                set { _qty = value; }
            }

            private string _price;
            /// <summary>
            /// price
            /// </summary>
            public string Price
            {
                get { return _price; }
                set { _price = value; }
            }

            private string _total;
            /// <summary>
            /// total
            /// </summary>
            public string Total
            {
                get { return _total; }
                set { _total = value; }
            }

            private string _unit;
            /// <summary>
            /// unit
            /// </summary>
            public string Unit
            {
                get { return _unit; }
                set { _unit = value; }
            }

            private string _pstandard;
            /// <summary>
            /// pstandard
            /// </summary>
            public string PStandard
            {
                get { return _pstandard; }
                set { _pstandard = value; }
            }

            private string _ptype;
            /// <summary>
            /// ptype
            /// </summary>
            public string PType
            {
                get { return _ptype; }
                set { _ptype = value; }
            }
            private string _sumqty;
            /// <summary>
            /// sumqty
            /// </summary>
            public string SumQty
            {
                get { return _sumqty; }
                set { _sumqty = value; }
            }
            /// <summary>
            /// The total over every fetched row, not over the current page only, so each page shows
            /// the same figure.
            /// </summary>
            private string _sumtotal;
            /// <summary>
            /// sumtotal
            /// </summary>
            public string SumTotal
            {
                get { return _sumtotal; }
                set { _sumtotal = value; }
            }

        }
        #endregion

        #region 采购明细表
        /// <summary>
        /// One purchase detail line built by GetProcurementDetailStat. It holds bill, BType,
        /// BJSType, E, ST, PType, color and size values as plain text, together with the grand
        /// totals of the fetched table.
        /// </summary>
        public class ProcurementDetail
        {
            private string _billcode;
            /// <summary>
            /// billcode
            /// </summary>
            public string BillCode
            {
                get { return _billcode; }
                set { _billcode = value; }
            }


            private string _billname;
            /// <summary>
            /// billname
            /// </summary>
            public string BillName
            {
                get { return _billname; }
                set { _billname = value; }
            }

            private string _bjstypeid_;
            /// <summary>
            /// bjstypeid_
            /// </summary>
            public string BJSTypeID_
            {
                get { return _bjstypeid_; }
                set { _bjstypeid_ = value; }
            }

            private string _bjstypecode;
            /// <summary>
            /// bjstypecode
            /// </summary>
            public string BJSTypeCode
            {
                get { return _bjstypecode; }
                set { _bjstypecode = value; }
            }

            private string _bjstypename;
            /// <summary>
            /// bjstypename
            /// </summary>
            public string BJSTypeName
            {
                get { return _bjstypename; }
                set { _bjstypename = value; }
            }
            private string _etypeid;
            /// <summary>
            /// etypeid
            /// </summary>
            public string EtypeID
            {
                get { return _etypeid; }
                set { _etypeid = value; }
            }

            private string _eusercode;
            /// <summary>
            /// eusercode
            /// </summary>
            public string EUserCode
            {
                get { return _eusercode; }
                set { _eusercode = value; }
            }

            private string _efullname;
            /// <summary>
            /// efullname
            /// </summary>
            public string EFullname
            {
                get { return _efullname; }
                set { _efullname = value; }
            }

            private string _area;
            /// <summary>
            /// area
            /// </summary>
            public string Area
            {
                get { return _area; }
                set { _area = value; }
            }

            /// <summary>
            /// Filled from the STtypeId column, which GetProcurementDetailStat adds when absent.
            /// </summary>
            private string _stypeid;
            /// <summary>
            /// stypeid
            /// </summary>
            public string STtypeId
            {
                get { return _stypeid; }
                set { _stypeid = value; }
            }

            private string _stusercode;
            /// <summary>
            /// STusercode
            /// </summary>
            public string STUserCode
            {
                get { return _stusercode; }
                set { _stusercode = value; }
            }

            private string _stfullname;
            /// <summary>
            /// stfullname
            /// </summary>
            public string STFullName
            {
                get { return _stfullname; }
                set { _stfullname = value; }
            }

            private string _colorid;
            /// <summary>
            /// colorid
            /// </summary>
            public string ColorID
            {
                get { return _colorid; }
                set { _colorid = value; }
            }

            private string _sizeid;
            /// <summary>
            /// sizeid
            /// </summary>
            public string SizeID
            {
                get { return _sizeid; }
                set { _sizeid = value; }
            }

            /// <summary>
            /// GetProcurementDetailStat fills ColorName from the Color column and SizeName from the
            /// Size column.
            /// </summary>
            private string _colorname;
            /// <summary>
            /// colorname
            /// </summary>
            public string ColorName
            {
                get { return _colorname; }
                set { _colorname = value; }
            }

            private string _sizename;
            /// <summary>
            /// sizename
            /// </summary>
            public string SizeName
            {
                get { return _sizename; }
                set { _sizename = value; }
            }

            /// <summary>
            /// BillDate is copied as the cell's ToString text, so its format depends on the column
            /// type and the current culture.
            /// </summary>
            private string _billdate;
            /// <summary>
            /// billdate
            /// </summary>
            public string BillDate
            {
                get { return _billdate; }
                set { _billdate = value; }
            }

            private string _btypeid_;
            /// <summary>
            /// btypeid_
            /// </summary>
            public string BTypeID_
            {
                get { return _btypeid_; }
                set { _btypeid_ = value; }
            }

            /// <summary>
            /// GetProcurementDetailStat does not set BuserCode; the BTypeCode column goes into
            /// UserCode.
            /// </summary>
            private string _btypecode;
            /// <summary>
            /// btypecode
            /// </summary>
            public string BuserCode
            {
                get { return _btypecode; }
                set { _btypecode = value; }
            }

            /// <summary>
            /// Receives the BTypeCode column in GetProcurementDetailStat.
            /// </summary>
            private string _usercode;
            /// <summary>
            /// usercode
            /// </summary>
            public string UserCode
            {
                get { return _usercode; }
                set { _usercode = value; }
            }

            private string _btypename;
            /// <summary>
            /// btypename
            /// </summary>
            public string BTypeName
            {
                get { return _btypename; }
                set { _btypename = value; }
            }

            private string _ptypeid_;
            /// <summary>
            /// ptypeid_
            /// </summary>
            public string PTypeID_
            {
                get { return _ptypeid_; }
                set { _ptypeid_ = value; }
            }

            private string _ptypecode;
            /// <summary>
            /// ptypecode
            /// </summary>
            public string PTypeCode
            {
                get { return _ptypecode; }
                set { _ptypecode = value; }
            }

            private string _pstandard;
            /// <summary>
            /// pstandard
            /// </summary>
            public string PStandard
            {
                get { return _pstandard; }
                set { _pstandard = value; }
            }

            private string _ptype;
            /// <summary>
            /// ptype
            /// </summary>
            public string PType
            {
                get { return _ptype; }
                set { _ptype = value; }
            }

            private string _ptypename;
            /// <summary>
            /// ptypename
            /// </summary>
            public string PTypeName
            {
                get { return _ptypename; }
                set { _ptypename = value; }
            }

            private string _type;
            /// <summary>
            /// type
            /// </summary>
            public string Type
            {
                get { return _type; }
                set { _type = value; }
            }

            private string _unit;
            /// <summary>
            /// unit
            /// </summary>
            public string Unit
            {
                get { return _unit; }
                set { _unit = value; }
            }

            private string _qty;
            /// <summary>
            /// qty
            /// </summary>
            public string Qty
            {
                get { return _qty; }
                set { _qty = value; }
            }

            private string _price;
            /// <summary>
            /// price
            /// </summary>
            public string Price
            {
                get { return _price; }
                set { _price = value; }
            }

            private string _total;
            /// <summary>
            /// total
            /// </summary>
            public string Total
            {
                get { return _total; }
                set { _total = value; }
            }
            /// <summary>
            /// Holds the same value on every item of one call: the Qty sum of the whole fetched
            /// table.
            /// </summary>
            private string _sumqty;
            /// <summary>
            /// sumqty
            /// </summary>
            public string SumQty
            {
                get { return _sumqty; }
                set { _sumqty = value; }
            }
            private string _sumtotal;
            /// <summary>
            /// sumtotal
            /// </summary>
            public string SumTotal
            {
                get { return _sumtotal; }
                set { _sumtotal = value; }
            }

            /// <summary>
            /// Filled from sUnitQty, a column GetProcurementDetailStat adds when absent, so in that
            /// case it is "" rather than null.
            /// </summary>
            private string _sunitqty;
            /// <summary>
            /// sunitqty
            /// </summary>
            public string sUnitQty
            {
                get { return _sunitqty; }
                set { _sunitqty = value; }
            }
        }
        #endregion

        #region 附件列表
        /// <summary>
        /// One attachment entry of a bill as returned by GetBillLookFujin. Each property holds the
        /// trimmed text of the column with the same name.
        /// </summary>
        public class GetBillLookFujinList
        {
            private string _filename;
            /// <summary>
            /// filename
            /// </summary>
            public string FileName
            {
                get { return _filename; }
                set { _filename = value; }
            }

            private string _size;
            /// <summary>
            /// size
            /// </summary>
            public string Size
            {
                get { return _size; }
                set { _size = value; }
            }

            private string _uploadid;
            /// <summary>
            /// uploadid
            /// </summary>
            public string Uploadid
            {
                get { return _uploadid; }
                set { _uploadid = value; }
            }

            private string _uploadfullname;
            /// <summary>
            /// uploadfullname
            /// </summary>
            public string Uploadfullname
            {
                get { return _uploadfullname; }
                set { _uploadfullname = value; }
            }

            private string _uploaddate;
            /// <summary>
            /// uploaddate
            /// </summary>
            public string Uploaddate
            {
                get { return _uploaddate; }
                set { _uploaddate = value; }
            }

            private string _comment;
            /// <summary>
            /// comment
            /// </summary>
            public string Comment
            {
                get { return _comment; }
                set { _comment = value; }
            }

            /// <summary>
            /// Trimmed like the other fields, so any leading or trailing whitespace in the Data
            /// cell is dropped.
            /// </summary>
            private string _data;
            /// <summary>
            /// data
            /// </summary>
            public string Data
            {
                get { return _data; }
                set { _data = value; }
            }

        }

        #endregion

        #region 附件列表
        /// <summary>
        /// 附件列表
        /// </summary>
        /// <param name="EditionName"></param>
        /// <param name="DbName"></param>
        /// <param name="BillNumberID"></param>
        /// <returns></returns>
        public List<GetBillLookFujinList> GetBillLookFujin(string EditionName, string DbName, string BillNumberID)
        {
            // The attachment rows are fetched by DbName and BillNumberID, using the interface
            // resolved from EditionName.
            BasePhoneInterface ss = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            List<GetBillLookFujinList> modelList = new List<GetBillLookFujinList>();
            DataTable dt = new DataTable();
            // DataTable.Copy gives this method its own table with the same columns and rows, so
            // nothing done here affects the table the interface returned.
            dt = ss.GetBillLookFujin(DbName, BillNumberID).Copy();
            // There is no paging here: every row becomes one item, and an empty table gives an
            // empty list. All seven columns read below must exist, because none are added, and a
            // missing one throws ArgumentException from the row indexer.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                modelList.Add(new GetBillLookFujinList
                {

                    FileName = dt.Rows[i]["FileName"].ToString().Trim(),
                    Size = dt.Rows[i]["Size"].ToString().Trim(),
                    Uploadid = dt.Rows[i]["Uploadid"].ToString().Trim(),
                    Uploadfullname = dt.Rows[i]["Uploadfullname"].ToString().Trim(),
                    Uploaddate = dt.Rows[i]["Uploaddate"].ToString().Trim(),
                    Comment = dt.Rows[i]["Comment"].ToString().Trim(),
                    Data = dt.Rows[i]["Data"].ToString().Trim()
                });
            }

            return modelList;
        }
        #endregion

        #region 采购统计(品类)
        /// <summary>
        /// 采购统计(品类)
        /// </summary>
        /// <param name="EditionName"></param>
        /// <param name="DbName"></param>
        /// <param name="StartDate"></param>
        /// <param name="EndDate"></param>
        /// <param name="PTypeId"></param>
        /// <param name="BTypeId"></param>
        /// <param name="ETypeId"></param>
        /// <param name="KTypeId"></param>
        /// <param name="stypeId"></param>
        /// <param name="STypeID_"></param>
        /// <param name="j"></param>
        /// <param name="CountNub"></param>
        /// <param name="UserId"></param>
        /// <param name="NotZero">0.显示零金额商品;1.不显示零金额商品;</param>
        /// <returns></returns>
        public List<GetProcurementGoods> GetProcurementGoodsStat(string EditionName, string DbName, string StartDate, string EndDate, string PTypeId, string BTypeId, string ETypeId, string KTypeId, string stypeId, string STypeID_, int j, string CountNub, string UserId, int NotZero)
        {
            // All filters, j, UserId and NotZero pass to the interface unchanged. This method does
            // no filtering of its own and only pages, totals and copies.
            BasePhoneInterface ss = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            List<GetProcurementGoods> modelList = new List<GetProcurementGoods>();
            DataTable dt = new DataTable();
            // Copy detaches the working table from the one the interface returned.
            dt = ss.GetProcurementGoodsStat(DbName, StartDate, EndDate, PTypeId, BTypeId, ETypeId, KTypeId, stypeId, STypeID_, j, UserId, NotZero).Copy();

            // Paging works as in GetList. Page 1 is rows 0 to 17, and page n above 1 is rows
            // 20*(n-1)-2 to 20*n-3; for example, page 2 is rows 18 to 37.
            int AllCount = dt.Rows.Count;
            int CountNub2 = int.Parse(CountNub);
            int StartId;
            int EndId;
            if (CountNub2 == 1)
            {
                StartId = 0;
                EndId = 18;
            }
            else
            {
                StartId = 20 * (CountNub2 - 1) - 1 - 1;
                EndId = 20 * CountNub2 - 1 - 1;
            }
            // The early return comes before the totals are computed, so a page past the end
            // returns an empty list without summing any rows.
            if (StartId > AllCount)
            {
                return modelList;
            }
            else
            {
                if (EndId > AllCount)
                {
                    EndId = AllCount;
                }
            }
            // SumTotal and SumQty add up every row of the table, not just the page, so each page
            // reports the same grand totals. Blank and DBNull cells are skipped. Any other text
            // goes through double.Parse with the current culture, and text that is not a number
            // throws FormatException. For example, Total cells "12.5", "" and "7" give SumTotal
            // 19.5.
            double SumTotal = 0;
            double SumQty = 0;
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (!string.IsNullOrEmpty(dt.Rows[i]["Total"].ToString().Trim()))
                    {
                        SumTotal = SumTotal + double.Parse(dt.Rows[i]["Total"].ToString().Trim());
                    }
                    if (!string.IsNullOrEmpty(dt.Rows[i]["Qty"].ToString().Trim()))
                    {
                        SumQty = SumQty + double.Parse(dt.Rows[i]["Qty"].ToString().Trim());
                    }

                }
            }

            // PTypeID_, PTypeName, ParID, Sonnum, ptypecode, Qty, Price, Total, unit, PStandard
            // and PType must all exist in the fetched table, because this method adds none of
            // them. The totals are turned into text with double.ToString, which follows the
            // current culture's decimal separator.
            for (int i = StartId; i < EndId; i++)
            {
                modelList.Add(new GetProcurementGoods
                {
                    PTypeID_ = dt.Rows[i]["PTypeID_"].ToString().Trim(),
                    PTypeName = dt.Rows[i]["PTypeName"].ToString().Trim(),
                    ParID_ = dt.Rows[i]["ParID"].ToString().Trim(),
                    Sonnum = dt.Rows[i]["Sonnum"].ToString().Trim(),
                    UserCode = dt.Rows[i]["ptypecode"].ToString().Trim(),
                    Qty = dt.Rows[i]["Qty"].ToString().Trim(),
                    Price = dt.Rows[i]["Price"].ToString().Trim(),
                    Total = dt.Rows[i]["Total"].ToString().Trim(),
                    Unit = dt.Rows[i]["unit"].ToString().Trim(),
                    PStandard = dt.Rows[i]["PStandard"].ToString().Trim(),
                    PType = dt.Rows[i]["PType"].ToString().Trim(),
                    SumQty = SumQty.ToString(),
                    SumTotal = SumTotal.ToString(),
                });
            }
            // Items appear in row order and carry the same SumQty and SumTotal strings.
            return modelList;
        }
        #endregion

        #region 采购统计(外部供应商)
        /// <summary>
        /// 采购统计(外部供应商)
        /// </summary>
        /// <param name="EditionName"></param>
        /// <param name="DbName"></param>
        /// <param name="StartDate"></param>
        /// <param name="EndDate"></param>
        /// <param name="PTypeId"></param>
        /// <param name="BTypeId"></param>
        /// <param name="ETypeId"></param>
        /// <param name="KTypeId"></param>
        /// <param name="j"></param>
        /// <param name="CountNub"></param>
        /// <param name="UserId"></param>
        /// <param name="NotZero">0.显示零金额商品;1.不显示零金额商品;</param>
        /// <returns></returns>
        public List<GetProcurementSupplier> GetProcurementSupplierStat(string EditionName, string DbName, string stypeId, string StartDate, string EndDate, string KTypeId, string PTypeId, string ETypeId, string BTypeId, string DTypeId, int j, string CountNub, string UserId, int NotZero)
        {
            // The parameter order differs from GetProcurementGoodsStat: stypeId comes before the
            // dates, and DTypeId is an extra filter. All of them are passed on unchanged.
            List<GetProcurementSupplier> modelList = new List<GetProcurementSupplier>();
            DataTable dt = new DataTable();
            BasePhoneInterface ss = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            // The copied table is the one paged and totalled below.
            dt = ss.GetProcurementSupplierStat(DbName, stypeId, StartDate, EndDate, KTypeId, PTypeId, ETypeId, BTypeId, DTypeId, j, UserId, NotZero).Copy();
            // The page window is computed as in GetList and GetProcurementGoodsStat, so page
            // numbering matches across the three reports.
            int AllCount = dt.Rows.Count;
            int CountNub2 = int.Parse(CountNub);
            int StartId;
            int EndId;
            if (CountNub2 == 1)
            {
                StartId = 0;
                EndId = 18;
            }
            else
            {
                StartId = 20 * (CountNub2 - 1) - 1 - 1;
                EndId = 20 * CountNub2 - 1 - 1;
            }
            if (StartId > AllCount)
            {
                return modelList;
            }
            else
            {
                if (EndId > AllCount)
                {
                    EndId = AllCount;
                }
            }
            // The grand totals are taken over all fetched rows, skipping blank cells. For example,
            // Qty cells "3", "2.5" and "" give SumQty 5.5 on every item of the page.
            double SumTotal = 0;
            double SumQty = 0;
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (!string.IsNullOrEmpty(dt.Rows[i]["Total"].ToString().Trim()))
                    {
                        SumTotal = SumTotal + double.Parse(dt.Rows[i]["Total"].ToString().Trim());
                    }
                    if (!string.IsNullOrEmpty(dt.Rows[i]["Qty"].ToString().Trim()))
                    {
                        SumQty = SumQty + double.Parse(dt.Rows[i]["Qty"].ToString().Trim());
                    }

                }
            }

            for (int i = StartId; i < EndId; i++)
            {
                // BTypeName goes into PTypeName and btypecode into UserCode. Those columns,
                // together with BTypeID_, ParID, Sonnum, Qty, Price, Total and unit, must exist in
                // the fetched table.
                modelList.Add(new GetProcurementSupplier
                {
                    BTypeID_ = dt.Rows[i]["BTypeID_"].ToString().Trim(),
                    PTypeName = dt.Rows[i]["BTypeName"].ToString().Trim(),
                    ParID_ = dt.Rows[i]["ParID"].ToString().Trim(),
                    Sonnum = dt.Rows[i]["Sonnum"].ToString().Trim(),
                    UserCode = dt.Rows[i]["btypecode"].ToString().Trim(),
                    Qty = dt.Rows[i]["Qty"].ToString().Trim(),
                    Price = dt.Rows[i]["Price"].ToString().Trim(),
                    Total = dt.Rows[i]["Total"].ToString().Trim(),
                    Unit = dt.Rows[i]["unit"].ToString().Trim(),
                    SumQty = SumQty.ToString(),
                    SumTotal = SumTotal.ToString()
                });
            }
            return modelList;
        }
        #endregion

        #region 采购单明细表(自己添加的代码)
        /// <summary>
        /// 采购单明细表(自己添加的代码)
        /// </summary>
        /// <param name="EditionName"></param>
        /// <param name="DbName"></param>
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
        /// <param name="NotZero">0.显示零金额商品;1.不显示零金额商品;</param>
        /// <param name="DTypeID"></param>
        /// <returns></returns>
        public List<ProcurementDetail> GetProcurementDetailStat(string EditionName, string DbName, string sortid, string stypeid_, string BeginDate, string EndDate, string KTypeID_, string PTypeID_, string ETypeID, string BTypeID_, string CountNub, string UserId, int NotZero, string DTypeID)
        {
            List<ProcurementDetail> modelList = new List<ProcurementDetail>();
            DataTable dt = new DataTable();
            BasePhoneInterface ss = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            // Unlike the two statistics methods, this one takes no j parameter. sortid, stypeid_
            // and DTypeID go to the interface along with the other filters.
            dt = ss.GetProcurementDetailStat(DbName, sortid, stypeid_, BeginDate, EndDate, KTypeID_, PTypeID_, ETypeID, BTypeID_, UserId, NotZero, DTypeID).Copy();

            #region 给DataTable添加列
            // Adds the optional columns the row loop reads, so a source without them yields ""
            // values instead of an ArgumentException. BillDate, BTypeID_, BTypeCode, BTypeName,
            // PTypeID_, PTypeCode, PTypeName, Type, Unit, Qty, Price and Total are not added and
            // must come from the source.
            if (!dt.Columns.Contains("SizeID"))
            {
                dt.Columns.Add("SizeID", typeof(string));
            }
            if (!dt.Columns.Contains("Size"))
            {
                dt.Columns.Add("Size", typeof(string));
            }

            if (!dt.Columns.Contains("SizeID"))
            {
                dt.Columns.Add("SizeID", typeof(string));
            }
            if (!dt.Columns.Contains("Color"))
            {
                dt.Columns.Add("Color", typeof(string));
            }
            if (!dt.Columns.Contains("ColorName"))
            {
                dt.Columns.Add("ColorName", typeof(string));
            }


            if (!dt.Columns.Contains("ColorID"))
            {
                dt.Columns.Add("ColorID", typeof(string));
            }

            if (!dt.Columns.Contains("PStandard"))
            {
                dt.Columns.Add("PStandard", typeof(string));
            }
            if (!dt.Columns.Contains("PType"))
            {
                dt.Columns.Add("PType", typeof(string));
            }
            if (!dt.Columns.Contains("BillCode"))
            {
                dt.Columns.Add("BillCode", typeof(string));
            }
            if (!dt.Columns.Contains("BillName"))
            {
                dt.Columns.Add("BillName", typeof(string));
            }
            if (!dt.Columns.Contains("BJSTypeID_"))
            {
                dt.Columns.Add("BJSTypeID_", typeof(string));
            }

            if (!dt.Columns.Contains("BJSTypeCode"))
            {
                dt.Columns.Add("BJSTypeCode", typeof(string));
            }
            if (!dt.Columns.Contains("BJSTypeName"))
            {
                dt.Columns.Add("BJSTypeName", typeof(string));
            }

            if (!dt.Columns.Contains("EtypeID"))
            {
                dt.Columns.Add("EtypeID", typeof(string));
            }
            if (!dt.Columns.Contains("EUserCode"))
            {
                dt.Columns.Add("EUserCode", typeof(string));
            }
            if (!dt.Columns.Contains("EFullname"))
            {
                dt.Columns.Add("EFullname", typeof(string));
            }
            if (!dt.Columns.Contains("Area"))
            {
                dt.Columns.Add("Area", typeof(string));
            }
            if (!dt.Columns.Contains("STtypeId"))
            {
                dt.Columns.Add("STtypeId", typeof(string));
            }
            if (!dt.Columns.Contains("STUserCode"))
            {
                dt.Columns.Add("STUserCode", typeof(string));
            }
            if (!dt.Columns.Contains("STFullName"))
            {
                dt.Columns.Add("STFullName", typeof(string));
            }
            if (!dt.Columns.Contains("sUnitQty"))
            {
                dt.Columns.Add("sUnitQty", typeof(string));
            }
            #endregion

            // The paging rule matches the other methods. With 50 rows, page 3 covers rows 38 to
            // 49, because EndId 58 is clamped to 50.
            int AllCount = dt.Rows.Count;
            int CountNub2 = int.Parse(CountNub);

            int StartId;
            int EndId;
            if (CountNub2 == 1)
            {
                StartId = 0;
                EndId = 18;
            }
            else
            {
                StartId = 20 * (CountNub2 - 1) - 1 - 1;
                EndId = 20 * CountNub2 - 1 - 1;
            }
            // A page that starts past the row count returns an empty list before the totals are
            // computed.
            if (StartId > AllCount)
            {
                return modelList;
            }
            else
            {
                if (EndId > AllCount)
                {
                    EndId = AllCount;
                }
            }
            // Qty and Total are summed over the whole table, so a caller can show grand totals on
            // any page. A non-numeric, non-blank cell throws FormatException and no list is
            // returned.
            double SumTotal = 0;
            double SumQty = 0;
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                { 
                    if (!string.IsNullOrEmpty(dt.Rows[i]["Total"].ToString().Trim()))
                    {
                        SumTotal = SumTotal + double.Parse(dt.Rows[i]["Total"].ToString().Trim());
                    }
                    if (!string.IsNullOrEmpty(dt.Rows[i]["Qty"].ToString().Trim()))
                    {
                        SumQty = SumQty + double.Parse(dt.Rows[i]["Qty"].ToString().Trim());
                    }

                }
            }

            // UserCode takes the BTypeCode column and BuserCode is left unset. ColorName and
            // SizeName come from Color and Size, and the totals are copied as text onto every
            // item.
            for (int i = StartId; i < EndId; i++)
            {
                modelList.Add(new ProcurementDetail
                {
                    ColorID = dt.Rows[i]["ColorID"].ToString().Trim(),
                    SizeID = dt.Rows[i]["SizeID"].ToString().Trim(),
                    ColorName = dt.Rows[i]["Color"].ToString().Trim(),
                    SizeName = dt.Rows[i]["Size"].ToString().Trim(),
                    BillCode = dt.Rows[i]["BillCode"].ToString().Trim(),
                    BillDate = dt.Rows[i]["BillDate"].ToString().Trim(),
                    BillName = dt.Rows[i]["BillName"].ToString().Trim(),
                    BTypeID_ = dt.Rows[i]["BTypeID_"].ToString().Trim(),
                    UserCode = dt.Rows[i]["BTypeCode"].ToString().Trim(),
                    BTypeName = dt.Rows[i]["BTypeName"].ToString().Trim(),
                    BJSTypeID_ = dt.Rows[i]["BJSTypeID_"].ToString().Trim(),
                    BJSTypeCode = dt.Rows[i]["BJSTypeCode"].ToString().Trim(),
                    BJSTypeName = dt.Rows[i]["BJSTypeName"].ToString().Trim(),
                    EtypeID = dt.Rows[i]["EtypeID"].ToString().Trim(),
                    EUserCode = dt.Rows[i]["EUserCode"].ToString().Trim(),
                    EFullname = dt.Rows[i]["EFullname"].ToString().Trim(),
                    STtypeId = dt.Rows[i]["STtypeId"].ToString().Trim(),
                    STUserCode = dt.Rows[i]["STUserCode"].ToString().Trim(),
                    STFullName = dt.Rows[i]["STFullName"].ToString().Trim(),
                    PTypeID_ = dt.Rows[i]["PTypeID_"].ToString().Trim(),
                    PTypeCode = dt.Rows[i]["PTypeCode"].ToString().Trim(),
                    Area = dt.Rows[i]["Area"].ToString().Trim(),
                    PStandard = dt.Rows[i]["PStandard"].ToString().Trim(),
                    PType = dt.Rows[i]["PType"].ToString().Trim(),
                    PTypeName = dt.Rows[i]["PTypeName"].ToString().Trim(),
                    Type = dt.Rows[i]["Type"].ToString().Trim(),
                    Unit = dt.Rows[i]["Unit"].ToString().Trim(),
                    Qty = dt.Rows[i]["Qty"].ToString().Trim(),
                    Price = dt.Rows[i]["Price"].ToString().Trim(),
                    Total = dt.Rows[i]["Total"].ToString().Trim(),
                    sUnitQty = dt.Rows[i]["sUnitQty"].ToString().Trim(),
                    SumQty = SumQty.ToString(),
                    SumTotal = SumTotal.ToString()
                });
            }
            // At most 18 items for page 1 and 20 for later pages, in the table's row order.
            return modelList;
        }
        #endregion
    }
}
