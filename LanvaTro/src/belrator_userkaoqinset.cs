/*
 * Reads and writes attendance settings, special dates, a login-id list and punch records through
 * DbHelperSQL, building SQL text by concatenation with caller strings passed through SafeSql. The
 * settings table is treated as holding one row: insertdata inserts when its count is zero and
 * otherwise updates without a filter. GetaDD and Update read and write that row's combined
 * coordinate column. The date and login-id tables are emptied by the delete methods and refilled
 * one row at a time by the insert methods. GetPunchListByUser joins users to their sign-in and
 * sign-out records, with filters chosen by aType.
 */
using System;
using System.Data;
using System.Text;
using Maticsoft.DBUtility;
namespace LanvaTro
{
    public class belrator_userkaoqinset
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. it's
        /// becomes it''s. Null is returned as null, which string concatenation then writes as
        /// nothing between the quotes.
        /// </summary>
        private static string SafeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns true when the executed statement reports more than zero affected rows, whichever
        /// branch ran.
        /// </summary>
        public bool insertdata(string KaoqinWeeks, string KaoqinBeginTime, string KaoqinEndTime,
            string KaoqinLAteTime, string KaoqinLAteTime2, string KaoqinoverTime, string KaoqinoverTime2,
            string Kaoqincompanyaddress, string Kaoqinrange, string ifPhoto)
        {
            bool boo = false;
            string count = " select count(*) from  belrator_userkaoqinset";
            // The count comes back as a single cell in the first row and column of the first
            // table.
            DataTable dtt = DbHelperSQL.Query(count).Tables[0];

            // Comparing the count's text with "0" picks insert for an empty table; any other
            // count, including more than one row, takes the update branch.
            if (dtt.Rows[0][0].ToString() == "0")
            {
                // The column list is not in parameter order, so the values follow the column
                // order. zalteliotime gets the current local time as yyyy-MM-dd HH:mm:ss.
                string sql = "  insert into belrator_userkaoqinset(KaoqinWeeks,KaoqinEndTime,KaoqinLAteTime," +
                   "KaoqinLAteTime2,KaoqinoverTime,KaoqinoverTime2,Kaoqincompanyaddress,KaoqinBeginTime,zalteliotime,Kaoqinrange,ifPhoto)    " +
                   "values('" + SafeSql(KaoqinWeeks) + "','" + SafeSql(KaoqinEndTime) + "','" + SafeSql(KaoqinLAteTime) + "','" + SafeSql(KaoqinLAteTime2) + "','" + SafeSql(KaoqinoverTime) + "','" + SafeSql(KaoqinoverTime2) +
                   "','" + SafeSql(Kaoqincompanyaddress) + "','" + SafeSql(KaoqinBeginTime) + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','" + SafeSql(Kaoqinrange) + "','" + SafeSql(ifPhoto) + "') ";

                boo = DbHelperSQL.ExecuteSql(sql) > 0;
            }
            else
            {
                // With no WHERE clause this writes the same values into every row of the table,
                // which under the one-row rule is the settings row.
                string sql = "  update belrator_userkaoqinset set KaoqinWeeks='" + SafeSql(KaoqinWeeks) + "',KaoqinEndTime='" + SafeSql(KaoqinEndTime) + "',KaoqinLAteTime='" + SafeSql(KaoqinLAteTime) +
                 "',KaoqinLAteTime2='" + SafeSql(KaoqinLAteTime2) + "',KaoqinoverTime='" + SafeSql(KaoqinoverTime) + "',KaoqinoverTime2='" + SafeSql(KaoqinoverTime2) + "',Kaoqincompanyaddress='" + SafeSql(Kaoqincompanyaddress) +
                 "',KaoqinBeginTime='" + SafeSql(KaoqinBeginTime) + "',zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "',Kaoqinrange='" + SafeSql(Kaoqinrange) + "',ifPhoto='" + SafeSql(ifPhoto) + "'  ";
                boo = DbHelperSQL.ExecuteSql(sql) > 0;
            }

            return boo;
        }

