/*
 * Fetches a stock detail report through the edition's phone interface and returns one page of it
 * as StockMXReport objects. GetList passes the filter arguments straight to GetStockMXReport on
 * the interface. It then adds any of seven optional columns the returned table lacks, so that name
 * lookups do not throw. Finally it cuts a page out of the rows by the page number in CountNub,
 * copying each row into a StockMXReport with trimmed text fields and an integer Sonnum.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DBUtility;
using DBUtility.PhoneInterface;
using System.Data;

namespace BLL.Interface
{
    public class GetStockMXReport : BaseInterfaceBLL
    {
        /// <summary>
        /// CountNub is a page number in text, starting at 1; int.Parse throws a FormatException
        /// when it is not a whole number.
        /// </summary>
        public List<StockMXReport> GetList(string EditionName, string DbName, string KTypeID_, string PTypeID_, string ColorID, string SizeID, int Detail, string CountNub, string LoginID, string PNum, string KNum, int NotZero, string STypeID_)
        {
            List<StockMXReport> retLsit = new List<StockMXReport>();
            BasePhoneInterface phoneInterface = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            System.Data.DataTable dt = new System.Data.DataTable();
            // Unlike the serial methods, the table is not copied here, so the columns added below
            // go onto the table object the interface returned.
            dt = phoneInterface.GetStockMXReport(DbName, KTypeID_, PTypeID_, ColorID, SizeID, Detail, LoginID, PNum, KNum, NotZero, STypeID_);
            // Missing columns are added as string columns whose cells hold DBNull, which ToString
            // turns into an empty string in the mapping below.
            if (!dt.Columns.Contains("PStandard"))
            {
                dt.Columns.Add("PStandard", typeof(string));
            }
            if (!dt.Columns.Contains("BarCode"))
            {
                dt.Columns.Add("BarCode", typeof(string));
            }
            if (!dt.Columns.Contains("AveTotal"))
            {
                dt.Columns.Add("AveTotal", typeof(string));
            }
            if (!dt.Columns.Contains("PType"))
            {
                dt.Columns.Add("PType", typeof(string));
            }
            if (!dt.Columns.Contains("RetailPrice"))
            {
                dt.Columns.Add("RetailPrice", typeof(string));
            }
            if (!dt.Columns.Contains("Unit1"))
            {
                dt.Columns.Add("Unit1", typeof(string));
            }
            if (!dt.Columns.Contains("Qty1"))
            {
                dt.Columns.Add("Qty1", typeof(string));
            }
            int rowCont = dt.Rows.Count;  //分页
            int CountR = int.Parse(CountNub);
            int BeginNub;
            int EndNub;
            // Page 1 spans rows 0 to 17, which is 18 rows, because EndNub is 20 minus 2.
            if (CountR == 1)
            {
                BeginNub = 0;
                EndNub = 20 - 2;
            }
            else
            {
                // Later pages advance in steps of 20 but start two rows back: page 2 gives
                // BeginNub 18 and EndNub 38, rows 18 to 37, and page 3 gives rows 38 to 57, so
                // each page follows on from the previous one with no gap or overlap.
                BeginNub = 20 * (CountR - 1) - 1 - 1;
                EndNub = 20 * CountR - 1 - 1;
            }
            // A page starting past the last row returns null, while a start equal to the row count
            // skips the loop and returns an empty list, so callers see both outcomes.
            if (BeginNub > rowCont)
            {
                return null;
            }
            // The last page is cut short at the row count; with 30 rows, page 2 gives rows 18 to
            // 29.
            if (EndNub > rowCont)
            {
                EndNub = rowCont;
            }
            for (int i = BeginNub; i < EndNub; i++)
            {
                // Sonnum is parsed as an integer, so an empty or non-numeric Sonnum value makes
                // int.Parse throw and the whole page fails.
                retLsit.Add(new StockMXReport
                {
                    PTypeID_ = dt.Rows[i]["PTypeID_"].ToString().Trim(),
                    ParID_ = dt.Rows[i]["ParID_"].ToString().Trim(),
                    Sonnum = int.Parse(dt.Rows[i]["Sonnum"].ToString().Trim()),
                    BarCode = dt.Rows[i]["BarCode"].ToString().Trim(),
                    PTypeName = dt.Rows[i]["PTypeName"].ToString().Trim(),
                    ColorID = dt.Rows[i]["ColorID"].ToString().Trim(),
                    ColorName = dt.Rows[i]["ColorName"].ToString().Trim(),
                    SizeId = dt.Rows[i]["SizeId"].ToString().Trim(),
                    SizeName = dt.Rows[i]["SizeName"].ToString().Trim(),
                    Unit = dt.Rows[i]["Unit"].ToString().Trim(),
                    Qty = dt.Rows[i]["Qty"].ToString().Trim(),
                    Price = dt.Rows[i]["Price"].ToString().Trim(),
                    AveTotal = dt.Rows[i]["AveTotal"].ToString().Trim(),
                    RetailPrice = dt.Rows[i]["RetailPrice"].ToString().Trim(),
                    Total = dt.Rows[i]["Total"].ToString().Trim()

                });
            }

            return retLsit;
        }

        /// <summary>
        /// Holds one report row; every value except Sonnum is text, so quantities and prices keep
        /// the string form of the query result rather than a numeric type.
        /// </summary>
        public class StockMXReport
        {
            private string _PTypeID_;
            private string _ParID_;
            private int _Sonnum;
            private string _BarCode;
            private string _PTypeName;
            private string _ColorID;
            private string _ColorName;
            private string _SizeId;
            private string _SizeName;
            private string _Unit;
            private string _Qty;
            private string _Price;

          
            private string _AveTotal;
            private string _RetailPrice;
            private string _Total;  

            public string PTypeID_
            {
                set { _PTypeID_ = value; }
                get { return _PTypeID_; }
            }
            public string ParID_
            {
                set { _ParID_ = value; }
                get { return _ParID_; }
            }
            public int Sonnum
            {
                set { _Sonnum = value; }
                get { return _Sonnum; }
            }
            public string BarCode
            {
                set { _BarCode = value; }
                get { return _BarCode; }
            }
            public string PTypeName
            {
                set { _PTypeName = value; }
                get { return _PTypeName; }
            }
            public string ColorID
            {
                set { _ColorID = value; }
                get { return _ColorID; }
            }
            public string ColorName
            {
                set { _ColorName = value; }
                get { return _ColorName; }
            }
            public string SizeId
            {
                set { _SizeId = value; }
                get { return _SizeId; }
            }
            public string SizeName
            {
                set { _SizeName = value; }
                get { return _SizeName; }
            }
            public string Unit
            {
                set { _Unit = value; }
                get { return _Unit; }
            }
            public string Qty
            {
                set { _Qty = value; }
                get { return _Qty; }
            }
            public string Price
            {
                set { _Price = value; }
                get { return _Price; }
            }

          
            public string AveTotal
            {
                set { _AveTotal = value; }
                get { return _AveTotal; }
            }
            public string RetailPrice
            {
                set { _RetailPrice = value; }
                get { return _RetailPrice; }
            }
            public string Total
            {
                set { _Total = value; }
                get { return _Total; }
            } 
        }
    }
}
