/*
 * Inserts, updates and reads rows of Belrator_UserPCInfo, keyed by SysID, and reads the newest
 * Belrator_ImieInfo row. The insert and update build their SQL by concatenation, passing each
 * value through Escape first. They run through the testNew helpers of DbHelperSQL.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Maticsoft.DBUtility;//Please add references
namespace LanvaTro
{
	/// <summary>
	/// 数据访问类:Belrator_UserPCInfo
	/// </summary>
    public class Belrator_UserPCInfo
	{
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool savedata(string SysID, string Compary, string Industry, string Area, string Person, string Mobile, string PCUrl, string PCPort, string Comment, string WXSerUrl)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into Belrator_UserPCInfo(SysID,Compary,Industry,Area,Person,Mobile,PCUrl,PCPort,Comment,WXSerUrl)values");
            strSql.Append(" ('" + Escape(SysID) + "','" + Escape(Compary) + "','" + Escape(Industry) + "','" + Escape(Area) + "','" + Escape(Person) + "','" + Escape(Mobile) + "','" + Escape(PCUrl) + "','" + Escape(PCPort) + "','" + Escape(Comment) + "','" + Escape(WXSerUrl) + "')");
            // Returns true when at least one row was inserted.
            int _rows = DbHelperSQL.ExecuteSqltestNew(strSql.ToString());
            if (_rows > 0)
            {
                return true;
            }
            else { return false; };
        }
        /// <summary>
        /// 更新用户连接信息数据
        /// </summary>
        public bool updata(string SysID, string Compary, string Industry, string Area, string Person, string Mobile, string PCUrl, string PCPort, string Comment, string WXSerUrl)
        {
            StringBuilder strSql = new StringBuilder();
            // Every column except SysID is overwritten. SysID only selects the rows, so an unknown
            // SysID changes nothing and the method returns false.
            strSql.Append("update Belrator_UserPCInfo set Compary='" + Escape(Compary) + "',Industry='" + Escape(Industry) + "',Area='" + Escape(Area) + "',Person='" + Escape(Person) + "',Mobile='" + Escape(Mobile) + "',PCUrl='" + Escape(PCUrl) + "',PCPort='" + Escape(PCPort) + "',Comment='" + Escape(Comment) + "',WXSerUrl='" + Escape(WXSerUrl) + "' where SysID='" + Escape(SysID) + "';");
            int _rows = DbHelperSQL.ExecuteSqltestNew(strSql.ToString());
            if (_rows > 0)
            { return true; }
            else { return false; };
        }
        public DataTable getdatatable(string where)
        {
            StringBuilder strSql = new StringBuilder();
            // The where argument is placed after WHERE exactly as given, so the caller passes a
            // complete condition.
            strSql.Append("select * from Belrator_UserPCInfo where " + where);
            return DbHelperSQL.QuerytestNew(strSql.ToString()).Tables[0];
        }

        public DataTable GetRegisterID()
        {
            // Sorting by Num descending and taking top 1 gives the row with the largest Num, or an
            // empty table when there are no rows.
            string strSql = " select top 1 * from Belrator_ImieInfo ORDER by Num DESC ";
            return DbHelperSQL.QuerytestNew(strSql).Tables[0];
        }

        /// <summary>
        /// Doubles each single quote so the value fits inside a quoted SQL literal, e.g. a'b
        /// becomes a''b. Null stays null, and string concatenation then writes it as an empty
        /// literal ''.
        /// </summary>
        private static string Escape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

    }
}
