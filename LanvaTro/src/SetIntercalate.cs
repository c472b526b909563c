/*
 * Reads and edits the account-set register Belrator_ZT, lists databases on the server, and
 * classifies a database by the system tables it carries. Register reads and writes go through
 * DbHelperSQL's QuerytestNew and ExecuteSqltestNew helpers. GetZTinfo first points
 * connectionStringZT at the database being classified and then probes it. String arguments placed
 * in SQL have null mapped to empty and single quotes doubled, except the raw login SQL and where
 * clauses that callers pass in. The region at the end reads edition tables from a local SQLite
 * store through DbHelperSQLite.
 */
using System;
using System.Linq;
using System.Text;
using Maticsoft.DBUtility;//Please add references
using System.Data;
using System.Windows.Forms;
using ClassLibraryMD;//Please add references
using System.Management;

namespace LanvaTro
{
    /// <summary>
    /// Maintains the account-set table Belrator_ZT and detects which back-office product a database
    /// belongs to. Only rows with State '0' count as live.
    /// </summary>
    public class SetIntercalate
    {
        //获取账套数据库链接字符串
        public DataTable GetdatabseSql(string sqldatatbase)
        {
            DataTable Dt = new DataTable();
            // Top 1 returns at most one live row for this database name; the table is empty when
            // no live set uses it.
            string strSql = " select top 1 * from Belrator_ZT where State='0' and sqldatatbase='" + (sqldatatbase ?? "").Replace("'", "''") + "'";
            Dt = DbHelperSQL.QuerytestNew(strSql).Tables[0];
            return Dt;
        }
        /// <summary>
        /// 获取账套是否存在
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public bool GetezistList(string name)
        {
            bool flag = false;
            DataTable Dt = new DataTable();
            // Matches on ZTname among live rows only, so a set whose State is not '0' does not
            // count even if it has the same name.
            string strSql = " select * from Belrator_ZT where State='0' and ZTname='" + (name ?? "").Replace("'", "''") + "'";
            Dt = DbHelperSQL.QuerytestNew(strSql).Tables[0];
            if (Dt.Rows.Count > 0)
            {
                flag = true;
            }
            else
            {
                flag = false;
            }
            return flag;
        }
        /// <summary>
        /// 获取账套是否存在
        /// </summary>
        /// <param name="ztcode"></param>
        /// <returns></returns>
        public DataTable GetezistSql(string ztcode)
        {
            DataTable Dt = new DataTable();
            // Looks up a live set by ZTCode and returns at most one row.
            string strSql = " select top 1 * from Belrator_ZT where State='0' and ZTCode='" + (ztcode ?? "").Replace("'", "''") + "'";
            Dt = DbHelperSQL.QuerytestNew(strSql).Tables[0];
            return Dt;
        }

        //获取账套列表
        public DataTable GetList()
        {
            DataTable Dt = new DataTable();
            // Returns at most five live sets, leaving out EditionType '2' and any row with a
            // non-empty Virtual, ordered by Nub.
            string strSql = " select top 5 * from Belrator_ZT where State='0' AND EditionType!='2' AND (Virtual='' or  Virtual is null) order by Nub ";
            Dt = DbHelperSQL.QuerytestNew(strSql).Tables[0];
            return Dt;
        }

        //更新服务器数据库设置
        public bool UpdateBelrator_Servers(string SqlDbs)
        {
            int result = -1;
            StringBuilder strSql = new StringBuilder();
            // The existence check lets this run against databases that lack Belrator_Servers; in
            // that case nothing is updated and the call returns false.
            strSql.Append(" IF exists (Select * From dbo.sysobjects where ");
            strSql.Append(" id = object_id(N'[dbo].[Belrator_Servers]') And xtype='U')");
            strSql.Append(" Begin ");
            strSql.Append(" Update Belrator_Servers  Set SqlDbs='" + (SqlDbs ?? "").Replace("'", "''") + "';");
            strSql.Append(" End ");
            result = DbHelperSQL.ExecuteSql(strSql.ToString());
            // True when at least one server row changed.
            return (result > 0) ;
        }

