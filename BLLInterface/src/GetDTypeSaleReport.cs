/*
 * Builds one page of a department sales report for a phone client. GetList first rebuilds the
 * TempDtype working table through GetDepartmentData. It then asks the edition-specific interface
 * chosen by EditionName for the report rows and pads the table with any missing optional columns.
 * It sums quantity, totals and a sales-weighted margin rate over every returned row, then copies
 * only the requested page into DTypeSaleReport items. Each item carries its own row values plus
 * the same report-wide totals, so a client can show the grand totals from any page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DBUtility.DBManager;
using System.Data;
using DBUtility;
using System.Data.OleDb;
using System.Data.SqlClient;
using Model;
using System.Data.Common;
using DBUtility.PhoneInterface;

      
namespace BLL.Interface
{
    /// <summary>
    /// Has no fields, so each GetList call fetches, sums and pages its data afresh and one instance
    /// can serve any number of calls.
    /// </summary>
    public class GetDTypeSaleReport
    {
        /// <summary>
        /// One report line held entirely as text. The row fields come from a single result row,
        /// while the four Sum fields hold report-wide figures that are identical on every item
        /// returned by one call.
        /// </summary>
        public class DTypeSaleReport
        {
            private string _DTypeID_;

            public string DTypeID_
            {
                get { return _DTypeID_; }
                set { _DTypeID_ = value; }
            }

            private string _ParID_;

            public string ParID_
            {
                get { return _ParID_; }
                set { _ParID_ = value; }
            }

            private string _Sonnum;

            public string Sonnum
            {
                get { return _Sonnum; }
                set { _Sonnum = value; }
            }

            private string _DTypeCode;

            public string DTypeCode
            {
                get { return _DTypeCode; }
                set { _DTypeCode = value; }
            }

            private string _DTypeName;

            public string DTypeName
            {
                get { return _DTypeName; }
                set { _DTypeName = value; }
            }

            private string _Unit;

            public string Unit
            {
                get { return _Unit; }
                set { _Unit = value; }
            }

            private string _Qty;

            public string Qty
            {
                get { return _Qty; }
                set { _Qty = value; }
            }

            private string _Price;

            public string Price
            {
                get { return _Price; }
                set { _Price = value; }
            }

            private string _Total;

            public string Total
            {
                get { return _Total; }
                set { _Total = value; }
            }

            private string _MTotal;

            public string MTotal
            {
                get { return _MTotal; }
                set { _MTotal = value; }
            }

            private string _PStandard;

            public string PStandard
            {
                get { return _PStandard; }
                set { _PStandard = value; }
            }

            private string _PType;

            public string PType
            {
                get { return _PType; }
                set { _PType = value; }
            }

            private string _HK;

            public string HK
            {
                get { return _HK; }
                set { _HK = value; }
            }

            private string _Counts;

            public string Counts
            {
                get { return _Counts; }
                set { _Counts = value; }
            }

            private string _MlRate;

            public string MlRate
            {
                get { return _MlRate; }
                set { _MlRate = value; }
            }

            private string _SumQty;

            public string SumQty
            {
                get { return _SumQty; }
                set { _SumQty = value; }
            }

            private string _SumTotal;

            public string SumTotal
            {
                get { return _SumTotal; }
                set { _SumTotal = value; }
            }

            private string _SumMTotal;

            public string SumMTotal
            {
                get { return _SumMTotal; }
                set { _SumMTotal = value; }
            }

            private string _SumMlRate;

            public string SumMlRate
            {
                get { return _SumMlRate; }
                set { _SumMlRate = value; }
            }
        }

        /// <summary>
        /// Returns the items for page CountNub (1-based) of the report for DbName, with every value
        /// trimmed. A missing or non-numeric CountNub, or non-numeric text in Qty, Total, MTotal or
        /// MlRate, throws, because nothing here catches parsing errors. A page that starts at or
        /// past the last row gives an empty list.
        /// </summary>
        public List<DTypeSaleReport> GetList(string EditionName, string sortid, string STypeID_, string BeginDate, string EndDate, string KTypeID_,
           string PTypeID_, string ETypeID, string BTypeID_, int SType, string CountNub, string UserId, string PNum, string BNum, string DTypeID_, string ENum,string DbName,int NotZero)
        {
            // EditionName picks the interface implementation, and the same name later decides
            // which column layout GetDepartmentData creates.
            BasePhoneInterface bopi = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            List<DTypeSaleReport> list = new List<DTypeSaleReport>();
            DataTable dt = new DataTable();
            // Runs before the report query, so any read of TempDtype inside that query sees a
            // table freshly rebuilt from the current Department rows plus the catch-all row.
            GetDepartmentData(DbName, EditionName);
            // Three of the string arguments are fixed at "1", while NotZero and the filter ids are
            // passed through unchanged; paging is applied below, in memory, to whatever rows come
            // back.
            dt = bopi.GetDTypeSaleReport(DbName, sortid,STypeID_, BeginDate, EndDate, KTypeID_,
           PTypeID_, ETypeID, BTypeID_,SType, UserId, "1", "1", DTypeID_, "1", NotZero);
            int rowCount = dt.Rows.Count;

            // Missing optional columns are added empty, so the reads of HK, Counts, MlRate and
            // MTotal below never hit an unknown column. Their empty cells trim to "" and are
            // skipped by the sums.
            if (!dt.Columns.Contains("HK"))
            {
                dt.Columns.Add("HK", typeof(String));
            }
            if (!dt.Columns.Contains("Counts"))
            {
                dt.Columns.Add("Counts", typeof(String));
            }
            if (!dt.Columns.Contains("PStandard"))
            {
                dt.Columns.Add("PStandard", typeof(String));
            }
            if (!dt.Columns.Contains("PType"))
            {
                dt.Columns.Add("PType", typeof(String));
            }
            if (!dt.Columns.Contains("MTotal"))
            {
                dt.Columns.Add("MTotal", typeof(String));
            }
            if (!dt.Columns.Contains("MlRate"))
            {
                dt.Columns.Add("MlRate", typeof(String));
            }

            // Page 1 covers rows 0 to 17, which is 18 rows; each later page covers 20 rows.
            int iNowPageNo = int.Parse(CountNub);
            int Curindex, Upindex;
            if (iNowPageNo == 1)//首页
            {
                Curindex = 0;
                Upindex = 18;
            }
            else//下一页
            {
                // For page 2, Curindex = 20*1-2 = 18 and Upindex = 20*2-2 = 38, so rows 18 to 37
                // follow page 1 with no gap or overlap; page 3 gives rows 38 to 57.
                Curindex = 20 * (iNowPageNo - 1) - 1 - 1;
                Upindex = 20 * iNowPageNo - 1 - 1;
            }

            // Only a start beyond the row count returns early. A start equal to the count also
            // yields an empty list, because the copy loop then does not run. Example: with 30
            // rows, page 3 starts at 38 > 30 and returns nothing.
            if (Curindex > rowCount)
            {
                return list;
            }
            // Clamps the last page. With 30 rows, page 2 copies rows 18 to 29 instead of running
            // to 38.
            if (Upindex > rowCount)
            {
                Upindex = rowCount;
            }

            //計詳细合計数量、合计金额
            double SumQty = 0, SumTotal = 0, SumMTotal = 0, SumMlRate = 0, SumMlWeight = 0;
            // The totals are taken over all rows, not just the current page, so every page reports
            // the same grand totals.
            if (rowCount > 0)
            {
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    if (!string.IsNullOrEmpty(dt.Rows[j]["Total"].ToString().Trim()))
                    {
                        // Blank cells, including DBNull whose ToString is empty, are skipped. Any
                        // other text must parse as a double under the current culture, or a
                        // FormatException leaves the method.
                        SumTotal += double.Parse(dt.Rows[j]["Total"].ToString().Trim());//合计金额
                    }
                    if (!string.IsNullOrEmpty(dt.Rows[j]["Qty"].ToString().Trim()))
                    {
                        SumQty += double.Parse(dt.Rows[j]["Qty"].ToString().Trim());//计算总数
                    }
                    if (!string.IsNullOrEmpty(dt.Rows[j]["MTotal"].ToString().Trim()))
                    {
                        SumMTotal += double.Parse(dt.Rows[j]["MTotal"].ToString().Trim());//合计金额
                    }
                    // A row counts toward the margin only when both its rate and its Total are
                    // present. Example: Total 100 at rate 0.2 and Total 300 at rate 0.1 give (20 +
                    // 30) / 400 = 0.125, not the plain mean 0.15.
                    if (!string.IsNullOrEmpty(dt.Rows[j]["MlRate"].ToString().Trim()) && !string.IsNullOrEmpty(dt.Rows[j]["Total"].ToString().Trim()))
                    {
                        // The margin total is the per-row rates weighted by each row's sales total.
                        double rowTotal = double.Parse(dt.Rows[j]["Total"].ToString().Trim());
                        SumMlRate += double.Parse(dt.Rows[j]["MlRate"].ToString().Trim()) * rowTotal;//合计利润,毛利
                        SumMlWeight += rowTotal;
                    }
                }
                // If no row qualifies, or the weights add up to zero, the margin is reported as 0
                // instead of dividing by zero.
                SumMlRate = SumMlWeight != 0 ? SumMlRate / SumMlWeight : 0;
            }
            
            





            // Copies rows from Curindex up to but not including Upindex. For an empty table on
            // page 1, Upindex is clamped to 0 and nothing is copied.
            for (int i = Curindex; i < Upindex; i++)
          {
           
              // The department id, code and name are read from the BTypeID_, BTypeCode and
              // BTypeName columns of the result. The totals are written with double.ToString(), so
              // their text follows the current culture's number format.
              list.Add(
                  new DTypeSaleReport
                  {

                      DTypeID_ = dt.Rows[i]["BTypeID_"].ToString().Trim(),
                      ParID_ = dt.Rows[i]["ParID"].ToString().Trim(),
                      Sonnum = dt.Rows[i]["Sonnum"].ToString().Trim(),
                      DTypeCode = dt.Rows[i]["BTypeCode"].ToString().Trim(),
                      DTypeName = dt.Rows[i]["BTypeName"].ToString().Trim(),
                      Unit = dt.Rows[i]["Unit"].ToString().Trim(),
                      Qty = dt.Rows[i]["Qty"].ToString().Trim(),
                      Price = dt.Rows[i]["Price"].ToString().Trim(),
                      Total = dt.Rows[i]["Total"].ToString().Trim(),
                      MTotal = dt.Rows[i]["MTotal"].ToString().Trim(),
                      HK = dt.Rows[i]["HK"].ToString().Trim(),
                      Counts = dt.Rows[i]["Counts"].ToString().Trim(),
                      MlRate = dt.Rows[i]["MlRate"].ToString().Trim(),
                      SumQty = SumQty.ToString(),
                      SumTotal = SumTotal.ToString(),
                      SumMTotal = SumMTotal.ToString(),
                      SumMlRate = SumMlRate.ToString()
                  }
                  );
                }
            return list;
        }
        /// <summary>
        /// 创建营业员资料表（ 不同的数据库对表和字段名不同，为了避免写多条SQL语句，在这里统一要查的字段名，以后直接查这个表，不用区分数据库类型）
        /// </summary>
        private void GetDepartmentData(string DbName, string EditionName)
        {
            StringBuilder strSql = new StringBuilder();
            string strResult = "-1";
            #region 判断是否有缓存表
            StringBuilder strExisSql = new StringBuilder();
            // Counts entries named TempDtype in sysobjects, the SQL Server object catalog; the
            // helper hands the count back as a string.
            strExisSql.Append("Select Count(*) From sysobjects where name='TempDtype'");
            strResult = SQLDBManger.getDbHelper(DbName).sqltoname(strExisSql.ToString(), 0);
            int result = 0;
            // The drop happens only when the count text is exactly "1". Dropping first lets the
            // CREATE TABLE below succeed, since SQL Server rejects creating a table whose name
            // already exists.
            if (strResult == "1")
            {
                strSql = new StringBuilder();
                strSql.Append(" drop table TempDtype;");
                result = SQLDBManger.getDbHelper(DbName).ExecuteSql(strSql.ToString());
            }
            #endregion
            #region 添加部门缓存表
            // Editions whose name contains "HH" get columns with a "d" prefix (dtypeid, dusercode
            // and so on), and the other branch uses the unprefixed names. In both branches every
            // column is nvarchar(150).
            if (EditionName.Contains("HH"))
            {
                strSql = new StringBuilder();
                strSql.Append(" CREATE TABLE TempDtype( ");
                strSql.Append(" [dtypeid] [nvarchar](150),");
                strSql.Append(" [dusercode] [nvarchar](150),");
                strSql.Append(" [leveal] [nvarchar](150),");
                strSql.Append(" [dsoncount] [nvarchar](150),");
                strSql.Append(" [dfullname] [nvarchar](150),");
                strSql.Append(" [dsonnum] [nvarchar](150),");
                strSql.Append(" [dcomment] [nvarchar](150),");
                strSql.Append(" [ParID] [nvarchar](150),");
                strSql.Append(" [OrderNo] [nvarchar](150));");
                result = SQLDBManger.getDbHelper(DbName).ExecuteSql(strSql.ToString());
                StringBuilder strSql2 = new StringBuilder();
                // Copies every Department row; OrderNo gets an empty string, because this select
                // supplies '' for that position.
                strSql2.Append("insert into TempDtype select dtypeid, dusercode,leveal,soncount, dfullname, dsonnum, dcomment,ParID, '' from Department  ;");
                // Appends one catch-all row named '其他部门' with an empty dtypeid. Values follow the
                // explicit column list, so '99999' lands in ParID, '' in dcomment and 99999 in
                // OrderNo.
                strSql2.Append("  INSERT INTO TempDtype(dtypeid, dusercode,leveal,dsoncount, dfullname, dsonnum,ParID, dcomment, OrderNo) VALUES ('', '其他部门',1,0, '其他部门', 0, '99999','', 99999) ;");
                // Both inserts run as one batch through ExcueNoQuery, after the CREATE has already
                // run on its own.
                SQLDBManger.getDbHelper(DbName).ExcueNoQuery(strSql2.ToString());
            }
            else//其他
            {
                // Same table shape as the HH branch, with unprefixed column names.
                strSql = new StringBuilder();
                strSql.Append(" CREATE TABLE TempDtype( ");
                strSql.Append(" [typeid] [nvarchar](150),");
                strSql.Append(" [usercode] [nvarchar](150),");
                strSql.Append(" [leveal] [nvarchar](150),");
                strSql.Append(" [soncount] [nvarchar](150),");
                strSql.Append(" [fullname] [nvarchar](150),");
                strSql.Append(" [sonnum] [nvarchar](150),");
                strSql.Append(" [comment] [nvarchar](150),");
                strSql.Append(" [ParID] [nvarchar](150),");
                strSql.Append(" [OrderNo] [nvarchar](150));");
                result = SQLDBManger.getDbHelper(DbName).ExecuteSql(strSql.ToString());
                StringBuilder strSql2 = new StringBuilder();
                // Here OrderNo is copied from Department, not filled with an empty string.
                strSql2.Append("insert into TempDtype select typeid, usercode,leveal,soncount, fullname, sonnum, comment,ParID, OrderNo from Department  ;");
                // Same catch-all row as in the HH branch: blank typeid, ParID '99999', empty
                // comment and OrderNo 99999.
                strSql2.Append("  INSERT INTO TempDtype(typeid, usercode,leveal,soncount, fullname, sonnum,ParID, comment, OrderNo) VALUES ('', '其他部门',1,0, '其他部门', 0, '99999','', 99999) ;");
                SQLDBManger.getDbHelper(DbName).ExcueNoQuery(strSql2.ToString());
            }
            #endregion
        }
    }
}
