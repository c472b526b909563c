/*
 * Builds one page of the customer category sales report for a phone client. GetList asks the phone
 * interface picked by EditionName for the full result table and adds any output columns it lacks.
 * It then totals quantity, sales and profit over every row, along with a margin rate weighted by
 * sales. Only the rows of the requested page are copied into BTypeSaleReport objects. Every
 * returned object carries the same grand totals, so a client can read them from any item on any
 * page.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Transactions;//加入事物支持  
using System.Data.SqlClient;
using System.Data.Common;
using DBUtility;
using Model;
using DBUtility.PhoneInterface;

namespace BLL.Interface
{
    public class GetBTypeSaleReport
    {
        #region 获取客户品类销量统计
        /// <summary>
        /// CountNub is the page number, counted from 1, and must parse as an integer. The other
        /// strings go to the phone interface as filters.
        /// </summary>
        public List<BTypeSaleReport> GetList(string EditionName,string sortid, string STypeID_, string BeginDate, string EndDate, string KTypeID_, string PTypeID_, string ETypeID, string BTypeID_,
int j, string CountNub, string UserId, string PNum, string BNum, string DTypeID_, string ENum, string DbName, int NotZero, int ClassLinear)
        {
            // The report query and its SQL dialect depend on the interface version that
            // EditionName selects. The result holds every matching row, because paging happens in
            // this method.
            BasePhoneInterface basePhoneInterface = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);//根据手机接口项目位置
            int dt;
            List<BTypeSaleReport> GoodSaleReportList = new List<BTypeSaleReport>();
            DataTable dataTable = new DataTable();
            // The three literal "1" arguments are fixed in this call and are not taken from the
            // caller's parameters.
            dataTable = basePhoneInterface.GetBTypeSaleReport(DbName, sortid, STypeID_, BeginDate, EndDate, KTypeID_, PTypeID_, ETypeID, BTypeID_,
j, UserId, "1", "1", DTypeID_, "1", NotZero, ClassLinear);//获取
            // dt counts the full result before paging. Adding columns below does not change the
            // row count.
            dt = dataTable.Rows.Count;

            //满足返回值数量
            if (!dataTable.Columns.Contains("HK"))
            {
                // Every column read later must exist, or the row indexer throws. A column added
                // here holds DBNull in each row, and ToString turns that into "". The totals loop
                // then skips those empty values, and the report fields come out as "".
                dataTable.Columns.Add("HK", typeof(string));//去零用的
            }
            if (!dataTable.Columns.Contains("Counts"))
            {
                dataTable.Columns.Add("Counts", typeof(string));
            }
            if (!dataTable.Columns.Contains("PStandard"))
            {
                dataTable.Columns.Add("PStandard", typeof(string));
            }
            if (!dataTable.Columns.Contains("PType"))
            {
                dataTable.Columns.Add("PType", typeof(string));
            }
            if (!dataTable.Columns.Contains("MTotal"))
            {
                dataTable.Columns.Add("MTotal", typeof(string));
            }
            if (!dataTable.Columns.Contains("MlRate"))
            {
                dataTable.Columns.Add("MlRate", typeof(string));
            }
            if (!dataTable.Columns.Contains("SumQty"))
            {
                dataTable.Columns.Add("SumQty", typeof(string));
            }
            if (!dataTable.Columns.Contains("SumTotal"))
            {
                dataTable.Columns.Add("SumTotal", typeof(string));
            }
            if (!dataTable.Columns.Contains("SumMTotal"))
            {
                dataTable.Columns.Add("SumMTotal", typeof(string));
            }
            if (!dataTable.Columns.Contains("SumMlRate"))
            {
                dataTable.Columns.Add("SumMlRate", typeof(string));
            }
            // int.Parse throws on an empty or non-numeric page number.
            int pageNum = int.Parse(CountNub);
            int min, max;
            // Page 1 is shorter than later pages. It holds rows 0 to 17, and later pages shift
            // back by two so that no row is skipped or repeated.
            if (pageNum == 1)
            {
                min = 0;
                max = 18;
            }
            else
            {
                // Worked example: page 3 gives min = 60 - 2 = 38 and max = 58, so it holds rows 38
                // to 57. Page 2 gives rows 18 to 37, which follows on directly from page 1.
                min = 20 * (pageNum - 1) - 1 - 1;
                max = 20 * pageNum - 1 - 1;
            }
            // A page that starts past the last row returns an empty list. For example, with 30
            // rows, page 3 starts at 38. If min equals dt, the loop below runs zero times and also
            // returns an empty list.
            if (min > dt)
            {
                return GoodSaleReportList;
            }
            else
            {
                // This clamp keeps the loop inside the table on the last page. With 30 rows, page
                // 2 runs from 18 to 38, which is cut to 30, so it holds rows 18 to 29.
                if (max > dt)
                {
                    max = dt;
                }
                //总金额计算
                Double SumQty = 0;//总数量
                Double SumTotal = 0;//总金额
                Double SumMTotal = 0;//总利润
                Double SumMlRate = 0;//总毛利率
                // Sum of Total over only those rows that have both a rate and a total. It is the
                // divisor for the weighted margin rate.
                Double SumMlWeight = 0;
                // The totals cover every row of the result, not only the current page. Each page
                // therefore reports the same grand totals.
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    // Blank or DBNull cells add nothing. Any other text goes through double.Parse
                    // under the current culture and throws a FormatException if it is not a
                    // number.
                    if (!string.IsNullOrEmpty(dataTable.Rows[i]["Total"].ToString().Trim()))
                    {
                        SumTotal += double.Parse(dataTable.Rows[i]["Total"].ToString().Trim());
                    }
                    if (!string.IsNullOrEmpty(dataTable.Rows[i]["Qty"].ToString().Trim()))
                    {
                        SumQty += double.Parse(dataTable.Rows[i]["Qty"].ToString().Trim());
                    }
                    if (!string.IsNullOrEmpty(dataTable.Rows[i]["MTotal"].ToString().Trim()))
                    {
                        SumMTotal += double.Parse(dataTable.Rows[i]["MTotal"].ToString().Trim());
                    }
                    if (!string.IsNullOrEmpty(dataTable.Rows[i]["MlRate"].ToString().Trim()) && !string.IsNullOrEmpty(dataTable.Rows[i]["Total"].ToString().Trim()))
                    {
                        // The margin total is the per-row rates weighted by each row's sales total.
                        double rowTotal = double.Parse(dataTable.Rows[i]["Total"].ToString().Trim());
                        SumMlRate += double.Parse(dataTable.Rows[i]["MlRate"].ToString().Trim()) * rowTotal;
                        SumMlWeight += rowTotal;
                    }
                }
                // Worked example: rates 10 and 30 on totals 100 and 300 give (1000 + 9000) / 400 =
                // 25. A row's rate counts three times as much when its sales are three times
                // larger. With no weighted rows, the rate is 0 instead of a division by zero.
                SumMlRate = SumMlWeight != 0 ? SumMlRate / SumMlWeight : 0;
                // The loop covers indexes min to max - 1, so max is exclusive.
                for (int i = min; i < max; i++)
                {
                    // Each item copies one row's trimmed text along with the grand totals, which
                    // are formatted by double.ToString. PStandard and PType are not set here, so
                    // they stay null.
                    GoodSaleReportList.Add(new BTypeSaleReport()
                    {
                        BTypeID_ = dataTable.Rows[i]["BTypeID_"].ToString().Trim(),
                        ParID_ = dataTable.Rows[i]["ParID"].ToString().Trim(),
                        Sonnum = dataTable.Rows[i]["Sonnum"].ToString().Trim(),
                        BTypeCode=dataTable.Rows[i]["BTypeCode"].ToString().Trim(),
                        BTypeName = dataTable.Rows[i]["BTypeName"].ToString().Trim(),
                        Unit = dataTable.Rows[i]["Unit"].ToString().Trim(),
                        Qty = dataTable.Rows[i]["Qty"].ToString().Trim(),
                        Price = dataTable.Rows[i]["Price"].ToString().Trim(),
                        Total = dataTable.Rows[i]["Total"].ToString().Trim(),
                        MTotal = dataTable.Rows[i]["MTotal"].ToString().Trim(),
                        HK = dataTable.Rows[i]["HK"].ToString().Trim(),
                        Counts = dataTable.Rows[i]["Counts"].ToString().Trim(),
                        MlRate = dataTable.Rows[i]["MlRate"].ToString().Trim(),
                        SumQty = SumQty.ToString(),
                        SumTotal = SumTotal.ToString(),
                        SumMTotal = SumMTotal.ToString(),
                        SumMlRate = SumMlRate.ToString()
                    });
                
                }
                return GoodSaleReportList;
            }

        }
        /// <summary>
        /// A plain holder for report values in which every value is a string, numbers included. Its
        /// properties just store and return their backing fields without checking anything.
        /// </summary>
        public class BTypeSaleReport
        {
            private string _BTypeID_;
            private string _ParID_;
            private string _Sonnum;
            private string _BTypeCode;
            private string _BTypeName;
            private string _Unit;
            private string _Qty;
            private string _Price;
            private string _Total;
            private string _MTotal;
            private string _PStandard;
            private string _PType;
            private string _HK;
            private string _Counts;
            private string _MlRate;
            /// <summary>
            /// The four Sum fields hold totals for the whole result, so they are identical on every
            /// item of a call.
            /// </summary>
            private string _SumQty;
            private string _SumTotal;
            private string _SumMTotal;
            private string _SumMlRate;

            public string BTypeID_
            {
                set
                {
                    _BTypeID_ = value;
                }
                get
                {
                    return _BTypeID_;
                }
            }

            public string ParID_
            {
                set
                {
                    _ParID_ = value;
                }
                get
                {
                    return _ParID_;
                }
            }
            public string Sonnum
            {
                set
                {
                    _Sonnum = value;
                }
                get
                {
                    return _Sonnum;
                }
            }
        
            public string BTypeCode
            {
                set
                {
                    _BTypeCode = value;
                }
                get
                {
                    return _BTypeCode;
                }
            }
            public string BTypeName
            {
                set
                {
                    _BTypeName = value;
                }
                get
                {
                    return _BTypeName;
                }
            }
            public string Unit
            {
                set
                {
                    _Unit = value;
                }
                get
                {
                    return _Unit;
                }
            }
            public string Qty
            {
                set
                {
                    _Qty = value;
                }
                get
                {
                    return _Qty;
                }
            }
            public string Price
            {
                set
                {
                    _Price = value;
                }
                get
                {
                    return _Price;
                }
            }
            public string Total
            {
                set
                {
                    _Total = value;
                }
                get
                {
                    return _Total;
                }
            }
            public string MTotal
            {
                set
                {
                    _MTotal = value;
                }
                get
                {
                    return _MTotal;
                }
            }
            public string PStandard
            {
                set
                {
                    _PStandard = value;
                }
                get
                {
                    return _PStandard;
                }
            }
            public string PType
            {
                set
                {
                    _PType = value;
                }
                get
                {
                    return _PType;
                }
            }
            public string HK
            {
                set
                {
                    _HK = value;
                }
                get
                {
                    return _HK;
                }
            }
            public string Counts
            {
                set
                {
                    _Counts = value;
                }
                get
                {
                    return _Counts;
                }
            }
            public string MlRate
            {
                set
                {
                    _MlRate = value;
                }
                get
                {
                    return _MlRate;
                }
            }
            public string SumQty
            {
                set
                {
                    _SumQty = value;
                }
                get
                {
                    return _SumQty;
                }
            }
            public string SumTotal
            {
                set
                {
                    _SumTotal = value;
                }
                get
                {
                    return _SumTotal;
                }
            }
            public string SumMTotal
            {
                set
                {
                    _SumMTotal = value;
                }
                get
                {
                    return _SumMTotal;
                }
            }
            public string SumMlRate
            {
                set
                {
                    _SumMlRate = value;
                }
                get
                {
                    return _SumMlRate;
                }
            }
        }
        #endregion
    }
}
