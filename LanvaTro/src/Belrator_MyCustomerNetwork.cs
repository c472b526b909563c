/*
 * Reads customer-network data from a SQL Server database: lists of active industry types and
 * customer names, a check for whether a type is in use, a filtered customer list, and the
 * communication history of matching customers. Each method builds one SQL string, escaping text
 * values with SqlText, and returns the first table of the result. The methods share no state and
 * can be called in any order.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
namespace LanvaTro
{
    /// <summary>
    /// 数据访问类:Belrator_MyCustomerNetwork
    /// </summary>
    public class Belrator_MyCustomerNetwork
    {
        /// <summary>
        ///  取得行业类型
        /// </summary> 
        public DataTable GetTType()
        {
            // Only rows with both deleted and isstop equal to '0' are returned.
            string strSql = " select nub,typename,deleted,isstop from Belrator_IndustryType where deleted='0' and isstop='0' ";
            return Maticsoft.DBUtility.DbHelperSQL.Query(strSql).Tables[0];
        }
        /// <summary>
        /// 是否存在该客户信息
        /// </summary>
       public bool IfExists(string nub)
        {
            bool ifs = false;
            // Matches on the typeid column and returns true when one or more rows match.
            string  sql=" select * from Belrator_MyCustomerNetwork  where typeid='"+SqlText(nub)+"' ";
            DataTable dt = Maticsoft.DBUtility.DbHelperSQL.Query(sql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                ifs = true;
            }
            else
            {
                ifs = false;
            }
            return ifs;
        }
        public DataTable GetTypee()
        {
            // Returns the same columns and rows as GetTType.
            string strSql = @"  select nub,typename,deleted,isstop from Belrator_IndustryType where deleted='0' and isstop='0' ";
            return Maticsoft.DBUtility.DbHelperSQL.Query(strSql).Tables[0];
        }
       /// <summary>
        /// 客户崩名称
       /// </summary>
       public DataTable GetCusName()
       {
           // The leading blank row gives pickers an empty first choice. It appears exactly once,
           // even when the table is empty.
           string strSql = @" select CustomID,CustomName from ( select 0 SortKey,'' CustomID,'' CustomName union all select 1 SortKey,CustomID,CustomName from Belrator_MyCustomerNetwork group by CustomID,CustomName ) x order by SortKey ";
           // Grouping by CustomID and CustomName returns each distinct pair once after the blank
           // row.
           return Maticsoft.DBUtility.DbHelperSQL.Query(strSql).Tables[0];
       }
        /// <summary>
        /// 获取我的客户列表
        /// </summary>
        public DataTable GetData(string loginid, string cusid, int typeid)
        {
            string whl = "";
            // loginid and cusid must not be null, since Trim is called on them; an empty value
            // adds no filter.
            if (loginid.Trim() != "")
            {
                whl = whl + " and m.LoginID='" + SqlText(loginid) + "' ";
            }
            if (cusid.Trim() != "")
            {
                whl = whl + " And m.CustomName='" + SqlText(cusid) + "' ";
            }
            // An int never renders as empty, so this filter applies exactly when typeid is
            // nonzero, and the number goes into the SQL unquoted.
            if (typeid.ToString().Trim() != "" && typeid.ToString().Trim() != "0")
            {
                // Filtering on t.nub drops the NULL-type rows that the left join keeps, so those
                // customers appear only when typeid is 0.
                whl = whl + "  and t.nub=" + typeid + " ";
            }
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append(@" select m.BillNumberID,m.LoginID,m.LoginName,m.CustomID,m.CustomName,m.tel,m.address,m.Person,t.nub, t.typename  ");
            strSql.Append(@" ,m.longitude,m.latitude ");
            // The left join keeps customers whose type has no row in Belrator_IndustryType; their
            // nub and typename come back NULL.
            strSql.Append(@" from   Belrator_MyCustomerNetwork m   left join   Belrator_IndustryType t ");
            strSql.Append(@" on m.typeid=t.nub where 1=1" + whl);
            return Maticsoft.DBUtility.DbHelperSQL.Query(strSql.ToString()).Tables[0];
        }

        /// <summary>
        /// 客户资料
        /// </summary>
        public DataTable GetDataContent(string loginid, string cusname, int typeid)
        {
            string whf = "";
            if (loginid.Trim() != "")
            {
                whf = whf + " and c.LoginID='" + SqlText(loginid) + "' ";
            }
            if (cusname.Trim() != "")
            {
                whf = whf + " and c.CustomName='" + SqlText(cusname) + "' ";
            }
            // As in GetData, the type filter applies only for a nonzero typeid.
            if (typeid.ToString().Trim() != "" && typeid.ToString().Trim() != "0")
            {
                whf = whf + " and m.Typeid=" + typeid + " ";
            }

            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            // With this inner join, a communication row appears once for each network row sharing
            // its LoginID, tel and CustomName, and does not appear if there is no such row.
            strSql.Append(@" select c.Date,c.Content,m.CustomID from Belrator_MyCustomerCommunicate c,Belrator_MyCustomerNetwork  m ");
            strSql.Append(@" where c.LoginID=m.LoginID and c.tel=m.tel and c.CustomName=m.CustomName  " + whf);
            return Maticsoft.DBUtility.DbHelperSQL.Query(strSql.ToString()).Tables[0];
        }

        /// <summary>
        /// Doubles each single quote so the value stays one literal inside the surrounding quotes;
        /// null is returned as null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }





    }
}
