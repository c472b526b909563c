/*
 * Holds a single machine-name/IP/port record in Belrator_PcSet. InsertData counts existing rows
 * and, when any exist, deletes them all in the same batch before inserting, so the table ends with
 * the new row only; GetData reads back the row with the highest num.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using Maticsoft.DBUtility;
namespace LanvaTro
{
    public class Belrator_PcSet
    {
        #region  ExtensionMethod

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlValue(object value)
        {
            // Doubles single quotes; null becomes an empty string stored as ''.
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// 保存机器名，端口
        /// </summary>
        /// <returns></returns>
        public bool InsertData(string name, string ipadd, string port)
        {
            bool result = false;
            string sp = "";
            // A COUNT query returns one row, so the branch is chosen by the count text, e.g. "0"
            // leads to a plain insert and "3" to delete-then-insert.
            DataTable dt = DbHelperSQL.Query(" select count(*) ciunt from Belrator_PcSet ").Tables[0];
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0][0].ToString() == "0")
                {
                    sp = " insert into Belrator_PcSet(FUllname,IpAdd,Port) values('" + SqlValue(name) + "','" + SqlValue(ipadd) + "','" + SqlValue(port) + "') ";
                }
                else
                {
                    // Deleting all rows first keeps the table at one configuration row.
                    sp = " delete from  Belrator_PcSet; insert into Belrator_PcSet(FUllname,IpAdd,Port) values('" + SqlValue(name) + "','" + SqlValue(ipadd) + "','" + SqlValue(port) + "') ";
                }
            }
            else
            {
                sp = " insert into Belrator_PcSet(FUllname,IpAdd,Port) values('" + SqlValue(name) + "','" + SqlValue(ipadd) + "','" + SqlValue(port) + "') ";
            }
            result = DbHelperSQL.ExecuteSql(sp) > 0 ? true : false;
            return result;
        }

        /// <summary>
        /// 获取机器名，端口
        /// </summary>
        /// <returns></returns>
        public DataTable GetData()
        {
            // Returns at most one row, the one with the largest num; an empty table means nothing
            // is saved yet.
            string sp = " select top 1 FUllname,IpAdd,Port from   Belrator_PcSet order by num desc ";
            DataTable table = DbHelperSQL.Query(sp).Tables[0];
            return table;
        }
        #endregion
    }
}
