/*
 * Writes an announcement row into Belrator_ManageNotice and then fills Belrator_NoticeReciveUser
 * with one row per recipient. Both statements are SQL text built by concatenation, with every
 * value passed through SafeSql to double its single quotes. GetPigeonLoginId reads back the
 * recipient rows that Add writes for a NoticeID. Both methods reach the database through the
 * helper returned by getDbHelper(DbName), and the class keeps no state of its own.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;

namespace BLL.Interface
{
    /// <summary>
    /// 公告
    /// </summary>
    public class Belrator_ManageNoticeBLL
    {
        #region  BasicMethod
        /// <summary>
        /// NoticeID is written to column NoticeID_ and also into each recipient row. The returned
        /// int is the identity value of the new notice row, or 0 when the batch returns nothing; in
        /// that case no recipient rows are written.
        /// </summary>
        public int Add(string DbName, Model.Belrator_ManageNotice model, string NoticeID, string LoginIDs)
        {
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            StringBuilder strSql2 = new StringBuilder();
            // A null or empty ReciveID means every user. It becomes AllUser, which later selects
            // the AllUser branch, and ReciveName gets the fixed all-users label.
            if (string.IsNullOrEmpty(model.ReciveID))
            {
                model.ReciveName = "所有人";
                model.ReciveID = "AllUser";
            }
            // Column names and values are built in two parallel lists, each entry ending in a
            // comma. NoticeID_ is always added first, so neither list is ever empty and the
            // trailing-comma removal below always has a character to strip.
            strSql1.Append("NoticeID_,");
            strSql2.Append("'" + SafeSql(NoticeID) + "',");
            // A null property leaves its column out of the statement entirely, while an empty
            // string is still written as ''.
            if (model.NoticeTitle != null)
            {
                strSql1.Append("NoticeTitle,");
                strSql2.Append("'" + SafeSql(model.NoticeTitle) + "',");
            }
            if (model.Content != null)
            {
                strSql1.Append("Content,");
                strSql2.Append("'" + SafeSql(model.Content) + "',");
            }
            if (model.ReciveID != null)
            {
                strSql1.Append("ReciveID,");
                strSql2.Append("'" + SafeSql(model.ReciveID) + "',");
            }
            if (model.ReciveName != null)
            {
                strSql1.Append("ReciveName,");
                strSql2.Append("'" + SafeSql(model.ReciveName) + "',");
            }
            if (model.Time != null)
            {
                strSql1.Append("Time,");
                strSql2.Append("'" + SafeSql(model.Time) + "',");
            }
            if (model.EmployeeID != null)
            {
                strSql1.Append("EmployeeID,");
                strSql2.Append("'" + SafeSql(model.EmployeeID) + "',");
            }
            if (model.EmployeeName != null)
            {
                strSql1.Append("EmployeeName,");
                strSql2.Append("'" + SafeSql(model.EmployeeName) + "',");
            }
            strSql.Append("insert into Belrator_ManageNotice(");
            strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
            strSql.Append(")");
            // @@IDENTITY is read in the same batch, so GetSingle returns the identity value of the
            // row just inserted.
            strSql.Append(";select @@IDENTITY");
            object obj = DBUtility.DBManager.SQLDBManger.getDbHelper(DbName).GetSingle(strSql.ToString());
            if (obj == null)
            {
                return 0;
            }
            else
            {
                string res = string.Empty;
                if (model.ReciveID == "AllUser")
                {
                    // In AllUser mode the recipients are the rows in belrator_userright for the
                    // sender LoginIDs, with RightID matched to belrator_user.LoginID. Because this
                    // is a left join, a right with no matching user still yields a row with a null
                    // ID and name.
                    res = string.Format(@"insert into Belrator_NoticeReciveUser(NoticeID,ReciveID,ReciveName) 
                                                                                       select '{0}',u.LoginID,u.LoginName from belrator_userright  ur
                                                                                        left join belrator_user u on ur.RightID=u.LoginID
                                                                                        where ur.LoginID='{1}'", SafeSql(NoticeID), SafeSql(LoginIDs));
                }
                else
                {
                    string _str = model.ReciveID;
                    // Otherwise ReciveID is a comma-separated list, and empty pieces are skipped.
                    // For example, "a,,b," gives the items a and b and builds Wherein as 'a','b'.
                    string[] strs = _str.Split(',');
                    var Wherein = string.Empty;
                    foreach (var item in strs)
                    {
                        if (!string.IsNullOrEmpty(item))
                        {
                            Wherein = Wherein + "'" + SafeSql(item) + "',";
                        }
                    }
                    // A ReciveID made only of commas leaves Wherein empty, and Remove(-1) then
                    // throws ArgumentOutOfRangeException after the notice row already exists.
                    Wherein = Wherein.ToString().Remove(Wherein.Length - 1);

                    // Only IDs that match a belrator_user row with deleted='0' become recipients;
                    // IDs with no such row are dropped without notice.
                    res = string.Format(@"insert into Belrator_NoticeReciveUser(NoticeID,ReciveID,ReciveName) 
                                                                                       select '{0}',LoginID,LoginName from belrator_user where deleted='0' and LoginID in({1})", SafeSql(NoticeID), Wherein);
                }

                DBUtility.DBManager.SQLDBManger.getDbHelper(DbName).ExcueNoQuery(res);
                return Convert.ToInt32(obj);
            }
        }

        /// <summary>
        /// Returns the recipients of NoticeID that have a Belrator_DevicePigeon row with
        /// deleted='1'. The WHERE on a DP column drops recipients without such a row, so the left
        /// join behaves as an inner join. select * returns ReciveID plus every DevicePigeon column.
        /// </summary>
        public DataTable GetPigeonLoginId(string DbName, string NoticeID)
        {
            var sqlstr = string.Format(@"select * from (select ReciveID from Belrator_NoticeReciveUser  where NoticeID='{0}' ) T
                                                                left join  Belrator_DevicePigeon  DP ON DP.LoginId=t.ReciveID
                                                                where   DP.deleted='1' ", SafeSql(NoticeID));
            return DBUtility.DBManager.SQLDBManger.getDbHelper(DbName).Query(sqlstr).Tables[0];
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside its quoted literal; for example,
        /// it's becomes it''s. Convert.ToString turns null into an empty string.
        /// </summary>
        private static string SafeSql(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }
        #endregion  BasicMethod
    }
}
