/*
 * Builds paged customer receivable and payable total lists for a phone client, and labels bill
 * rows with edition-specific type names. The two list methods fetch a DataTable from the interface
 * that EditionName selects and copy it. They make sure the YPTotal and YRTotal columns exist, sum
 * four amount columns over every row, then cut out one page chosen by CountNub, turning each row
 * into a BTypeAPTotalReport that also carries the grand totals. GetBillTypesaleName rewrites a
 * caller's table in place from its BillType codes. GetBillTypeName passes the same arguments on to
 * Billtype.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using DBUtility.PhoneInterface;
using DBUtility;

namespace BLL.Interface
{
    /// <summary>
    /// Holds no fields of its own: every method works only on its arguments and on the table it
    /// fetches or is given.
    /// </summary>
    public class GetBTypeAPTotalReport
    {
        /// <summary>
        /// One row of the customer total report as handed back by the list methods; every value is
        /// text, taken trimmed from the fetched DataTable, and the four Sum properties repeat
        /// totals for the whole table on each row, not just for its page.
        /// </summary>
        public class BTypeAPTotalReport
        {
            /// <summary>
            /// Filled from the BTypeID_ column of the fetched table.
            /// </summary>
            private string _BTypeID_;
            /// <summary>
            /// Filled from a column named ParID, not ParID_; if that column is absent the DataRow
            /// indexer throws ArgumentException while the page is built.
            /// </summary>
            private string _ParID_;
            /// <summary>
            /// Child count kept as text from the Sonnum column; nothing in this class converts it
            /// to a number.
            /// </summary>
            private string _Sonnum;
            private string _BTypeName;
            /// <summary>
            /// Per-row amounts keep the trimmed cell text exactly as the table holds it, with no
            /// parsing or rounding, unlike the Sum fields, which are produced from doubles.
            /// </summary>
            private string _ARTotal;
            private string _APTotal;
            /// <summary>
            /// Empty text when the fetched table had no YPTotal column, because that column is then
            /// added with a null cell in every row before any row is read.
            /// </summary>
            private string _YPTotal;
            private string _YRTotal;
            /// <summary>
            /// Sum fields hold double totals rendered by double.ToString(), so the decimal
            /// separator follows the current culture and whole sums lose their decimals, e.g.
            /// 1500.0 becomes "1500".
            /// </summary>
            private string _SumARTotal;
            private string _SumAPTotal;
            private string _SumYPTotal;
            private string _SumYRTotal;
          

            /// <summary>
            /// 客户ID
            /// </summary>
            public string BTypeID_
            {
                get { return _BTypeID_; }
                set { _BTypeID_ = value; }
            }
            /// <summary>
            /// 父级ID
            /// </summary>
            public string ParID_
            {
                get { return _ParID_; }
                set { _ParID_ = value; }
            }
            /// <summary>
            /// 子项数量
            /// </summary>
            public string Sonnum
            {
                get { return _Sonnum; }
                set { _Sonnum = value; }
            }
            /// <summary>
            /// 客户名称
            /// </summary>
            public string BTypeName
            {
                get { return _BTypeName; }
                set { _BTypeName = value; }
            }
            /// <summary>
            ///  应收合计
            /// </summary>
            public string ARTotal
            {
                get { return _ARTotal; }
                set { _ARTotal = value; }
            }
            /// <summary>
            /// 应付合计
            /// </summary>
            public string APTotal
            {
                get { return _APTotal; }
                set { _APTotal = value; }
            }
            /// <summary>
            /// 已结算预付
            /// </summary>
            public string YPTotal
            {
                get { return _YPTotal; }
                set { _YPTotal = value; }
            }
            /// <summary>
            /// 已结算预收
            /// </summary>
            public string YRTotal
            {
                get { return _YRTotal; }
                set { _YRTotal = value; }
            }

            /// <summary>
            /// 应收合计
            /// </summary>
            public string SumARTotal
            {
                // Every object from one call gets the same value here: the ARTotal sum over all
                // fetched rows, including rows outside the returned page.
                get { return _SumARTotal; }
                set { _SumARTotal = value; }
            }
            /// <summary>
            /// 应付合计
            /// </summary>
            public string SumAPTotal
            {
                get { return _SumAPTotal; }
                set { _SumAPTotal = value; }
            }
            /// <summary>
            /// 已结算预付
            /// </summary> 
            public string SumYPTotal
            {
                get { return _SumYPTotal; }
                set { _SumYPTotal = value; }
            }
            /// <summary>
            /// 已结算预收
            /// </summary>
            public string SumYRTotal
            {
                get { return _SumYRTotal; }
                set { _SumYRTotal = value; }
            }
        }
        /// <summary>
        /// Per-bill detail row type; all twenty values are stored as strings behind plain get/set
        /// properties, with no conversion, default or validation.
        /// </summary>
        public class BTypeDetailReport
        {
            private string _billnumberid;
            private string _billdate;
            private string _stypeid;
            private string _usercode;
            private string _fullname;
            private string _billcode;
            private string _billtype;
            private string _billname;
            private string _comment;
            private string _btypeid;
            private string _addtotal;
            private string _naddtotal;
            private string _rectotal;
            private string _nystotal;
            private string _beforedata;
            private string _rate;
            private string _redword;
            private string _cfullname;
            private string _ypTotal;
            private string _yrTotal;
            

            public string BillNumberId
            {
                get { return _billnumberid; }
                set { _billnumberid = value; }
            }
            public string BillDate
            {
                get { return _billdate; }
                set { _billdate = value; }
            }
            public string STypeID
            {
                get { return _stypeid; }
                set { _stypeid = value; }
            }
            public string UserCode
            {
                get { return _usercode; }
                set { _usercode = value; }
            }
            public string FullName
            {
                get { return _fullname; }
                set { _fullname = value; }
            }
            public string BillCode
            {
                get { return _billcode; }
                set { _billcode = value; }
            }
            public string BillType
            {
                get { return _billtype; }
                set { _billtype = value; }
            }
            public string BillName
            {
                get { return _billname; }
                set { _billname = value; }
            }
            public string Comment
            {
                get { return _comment; }
                set { _comment = value; }
            }
            
            public string BtypeId
            {
                get { return _btypeid; }
                set { _btypeid = value; }
            }
            public string Addtotal
            {
                get { return _addtotal; }
                set { _addtotal = value; }
            }
            public string Naddtotal
            {
                get { return _naddtotal; }
                set { _naddtotal = value; }
            }
            public string Rectotal
            {
                get { return _rectotal; }
                set { _rectotal = value; }
            }
            public string Nystotal
            {
                get { return _nystotal; }
                set { _nystotal = value; }
            }
            public string BeforeData
            {
                get { return _beforedata; }
                set { _beforedata = value; }
            }
            public string Rate
            {
                get { return _rate; }
                set { _rate = value; }
            }
            public string RedWord
            {
                get { return _redword; }
                set { _redword = value; }
            }
            public string Cfullname
            {
                get { return _cfullname; }
                set { _cfullname = value; }
            }
            public string YPTotal
            {
                get { return _ypTotal; }
                set { _ypTotal = value; }
            }
            public string YRTotal
            {
                get { return _yrTotal; }
                set { _yrTotal = value; }
            }
        }
        /// <summary>
        /// Returns one page of the dealer customer total report. DbName, STypeID_, BTypeID_, j and
        /// UserId pass unchanged to the edition interface. CountNub is the page number as text,
        /// page 1 first; it must parse as an int or int.Parse throws FormatException. The list is
        /// empty when the page starts past the last row.
        /// </summary>
        public List<BTypeAPTotalReport> DealersGetList(string DbName, string EditionName, string STypeID_, string BTypeID_, int j, string CountNub, string UserId)
        {
            List<BTypeAPTotalReport> lstSum = new List<BTypeAPTotalReport>();
            // Copy() gives this method a table of its own, so the columns added below do not
            // change the table the interface returned.
            DataTable dt = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName).GetDealersBTypeAPTotalReport(DbName, STypeID_, BTypeID_, j, UserId).Copy();
            // Counted before the column checks; adding columns does not change the row count, so
            // this stays the row total used to clamp the page.
            int TotalCount = dt.Rows.Count;
            // When the result lacks YPTotal or YRTotal, an empty string column is added so that
            // the sum loop and the row mapping can read it without the DataRow indexer throwing.
            if (!dt.Columns.Contains("YPTotal"))
            {
                // A new column holds DBNull in every existing row; DBNull.ToString() is empty, so
                // those rows add nothing to the sums and yield empty text.
                dt.Columns.Add("YPTotal", typeof(string));
            }
            if (!dt.Columns.Contains("YRTotal"))
            {
                dt.Columns.Add("YRTotal", typeof(string));
            }

            // Page window is rows a to b-1. Page 1 covers rows 0 to 17 (18 rows); a later page n
            // starts at 20n-22 and covers 20 rows. For example "2" gives a=18, b=38 and "3" gives
            // a=38, b=58, so pages follow on with no gap or overlap.
            int index = int.Parse(CountNub);
            int a, b;
            if (index == 1)
            {
                a = 0;
                b = 18;
            }
            else
            {
                a = 20 * (index - 1) - 1 - 1;
                b = 20 * index - 1 - 1;
            }
            // A start past the row count returns the empty list at once; a start equal to the
            // count also gives nothing, because the loop below then runs zero times. Example: 30
            // rows and page 3 gives a=38 > 30.
            if (a > TotalCount)
            {
                return lstSum;
            }
            // Clamp the end to the row count: with 30 rows, page 2 (a=18, b=38) becomes rows 18 to
            // 29, twelve rows.
            if (b > TotalCount)
            {
                b = TotalCount;
            }

            // Grand totals run over every row of the table, not only the page rows, so each page
            // of one result reports the same sums.
            double SumARTotal = 0.0;
            double SumAPTotal = 0.0;
            double SumYPTotal = 0.0;
            double SumYRTotal = 0.0;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Blank cells and DBNull cells, which read as empty text, are skipped; any other
                // text must parse as a double under the current culture, or double.Parse throws
                // FormatException and no list is returned.
                if (!string.IsNullOrEmpty(dt.Rows[i]["ARTotal"].ToString().Trim()))
                {
                    // Example: ARTotal cells "100", "" and "50.5" give SumARTotal 150.5, the blank
                    // cell adding nothing.
                    SumARTotal += double.Parse(dt.Rows[i]["ARTotal"].ToString().Trim());
                }
                if (!string.IsNullOrEmpty(dt.Rows[i]["APTotal"].ToString().Trim()))
                {
                    SumAPTotal += double.Parse(dt.Rows[i]["APTotal"].ToString().Trim());
                }
                if (!string.IsNullOrEmpty(dt.Rows[i]["YPTotal"].ToString().Trim()))
                {
                    SumYPTotal += double.Parse(dt.Rows[i]["YPTotal"].ToString().Trim());
                }
                if (!string.IsNullOrEmpty(dt.Rows[i]["YRTotal"].ToString().Trim()))
                {
                    SumYRTotal += double.Parse(dt.Rows[i]["YRTotal"].ToString().Trim());
                }
            }
            // One report object per row in the window, in table order; the table must have
            // BTypeID_, ParID, Sonnum, BTypeName, ARTotal and APTotal columns, or the DataRow
            // indexer throws ArgumentException.
            for (int i = a; i < b; i++)
            {
                lstSum.Add(new BTypeAPTotalReport()
                {
                    BTypeID_ = dt.Rows[i]["BTypeID_"].ToString().Trim(),
                    ParID_ = dt.Rows[i]["ParID"].ToString().Trim(),
                    Sonnum = dt.Rows[i]["Sonnum"].ToString().Trim(),
                    BTypeName = dt.Rows[i]["BTypeName"].ToString().Trim(),
                    ARTotal = dt.Rows[i]["ARTotal"].ToString().Trim(),
                    APTotal = dt.Rows[i]["APTotal"].ToString().Trim(),
                    YPTotal = dt.Rows[i]["YPTotal"].ToString().Trim(),
                    YRTotal = dt.Rows[i]["YRTotal"].ToString().Trim(),
                    SumARTotal = SumARTotal.ToString().Trim(),
                    SumAPTotal = SumAPTotal.ToString().Trim(),
                    SumYPTotal = SumYPTotal.ToString().Trim(),
                    SumYRTotal = SumYRTotal.ToString().Trim(),

                });
            }
            return lstSum;
        }
        /// <summary>
        /// Same paging and totals as DealersGetList, but rows come from the interface's linear
        /// report call, with stypeid_ passed in the position STypeID_ takes there. Any change to
        /// the page window or sum rules has to be made in both methods to keep their pages alike.
        /// </summary>
        public List<BTypeAPTotalReport> DealersGetLineList(string DbName, string EditionName, string stypeid_, string BTypeID_, int j, string CountNub, string UserId)
        {
            List<BTypeAPTotalReport> lstSum = new List<BTypeAPTotalReport>();
            // Copied as in DealersGetList, so the columns added below stay off the interface's own
            // table.
            DataTable dt = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName).GetDealersBTypeAPTotalLinearReport(DbName, stypeid_, BTypeID_, j, UserId).Copy();
            int TotalCount = dt.Rows.Count;
            if (!dt.Columns.Contains("YPTotal"))
            {
                dt.Columns.Add("YPTotal", typeof(string));
            }
            if (!dt.Columns.Contains("YRTotal"))
            {
                dt.Columns.Add("YRTotal", typeof(string));
            }

            // Page 1 holds 18 rows; page n above 1 holds rows 20n-22 to 20n-3, e.g. page 4 is rows
            // 58 to 77.
            int index = int.Parse(CountNub);
            int a, b;
            if (index == 1)
            {
                a = 0;
                b = 18;
            }
            else
            {
                a = 20 * (index - 1) - 1 - 1;
                b = 20 * index - 1 - 1;
            }
            // Past-the-end pages return the empty list before any summing happens.
            if (a > TotalCount)
            {
                return lstSum;
            }
            if (b > TotalCount)
            {
                b = TotalCount;
            }

            // Totals cover the whole fetched table, giving identical Sum values on every page.
            double SumARTotal = 0.0;
            double SumAPTotal = 0.0;
            double SumYPTotal = 0.0;
            double SumYRTotal = 0.0;

            // ARTotal and APTotal must already exist in the fetched table; only YPTotal and
            // YRTotal are added when missing.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (!string.IsNullOrEmpty(dt.Rows[i]["ARTotal"].ToString().Trim()))
                {
                    SumARTotal += double.Parse(dt.Rows[i]["ARTotal"].ToString().Trim());
                }
                if (!string.IsNullOrEmpty(dt.Rows[i]["APTotal"].ToString().Trim()))
                {
                    SumAPTotal += double.Parse(dt.Rows[i]["APTotal"].ToString().Trim());
                }
                if (!string.IsNullOrEmpty(dt.Rows[i]["YPTotal"].ToString().Trim()))
                {
                    SumYPTotal += double.Parse(dt.Rows[i]["YPTotal"].ToString().Trim());
                }
                if (!string.IsNullOrEmpty(dt.Rows[i]["YRTotal"].ToString().Trim()))
                {
                    SumYRTotal += double.Parse(dt.Rows[i]["YRTotal"].ToString().Trim());
                }
            }
            // Rows a to b-1 become report objects in table order, each carrying the same four Sum
            // strings.
            for (int i = a; i < b; i++)
            {
                lstSum.Add(new BTypeAPTotalReport()
                {
                    BTypeID_ = dt.Rows[i]["BTypeID_"].ToString().Trim(),
                    ParID_ = dt.Rows[i]["ParID"].ToString().Trim(),
                    Sonnum = dt.Rows[i]["Sonnum"].ToString().Trim(),
                    BTypeName = dt.Rows[i]["BTypeName"].ToString().Trim(),
                    ARTotal = dt.Rows[i]["ARTotal"].ToString().Trim(),
                    APTotal = dt.Rows[i]["APTotal"].ToString().Trim(),
                    YPTotal = dt.Rows[i]["YPTotal"].ToString().Trim(),
                    YRTotal = dt.Rows[i]["YRTotal"].ToString().Trim(),
                    SumARTotal = SumARTotal.ToString().Trim(),
                    SumAPTotal = SumAPTotal.ToString().Trim(),
                    SumYPTotal = SumYPTotal.ToString().Trim(),
                    SumYRTotal = SumYRTotal.ToString().Trim(),

                });
            }
            return lstSum;
        }
        #region 单据分类
        /// <summary>
        /// Writes an English bill type name into each row's BilllTypeName column, spelled with
        /// three l's, choosing it from the row's BillType code under the rules of the edition group
        /// that EditionName matches. The passed table is changed in place and the same instance is
        /// returned. BillType is read only when EditionName matches a group, and then it must
        /// exist. Rows whose code matches no rule keep their previous BilllTypeName value.
        /// </summary>
        public DataTable GetBillTypesaleName(string EditionName, DataTable dt)
        {

            // The column is added only if absent, so a table that already has it keeps its old
            // values in rows no rule matches; in a newly added column those rows stay DBNull.
            if (!dt.Columns.Contains("BilllTypeName"))
            {
                dt.Columns.Add("BilllTypeName", typeof(string));
            }
            // The edition test sits inside the loop, but EditionName is fixed for the call, so
            // every row goes through the same group's rules, and an unknown edition leaves all
            // rows untouched.
            foreach (DataRow dr in dt.Rows)
            {
                // First edition group: orders are 7 and 8, cash expense bills 35 and exchange
                // bills 24; 12 has no rule here.
                if (EditionName == "FZSIIV54" || EditionName == "FZPJ55" || EditionName == "FZSIIV30" || EditionName == "FZSIIV80" || EditionName == "FZPJ58" || EditionName == "FZBANV58" || EditionName == "FZBANV30" || EditionName == "FZBANV55" || EditionName == "FZSIIV87" || EditionName == "FZSIIV88")
                {
                    // Codes are compared as exact strings from ToString(), with no trimming: an
                    // integer cell 11 gives "11" and matches, but text " 11" matches nothing.
                    if (dr["BillType"].ToString() == "34")
                    {
                        dr["BilllTypeName"] = "Buy"; //采购入库单
                    }
                    else if (dr["BillType"].ToString() == "6")
                    {
                        dr["BilllTypeName"] = "BuyBack"; //采购退货单
                    }
                    else if (dr["BillType"].ToString() == "11")
                    {
                        dr["BilllTypeName"] = "Sale"; //销售出库单
                    }
                    else if (dr["BillType"].ToString() == "45")
                    {
                        dr["BilllTypeName"] = "SaleBack";  //销售退货单
                    }
                    else if (dr["BillType"].ToString() == "7")
                    {
                        dr["BilllTypeName"] = "BuyOrder"; //采购订单
                    }
                    else if (dr["BillType"].ToString() == "8")
                    {
                        dr["BilllTypeName"] = "SaleOrder"; //销售订单
                    }
                    else if (dr["BillType"].ToString() == "17")
                    {
                        dr["BilllTypeName"] = "SameMove"; //同价调拨单
                    }
                    else if (dr["BillType"].ToString() == "4")
                    {
                        dr["BilllTypeName"] = "CollectionBill"; //收款单
                    }
                    else if (dr["BillType"].ToString() == "35")
                    {
                        dr["BilllTypeName"] = "CashBill"; //现金费用单
                    }
                    else if (dr["BillType"].ToString() == "24")
                    {
                        dr["BilllTypeName"] = "SaleBackChange"; //销售换货单
                    }

                }
                else if (EditionName == "FZNetII64" || EditionName == "FZNetII66" || EditionName == "FZNetII81" || EditionName == "FZNetII90" || EditionName == "FZNetII92" || EditionName == "FZNetII93" || EditionName == "FZNetII95" || EditionName == "FZNetII96" || EditionName == "FZNetII97")
                {
                    // Second group extends the first: 12 also maps to Sale, 234 also maps to
                    // SaleBack, and 222 maps to DistinctPick.
                    if (dr["BillType"].ToString() == "34")
                    {
                        dr["BilllTypeName"] = "Buy"; //采购入库单
                    }
                    else if (dr["BillType"].ToString() == "6")
                    {
                        dr["BilllTypeName"] = "BuyBack"; //采购退货单
                    }
                    else if (dr["BillType"].ToString() == "11" || dr["BillType"].ToString() == "12")
                    {
                        dr["BilllTypeName"] = "Sale"; //销售出库单
                    }
                    else if (dr["BillType"].ToString() == "45" || dr["BillType"].ToString() == "234")
                    {
                        dr["BilllTypeName"] = "SaleBack";  //销售退货单
                    }
                    else if (dr["BillType"].ToString() == "222")
                    {
                        dr["BilllTypeName"] = "DistinctPick"; //零售提货
                    }
                    else if (dr["BillType"].ToString() == "7")
                    {
                        dr["BilllTypeName"] = "BuyOrder"; //采购订单
                    }
                    else if (dr["BillType"].ToString() == "8")
                    {
                        dr["BilllTypeName"] = "SaleOrder"; //销售订单
                    }
                    else if (dr["BillType"].ToString() == "17")
                    {
                        dr["BilllTypeName"] = "SameMove"; //同价调拨单
                    }
                    else if (dr["BillType"].ToString() == "4")
                    {
                        dr["BilllTypeName"] = "CollectionBill"; //收款单
                    }
                    else if (dr["BillType"].ToString() == "35")
                    {
                        dr["BilllTypeName"] = "CashBill"; //现金费用单
                    }
                    else if (dr["BillType"].ToString() == "24")
                    {
                        dr["BilllTypeName"] = "SaleBackChange"; //销售换货单
                    }
                }
                else if (EditionName == "ERPA8Top82" || EditionName == "ERPA8Top90" || EditionName == "ERPA8Top91" || EditionName == "ERPA8Top92" || EditionName == "ERPA8Top97" || EditionName == "ERPA8Top98" || EditionName == "ERPA8Top981" || EditionName == "ERPA8Top982" || EditionName == "ERPA8Top94" || EditionName == "ERPA8Top95" || EditionName == "ERPA8Top96")
                {
                    // Third group uses 301 and 300 for purchase and sales orders, 158 and 160 for
                    // cash expense and exchange bills, 201 and 202 for other in and out bills, and
                    // adds 66 PayBill, 21 DistinctMove, 36 MoneyBill and 305 Retail.
                    if (dr["BillType"].ToString() == "34")
                    {
                        dr["BilllTypeName"] = "Buy"; //采购入库单
                    }
                    else if (dr["BillType"].ToString() == "36")
                    {
                        dr["BilllTypeName"] = "MoneyBill"; //一般费用单
                    }
                    else if (dr["BillType"].ToString() == "201")
                    {
                        dr["BilllTypeName"] = "OtherInBill"; //其他入库单
                    }
                    else if (dr["BillType"].ToString() == "202")
                    {
                        dr["BilllTypeName"] = "OtherOutBill"; //其他出库单
                    }
                    else if (dr["BillType"].ToString() == "21")
                    {
                        dr["BilllTypeName"] = "DistinctMove"; //差价调拨单
                    }
                    else if (dr["BillType"].ToString() == "6")
                    {
                        dr["BilllTypeName"] = "BuyBack"; //采购退货单
                    }
                    else if (dr["BillType"].ToString() == "66")
                    {
                        dr["BilllTypeName"] = "PayBill"; //付款单
                    }
                    else if (dr["BillType"].ToString() == "11")
                    {
                        dr["BilllTypeName"] = "Sale"; //销售出库单
                    }
                    else if (dr["BillType"].ToString() == "45")
                    {
                        dr["BilllTypeName"] = "SaleBack";  //销售退货单
                    }
                    else if (dr["BillType"].ToString() == "301")
                    {
                        dr["BilllTypeName"] = "BuyOrder"; //采购订单
                    }
                    else if (dr["BillType"].ToString() == "300")
                    {
                        dr["BilllTypeName"] = "SaleOrder"; //销售订单
                    }
                    else if (dr["BillType"].ToString() == "17")
                    {
                        dr["BilllTypeName"] = "SameMove"; //同价调拨单
                    }
                    else if (dr["BillType"].ToString() == "4")
                    {
                        dr["BilllTypeName"] = "CollectionBill"; //收款单
                    }
                    else if (dr["BillType"].ToString() == "158")
                    {
                        dr["BilllTypeName"] = "CashBill"; //现金费用单
                    }
                    else if (dr["BillType"].ToString() == "160")
                    {
                        dr["BilllTypeName"] = "SaleBackChange"; //销售换货单
                    }
                    else if (dr["BillType"].ToString() == "305")
                    {
                        dr["BilllTypeName"] = "Retail"; //零售订单
                    }
                }
                else if (EditionName == "HHIIOrTop101" || EditionName == "HHIIOrTop125" || EditionName == "HHIIOrTop126" || EditionName == "HHIIOrTop127" || EditionName == "HHIIOrTop102" || EditionName == "HHIIOrTop103" || EditionName == "HHIIOrTop105" || EditionName == "HHIIOrTop106" || EditionName == "HHIIOrTopOnline103" || EditionName == "HHIIOrTop107" || EditionName == "HHIIOrTop110" || EditionName == "HHIIOrTop120" || EditionName == "HHPuJI120" || EditionName == "HHPuJI916" || EditionName == "HHIIOrTopOnline100" || EditionName == "HH366系列92" || EditionName == "HH366系列81" || EditionName == "HH2008V60" || EditionName == "HH2005J45")
                {
                    // Fourth group keeps 7 and 8 for orders and 35 for cash expense, but uses 126
                    // and 139 for other in and out bills and 142 for exchange bills, with 21 as
                    // DistinctMove and 66 as PayBill.
                    if (dr["BillType"].ToString() == "34")
                    {
                        dr["BilllTypeName"] = "Buy"; //采购入库单
                    }
                    else if (dr["BillType"].ToString() == "6")
                    {
                        dr["BilllTypeName"] = "BuyBack"; //采购退货单
                    }
                    else if (dr["BillType"].ToString() == "66")
                    {
                        dr["BilllTypeName"] = "PayBill"; //付款单
                    }
                    else if (dr["BillType"].ToString() == "139")
                    {
                        dr["BilllTypeName"] = "OtherOutBill"; //其他出库单
                    }
                    else if (dr["BillType"].ToString() == "126")
                    {
                        dr["BilllTypeName"] = "OtherInBill";  //其他入库单
                    }
                    else if (dr["BillType"].ToString() == "36")
                    {
                        dr["BilllTypeName"] = "MoneyBill"; //一般费用单
                    }
                    else if (dr["BillType"].ToString() == "21")
                    {
                        dr["BilllTypeName"] = "DistinctMove"; //差价调拨单 
                    }
                    else if (dr["BillType"].ToString() == "11")
                    {
                        dr["BilllTypeName"] = "Sale"; //销售出库单
                    }
                    else if (dr["BillType"].ToString() == "45")
                    {
                        dr["BilllTypeName"] = "SaleBack";  //销售退货单
                    }
                    else if (dr["BillType"].ToString() == "7")
                    {
                        dr["BilllTypeName"] = "BuyOrder"; //采购订单
                    }
                    else if (dr["BillType"].ToString() == "8")
                    {
                        dr["BilllTypeName"] = "SaleOrder"; //销售订单
                    }
                    else if (dr["BillType"].ToString() == "17")
                    {
                        dr["BilllTypeName"] = "SameMove"; //同价调拨单
                    }
                    else if (dr["BillType"].ToString() == "4")
                    {
                        dr["BilllTypeName"] = "CollectionBill"; //收款单
                    }
                    else if (dr["BillType"].ToString() == "35")
                    {
                        dr["BilllTypeName"] = "CashBill"; //现金费用单
                    }
                    else if (dr["BillType"].ToString() == "142")
                    {
                        dr["BilllTypeName"] = "SaleBackChange"; //销售换货单
                    }
                }
                else if (EditionName == "ERPV3IITop90" || EditionName == "ERPV3IITop91" || EditionName == "ERPV3IITop92" || EditionName == "ERPV3IITop94" || EditionName == "ERPV3IITop95" || EditionName == "ERPV3IITop97" || EditionName == "ERPV3IITop98" || EditionName == "ERPV3IITop981" || EditionName == "ERPV3IITop982" || EditionName == "ERPV1V10" || EditionName == "ERPV1V12" || EditionName == "ERPV3IITop96" || EditionName == "ERPV3IITop815" || EditionName == "ERPV3IITop82" || EditionName == "ERPV3II60")
                {
                    // Fifth group maps the same codes to the same names, in the same order, as the
                    // third group; keeping the two tables matched needs edits in both places.
                    if (dr["BillType"].ToString() == "34")
                    {
                        dr["BilllTypeName"] = "Buy"; //采购入库单
                    }
                    else if (dr["BillType"].ToString() == "36")
                    {
                        dr["BilllTypeName"] = "MoneyBill"; //一般费用单
                    }
                    else if (dr["BillType"].ToString() == "201")
                    {
                        dr["BilllTypeName"] = "OtherInBill"; //其他入库单
                    }
                    else if (dr["BillType"].ToString() == "202")
                    {
                        dr["BilllTypeName"] = "OtherOutBill";//其他出库单
                    }
                    else if (dr["BillType"].ToString() == "21")
                    {
                        dr["BilllTypeName"] = "DistinctMove"; //差价调拨单 
                    }                   
                    else if (dr["BillType"].ToString() == "6")
                    {
                        dr["BilllTypeName"] = "BuyBack"; //采购退货单
                    }
                    else if (dr["BillType"].ToString() == "66")
                    {
                        dr["BilllTypeName"] = "PayBill"; //付款单
                    }
                    else if (dr["BillType"].ToString() == "11")
                    {
                        dr["BilllTypeName"] = "Sale"; //销售出库单
                    }
                    else if (dr["BillType"].ToString() == "45")
                    {
                        dr["BilllTypeName"] = "SaleBack";  //销售退货单
                    }
                    else if (dr["BillType"].ToString() == "301")
                    {
                        dr["BilllTypeName"] = "BuyOrder"; //采购订单
                    }
                    else if (dr["BillType"].ToString() == "300")
                    {
                        dr["BilllTypeName"] = "SaleOrder"; //销售订单
                    }
                    else if (dr["BillType"].ToString() == "17")
                    {
                        dr["BilllTypeName"] = "SameMove"; //同价调拨单
                    }
                    else if (dr["BillType"].ToString() == "4")
                    {
                        dr["BilllTypeName"] = "CollectionBill"; //收款单
                    }
                    else if (dr["BillType"].ToString() == "158")
                    {
                        dr["BilllTypeName"] = "CashBill"; //现金费用单
                    }
                   
                    else if (dr["BillType"].ToString() == "160")
                    {
                        dr["BilllTypeName"] = "SaleBackChange"; //销售换货单
                    }
                    else if (dr["BillType"].ToString() == "305")
                    {
                        dr["BilllTypeName"] = "Retail"; //零售订单
                    }
                }
                else if (EditionName == "FoodTopV81" || EditionName == "FoodTopV82" || EditionName == "FoodTopV85" || EditionName == "FoodTopV94" || EditionName == "SYLSV90" || EditionName == "QFBJII74" || EditionName == "QFBJII90" || EditionName == "QFBJII80")
                { 
                    // Sixth group mixes rules: orders use 301 and 300, cash expense stays 35 and
                    // 1511 is Retail; it has no exchange, PayBill, MoneyBill or other in and out
                    // mapping.
                    if (dr["BillType"].ToString() == "34")
                    {
                        dr["BilllTypeName"] = "Buy"; //采购入库单
                    }
                    else if (dr["BillType"].ToString() == "6")
                    {
                        dr["BilllTypeName"] = "BuyBack"; //采购退货单
                    }
                    else if (dr["BillType"].ToString() == "11")
                    {
                        dr["BilllTypeName"] = "Sale"; //销售出库单
                    }
                    else if (dr["BillType"].ToString() == "45")
                    {
                        dr["BilllTypeName"] = "SaleBack";  //销售退货单
                    }
                    else if (dr["BillType"].ToString() == "301")
                    {
                        dr["BilllTypeName"] = "BuyOrder"; //采购订单
                    }
                    else if (dr["BillType"].ToString() == "300")
                    {
                        dr["BilllTypeName"] = "SaleOrder"; //销售订单
                    }
                    else if (dr["BillType"].ToString() == "17")
                    {
                        dr["BilllTypeName"] = "SameMove"; //同价调拨单
                    }
                    else if (dr["BillType"].ToString() == "4")
                    {
                        dr["BilllTypeName"] = "CollectionBill"; //收款单
                    }
                    else if (dr["BillType"].ToString() == "35")
                    {
                        dr["BilllTypeName"] = "CashBill"; //现金费用单
                    } 
                    else if (dr["BillType"].ToString() == "1511")
                    {
                        dr["BilllTypeName"] = "Retail"; //零售订单
                    }
                }
                else if (EditionName == "CMBV111PLUSPLUS" || EditionName == "CMBV111PLUS" || EditionName == "CMBV111" || EditionName == "CMBV88" || EditionName == "CMBV12" || EditionName == "CMBV13" || EditionName == "CMBNETV135" || EditionName == "GMBV13" || EditionName == "GMBV148" || EditionName == "CMBV145" || EditionName == "CMBV148" || EditionName == "CMBV151" || EditionName == "CMBV155" || EditionName == "CMBV158" || EditionName == "CMBV160" || EditionName == "CMBV165" || EditionName == "CMBV170" || EditionName == "CMBV145J" || EditionName == "CMNET148")
                {
                    // Seventh group: orders are 150 and 151, 12 is Retail rather than Sale, and 21
                    // maps to SameMove, where other groups map 21 to DistinctMove and 17 to
                    // SameMove; 17 has no rule in this group.
                    if (dr["BillType"].ToString() == "34")
                    {
                        dr["BilllTypeName"] = "Buy"; //采购入库单
                    }
                    else if (dr["BillType"].ToString() == "6")
                    {
                        dr["BilllTypeName"] = "BuyBack"; //采购退货单
                    }
                    else if (dr["BillType"].ToString() == "11")
                    {
                        dr["BilllTypeName"] = "Sale"; //销售出库单
                    }
                    else if (dr["BillType"].ToString() == "45")
                    {
                        dr["BilllTypeName"] = "SaleBack";  //销售退货单
                    }
                    else if (dr["BillType"].ToString() == "150")
                    {
                        dr["BilllTypeName"] = "BuyOrder"; //采购订单
                    }
                    else if (dr["BillType"].ToString() == "151")
                    {
                        dr["BilllTypeName"] = "SaleOrder"; //销售订单
                    }
                    else if (dr["BillType"].ToString() == "21")
                    {
                        dr["BilllTypeName"] = "SameMove"; //同价调拨单
                    }
                    else if (dr["BillType"].ToString() == "4")
                    {
                        dr["BilllTypeName"] = "CollectionBill"; //收款单
                    }
                    else if (dr["BillType"].ToString() == "66")
                    {
                        dr["BilllTypeName"] = "PayBill"; //付款单
                    }
                    else if (dr["BillType"].ToString() == "35")
                    {
                        dr["BilllTypeName"] = "CashBill"; //现金费用单
                    }
                    else if (dr["BillType"].ToString() == "36")
                    {
                        dr["BilllTypeName"] = "MoneyBill"; //一般费用单
                    }
                    else if (dr["BillType"].ToString() == "12")
                    {
                        dr["BilllTypeName"] = "Retail"; //零售订单
                    }
                    else if (dr["BillType"].ToString() == "140")
                    {
                        dr["BilllTypeName"] = "OtherOutBill"; //其他出库单
                    }
                    else if (dr["BillType"].ToString() == "141")
                    {
                        dr["BilllTypeName"] = "OtherInBill";  //其他入库单
                    }
                }
                else if (EditionName == "QPTopV40")
                {
                    // Single-edition group: same order and cash codes as the first group (7, 8,
                    // 35), but 12 maps to Retail and 24 has no rule.
                    if (dr["BillType"].ToString() == "34")
                    {
                        dr["BilllTypeName"] = "Buy"; //采购入库单
                    }
                    else if (dr["BillType"].ToString() == "6")
                    {
                        dr["BilllTypeName"] = "BuyBack"; //采购退货单
                    }
                    else if (dr["BillType"].ToString() == "11")
                    {
                        dr["BilllTypeName"] = "Sale"; //销售出库单
                    }
                    else if (dr["BillType"].ToString() == "45")
                    {
                        dr["BilllTypeName"] = "SaleBack";  //销售退货单
                    }
                    else if (dr["BillType"].ToString() == "7")
                    {
                        dr["BilllTypeName"] = "BuyOrder"; //采购订单
                    }
                    else if (dr["BillType"].ToString() == "8")
                    {
                        dr["BilllTypeName"] = "SaleOrder"; //销售订单
                    }
                    else if (dr["BillType"].ToString() == "17")
                    {
                        dr["BilllTypeName"] = "SameMove"; //同价调拨单
                    }
                    else if (dr["BillType"].ToString() == "4")
                    {
                        dr["BilllTypeName"] = "CollectionBill"; //收款单
                    }
                    else if (dr["BillType"].ToString() == "35")
                    {
                        dr["BilllTypeName"] = "CashBill"; //现金费用单
                    } 
                    else if (dr["BillType"].ToString() == "12")
                    {
                        dr["BilllTypeName"] = "Retail"; //零售订单
                    }
                }
            }
            // The caller's own table is returned, not a copy, so any other reference to it already
            // shows the added column and names.
            return dt;

        }
        #endregion

        #region 单据类型
        /// <summary>
        /// Passes the edition name and table to Billtype.GetBillTypeName and returns its result
        /// unchanged; nothing else is done here, unlike GetBillTypesaleName, whose rules are
        /// written out above.
        /// </summary>
        public DataTable GetBillTypeName(string EditionName, DataTable dt)
        {
            return Billtype.GetBillTypeName(EditionName, dt);
        }
        #endregion
    }
}
