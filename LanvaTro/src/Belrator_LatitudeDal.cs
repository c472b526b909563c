/*
 * Stores one longitude/latitude pair per btypeid in Belrator_Latitude, stamping each write with
 * the local time. savedata replaces any existing row, updata changes an existing row only, and
 * isbtype tells whether a row for the given btypeid exists at all. Values are escaped with
 * SqlValue and each method returns a bool derived from DbHelperSQL's result.
 */
using System;
using System.Data.SqlClient;
using System.Text;
using System.Data;
using Maticsoft.DBUtility;
namespace LanvaTro
{
    public class Belrator_LatitudeDal
    {
        #region  ExtensionMethod

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlValue(object value)
        {
            // Doubles single quotes so the value stays inside its quoted literal; null becomes an
            // empty string.
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// 保存经纬度
        /// </summary>
        /// <returns></returns>
        public bool savedata(string btypeid, string Longitude, string Latitude)
        {
            StringBuilder sp = new StringBuilder();
            // Deleting before inserting in one batch means this method leaves one row per btypeid
            // instead of adding duplicates.
            sp.Append("delete from Belrator_Latitude where btypeid='" + SqlValue(btypeid) + "'; insert into Belrator_Latitude(btypeid,Longitude,Latitude,zalteliotime)values");
            // The timestamp is local time as text in yyyy-MM-dd HH:mm:ss form, not a parameterised
            // date value.
            sp.Append(" ('" + SqlValue(btypeid) + "','" + SqlValue(Longitude) + "','" + SqlValue(Latitude) + "','" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')");
            int k = DbHelperSQL.ExecuteSql(sp.ToString());
            // The batch holds a delete and an insert; success is judged from the single count
            // DbHelperSQL.ExecuteSql returns for the whole batch.
            if (k > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 更新经纬度
        /// </summary>
        /// <returns></returns>
        public bool updata(string btypeid, string Longitude, string Latitude)
        {
            StringBuilder sp = new StringBuilder();
            // Touches only rows that already exist for btypeid; when none exist nothing changes
            // and the method returns false.
            sp.Append("update Belrator_Latitude set zalteliotime='" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "', Latitude='" + SqlValue(Latitude) + "',Longitude='" + SqlValue(Longitude) + "' where btypeid='" + SqlValue(btypeid) + "';");
            int k = DbHelperSQL.ExecuteSql(sp.ToString());
            if (k > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 判断是否接收到客户的数据
        /// </summary>
        /// <returns></returns>
        public bool isbtype(string where)
        {
            DataTable table = new DataTable();
            StringBuilder strSql = new StringBuilder();
            // The parameter named where holds a btypeid value, not a clause; it is quoted and
            // compared to btypeid.
            strSql.Append("select * from Belrator_Latitude  where btypeid='" + SqlValue(where) + "'");
            // sql_table fills and returns the table handed in, so the fresh DataTable above only
            // serves as the target.
            table = DbHelperSQL.sql_table(strSql.ToString(), table);
            if (table.Rows.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion
    }
}
