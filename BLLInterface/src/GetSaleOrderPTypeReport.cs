/*
 * Builds paged lists of sale-order progress per product, either summed per product or broken down
 * by color and size. Each method gets the BasePhoneInterface for the edition, runs the sum or
 * detail query with all filters and date ranges, and copies the resulting table. It then works out
 * a slice of rows from CountNub, treated as a page number starting at 1, and maps only that slice.
 * Text columns are trimmed, and numeric columns are parsed to double, with blanks counting as
 * zero. The two methods share the same paging arithmetic, so a change to one should be made in the
 * other.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DBUtility.PhoneInterface;


namespace BLL.Interface
{
    /// <summary>
    /// Holds no state; it groups the two row types and the two list builders that fill them.
    /// </summary>
    public class GetSaleOrderPTypeReport
    {
        /// <summary>
        /// One product-level row. Quantities, totals and the rate are doubles, while Sonnum is kept
        /// as the raw trimmed text of the "SonNum" column.
        /// </summary>
        public class GetSaleOrderPTypeSumReport
        {
            private string pTypeId;

            public string PTypeID_
            {
                get { return this.pTypeId; }
                set { this.pTypeId = value; }
            }

            private string pTypeCode;

            public string PTypeCode
            {
                get { return this.pTypeCode; }
                set { this.pTypeCode = value; }
            }

            private string pTypeName;

            public string PTypeName
            {
                get { return this.pTypeName; }
                set { this.pTypeName = value; }
            }

            private string unit;

            public string Unit
            {
                get { return this.unit; }
                set { this.unit = value; }
            }

            private double stockQty;

            public double StockQty
            {
                get { return this.stockQty; }
                set { this.stockQty = value; }
            }

            private double orderQty;

            public double OrderQty
            {
                get { return this.orderQty; }
                set { this.orderQty = value; }
            }

            private double orderToQty;

            public double OrderToQty
            {
                get { return this.orderToQty; }
                set { this.orderToQty = value; }
            }

            private double stockTotal;

            public double StockTotal
            {
                get { return this.stockTotal; }
                set { this.stockTotal = value; }
            }

            private double orderTotal;

            public double OrderTotal
            {
                get { return this.orderTotal; }
                set { this.orderTotal = value; }
            }

            private double completeRate;

            public double CompleteRate
            {
                get { return this.completeRate; }
                set { this.completeRate = value; }
            }

            private string sonnum;

            public string Sonnum
            {
                get { return this.sonnum; }
                set { this.sonnum = value; }
            }

        }

        /// <summary>
        /// One row per product, color and size, with the same numeric fields as the sum row but
        /// without Sonnum.
        /// </summary>
        public class GetSaleOrderPTypeDetailReport
        {
            private string pTypeId;

            public string PTypeID_
            {
                get { return this.pTypeId; }
                set { this.pTypeId = value; }
            }

            private string pTypeCode;

            public string PTypeCode
            {
                get { return this.pTypeCode; }
                set { this.pTypeCode = value; }
            }

            private string pTypeName;

            public string PTypeName
            {
                get { return this.pTypeName; }
                set { this.pTypeName = value; }
            }

            private string unit;

            public string Unit
            {
                get { return this.unit; }
                set { this.unit = value; }
            }

            private string colorId;

            public string ColorID
            {
                get { return this.colorId; }
                set { this.colorId = value; }
            }

            private string colorName;

            public string ColorName
            {
                get { return this.colorName; }
                set { this.colorName = value; }
            }

            private string sizeId;

            public string SizeID
            {
                get { return this.sizeId; }
                set { this.sizeId = value; }
            }

            private string sizeName;

            public string SizeName
            {
                get { return this.sizeName; }
                set { this.sizeName = value; }
            }

            private double stockQty;

            public double StockQty
            {
                get { return this.stockQty; }
                set { this.stockQty = value; }
            }

            private double orderQty;

            public double OrderQty
            {
                get { return this.orderQty; }
                set { this.orderQty = value; }
            }

            private double orderToQty;

            public double OrderToQty
            {
                get { return this.orderToQty; }
                set { this.orderToQty = value; }
            }

            private double stockTotal;

            public double StockTotal
            {
                get { return this.stockTotal; }
                set { this.stockTotal = value; }
            }

            private double orderTotal;

            public double OrderTotal
            {
                get { return this.orderTotal; }
                set { this.orderTotal = value; }
            }

            private double completeRate;

            public double CompleteRate
            {
                get { return this.completeRate; }
                set { this.completeRate = value; }
            }


        }

        /// <summary>
        /// Returns one page of the summary report. CountNub is passed to the data source and is
        /// also used here to cut the returned table, so the table is expected to hold all rows and
        /// not only the requested page.
        /// </summary>
        public List<GetSaleOrderPTypeSumReport> GetSaleOrderPTypeSumReportList(string EditionName, string DbName, string LoginID, string BeginDate, string EndDate, string JHBeginDate, string JHEndDate, string STypeID_, string KTypeID_, string BTypeID_, string ETypeID_, string PTypeID_, int CountNub, int NotZero, int j)
        {
            BasePhoneInterface iis = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            List<GetSaleOrderPTypeSumReport> aa = new List<GetSaleOrderPTypeSumReport>();
            DataTable dt = new DataTable();
            // The whole filtered result is loaded before paging, so the number of rows fetched
            // does not depend on the page asked for.
            dt = iis.GetSaleOrderPTypeSumReport(DbName, LoginID, BeginDate, EndDate, JHBeginDate, JHEndDate, STypeID_, KTypeID_, BTypeID_, ETypeID_, PTypeID_, CountNub, NotZero, j).Copy();
            int qty = dt.Rows.Count;
            int i = CountNub;
            int beginIndex;
            int endIndex;
            // Page 1 takes rows 0 to 17, which is 18 rows. Later pages are 20 rows wide but
            // shifted back by two. For example, page 2 takes rows 18 to 37 and page 3 takes rows
            // 38 to 57, so pages follow on without gaps or overlap.
            if (i == 1)
            {
                beginIndex = 0;
                endIndex = 18;
            }
            else
            {
                // With CountNub = 4: beginIndex = 20*3-2 = 58 and endIndex = 80-2 = 78. A CountNub
                // below 1 gives negative indices, so page numbers are expected to start at 1.
                beginIndex = (20 * (i - 1)) - 1 - 1;
                endIndex = 20 * i - 1 - 1;
            }
            // A start past the last row returns an empty list. When beginIndex equals qty, for
            // example 18 rows on page 2, the loop below runs zero times and the result is also
            // empty.
            if (beginIndex > qty)
            {
                return aa;
            }
            // Clamping makes a short last page possible. With 25 rows, page 2 reads rows 18 to 24,
            // which is 7 rows.
            if (endIndex > qty)
            {
                endIndex = qty;
            }

            for (int k = beginIndex; k < endIndex; k++)
            {
                // A blank or null numeric column is replaced by "0" before double.Parse. Any other
                // text that is not a number under the current culture throws FormatException and
                // aborts the whole page.
                aa.Add(new GetSaleOrderPTypeSumReport()
                {

                    PTypeID_ = dt.Rows[k]["PTypeID"].ToString().Trim(),
                    PTypeCode = dt.Rows[k]["PUserCode"].ToString().Trim(),
                    PTypeName = dt.Rows[k]["PFullName"].ToString().Trim(),
                    Unit = dt.Rows[k]["Unit"].ToString().Trim(),
                    StockQty = double.Parse(dt.Rows[k]["StockQty"].ToString().Trim() == "" ? "0" : dt.Rows[k]["StockQty"].ToString().Trim()),
                    OrderQty = double.Parse(dt.Rows[k]["OrderQty"].ToString().Trim() == "" ? "0" : dt.Rows[k]["OrderQty"].ToString().Trim()),
                    OrderToQty = double.Parse(dt.Rows[k]["OrderToQty"].ToString().Trim() == "" ? "0" : dt.Rows[k]["OrderToQty"].ToString().Trim()),
                    StockTotal = double.Parse(dt.Rows[k]["StockTotal"].ToString().Trim() == "" ? "0" : dt.Rows[k]["StockTotal"].ToString().Trim()),
                    OrderTotal = double.Parse(dt.Rows[k]["OrderTotal"].ToString().Trim() == "" ? "0" : dt.Rows[k]["OrderTotal"].ToString().Trim()),
                    CompleteRate = double.Parse(dt.Rows[k]["CompleteRate"].ToString().Trim() == "" ? "0" : dt.Rows[k]["CompleteRate"].ToString().Trim()),
                    Sonnum = dt.Rows[k]["SonNum"].ToString().Trim()
                });
            }
            // The list is empty when the page lies beyond the data, and never null.
            return aa;

        }

        /// <summary>
        /// Same flow and paging as the summary method, but it calls the detail query, and each row
        /// also carries color and size ids and names.
        /// </summary>
        public List<GetSaleOrderPTypeDetailReport> GetSaleOrderPTypeDetailReportList(string EditionName, string DbName, string LoginID, string BeginDate, string EndDate, string JHBeginDate, string JHEndDate, string STypeID_, string KTypeID_, string BTypeID_, string ETypeID_, string PTypeID_, int CountNub, int NotZero, int j)
        {
            BasePhoneInterface iis = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            List<GetSaleOrderPTypeDetailReport> aa = new List<GetSaleOrderPTypeDetailReport>();
            DataTable dt = new DataTable();
            // The filter arguments are passed in the same order as for the summary query, so a
            // call site can switch between the two reports by method name alone.
            dt = iis.GetSaleOrderPTypeDetailReport(DbName, LoginID, BeginDate, EndDate, JHBeginDate, JHEndDate, STypeID_, KTypeID_, BTypeID_, ETypeID_, PTypeID_, CountNub, NotZero, j).Copy();
            int qty = dt.Rows.Count;
            int i = CountNub;
            int beginIndex;
            int endIndex;
            if (i == 1)
            {
                beginIndex = 0;
                endIndex = 18;
            }
            else
            {
                // Same offsets as the summary method: page 2 covers rows 18 to 37, after the 18
                // rows of page 1.
                beginIndex = (20 * (i - 1)) - 1 - 1;
                endIndex = 20 * i - 1 - 1;
            }
            // A start index beyond the row count yields an empty list without reading any row.
            if (beginIndex > qty)
            {
                return aa;
            }
            if (endIndex > qty)
            {
                endIndex = qty;
            }


            for (int k = beginIndex; k < endIndex; k++)
            {
                // Color and size values stay as trimmed strings. The numeric fields follow the
                // same blank-to-zero parsing rule as the summary rows.
                aa.Add(new GetSaleOrderPTypeDetailReport()
                {
                    PTypeID_ = dt.Rows[k]["PTypeID"].ToString().Trim(),
                    PTypeCode = dt.Rows[k]["PUserCode"].ToString().Trim(),
                    PTypeName = dt.Rows[k]["PFullName"].ToString().Trim(),
                    Unit = dt.Rows[k]["Unit"].ToString().Trim(),
                    ColorID = dt.Rows[k]["ColorID"].ToString().Trim(),
                    ColorName = dt.Rows[k]["ColorName"].ToString().Trim(),
                    SizeID = dt.Rows[k]["SizeID"].ToString().Trim(),
                    SizeName = dt.Rows[k]["SizeName"].ToString().Trim(),
                    StockQty = double.Parse(dt.Rows[k]["StockQty"].ToString().Trim() == "" ? "0" : dt.Rows[k]["StockQty"].ToString().Trim()),
                    OrderQty = double.Parse(dt.Rows[k]["OrderQty"].ToString().Trim() == "" ? "0" : dt.Rows[k]["OrderQty"].ToString().Trim()),
                    OrderToQty = double.Parse(dt.Rows[k]["OrderToQty"].ToString().Trim() == "" ? "0" : dt.Rows[k]["OrderToQty"].ToString().Trim()),
                    StockTotal = double.Parse(dt.Rows[k]["StockTotal"].ToString().Trim() == "" ? "0" : dt.Rows[k]["StockTotal"].ToString().Trim()),
                    OrderTotal = double.Parse(dt.Rows[k]["OrderTotal"].ToString().Trim() == "" ? "0" : dt.Rows[k]["OrderTotal"].ToString().Trim()),
                    CompleteRate = double.Parse(dt.Rows[k]["CompleteRate"].ToString().Trim() == "" ? "0" : dt.Rows[k]["CompleteRate"].ToString().Trim())
                });
            }
            // Rows keep the order of the returned table within the selected page.
            return aa;

        }
    }
}