        /// <summary>
        /// Returns the first row's KAOQINCOMPANYLAT as text, or an empty string when the table has
        /// no rows. This column holds the "longitude,latitude" text that Update writes.
        /// </summary>
        public string GetaDD()
        {

            String range = "";

            string sql = "  SELECT top 1 KAOQINCOMPANYLAT FROM belrator_userkaoqinset ";
            DataTable dt = DbHelperSQL.Query(sql).Tables[0];
            if (dt.Rows.Count > 0)
            {

                range = dt.Rows[0][0].ToString();
            }
            return range;
        }

        /// <summary>
        /// Adds one special-date row with its type and the current timestamp. Nothing checks for an
        /// existing row, so adding the same date twice stores two rows.
        /// </summary>
        public bool insertdatadate(string KaoqinDate, string typee)
        {
            bool boo = false;
            string sql = "  insert into belrator_userkaoqindate(KaoqinDate ,type,zalteliotime)    values('" + SafeSql(KaoqinDate) + "','" + SafeSql(typee) + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "') ";
            boo = DbHelperSQL.ExecuteSql(sql) > 0;
            return boo;
        }

        /// <summary>
        /// Removes every row of belrator_userkaoqindata. The result is false whenever the reported
        /// count is zero.
        /// </summary>
        public bool deletetdataloginid()
        {
            bool boo = false;
            string sql = "delete from belrator_userkaoqindata;  ";
            boo = DbHelperSQL.ExecuteSql(sql) > 0;
            return boo;
        }


        /// <summary>
        /// Removes every row of belrator_userkaoqindate, with the same true or false rule as the
        /// other delete.
        /// </summary>
        public bool deletetdatadate()
        {
            bool boo = false;
            string sql = "delete from belrator_userkaoqindate;  ";
            boo = DbHelperSQL.ExecuteSql(sql) > 0;
            return boo;
        }

        /// <summary>
        /// Adds one login id and name pair with the current timestamp. Duplicates are allowed here
        /// and are collapsed later by GetLoginid.
        /// </summary>
        public bool insertdataloginid(string loginid, string loginanem)
        {
            bool boo = false;
            string sql = "   insert into belrator_userkaoqindata(Kaoqinloginid ,Kaoqinname,zalteliotime)    values('" + SafeSql(loginid) + "','" + SafeSql(loginanem) + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "') ";
            boo = DbHelperSQL.ExecuteSql(sql) > 0;
            return boo;
        }

        public DataTable Getdatadate()
        {
            string str = "  select * from  belrator_userkaoqindate";
            DataTable dt = DbHelperSQL.Query(str).Tables[0];
            return dt;
        }


        /// <summary>
        /// GROUP BY folds repeated id and name pairs into one row, and Kaoqinloginid is returned
        /// under the alias loginid.
        /// </summary>
        public DataTable GetLoginid()
        {
            string str = "  select Kaoqinloginid loginid,Kaoqinname from  belrator_userkaoqindata group by Kaoqinloginid ,Kaoqinname";
            DataTable dt = DbHelperSQL.Query(str).Tables[0];
            return dt;
        }


        public DataTable Getdataset()
        {
            string str = "  select * from  belrator_userkaoqinset";
            DataTable dt = DbHelperSQL.Query(str).Tables[0];
            return dt;
        }



        /// <summary>
        /// Joins Longitude and Latitude with a comma into the single Kaoqincompanylat column. For
        /// example, 120.1 and 30.2 produce text that starts "120.1,30.2". Returns true when any row
        /// was updated.
        /// </summary>
        public bool Update(string btypeid, string Longitude, string Latitude)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update belrator_userkaoqinset set Kaoqincompanylat='" + SafeSql(Longitude) + "," + SafeSql(Latitude) + " '  ;");
            int rows = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        //根据月份获取异常日期数据
        public DataTable GetMonthdate(int aMonth)
        {
            // Matches only on the month number, so 3 returns March dates from every year in the
            // table.
            string aSql = string.Format("select * from  belrator_userkaoqindate where MONTH(KaoqinDate) ={0}", aMonth);
            DataTable dt = DbHelperSQL.Query(aSql).Tables[0];
            return dt;
        }

