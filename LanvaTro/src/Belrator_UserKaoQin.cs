/*
 * Reads and edits attendance settings kept in two tables: a settings table whose first row holds a
 * week-days string, and a date table whose rows pair a KaoqinDate with a type code, '1' or '2'.
 * Each method builds SQL text, passing caller values through SafeSql, and runs it with
 * DbHelperSQL. No state is kept between calls, so the methods can be called in any order.
 */
using System;
using System.Data;
using Maticsoft.DBUtility;//Please add references

namespace LanvaTro
{
	/// <summary>
	/// 数据访问类:Belrator_UserKaoQin
	/// </summary>
	public class Belrator_UserKaoQin
    {

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, so O'Neil
        /// becomes O''Neil; null stays null.
        /// </summary>
        private static string SafeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public string GetZHOUQI()
        {
            // Stays "0" when the settings table has no rows.
            string str = "0";
            string sql = " select KaoqinWeeks from belrator_userkaoqinset  ";
            DataTable dt = DbHelperSQL.Query(sql).Tables[0];
            if (dt.Rows.Count>0)
            {
               str = dt.Rows[0][0].ToString();
            }
            return str;
        }




        public bool ifweeks(string weeks)
        {
            bool boo = true;
            string sql = "   select kaoqinweeks from belrator_userkaoqinset  ";
            DataTable dt = DbHelperSQL.Query(sql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                // This is a substring test on the stored text, so the result depends on how that
                // text is laid out; with no settings row the method returns true.
                if (dt.Rows[0][0].ToString().Contains(weeks))
                {
                    boo = true;
                }
                else
                {
                    boo = false;
                }
            }
            return boo;
        }



        public bool ifdate(string weeks)
        {
            bool boo = false;
            string sql = "   select COUNT(*) shu from belrator_userkaoqindate where KaoqinDate='" + SafeSql(weeks) + "' and type='2'  ";
            DataTable dt = DbHelperSQL.Query(sql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                // COUNT(*) gives exactly one row, and its text form is compared, so any count
                // other than "0" yields true.
                if (dt.Rows[0][0].ToString() == "0")
                {
                    boo = false;
                }
                else {
                    boo = true;
                }
            }
            return boo;
        }

        public string ifdatecount(string weeks)
        {
            string str="";
            // SQL Server substring is 1-based, so this takes characters 9 to 11 of KaoqinDate.
            string sql = "   select substring( KaoqinDate,9,3) shu from belrator_userkaoqindate where KaoqinDate='" + SafeSql(weeks) + "' and type='2'  ";
            DataTable dt = DbHelperSQL.Query(sql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                 str = "," + dt.Rows[i]["shu"].ToString();
                }
                str = str.Substring(0);
            }
            return str;
        }



        public bool ifdatejiaban(string weeks)
        {
            bool boo = false;
            // Same check as ifdate, but for rows of type '1'.
            string sql = "   select COUNT(*) shu from belrator_userkaoqindate where KaoqinDate='" + SafeSql(weeks) + "' and type='1'  ";
            DataTable dt = DbHelperSQL.Query(sql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0][0].ToString() == "0")
                {
                    boo = false;
                }
                else {
                    boo = true;
                }
            }
            return boo;
        }

        public DataTable GETdAY(string TYPE,string month)
        {
            // Returns every column of the rows of the given type whose KaoqinDate substring equals
            // month.
            return DbHelperSQL.Query(" SELECT * FROM belrator_userkaoqindate WHERE  type='" + SafeSql(TYPE) + "' and substring( KaoqinDate,0,8)='" + SafeSql(month) + "'  ").Tables[0];
        }

        public bool delete(string date, string type)
        {
            bool boo = false;
            string sql = "  delete belrator_userkaoqindate where KaoqinDate='" + SafeSql(date) + "' and type='" + SafeSql(type) + "'  ";
            // True when at least one row was removed; every row with that date and type is
            // deleted.
            boo = DbHelperSQL.ExecuteSql(sql) > 0;
            return boo;
        }

	}
}
