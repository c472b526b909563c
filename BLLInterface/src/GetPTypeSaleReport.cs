/*
 * Builds paged sales-statistics lists for a mobile client: GetList groups the figures by product
 * and GetStockList groups them by warehouse. Each method picks a BasePhoneInterface from the
 * edition name and fetches one DataTable from it. It adds optional columns the table lacks, then
 * sums quantity, total, gross profit and a Total-weighted profit rate over all rows. Only the
 * requested page is then copied into report objects, and every object on that page carries the
 * grand totals. The nested PTypeSaleReport and KTypeSaleReport classes hold those rows as plain
 * strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using DBUtility.PhoneInterface;

namespace BLL.Interface
{
    /// <summary>
    /// 销售统计
    /// </summary>
    public class GetPTypeSaleReport
    {
        /// <summary>
        /// 销售统计
        /// </summary>
        /// <param name="EditionName">移动版本版本</param>
        /// <param name="sortid">显示字段 1-商品</param>
        /// <param name="STypeID_">职员ID 多个用逗号隔开 字符串" "表示全部</param>
        /// <param name="BeginDate">起始日期</param>
        /// <param name="EndDate">截至日期</param>
        /// <param name="KTypeID_">仓库ID 多个用逗号隔开 字符串" "表示全部</param>
        /// <param name="PTypeID_">商品ID 多个用逗号隔开 字符串"" 表示全部</param>
        /// <param name="ETypeID">单据类型 多个用逗号隔开 字符串"" 表示全部</param>
        /// <param name="BTypeID_">供应商 多个用逗号隔开 字符串" "表示全部</param>
        /// <param name="j">j</param>
        /// <param name="UserId">员工ID</param>
        /// <param name="DbName">账套名称</param>
        /// <returns></returns>
        public List<PTypeSaleReport> GetList(string EditionName, string sortid, string STypeID_, string BeginDate, string EndDate, string KTypeID_, string PTypeID_, string ETypeID, string BTypeID_, int j, string CountNub, string UserId, string Num, string BNum, string DTypeID_, string ENum, string DbName, int NotZero, int ClassLinear)
        {
            // The edition name selects the interface implementation, and every data call in this
            // method goes through it.
            BasePhoneInterface phoneInterface = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            List<PTypeSaleReport> ptypeSaleReport = new List<PTypeSaleReport>();
            // This empty DataTable is replaced on the next line by the table the interface
            // returns.
            DataTable dataTable = new DataTable();
            // Paging happens later, in memory, on whatever table comes back here. The sums
            // therefore cover every returned row, not just the requested page.
            dataTable = phoneInterface.GetPTypeSaleReport(DbName, sortid, STypeID_, BeginDate, EndDate, KTypeID_, PTypeID_, ETypeID, BTypeID_, j, UserId, "1", "1", DTypeID_, "1", "1", NotZero, ClassLinear);

            // Missing optional columns are added so the row reads in the copy loop find them. An
            // added column has no values, so its field comes out as an empty string, and for
            // MTotal and MlRate the row is skipped in the sums. Total, Qty, Price, PTypeName and
            // the other read columns are not added; if the query omits one, the DataRow indexer
            // throws.
            if (!dataTable.Columns.Contains("PStandard"))
            {
                dataTable.Columns.Add("PStandard", typeof(String));
            }
            if (!dataTable.Columns.Contains("PType"))
            {
                dataTable.Columns.Add("PType", typeof(String));
            }
            if (!dataTable.Columns.Contains("MTotal"))
            {
                dataTable.Columns.Add("MTotal", typeof(String));
            }
            if (!dataTable.Columns.Contains("MlRate"))
            {
                dataTable.Columns.Add("MlRate", typeof(String));
            }
            if (!dataTable.Columns.Contains("SumQty"))
            {
                dataTable.Columns.Add("SumQty", typeof(String));
            }
            if (!dataTable.Columns.Contains("SumTotal"))
            {
                dataTable.Columns.Add("SumTotal", typeof(String));
            }
            if (!dataTable.Columns.Contains("SumMTotal"))
            {
                dataTable.Columns.Add("SumMTotal", typeof(String));
            }
            if (!dataTable.Columns.Contains("SumMlRate"))
            {
                dataTable.Columns.Add("SumMlRate", typeof(String));
            }
            if (!dataTable.Columns.Contains("sUnitQty"))
            {
                dataTable.Columns.Add("sUnitQty", typeof(String));
            }

            int rowCount = dataTable.Rows.Count;
            // CountNub is the 1-based page number. Int32.Parse throws if it is not an integer
            // string.
            int PageNub = Int32.Parse(CountNub);
            int Row_Begin;
            int Row_End;
            // Row_End is exclusive. Page 1 covers rows 0 to 17 (18 rows). Page n after that starts
            // at 20(n-1)-2 and stops before 20n-2, so page 2 is rows 18 to 37 and page 3 is rows
            // 38 to 57: 20 rows each, following on from the page before.
            if (PageNub == 1)
            {
                Row_Begin = 0;
                Row_End = 18;
            }
            else
            {
                Row_Begin = 20 * (PageNub - 1) - 1 - 1;
                Row_End = 20 * (PageNub) - 1 - 1;
            }
            // A page that starts past the end returns an empty list and no sums are computed. When
            // Row_Begin equals rowCount, the copy loop below runs zero times and the result is
            // also empty.
            if (Row_Begin > rowCount)
            {
                return ptypeSaleReport;
            }
            else
            {
                // Clamping stops the last page at the final row instead of indexing past the
                // table. For example, 45 rows on page 3 give rows 38 to 44.
                if (Row_End > rowCount)
                {
                    Row_End = rowCount;
                }
                // The running grand totals stay 0 when the table has no rows.
                Double sqty = 0;
                Double stotal = 0;
                Double smtotal = 0;
                Double slrate = 0;
                // srtotal adds up Total only over rows that also have an MlRate, and it is the
                // divisor for the weighted rate.
                Double srtotal = 0;
                if (rowCount > 0)
                {
                    // The sums run over every row in the table, not just the page window. Cells
                    // that are null or blank after trimming are skipped. Any other text must parse
                    // with Double.Parse under the current culture, or it throws.
                    for (int i = 0; i < dataTable.Rows.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(dataTable.Rows[i]["Total"].ToString().Trim()))
                        {
                            stotal += Double.Parse(dataTable.Rows[i]["Total"].ToString().Trim());
                        }
                        if (!string.IsNullOrEmpty(dataTable.Rows[i]["Qty"].ToString().Trim()))
                        {
                            sqty += Double.Parse(dataTable.Rows[i]["Qty"].ToString().Trim());
                        }
                        if (!string.IsNullOrEmpty(dataTable.Rows[i]["MTotal"].ToString().Trim()))
                        {
                            smtotal += Double.Parse(dataTable.Rows[i]["MTotal"].ToString().Trim());
                        }
                        if (!string.IsNullOrEmpty(dataTable.Rows[i]["MlRate"].ToString().Trim()))
                        {
                            // SumMlRate is the average of the row rates weighted by each row's
                            // Total, which matches the rate of the summed figures.
                            if (!string.IsNullOrEmpty(dataTable.Rows[i]["Total"].ToString().Trim()))
                            {
                                Double rowTotal = Double.Parse(dataTable.Rows[i]["Total"].ToString().Trim());
                                slrate += Double.Parse(dataTable.Rows[i]["MlRate"].ToString().Trim()) * rowTotal;
                                srtotal += rowTotal;
                            }
                        }

                    }
                    // Example: rates 10 and 20 on totals 100 and 300 give (10*100 + 20*300) / 400
                    // = 17.5. If the weighting totals sum to zero, including when no row has both
                    // values, the rate is reported as 0.
                    slrate = srtotal != 0 ? slrate / srtotal : 0;
                }
                // Only rows inside the page window become objects, and each of them gets the same
                // grand totals.
                for (int i = Row_Begin; i < Row_End; i++)
                {
                    // Each field is a trimmed string taken straight from the row. The ParID column
                    // fills ParID_, PTypeCode fills UserCode, and the Sum fields come from the
                    // Double.ToString form of the computed totals.
                    ptypeSaleReport.Add(new PTypeSaleReport()
                    {
                        PTypeID_ = dataTable.Rows[i]["PTypeID_"].ToString().Trim(),
                        ParID_ = dataTable.Rows[i]["ParID"].ToString().Trim(),
                        Sonnum = dataTable.Rows[i]["Sonnum"].ToString().Trim(),
                        UserCode = dataTable.Rows[i]["PTypeCode"].ToString().Trim(),
                        PTypeName = dataTable.Rows[i]["PTypeName"].ToString().Trim(),
                        Unit = dataTable.Rows[i]["Unit"].ToString().Trim(),
                        Qty = dataTable.Rows[i]["Qty"].ToString().Trim(),
                        Price = dataTable.Rows[i]["Price"].ToString().Trim(),
                        Total = dataTable.Rows[i]["Total"].ToString().Trim(),
                        MTotal = dataTable.Rows[i]["MTotal"].ToString().Trim(),
                        PStandard = dataTable.Rows[i]["PStandard"].ToString().Trim(),
                        PType = dataTable.Rows[i]["PType"].ToString().Trim(),
                        MlRate = dataTable.Rows[i]["MlRate"].ToString().Trim(),

                        SumQty = sqty.ToString(),
                        SumTotal = stotal.ToString(),
                        SumMTotal = smtotal.ToString(),
                        SumMlRate = slrate.ToString(),

                        sUnitQty = dataTable.Rows[i]["sUnitQty"].ToString().Trim(),
                    });
                }
                return ptypeSaleReport;
            }
        }

        /// <summary>
        /// One product row of the sales report, with every value kept as text as read from the
        /// table. The Sum fields hold report-wide totals that repeat on each item of a page.
        /// </summary>
        public class PTypeSaleReport
        {
            /// <summary>
            /// Backing fields for the per-row properties below, one field per property.
            /// </summary>
            private string _pTypeId_;
            private string _parId_;
            private string _sonnum;
            private string _userCode;
            private string _pTypeName;
            private string _unit;
            private string _qty;
            private string _price;
            private string _total;
            private string _mTotal;
            private string _pStandard;
            private string _pType;
            private string _mlRate;
            /// <summary>
            /// Backing fields for the totals, which GetList fills from computed sums rather than
            /// from table cells.
            /// </summary>
            private string _SumQty;
            private string _SumTotal;
            private string _SumMTotal;
            private string _SumMlRate;
            private string _SUnitQty;

            /// <summary>
            /// 商品ID
            /// </summary>
            public string PTypeID_ { get { return _pTypeId_; } set { _pTypeId_ = value; } }

            /// <summary>
            /// 商品类别ID
            /// </summary>
            public string ParID_ { get { return _parId_; } set { _parId_ = value; } }

            /// <summary>
            /// 顺序，用于标识商品类别
            /// </summary>
            public string Sonnum { get { return _sonnum; } set { _sonnum = value; } }

            /// <summary>
            /// 商品代码  或名称
            /// </summary>
            public string UserCode { get { return _userCode; } set { _userCode = value; } }

            /// <summary>
            /// 商品名称  或类型名称
            /// </summary>
            public string PTypeName { get { return _pTypeName; } set { _pTypeName = value; } }

            /// <summary>
            /// 单位
            /// </summary>
            public string Unit { get { return _unit; } set { _unit = value; } }

            /// <summary>
            /// 数量
            /// </summary>
            public string Qty { get { return _qty; } set { _qty = value; } }

            /// <summary>
            /// 单价
            /// </summary>
            public string Price { get { return _price; } set { _price = value; } }

            /// <summary>
            /// 总计
            /// </summary>
            public string Total { get { return _total; } set { _total = value; } }

            /// <summary>
            /// 毛润  
            /// </summary>
            public string MTotal { get { return _mTotal; } set { _mTotal = value; } }

            /// <summary>
            /// 规格
            /// </summary>
            public string PStandard { get { return _pStandard; } set { _pStandard = value; } }

            /// <summary>
            /// 型号
            /// </summary>
            public string PType { get { return _pType; } set { _pType = value; } }

            /// <summary>
            /// 毛利率
            /// </summary>
            public string MlRate { get { return _mlRate; } set { _mlRate = value; } }


            /// <summary>
            /// 合计数量
            /// </summary>
            public string SumQty { get { return _SumQty; } set { _SumQty = value; } }

            /// <summary>
            /// 合计总计
            /// </summary>
            public string SumTotal { get { return _SumTotal; } set { _SumTotal = value; } }

            /// <summary>
            /// 合计毛利
            /// </summary>
            public string SumMTotal { get { return _SumMTotal; } set { _SumMTotal = value; } }

            /// <summary>
            /// 合计毛利率
            /// </summary>
            public string SumMlRate { get { return _SumMlRate; } set { _SumMlRate = value; } }

            /// <summary>
            /// 小单位数量
            /// </summary>
            public string sUnitQty { get { return _SUnitQty; } set { _SUnitQty = value; } }
        }

        /// <summary>
        /// 销售统计
        /// </summary>
        /// <param name="EditionName">移动版本版本</param>
        /// <param name="SortID">显示字段 0-商品 1-仓库</param>
        /// <param name="STypeID_">职员ID 多个用逗号隔开 字符串" "表示全部</param>
        /// <param name="BeginDate">起始日期</param>
        /// <param name="EndDate">截至日期</param>
        /// <param name="KTypeID_">仓库ID 多个用逗号隔开 字符串" "表示全部</param>
        /// <param name="PTypeID_">商品ID 多个用逗号隔开 字符串"" 表示全部</param>
        /// <param name="ETypeID">单据类型 多个用逗号隔开 字符串"" 表示全部</param>
        /// <param name="BTypeID_">供应商 多个用逗号隔开 字符串" "表示全部</param>
        /// <param name="j">j</param>
        /// <param name="UserId">员工ID</param>
        /// <param name="DbName">账套名称</param>
        /// <returns></returns>
        public List<KTypeSaleReport> GetStockList(string EditionName, string SortID, string STypeID_, string BeginDate, string EndDate, string KTypeID_, string PTypeID_, string ETypeID, string BTypeID_, int j, string CountNub, string UserId, string Num, string BNum, string DTypeID_, string ENum, string KNum, string DbName, int NotZero)
        {
            // Follows the same steps as GetList, but for the per-warehouse report returned by
            // GetKTypeSaleReport.
            BasePhoneInterface phoneInterface = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            List<KTypeSaleReport> KTypeSaleReport = new List<KTypeSaleReport>();
            DataTable dataTable = new DataTable();
            // The whole result comes back in one table; the page window and the totals below are
            // both computed from it.
            dataTable = phoneInterface.GetKTypeSaleReport(DbName, SortID, STypeID_, BeginDate, EndDate, KTypeID_, PTypeID_, ETypeID, BTypeID_, j, UserId, "1", "1", DTypeID_, "1", "1", NotZero);

            // Only MlRate is added when missing. KTypeID_, ParID, Sonnum, KTypeCode, kTypeName,
            // Qty, Price, Total and MTotal are all read below and must be present in the returned
            // table.
            if (!dataTable.Columns.Contains("MlRate"))
            {
                dataTable.Columns.Add("MlRate", typeof(String));
            }

            int rowCount = dataTable.Rows.Count;
            // The page arithmetic matches GetList: 18 rows on page 1, then 20 per page starting at
            // row 18. CountNub must parse as an integer.
            int PageNub = Int32.Parse(CountNub);
            int Row_Begin;
            int Row_End;
            if (PageNub == 1)
            {
                Row_Begin = 0;
                Row_End = 18;
            }
            else
            {
                Row_Begin = 20 * (PageNub - 1) - 1 - 1;
                Row_End = 20 * (PageNub) - 1 - 1;
            }
            // Pages that start past the end return an empty list without any totals.
            if (Row_Begin > rowCount)
            {
                return KTypeSaleReport;
            }
            else
            {
                // The last page is cut at rowCount, so it may hold fewer than 20 rows.
                if (Row_End > rowCount)
                {
                    Row_End = rowCount;
                }
                // The totals start at 0 and stay 0 for an empty table.
                Double sqty = 0;
                Double stotal = 0;
                Double smtotal = 0;
                Double slrate = 0;
                Double srtotal = 0;
                if (rowCount > 0)
                {
                    // The totals span every row, so they are the same whichever page is asked for.
                    // Null or blank cells are skipped, and any other text must parse as a Double.
                    for (int i = 0; i < dataTable.Rows.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(dataTable.Rows[i]["Total"].ToString().Trim()))
                        {
                            stotal += Double.Parse(dataTable.Rows[i]["Total"].ToString().Trim());
                        }
                        if (!string.IsNullOrEmpty(dataTable.Rows[i]["Qty"].ToString().Trim()))
                        {
                            sqty += Double.Parse(dataTable.Rows[i]["Qty"].ToString().Trim());
                        }
                        if (!string.IsNullOrEmpty(dataTable.Rows[i]["MTotal"].ToString().Trim()))
                        {
                            smtotal += Double.Parse(dataTable.Rows[i]["MTotal"].ToString().Trim());
                        }
                        if (!string.IsNullOrEmpty(dataTable.Rows[i]["MlRate"].ToString().Trim()))
                        {
                            // The rate total is the average of the row rates weighted by each
                            // row's Total, which matches the rate of the summed figures.
                            if (!string.IsNullOrEmpty(dataTable.Rows[i]["Total"].ToString().Trim()))
                            {
                                Double rowTotal = Double.Parse(dataTable.Rows[i]["Total"].ToString().Trim());
                                slrate += Double.Parse(dataTable.Rows[i]["MlRate"].ToString().Trim()) * rowTotal;
                                srtotal += rowTotal;
                            }
                        }

                    }
                    // A zero weighting total gives a rate of 0 instead of a division by zero. A
                    // row with rate 25 and total 0 adds nothing to either sum, so it does not move
                    // the average.
                    slrate = srtotal != 0 ? slrate / srtotal : 0;
                }
                // Each page item carries the same grand totals next to its own row values.
                for (int i = Row_Begin; i < Row_End; i++)
                {
                    // The name column is read as kTypeName with a lower-case k. DataTable column
                    // lookup by name falls back to a case-insensitive match when no exact match
                    // exists.
                    KTypeSaleReport.Add(new KTypeSaleReport()
                    {
                        KTypeID_ = dataTable.Rows[i]["KTypeID_"].ToString().Trim(),
                        ParID_ = dataTable.Rows[i]["ParID"].ToString().Trim(),
                        Sonnum = dataTable.Rows[i]["Sonnum"].ToString().Trim(),
                        KTypeCode = dataTable.Rows[i]["KTypeCode"].ToString().Trim(),
                        KTypeName = dataTable.Rows[i]["kTypeName"].ToString().Trim(),
                        Qty = dataTable.Rows[i]["Qty"].ToString().Trim(),
                        Price = dataTable.Rows[i]["Price"].ToString().Trim(),
                        Total = dataTable.Rows[i]["Total"].ToString().Trim(),
                        MTotal = dataTable.Rows[i]["MTotal"].ToString().Trim(),
                        MlRate = dataTable.Rows[i]["MlRate"].ToString().Trim(),

                        SumQty = sqty.ToString(),
                        SumTotal = stotal.ToString(),
                        SumMTotal = smtotal.ToString(),
                        SumMlRate = slrate.ToString(),
                    });
                }
                return KTypeSaleReport;
            }
        }

        /// <summary>
        /// One warehouse row of the report as text, plus the report-wide totals repeated on each
        /// item. Unlike PTypeSaleReport, it has no unit, specification or small-unit fields.
        /// </summary>
        public class KTypeSaleReport
        {
            private string _KTypeID_;
            private string _parId_;
            private string _sonnum;
            private string _KTypeCode;
            private string _kTypeName;
            private string _price;
            private string _qty;
            private string _total;
            private string _mTotal;
            private string _mlRate;

            /// <summary>
            /// Backing fields for the totals, which GetStockList fills from its computed sums.
            /// </summary>
            private string _SumQty;
            private string _SumTotal;
            private string _SumMTotal;
            private string _SumMlRate;

            /// <summary>
            /// 仓库ID
            /// </summary>
            public string KTypeID_ { get { return _KTypeID_; } set { _KTypeID_ = value; } }

            /// <summary>
            /// 唯一标识那个单据
            /// </summary>
            public string ParID_ { get { return _parId_; } set { _parId_ = value; } }

            /// <summary>
            /// 顺序，用于标识商品类别
            /// </summary>
            public string Sonnum { get { return _sonnum; } set { _sonnum = value; } }

            /// <summary>
            /// 仓库代码
            /// </summary>
            public string KTypeCode { get { return _KTypeCode; } set { _KTypeCode = value; } }

            /// <summary>
            /// 仓库名
            /// </summary>
            public string KTypeName { get { return _kTypeName; } set { _kTypeName = value; } }

            /// <summary>
            /// 价格
            /// </summary>
            public string Price { get { return _price; } set { _price = value; } }

            /// <summary>
            /// 数量
            /// </summary>
            public string Qty { get { return _qty; } set { _qty = value; } }

            /// <summary>
            /// 单据总计
            /// </summary>
            public string Total { get { return _total; } set { _total = value; } }

            /// <summary>
            /// 毛利额
            /// </summary>
            public string MTotal { get { return _mTotal; } set { _mTotal = value; } }

            /// <summary>
            /// 毛利率
            /// </summary>
            public string MlRate { get { return _mlRate; } set { _mlRate = value; } }


            /// <summary>
            /// 合计数量
            /// </summary>
            public string SumQty { get { return _SumQty; } set { _SumQty = value; } }

            /// <summary>
            /// 合计总计
            /// </summary>
            public string SumTotal { get { return _SumTotal; } set { _SumTotal = value; } }

            /// <summary>
            /// 合计毛利额
            /// </summary>
            public string SumMTotal { get { return _SumMTotal; } set { _SumMTotal = value; } }

            /// <summary>
            /// 合计毛利率
            /// </summary>
            public string SumMlRate { get { return _SumMlRate; } set { _SumMlRate = value; } }
        }

    }
}