        //根据登录ID获取用户名
        public string GetNameById(string aLoginID)
        {
            string fullName = string.Empty;
            // Returns the LoginName of the first matching row, or an empty string when no user has
            // that LoginID.
            string aSql = string.Format("  select LoginName from  belrator_user where LoginID='{0}'", SafeSql(aLoginID));
            DataTable dt = DbHelperSQL.Query(aSql).Tables[0];
            if ((dt != null) && (dt.Rows.Count > 0))
                fullName = dt.Rows[0]["LoginName"].ToString();
            return fullName;
        }


        public DataTable GetQDImageById(string aLoginID, string aQDate, string aFlag)
        {
            // Note the argument order: aFlag fills SignType and aQDate fills Date.
            string aSql = string.Format("  select * from  belrator_userkaoqin where LoginID='{0}' and SignType='{1}' and Date='{2}'", SafeSql(aLoginID), SafeSql(aFlag), SafeSql(aQDate));
            DataTable dt = DbHelperSQL.Query(aSql).Tables[0];
            return dt;
        }

        public DataTable GetPunchListByUser(string aLoginID, string aStrDate, string aEndDate, string aType)
        {
            string aDateRange = "";

            // The year-month text is passed to GETdAY in the aType "0" branch. DateTime.Parse
            // throws if aStrDate is not a recognisable date.
            string strYearAndMonth = string.IsNullOrEmpty(aStrDate) ? "" : DateTime.Parse(aStrDate).ToString("yyyy-MM");

            Belrator_UserKaoQin ko = new Belrator_UserKaoQin(); 

            string jiaoban = "";
            StringBuilder sb = new StringBuilder();
            // The neutral 1=1 keeps the {2} slot starting with "and", whether or not a user filter
            // is given.
            if (string.IsNullOrEmpty(aLoginID))
                sb.Append("  and   1=1 ");
            else
                sb.AppendFormat(" and  Belrator_User.LoginID = '{0}'", SafeSql(aLoginID));

            StringBuilder strsignin = new StringBuilder();
            StringBuilder strsignout = new StringBuilder();



            // Whole-month mode needs aStrDate split by '-' into a numeric year first and month
            // second. int.Parse throws otherwise.
            if (aType == "0")//修改后的整月已签
            {
                if (!string.IsNullOrEmpty(aStrDate))
                {
                    // Keeps only days that have both a sign-in and a sign-out.
                    sb.Append(" and SignIn is not null and SignOut is not null");
                    string[] dateStr = aStrDate.Split('-');
                    int paramYear = int.Parse(dateStr[0]);
                    int paramMonth = int.Parse(dateStr[1]);
                    // aDateRange goes into the sign-in half of the query and requires both
                    // records' state 0. strsignin goes into the sign-out half with the mirrored
                    // condition.
                    aDateRange = string.Format(" and Year(belrator_userkaoqin.date) = '{0}' and Month(belrator_userkaoqin.date) = '{1}' and belrator_userkaoqin.State=0 and signoutdt.SignOutState=0", paramYear, paramMonth);
                    strsignin = new StringBuilder(string.Format(" and Year(belrator_userkaoqin.date) = '{0}' and Month(belrator_userkaoqin.date) = '{1}' and belrator_userkaoqin.State=0 and signindt.SignInState=0", paramYear, paramMonth));
                }
                // Runs even when aStrDate is empty, in which case GETdAY receives an empty
                // year-month.
                jiaoban = "  ";
                DataTable dt = ko.GETdAY("2", strYearAndMonth);
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Each returned KaoqinDate adds one exclusion, so two rows give two "and
                        // QDate !=" clauses. With no rows, jiaoban stays blank.
                        jiaoban = jiaoban + " and   QDate !=   '" + SafeSql(dt.Rows[i]["KaoqinDate"].ToString()) + "'   ";
                    }
                }
            }
            else if (aType == "1")
            {
                // With both dates the range is inclusive on both halves of the query. With only a
                // start date it matches that single day. With no start date there is no date
                // filter. Any other aType adds neither a date filter nor exclusions.
                if (!string.IsNullOrEmpty(aStrDate) && !string.IsNullOrEmpty(aEndDate))
                {
                    aDateRange = string.Format(" and belrator_userkaoqin.date >= '{0}' and belrator_userkaoqin.date <= '{1}' ", SafeSql(aStrDate), SafeSql(aEndDate));
                    strsignin = new StringBuilder(string.Format(" and belrator_userkaoqin.date >= '{0}' and belrator_userkaoqin.date <= '{1}' ", SafeSql(aStrDate), SafeSql(aEndDate)));
                }
                else if (!string.IsNullOrEmpty(aStrDate))
                {
                    aDateRange = string.Format(" and belrator_userkaoqin.date = '{0}'", SafeSql(aStrDate));
                    strsignin = new StringBuilder(string.Format(" and belrator_userkaoqin.date = '{0}'", SafeSql(aStrDate)));
                }
            }


            // The first half pairs each signtype 1 record with a signtype 2 record for the same
            // user and date. The second half does the reverse. A day with both records yields
            // matching rows that UNION merges into one. The outer left join keeps users without
            // records, and missing states read as '3'.
            string strsql = @"select Belrator_User.LoginID,loginname FullName,ff.SignIn,isnull(SignInState,'3') SignInState,SignInTimer,SignInSay  ,QInAddress,QInImage
                            , ff.SignOut,isnull(ff.SignOutState,'3') SignOutState,ff.SignOutTimer,SignOutSay,QWeek,QDate,QOutAddress,QOutImage from Belrator_User
                            left JOIN (  
                            select belrator_userkaoqin.LoginID,
                            belrator_userkaoqin.date,
                             '1' SignIn,
                             isnull(state,'0') SignInState,
                             signtimer SignInTimer,
                             say SignInSay  ,
                            belrator_userkaoqin.Address as QInAddress
                            ,belrator_userkaoqin.Image1 as QInImage
                            ,signoutdt. SignOut,
                            signoutdt.SignOutState,
                            signoutdt.SignOutTimer,
                            signoutdt.SignOutSay,
                            belrator_userkaoqin.Week as QWeek,
                            belrator_userkaoqin.Date as QDate , 
                             QOutAddress
                            ,QOutImage
                            from belrator_userkaoqin
                            left join (select LoginID,date, '1' SignOut,isnull(state,'0') SignOutState,signtimer SignOutTimer,say SignOutSay,Address as QOutAddress,Image1 as QOutImage from  belrator_userkaoqin  
                            where signtype=2)signoutdt on signoutdt.LoginID=belrator_userkaoqin.LoginID   and   
                            signoutdt.date=belrator_userkaoqin.date   where signtype=1  {0}
                            union   
                            select belrator_userkaoqin.LoginID,
                            belrator_userkaoqin.date,
                            signindt. SignIn,
                            signindt.SignInState,
                            signindt.SignInTimer,
                            signindt.SignInSay  ,
                             QInAddress
                            , QInImage
                            , '1' SignOut,
                            isnull(state,'0') SignOutState,
                            signtimer SignOutTimer,
                            say SignOutSay,
                            belrator_userkaoqin.Week as QWeek,
                            belrator_userkaoqin.Date as QDate,
                            belrator_userkaoqin.Address as QOutAddress
                            ,belrator_userkaoqin.Image1 as QOutImage
                            from belrator_userkaoqin 
                            left join (select LoginID,date, '1' SignIn ,isnull(state,'0') SignInState ,signtimer SignInTimer ,say SignInSay,Address as QInAddress,Image1 as QInImage  from  belrator_userkaoqin  
                            where signtype=1 )signindt on signindt.LoginID=belrator_userkaoqin.LoginID   and  
                            signindt.date=belrator_userkaoqin.date   where signtype=2 {1} 
                            )ff on ff.LoginID=Belrator_User.LoginID where 
                            Belrator_User.LoginID is not null and Belrator_User.LoginID !=''   and Belrator_User.deleted=0      {2}    {3} order by QDate desc, SignInTimer desc,SignOutTimer desc ";

            // Placeholder order matters: {0} is aDateRange, {1} is strsignin, {2} is the user
            // filter and {3} is the date exclusions. The StringBuilders are turned into text by
            // Format.
            strsql = string.Format(strsql, aDateRange, strsignin, sb, jiaoban);
        

            // Rows come back newest date first, then by latest sign-in and sign-out times.
            return DbHelperSQL.Query(strsql).Tables[0];
        }

    }

}
