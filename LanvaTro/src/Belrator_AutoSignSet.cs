/*
 * Reads and rewrites the Belrator_AutoSignSet settings table through DbHelperSQL, using SQL text
 * built by concatenation in which each value first passes through SqlValue. Every read returns the
 * first table of the query result. Every write returns true only when DbHelperSQL.ExecuteSql
 * reports more than zero affected rows. The update and both deletes carry no WHERE clause, so they
 * act on whole tables.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using Maticsoft.DBUtility;
namespace LanvaTro
{
    public class Belrator_AutoSignSet
    {
        #region  ExtensionMethod

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlValue(object value)
        {
            // Doubling quotes keeps a value inside its SQL literal, e.g. O'Neil becomes O''Neil;
            // null yields an empty string, so the column gets ''.
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// 获取管理员用户名
        /// </summary>
        /// <returns></returns>
        public DataTable GetData()
        {
            // Returns only the Loginid column, one row per settings row, or an empty table when no
            // settings exist.
            string sp = " select Loginid from Belrator_AutoSignSet ";
            DataTable table = DbHelperSQL.Query(sp).Tables[0];
            return table;
        }

        /// <summary>
        /// 获取全部设置数据
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllData()
        {
            // Differs from GetALLData only by letter case, which C# treats as a separate method
            // name.
            string sp = " select * from Belrator_AutoSignSet ";
            DataTable table = DbHelperSQL.Query(sp).Tables[0];
            return table;
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        /// <returns></returns>
        public DataTable GetALLData()
        {
            // The left join keeps settings rows with no matching belrator_user row; their
            // LoginName comes back as DBNull.
            string sp = " select SignBeginDate,SignEndDate,SignWeeks, Belrator_AutoSignSet.Loginid,belrator_user.LoginName from Belrator_AutoSignSet left join belrator_user on  belrator_user.LoginID=Belrator_AutoSignSet.Loginid";
            DataTable table = DbHelperSQL.Query(sp).Tables[0];
            return table;
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <returns></returns>
        public bool updatedata(string begindate, string enddate, string weeks)
        {
            // No WHERE clause, so every settings row receives the same dates and weeks; with an
            // empty table no row is affected and the result is false.
            string sp = " update Belrator_AutoSignSet set SignBeginDate='" + SqlValue(begindate) + "',SignEndDate='" + SqlValue(enddate) + "',SignWeeks='" + SqlValue(weeks) + "'   ";
            bool result = DbHelperSQL.ExecuteSql(sp) > 0 ? true : false;
            return result;
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <returns></returns>
        public bool deletedate()
        {
            // Clears every settings row; returns false when the table was already empty.
            string sp = " delete from  Belrator_AutoSignSet  ";
            bool result = DbHelperSQL.ExecuteSql(sp) > 0 ? true : false;
            return result;
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        /// <returns></returns>
        public bool deletekaoqindate()
        {
            // Empties belrator_userkaoqindata entirely, not just rows tied to the settings table.
            string sp = " delete from  belrator_userkaoqindata  ";
            bool result = DbHelperSQL.ExecuteSql(sp) > 0 ? true : false;
            return result;
        }

        /// <summary>
        /// 插入数据
        /// </summary>
        /// <returns></returns>
        public bool insertdata(string begindate, string enddate, string weeks)
        {
            // Loginid is not supplied, so the new row gets whatever the table assigns by default.
            string sp = " insert into Belrator_AutoSignSet(SignBeginDate,SignEndDate,SignWeeks) values('" + SqlValue(begindate) + "','" + SqlValue(enddate) + "','" + SqlValue(weeks) + "') ";
            bool result = DbHelperSQL.ExecuteSql(sp) > 0 ? true : false;
            return result;
        }
        #endregion
    }
}
