/*
 * Turns sales-panel data for mobile clients into lists of plain string objects. Each public method
 * asks PhoneInterfaceManger for the BasePhoneInterface that matches the edition name, copies the
 * DataTable it returns, and maps each row that is not marked Deleted into one of the nested row
 * classes. Today and month panels return product id, name, total, quantity and a max value. The
 * top-data method picks the daily or monthly query from DateType, then chooses which total and
 * quantity columns to read by checking the edition name. Nothing is stored between calls, so the
 * methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DBUtility.PhoneInterface;

namespace BLL.Interface
{ 
    #region /应用程序接口 GetSaleInfo/ 应用程序接口／销售看板

    /// <summary>
    /// 应用程序接口 
    /// 应用程序接口
    /// 销售看板.
    /// </summary>
    public class GetSaleInfo
    {
        //取今日面板内容
        public List<GetSaleInfoo> GetTodaySaleInfo(string DbName, string editionname, string stypeid, string Cmode,
            string Operatorid)
        {
            // The edition name alone decides which interface implementation runs, and the other
            // arguments are passed to its GetTodaySaleInfo unchanged.
            BasePhoneInterface iis = PhoneInterfaceManger.getPhoneInterfaceVersion(editionname);
            List<GetSaleInfoo> aa = new List<GetSaleInfoo>();
            DataTable dt = new DataTable();
            // The empty table built on the line above is thrown away here; only the copy of the
            // query result is read.
            dt = iis.GetTodaySaleInfo(DbName, stypeid, Cmode, Operatorid).Copy();
            for (int i = 0, len = dt.Rows.Count; i < len; i++)
            {
                // A row in the Deleted state is skipped because reading its column values throws
                // DeletedRowInaccessibleException; every other row is mapped in table order.
                if (dt.Rows[i].RowState != DataRowState.Deleted)
                {

                    // Column names must match the query result exactly, including "ToadymAX"; a
                    // database null becomes "" because DBNull.ToString returns an empty string.
                    aa.Add(new GetSaleInfoo()
                    {
                        TodayPtypeId_ = dt.Rows[i]["PTYPEID"].ToString().Trim(),
                        TodayFullName = dt.Rows[i]["pfullname"].ToString().Trim(),
                        TodayTotal = dt.Rows[i]["TOTAL"].ToString().Trim(),
                        TodayQty = dt.Rows[i]["QTY"].ToString().Trim(),
                        TodaymAX = dt.Rows[i]["ToadymAX"].ToString().Trim()
                    });
                }
            }
            // If the query returns no rows, the list comes back empty rather than null.
            return aa;

        }

        /// <summary>
        /// Holds one row of today's panel. Every value is a trimmed string, so callers must parse
        /// totals and quantities themselves.
        /// </summary>
        public class GetSaleInfoo
        {
            private string todayPtypeId;

            public string TodayPtypeId_
            {
                get { return this.todayPtypeId; }
                set { this.todayPtypeId = value; }
            }

            private string todayFullName;

            public string TodayFullName
            {
                get { return this.todayFullName; }
                set { this.todayFullName = value; }
            }

            private string todayQty;

            public string TodayQty
            {
                get { return this.todayQty; }
                set { this.todayQty = value; }
            }

            private string todayTotal;

            public string TodayTotal
            {
                get { return this.todayTotal; }
                set { this.todayTotal = value; }
            }

            private string todayMax;

            public string TodaymAX
            {
                get { return this.todayMax; }
                set { this.todayMax = value; }
            }
        }

        /// <summary>
        /// Works the same way as GetTodaySaleInfo but calls the interface's monthly query and reads
        /// the "MonthmAX" column in place of "ToadymAX".
        /// </summary>
        public List<GetMonthSaleInfoo> GetMonthSaleInfo(string DbName, string EditionName, string StypeId, string Cmode, string Operatorid)
        {
            BasePhoneInterface iis = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            List<GetMonthSaleInfoo> aa = new List<GetMonthSaleInfoo>();
            DataTable dt = new DataTable();
            dt = iis.GetMonthSaleInfo(DbName, StypeId, Cmode, Operatorid).Copy();
            for (int i = 0, len = dt.Rows.Count; i < len; i++)
            {
                // Deleted rows are skipped for the same reason as in the daily method.
                if (dt.Rows[i].RowState != DataRowState.Deleted)
                {
                    aa.Add(new GetMonthSaleInfoo()
                    {
                        MonthPtypeId_ = dt.Rows[i]["PTYPEID"].ToString().Trim(),
                        MonthFullName = dt.Rows[i]["pfullname"].ToString().Trim(),
                        MonthTotal = dt.Rows[i]["TOTAL"].ToString().Trim(),
                        MonthQty = dt.Rows[i]["QTY"].ToString().Trim(),
                        MonthmAX = dt.Rows[i]["MonthmAX"].ToString().Trim()
                    });
                }
            }
            return aa;

        }

        /// <summary>
        /// Holds one row of the monthly panel as trimmed strings and mirrors GetSaleInfoo field for
        /// field.
        /// </summary>
        public class GetMonthSaleInfoo
        {
            private string monthPtypeId;

            public string MonthPtypeId_
            {
                get { return this.monthPtypeId; }
                set { this.monthPtypeId = value; }
            }

            private string monthFullName;

            public string MonthFullName
            {
                get { return this.monthFullName; }
                set { this.monthFullName = value; }
            }

            private string monthQty;

            public string MonthQty
            {
                get { return this.monthQty; }
                set { this.monthQty = value; }
            }

            private string monthTotal;

            public string MonthTotal
            {
                get { return this.monthTotal; }
                set { this.monthTotal = value; }
            }

            private string monthMax;

            public string MonthmAX
            {
                get { return this.monthMax; }
                set { this.monthMax = value; }
            }
        }

        /// <summary>
        /// Builds a ranking list for one day or one month. LoginID, STypeID_, Cmode, ETypeID_ and
        /// SortID are passed through to the interface's six-argument queries, so any sorting comes
        /// from the data source and not from this method.
        /// </summary>
        public List<GetSaleTopDataList> GetSaleTopDataLists(string DbName, string EditionName, string LoginID, string STypeID_, string Cmode, string ETypeID_, string SortID, string DateType)
        {
            BasePhoneInterface iis = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            List<GetSaleTopDataList> aa = new List<GetSaleTopDataList>();
            GetSaleTopDataList getSaleInfoo = null;
            DataTable dt = new DataTable();
            // The comparison is exact and case-sensitive; any DateType other than "Day" or "Month"
            // returns an empty list without querying.
            if (DateType == "Day")
            {
                // This six-argument overload differs from the four-argument one used by
                // GetTodaySaleInfo above and must return the UserCode and Comment columns.
                dt = iis.GetTodaySaleInfo(DbName, LoginID, STypeID_, Cmode, ETypeID_, SortID).Copy();

                for (int i = 0, len = dt.Rows.Count; i < len; i++)
                {
                    if (dt.Rows[i].RowState != DataRowState.Deleted)
                    {
                        getSaleInfoo = new GetSaleTopDataList();
                        getSaleInfoo.TypeID = dt.Rows[i]["PTYPEID"].ToString().Trim();
                        getSaleInfoo.UserCode = dt.Rows[i]["UserCode"].ToString().Trim();
                        getSaleInfoo.FullName = dt.Rows[i]["pfullname"].ToString().Trim();
                        getSaleInfoo.Qty = dt.Rows[i]["QTY"].ToString().Trim();

                        // The checks run in order, so an edition name that contains both "ERPV1"
                        // and "CMB" takes this first branch. For example, "ERPV3x" reads
                        // sum_taxtotal as the total.
                        if (EditionName.Contains("ERPV3") || EditionName.Contains("ERPV1") || EditionName.Contains("ERPA8"))
                        {
                            getSaleInfoo.Total = dt.Rows[i]["sum_taxtotal"].ToString().Trim();
                        }
                        else if (EditionName.Contains("CMB"))
                        {
                            // For CMB editions, the Qty read from "QTY" just above is overwritten
                            // with "Qtyfact", so the result table must carry both columns.
                            getSaleInfoo.Qty = dt.Rows[i]["Qtyfact"].ToString().Trim();
                            getSaleInfoo.Total = dt.Rows[i]["TotalFact"].ToString().Trim();
                        }
                        else
                        {
                            getSaleInfoo.Total = dt.Rows[i]["TOTAL"].ToString().Trim();
                        }

                        // Every edition branch reads "Comment", so a result table without that
                        // column throws ArgumentException.
                        getSaleInfoo.Comment = dt.Rows[i]["Comment"].ToString().Trim();
                        aa.Add(getSaleInfoo);
                    }
                }
            }
            else if (DateType == "Month")
            {
                // Monthly variant of the same query, with arguments passed in the same order as in
                // the daily branch.
                dt = iis.GetMonthSaleInfo(DbName, LoginID, STypeID_, Cmode, ETypeID_, SortID).Copy();
                for (int i = 0, len = dt.Rows.Count; i < len; i++)
                {
                    if (dt.Rows[i].RowState != DataRowState.Deleted)
                    {
                        getSaleInfoo = new GetSaleTopDataList();
                        getSaleInfoo.TypeID = dt.Rows[i]["PTYPEID"].ToString().Trim();
                        getSaleInfoo.UserCode = dt.Rows[i]["UserCode"].ToString().Trim();
                        getSaleInfoo.FullName = dt.Rows[i]["pfullname"].ToString().Trim();
                        getSaleInfoo.Qty = dt.Rows[i]["QTY"].ToString().Trim();

                        // The edition branching is identical to the daily branch, and the two must
                        // be kept in step when a new edition is added.
                        if (EditionName.Contains("ERPV3") || EditionName.Contains("ERPV1") || EditionName.Contains("ERPA8"))
                        {
                            getSaleInfoo.Total = dt.Rows[i]["sum_taxtotal"].ToString().Trim();
                        }
                        else if (EditionName.Contains("CMB"))
                        {
                            getSaleInfoo.Qty = dt.Rows[i]["Qtyfact"].ToString().Trim();
                            getSaleInfoo.Total = dt.Rows[i]["TotalFact"].ToString().Trim();
                        }
                        else
                        {
                            getSaleInfoo.Total = dt.Rows[i]["TOTAL"].ToString().Trim();
                        }

                        getSaleInfoo.Comment = dt.Rows[i]["Comment"].ToString().Trim();
                        aa.Add(getSaleInfoo);
                    }
                }
            }
            // The list keeps row order from the data source, minus deleted rows.
            return aa;

        }

        /// <summary>
        /// One ranked row: ids, name, quantity, total and comment, all as trimmed strings.
        /// </summary>
        public class GetSaleTopDataList
        {
            private string typeId;

            public string TypeID
            {
                get { return this.typeId; }
                set { this.typeId = value; }
            }

            private string userCode;

            public string UserCode
            {
                get { return this.userCode; }
                set { this.userCode = value; }
            }

            private string fullName;

            public string FullName
            {
                get { return this.fullName; }
                set { this.fullName = value; }
            }

            private string qty;

            public string Qty
            {
                get { return this.qty; }
                set { this.qty = value; }
            }

            private string total;

            public string Total
            {
                get { return this.total; }
                set { this.total = value; }
            }

            private string comment;

            public string Comment
            {
                get { return this.comment; }
                set { this.comment = value; }
            }
        }

    }


    #endregion
}