        /// <summary>
        /// 获取3.0和A8外的数据库
        /// </summary>
        /// <returns></returns>
        public DataTable sysdatabases(string DefaultDbs)
        {
            string sqlstr = "";
            // "new" leaves out the listed system and sample databases and sorts by name; any other
            // value, null included, returns every name unsorted.
            if (DefaultDbs == "new")
            {
                sqlstr = "Select name  From sysdatabases where name not in('master','model','msdb','northwind','pubs','tempdb') order by name";
            }
            else
            {
                sqlstr = "Select name  From sysdatabases ";
            }
            DataTable sysdatabasedt = new DataTable();
            DbHelperSQL.sql_tabletext(sqlstr, sysdatabasedt);
            return sysdatabasedt;
        }

        //写账套信息
        public bool AddZTinfo(string ZTCode, string ZTname,string EditionType , string EditionName, string ShowEditionName, string SqlDatatBase)
        {
            int result = 0;
            bool flag = false;
            // New rows always get State '0', so they show up at once in the live-only queries
            // above. This method does not check for an existing name or code itself; UifZTinfo
            // tests names.
            string strSQLzt = " insert into Belrator_ZT(ZTCode,ZTname,EditionType,EditionName,ShowEditionName,SqlDatatBase,State) values ('"
                + (ZTCode ?? "").Replace("'", "''") + "','" + (ZTname ?? "").Replace("'", "''") + "','"+ (EditionType ?? "").Replace("'", "''") +"','" + (EditionName ?? "").Replace("'", "''") + "','" + (ShowEditionName ?? "").Replace("'", "''") + "','"
                + (SqlDatatBase ?? "").Replace("'", "''") + "','0') ";
            result = DbHelperSQL.ExecuteSqltestNew(strSQLzt);
            if (result > 0)
            {
                flag = true;
            }
            return flag;
        }
        //是否存在账套
        public bool UifZTinfo(string ZTname)
        {
            bool flag = false;
            // Unlike GetezistList, this ignores State, so a row in any state counts as existing.
            string strSQLzt = " select * from  Belrator_ZT where ztname='" + (ZTname ?? "").Replace("'", "''") + "' ";
            DataTable dtzt = DbHelperSQL.QuerytestNew(strSQLzt).Tables[0];
            if (dtzt.Rows.Count > 0)
            {
                flag = true;
            }
            return flag;
        }
        //修改账套
        public bool UpdateZTinfo(string ZTCode, string ZTname, string EditionType, string EditionName, string ShowEditionName, string SqlDatatBase)
        {
            int result = 0;
            bool flag = false;
            // Updates by ZTCode with no State filter and leaves State as it is; returns false when
            // no row carries that code.
            string strSQLzt = " update Belrator_ZT set ZTname='" + (ZTname ?? "").Replace("'", "''") + "',EditionType='"+ (EditionType ?? "").Replace("'", "''") +"',EditionName='" + (EditionName ?? "").Replace("'", "''") + "',ShowEditionName='" + (ShowEditionName ?? "").Replace("'", "''") + "',SqlDatatBase='"
                + (SqlDatatBase ?? "").Replace("'", "''") + "' where  ZTCode='" + (ZTCode ?? "").Replace("'", "''") + "'";
            result = DbHelperSQL.ExecuteSqltestNew(strSQLzt);
            if (result > 0)
            {
                flag = true;
            }
            return flag;
        }
        //删除账套
        public bool DELZTinfo(string ZTCode)
        {
            int result = 0;
            bool flag = false;
            // Deletes every row with this code, whatever its State, and returns false when none
            // matched.
            string strSQLzt = " delete from  Belrator_ZT  where  ZTCode='" + (ZTCode ?? "").Replace("'", "''") + "'";
            result = DbHelperSQL.ExecuteSqltestNew(strSQLzt);
            if (result > 0)
            {
                flag = true;
            }
            return flag;
        }

        /// <summary>
        /// 登录验证
        /// </summary>
        /// <param name="sqlstr"></param>
        /// <returns></returns>
        public DataTable GetLoginUserSqlStr(string sqlstr)
        {
            // Runs the caller's SQL text as given through sql_table and returns the filled table.
            DataTable dtlogin = new DataTable();
            DbHelperSQL.sql_table(sqlstr, dtlogin);
            return dtlogin;
        }

