/*
 * Wraps two DbHelperSQL calls: one runs any caller-built SQL statement and reports whether it
 * changed rows, and the other lists the users granted to a login through Belrator_UserRight.
 */
using System;
using System.Data;
using Maticsoft.DBUtility;//Please add references
using System.Data.SqlClient;

namespace LanvaTro
{
    public class Belrator_UserRignht
    {
        public bool InsertData(string sql)
        {
            bool IsTrue = false;
            IsTrue = DbHelperSQL.ExecuteSql(sql) > 0;
            return IsTrue;
        }
        /// <summary>
        /// 登录员用户权限信息
        /// </summary>
        public DataTable GetData(string loginid)
        {
            DataTable dt = new DataTable();
            // The login id has its single quotes doubled, and null becomes an empty string. Only
            // users that are neither deleted nor stopped are kept, grouped so each RightID and
            // login name pair appears once.
            string strsql1 = " select Belrator_UserRight.RightID LoginID,u.loginname from Belrator_UserRight left join belrator_user u on u.loginid=Belrator_UserRight.RightID where u.deleted='0' and  u.isstop='0' and  Belrator_UserRight.LoginID='" + (loginid ?? "").Replace("'", "''") + "'    AND u.LoginID!='' GROUP BY Belrator_UserRight.RightID  ,u.loginname   ";
            dt = DbHelperSQL.Query(strsql1).Tables[0];
            return dt;
        }
    }
}
