/*
 * Builds paged report rows for account-type totals and for the bill-level detail behind one
 * account type. Each method picks a data-access object by the edition name and fetches a DataTable
 * from it. It then cuts one page out of that table, using a page number passed as text, and copies
 * the page's trimmed cells into the nested string-only models. Totals are summed over every
 * fetched row, not just the page, and copied onto each returned item. The detail method also keeps
 * a running balance that starts from an opening figure and is carried through the rows that come
 * before the page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace BLL.Interface
{
    public class GetATypeTotalReport
    {
        /// <summary>
        /// Page 1 returns up to 18 rows and every later page up to 20, while SumTotal covers all
        /// rows the query returns. CountNub must parse as an integer, or int.Parse throws.
        /// </summary>
        public List<ATypeTotalReport> GetList(string EditionName, string SortID, string STypeID_, string ATypeID_, string CountNub, string ANum, string UserID, string DbName, int HasDraft)
        {
            // The object returned for EditionName runs the query, and its result is read as a
            // DataTable holding the columns used below.
            DBUtility.PhoneInterface.BasePhoneInterface phone = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            List<ATypeTotalReport> list = new List<ATypeTotalReport>();
            System.Data.DataTable dt = new DataTable();
            dt = phone.GetATypeTotalReport(DbName, SortID, STypeID_, ATypeID_, ANum, UserID, HasDraft);
            int Dtcount = dt.Rows.Count;
            int count = int.Parse(CountNub);
            int begin, end;
            // Worked bounds: page 1 reads rows 0 to 17. Page 2 gives begin 18 and end 38, which
            // reads rows 18 to 37. Page 3 reads rows 38 to 57. Each later page starts where the
            // previous one ended, so no row is skipped or repeated.
            if (count == 1)
            {
                begin = 0;
                end = 18;
            }
            else
            {
                begin = (20 * (count - 1)) - 1 - 1;
                end = (20 * count) - 1 - 1;
            }
            // A begin equal to the row count also yields an empty list, because the copy loop
            // below then does not run.
            if (begin > Dtcount)
            {
                return list;
            }
            // Clamping end keeps the last page short instead of reading past the table. With 25
            // rows, page 2 runs from 18 up to 25, which is seven rows.
            if (end > Dtcount)
            {
                end = Dtcount;
            }
            double SumTotal = 0;
            // Blank Total cells are skipped. Any other text that is not a number makes
            // double.Parse throw, so one bad row fails the whole call.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (!String.IsNullOrEmpty(dt.Rows[i]["Total"].ToString().Trim()))
                {
                    SumTotal = SumTotal + double.Parse(dt.Rows[i]["Total"].ToString().Trim());
                }
            }
            // Each column named here must exist in the table, or the row indexer throws.
            for (int j = begin; j < end; j++)
            {
                ATypeTotalReport model = new ATypeTotalReport();
                model.ATypeID_ = dt.Rows[j]["ATypeID_"].ToString().Trim();
                model.ParID_ = dt.Rows[j]["ParID"].ToString().Trim();
                model.Sonnum = dt.Rows[j]["Sonnum"].ToString().Trim();
                model.ATypeName = dt.Rows[j]["ATypeName"].ToString().Trim();
                model.Total = dt.Rows[j]["Total"].ToString().Trim();
                // Every item on the page carries the same grand total.
                model.SumTotal = SumTotal.ToString();
                list.Add(model);
            }
            return list;
        }

        /// <summary>
        /// Uses the same paging as GetList: 18 rows on page 1, then 20 per page. BeginDate and
        /// EndDate are passed to the query as given.
        /// </summary>
        public List<ATypeDetailTotalReport> GetDetailList(string EditionName, string BeginDate, string CountNub, string EndDate, string STypeID_, string ATypeID_, string ANum, string UserID, string DbName, int HasDraft)
        {
            DBUtility.PhoneInterface.BasePhoneInterface phone = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            List<ATypeDetailTotalReport> list = new List<ATypeDetailTotalReport>();
            System.Data.DataTable dt = new DataTable();
            System.Data.DataTable dt1 = new DataTable();
            // The detail query also fills dt1 through its out parameter, and the first row of dt1
            // supplies the opening balance. The detail table goes through
            // DBUtility.Billtype.GetBillTypeName before use, and the columns read below come from
            // that result.
            dt = DBUtility.Billtype.GetBillTypeName(EditionName, phone.GetATypeTotalDetailList(DbName, BeginDate, EndDate, STypeID_, ATypeID_, UserID, out dt1, HasDraft));
            // When the table has no Increase or Reduce column, an empty one is added. The reads
            // below then find an empty value, which counts as zero, instead of throwing on a
            // missing column.
            if (!(dt.Columns.Contains("Increase")))
            {
                dt.Columns.Add("Increase", typeof(string));
            }
            if (!(dt.Columns.Contains("Reduce")))
            {
                dt.Columns.Add("Reduce", typeof(string));
            }
            int Dtcount = dt.Rows.Count;
            int count = int.Parse(CountNub);
            int begin, end;
            if (count == 1)
            {
                begin = 0;
                end = 18;
            }
            else
            {
                begin = (20 * (count - 1)) - 1 - 1;
                end = (20 * count) - 1 - 1;
            }
            if (begin > Dtcount)
            {
                return list;
            }
            if (end > Dtcount)
            {
                end = Dtcount;
            }
            double Balance = 0;
            // With no rows in dt1 the opening balance is 0, and a blank Total in its first row
            // also counts as 0.
            if (dt1.Rows.Count > 0)
            {
                Balance = double.Parse(dt1.Rows[0]["Total"].ToString().Trim() == "" ? "0" : dt1.Rows[0]["Total"].ToString().Trim());
            }
            double Increase = 0, Reduce = 0, SumIncrease = 0, SumReduce = 0;
            // The sums cover all rows, not just the page. A blank cell adds nothing, and
            // non-numeric text throws. The rows before the page also carry the running balance
            // forward, so a later page starts from the balance where the previous page ended.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (!String.IsNullOrEmpty(dt.Rows[i]["Increase"].ToString().Trim()))
                {
                    SumIncrease = SumIncrease + double.Parse(dt.Rows[i]["Increase"].ToString().Trim());
                    if (i < begin) Balance = Balance + double.Parse(dt.Rows[i]["Increase"].ToString().Trim());
                }
                if (!String.IsNullOrEmpty(dt.Rows[i]["Reduce"].ToString().Trim()))
                {
                    SumReduce = SumReduce + double.Parse(dt.Rows[i]["Reduce"].ToString().Trim());
                    if (i < begin) Balance = Balance - double.Parse(dt.Rows[i]["Reduce"].ToString().Trim());
                }
            }
            // Worked running balance: with an opening figure of 100, a page row with Increase 50
            // gives 150, and a next row with Reduce 30 gives 120. Each item records the balance
            // after its own row.
            for (int j = begin; j < end; j++)
            {
                // A blank cell becomes 0. Because the parsed double is written back with ToString,
                // a cell such as 50.00 comes out as 50.
                Increase = double.Parse(dt.Rows[j]["Increase"].ToString().Trim() == "" ? "0" : dt.Rows[j]["Increase"].ToString().Trim());
                Reduce = double.Parse(dt.Rows[j]["Reduce"].ToString().Trim() == "" ? "0" : dt.Rows[j]["Reduce"].ToString().Trim());
                Balance = Balance + Increase - Reduce;
                ATypeDetailTotalReport model = new ATypeDetailTotalReport();
                model.BillNumberID = dt.Rows[j]["Vchcode"].ToString().Trim();
                model.BillTypeID = dt.Rows[j]["BillTypeID"].ToString().Trim();
                // The BillChineseTypeName column goes to BillTypeName, and the BillTypeName column
                // goes to BillType, so property and column names cross over here.
                model.BillTypeName = dt.Rows[j]["BillChineseTypeName"].ToString().Trim();
                model.BillType = dt.Rows[j]["BillTypeName"].ToString().Trim();
                // The date cell is parsed and rewritten in a fixed 24-hour form. A blank or
                // unparseable date makes DateTime.Parse throw.
                model.BillDate = DateTime.Parse(dt.Rows[j]["Date"].ToString().Trim()).ToString("yyyy-MM-dd HH:mm:ss");
                model.AtypeID = dt.Rows[j]["AtypeID"].ToString().Trim();
                model.AfullName = dt.Rows[j]["AfullName"].ToString().Trim();
                model.EtypeID = dt.Rows[j]["EtypeID"].ToString().Trim();
                model.ETypeName = dt.Rows[j]["EfullName"].ToString().Trim();
                model.Total = dt.Rows[j]["Total"].ToString().Trim();
                model.Increase = Increase.ToString();
                model.Reduce = Reduce.ToString();
                model.Balance = Balance.ToString();
                model.BillCode = dt.Rows[j]["Number"].ToString().Trim();
                model.Comment = dt.Rows[j]["Comment"].ToString().Trim();
                model.BTypeid = dt.Rows[j]["BtypeID"].ToString().Trim();
                model.BTypeName = dt.Rows[j]["BfullName"].ToString().Trim();
                // Both sums cover every fetched row and are repeated on each item.
                model.SumIncrease = SumIncrease.ToString().Trim();
                model.SumReduce = SumReduce.ToString().Trim();
                list.Add(model);
            }
            return list;
        }

        #region 账户流水实体类
        /// <summary>
        /// 科目余额统计表
        /// </summary>
        public class ATypeTotalReport
        {
            private string atypeid_;
            /// <summary>
            /// Filled from the ATypeID_ column of the summary query.
            /// </summary>
            public string ATypeID_
            {
                get { return atypeid_; }
                set { atypeid_ = value; }
            }
            /// <summary>
            /// Filled from the ParID column, whose name has no trailing underscore.
            /// </summary>
            private string parid_;
            /// <summary>
            /// 父级ID
            /// </summary>
            public string ParID_
            {
                get { return parid_; }
                set { parid_ = value; }
            }

            private string sonnum_;
            public string Sonnum
            {
                get { return sonnum_; }
                set { sonnum_ = value; }
            }
            private string atypename_;
            public string ATypeName
            {
                get { return atypename_; }
                set { atypename_ = value; }
            }

            private string total_;
            public string Total
            {
                get { return total_; }
                set { total_ = value; }
            }

            /// <summary>
            /// Holds the sum of Total over every row of the query, formatted by double.ToString,
            /// and is the same on each item of a page.
            /// </summary>
            private string sumtotal_;
            /// <summary>
            /// 账户金额

            /// </summary>
            public string SumTotal
            {
                get { return sumtotal_; }
                set { sumtotal_ = value; }
            }
        }
        /// <summary>
        /// 科目余额统计表查看详情
        /// </summary>
        public class ATypeDetailTotalReport
        {
            /// <summary>
            /// Filled from the Vchcode column.
            /// </summary>
            private string BillNumberID_;//票据通用编号
            /// <summary>
            /// 单据编号
            /// </summary>
            public string BillNumberID
            {
                get { return BillNumberID_; }
                set { BillNumberID_ = value; }
            }

            /// <summary>
            /// 单据类型Id
            /// </summary>
            private string BillTypeID_;
            public string BillTypeID
            {
                get { return BillTypeID_; }
                set { BillTypeID_ = value; }
            }

            /// <summary>
            /// 单据类型编号
            /// </summary>
            private string BillType_;
            /// <summary>
            /// Filled from the BillTypeName column.
            /// </summary>
            public string BillType
            {
                get { return BillType_; }
                set { BillType_ = value; }
            }

            /// <summary>
            /// 具体类型名称
            /// </summary>
            private string BillTypeName_;
            /// <summary>
            /// Filled from the BillChineseTypeName column.
            /// </summary>
            public string BillTypeName
            {
                get { return BillTypeName_; }
                set { BillTypeName_ = value; }
            }

            /// <summary>
            /// 单据日期
            /// </summary>
            private string BillDate_;
            /// <summary>
            /// GetDetailList always sets this in yyyy-MM-dd HH:mm:ss form.
            /// </summary>
            public string BillDate
            {
                get { return BillDate_; }
                set { BillDate_ = value; }
            }

            /// <summary>
            /// 账户ID
            /// </summary>
            private string AtypeID_;
            public string AtypeID
            {
                get { return AtypeID_; }
                set { AtypeID_ = value; }
            }

            /// <summary>
            /// 账户名称
            /// </summary>
            private string AfullName_;
            public string AfullName
            {
                get { return AfullName_; }
                set { AfullName_ = value; }
            }

            /// <summary>
            /// 员工ID
            /// </summary>
            private string EtypeID_;
            public string EtypeID
            {
                get { return EtypeID_; }
                set { EtypeID_ = value; }
            }

            /// <summary>
            /// 员工名称

            /// </summary>
            private string ETypeName_;
            public string ETypeName
            {
                get { return ETypeName_; }
                set { ETypeName_ = value; }
            }

            /// <summary>
            /// 金额
            /// </summary>
            private string Total_;
            public string Total
            {
                get { return Total_; }
                set { Total_ = value; }
            }

            /// <summary>
            /// 增加
            /// </summary>
            private string Increase_;
            /// <summary>
            /// Set from the parsed number, so a blank cell appears as 0 and the text may differ
            /// from the raw cell.
            /// </summary>
            public string Increase
            {
                get { return Increase_; }
                set { Increase_ = value; }
            }

            /// <summary>
            /// 支出
            /// </summary>
            private string Reduce_;
            public string Reduce
            {
                get { return Reduce_; }
                set { Reduce_ = value; }
            }

            /// <summary>
            /// 单据号

            /// </summary>
            private string BillCode_;
            /// <summary>
            /// Filled from the Number column.
            /// </summary>
            public string BillCode
            {
                get { return BillCode_; }
                set { BillCode_ = value; }
            }

            /// <summary>
            /// 备注
            /// </summary>
            private string Comment_;
            public string Comment
            {
                get { return Comment_; }
                set { Comment_ = value; }
            }

            /// <summary>
            /// 往来单位ID
            /// </summary>
            private string BTypeid_;
            /// <summary>
            /// Filled from the BtypeID column.
            /// </summary>
            public string BTypeid
            {
                get { return BTypeid_; }
                set { BTypeid_ = value; }
            }

            /// <summary>
            /// 往来单位
            /// </summary>
            private string BTypeName_;
            public string BTypeName
            {
                get { return BTypeName_; }
                set { BTypeName_ = value; }
            }

            /// <summary>
            /// 账户余额
            /// </summary>
            private string Balance_;
            /// <summary>
            /// Running balance after this row: the opening balance plus all increases and minus all
            /// reductions up to and including this row, counted from the first row of the whole
            /// result.
            /// </summary>
            public string Balance
            {
                get { return Balance_; }
                set { Balance_ = value; }
            }

            /// <summary>
            /// 总收入
            /// </summary>
            private string SumIncrease_;
            /// <summary>
            /// Totals over all fetched rows, not just the page.
            /// </summary>
            public string SumIncrease { get { return SumIncrease_; } set { SumIncrease_ = value; } }

            /// <summary>
            /// 总支出
            /// </summary>
            private string SumReduce_;
            public string SumReduce { get { return SumReduce_; } set { SumReduce_ = value; } }
        }

        #endregion
    }

}