        //取账套类型不重新建表
        public string GetZTinfo(string DbName)
        {
            // QuerytestNewZT 检查的库即 DbName
            DbHelperSQL.connectionStringZT = DbHelperSQL.ConnectionFor(DbName);
            // Probes run in a fixed order and the first match wins. A sysinfo table gives "1" when
            // productflag starts with qf, and "2" otherwise. Failing that, a sysdata table gives
            // "3" if v3ztinfo or a8ztinfo exists, then "4" for a versionno containing HH, then "5"
            // for ProcTypeName qp. Without sysdata, "6" comes only from an Account row for DbName.
            // Any other case returns "". For example, a database with sysdata and a8ztinfo returns
            // "3" even if its versionno contains HH.
            DataTable dt = new DataTable();
            string strdt = "Select id From dbo.sysobjects where id = object_id(N'[dbo].[sysinfo]')";//辉煌
            dt = DbHelperSQL.QuerytestNewZT(strdt).Tables[0];
            if (dt.Rows.Count > 0)
            {
                strdt = "SELECT * FROM dbo.sysinfo WHERE SysName='productflag' AND SysValue LIKE 'qf%'";//旧普九-网批
                dt = DbHelperSQL.QuerytestNewZT(strdt).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    return "1";
                }
                return "2";//新普九-标准
            }
            else
            {
                strdt = "Select id From dbo.sysobjects where id = object_id(N'[dbo].[sysdata]')";//财贸
                dt = DbHelperSQL.QuerytestNewZT(strdt).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    strdt = "Select id From dbo.sysobjects where id = object_id(N'[dbo].[v3ztinfo]') or id = object_id(N'[dbo].[a8ztinfo]')";//分销
                    dt = DbHelperSQL.QuerytestNewZT(strdt).Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        return "3";
                    }
                    strdt = "select * from sysdata where SubName='versionno' and SubValue like '%HH%'";//食品
                    dt = DbHelperSQL.QuerytestNewZT(strdt).Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        return "4";
                    }
                    strdt = "select * from sysdata where SubName='ProcTypeName' and SubValue = 'qp'";//早期旺铺
                    dt = DbHelperSQL.QuerytestNewZT(strdt).Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        return "5";
                    }
                }
                else
                {
                    // The branch is entered only when the IndustryTradeSystem database exists.
                    strdt = "  select COUNT(*) countt From master.dbo.sysdatabases where name='IndustryTradeSystem'";
                    // COUNT(*) always yields exactly one row, so reading Rows[0] cannot run past
                    // the end.
                    dt = DbHelperSQL.Querytest(strdt).Tables[0];
                    if (Convert.ToInt32(dt.Rows[0]["countt"]) > 0)//盛源捷
                    {
                        strdt = "SELECT id FROM dbo.Account WHERE DbName='" + (DbName ?? "").Replace("'", "''") + "'";
                        dt = DbHelperSQL.sql_table(strdt, dt);
                        if (dt.Rows.Count > 0)
                        {
                            return "6";
                        }
                    }
                }
                return "";
            }
        }

        /// <summary>
        /// 续费修改后 账套名称 判断
        /// </summary>
        public bool IsDbNameChanged(string DbName,string ztId)
        {
            // A null or empty ztId counts as changed and returns true without querying.
            if (!string.IsNullOrEmpty(ztId))
            {
                // Unchanged when the live record for ztId still carries this name.
                string sqltxt = " select * from  Belrator_ZT where ztname='" + (DbName ?? "").Replace("'", "''") + "' and State=0 AND ZTCode='" + ztId.Replace("'", "''") + "' ";
                // Here State is compared as the number 0, while the other queries compare it with
                // the string '0'.
                DataTable dt = DbHelperSQL.QuerytestNew(sqltxt).Tables[0];
                if (dt.Rows.Count>0)//账套名称未修改
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            return true;
        }
        #region 本地数据库结构模糊检查三级账号端口sqliet
        public DataTable GetListData(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select Num,Sort,UserCode,FullName,Deleted,Say,COMMENT ");
            strSql.Append(" FROM EditionType ");
            // strWhere is appended as is after "where". An empty or all-whitespace string returns
            // every row, and null throws on Trim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperSQLite.Query(strSql.ToString()).Tables[0];
        }
        public DataTable GetTypeListData(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select Num,Sort,Name,TypeNum,Edition,FullName,DBVer,Deleted,Say,xu,COMMENT ");
            strSql.Append(" FROM EditionList ");
            if (strWhere.Trim() != "")
            {
                // Same as GetListData but over EditionList: the clause is appended as is, and a
                // blank clause returns all rows.
                strSql.Append(" where " + strWhere);
            }
            return DbHelperSQLite.Query(strSql.ToString()).Tables[0];
        }
        #endregion
    }
}
