/*
 * Reads and writes Belrator_UserWeChat rows keyed by SysID through DbHelperSQL, building each
 * statement as text. Each caller value placed inside a quoted literal first passes through
 * SqlText. Each write method returns true only when ExecuteSql reports more than zero affected
 * rows. The last method reads Belrator_user rows by their etypeid_ value.
 */
using System;
using System.Text;
using System.Data;
using Maticsoft.DBUtility;

namespace LanvaTro
{
    public class Belrator_UserWeChat
    {
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value stays inside its quoted SQL literal: O'Neil
            // becomes O''Neil. Null is passed on as null.
            return value == null ? null : value.Replace("'", "''");
        }

        public bool savedata(string SysID, string WeChatID, string LoginID, string Mobile, string Person, string Comment)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into Belrator_UserWeChat(SysID,WeChatID,LoginID,Mobile,Person,cfilldt,State,Comment)values");
            // The fill date is today's date as yyyy-MM-dd, not a caller value, and State always
            // starts at '0'.
            strSql.Append(" ('" + SqlText(SysID) + "','" + SqlText(WeChatID) + "','" + SqlText(LoginID) + "','" + SqlText(Mobile) + "','" + SqlText(Person) + "','" + DateTime.Now.ToString("yyyy-MM-dd") + "','0','" + SqlText(Comment) + "')");
            int i = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (i > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        public bool updata(string SysID, string WeChatID, string LoginID, string Mobile, string Person, string Comment)
        {
            StringBuilder strSql = new StringBuilder();
            // Only the row whose SysID matches is changed, and its cfilldt is reset to today. When
            // no row matches, zero rows are affected and the method returns false.
            strSql.Append("update Belrator_UserWeChat set WeChatID='" + SqlText(WeChatID) + "',LoginID='" + SqlText(LoginID) + "',Mobile='" + SqlText(Mobile) + "',Person='" + SqlText(Person) + "',cfilldt='" + DateTime.Now.ToString("yyyy-MM-dd") + "',Comment='" + SqlText(Comment) + "' where SysID='" + SqlText(SysID) + "';");
            int i = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (i > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public DataTable getdatatable(string where)
        {
            DataTable ldt = new DataTable();
            StringBuilder strSql = new StringBuilder();
            // The caller's condition is appended exactly as given, so it must be a complete SQL
            // predicate with its own quoting, such as SysID='abc'.
            strSql.Append("select * from Belrator_UserWeChat  where " + where);
            return DbHelperSQL.sql_table(strSql.ToString(), ldt);
        }
        public bool deletedata(string SysID)
        {
            StringBuilder strSql = new StringBuilder();
            // Deletes every row with the given SysID; returns false when none existed.
            strSql.Append("delete from Belrator_UserWeChat where SysID='" + SqlText(SysID) + "'");
            int i = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (i > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public DataTable getbelrator_user(string etypeid)
        {
            DataTable ldt = new DataTable();
            StringBuilder strSql = new StringBuilder();
            // Matches users on the etypeid_ column with the quote-doubled value.
            strSql.Append("select * from Belrator_user  where etypeid_='" + SqlText(etypeid) + "'");
            return DbHelperSQL.sql_table(strSql.ToString(), ldt);
        }
    }
}
