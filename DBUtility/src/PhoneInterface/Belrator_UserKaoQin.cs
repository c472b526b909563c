using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DBUtility.DBManager;
using Model.JsonClass;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 手机考勤：打卡记录 Belrator_UserKaoQin（SignType 1 上班、2 下班；State 0 正常、1 迟到/早退、2 旷工），
    /// 班次 Belrator_UserKaoQinTime，考勤组设置 belrator_userkaoqinset（按 TeamID）
    /// </summary>
    public class Belrator_UserKaoQin
    {
        private static readonly string[] Weeks = { "周日", "周一", "周二", "周三", "周四", "周五", "周六" };

        private static List<ReturnList> Reply(bool success, string msg, string detail)
        {
            return new List<ReturnList> { new ReturnList { Success = success ? "1" : "0", MsgType = msg, Detail = detail } };
        }

        /// <summary>
        /// 一次打卡的一组列（前缀 SignIn / SignOut）
        /// </summary>
        private static string SignColumns(string alias, string prefix)
        {
            return string.Format(" case when {0}.Num is null then '0' else '1' end {1},isnull(cast({0}.Num as varchar(50)),'') {1}ID,isnull({0}.SignTimer,'') {1}Timer,isnull(cast({0}.State as varchar(10)),'') {1}State,"
                + "isnull({0}.Longitude,'') {1}Longitude,isnull({0}.Latitude,'') {1}Latitude,isnull({0}.Address,'') {1}Address,isnull({0}.Say,'') {1}Say,"
                + "isnull({0}.Image1,'') {1}Image1,isnull({0}.Image2,'') {1}Image2,isnull({0}.Image3,'') {1}Image3 ", alias, prefix);
        }

        private static string SignJoin(string alias, int signType, string key, string timeKey)
        {
            return string.Format(" left join Belrator_UserKaoQin {0} on {0}.LoginID={1}.LoginID and {0}.[Date]={1}.[Date] and isnull({0}.TimeID,'')={1}.{3} and {0}.SignType={2} ", alias, key, signType, timeKey);
        }

        /// <summary>
        /// 考勤记录列表：每人每天每班次一行（上班、下班两次打卡并排）。OneSelf='1' 只看自己，否则 UseID 不为空时只看该用户；
        /// State 不为空时只要上班或下班为该状态的行。CountNub 为页号（第 1 页 18 行，以后每页 20 行）
        /// </summary>
        public DataTable GetUserKaoQinList(string DbName, string LoginID, string BeginDate, string EndDate, string OneSelf, string UseID, string State, string TeamID, int CountNub)
        {
            string user = OneSelf == "1" ? LoginID : UseID;
            string strSql = "select k.LoginID,isnull(u.LoginName,'') LoginName,k.[Date] [DATE],k.Week,"
                + SignColumns("i", "SignIn").Replace("SignInID", "SingInID") + "," + SignColumns("o", "SignOut")
                + ",k.TimeID,isnull(t.TimeName,'') TimeName,isnull(t.BeginTime,'') BeginTime,isnull(t.EndTime,'') EndTime from "
                + " (select LoginID,[Date],max(Week) Week,isnull(TimeID,'') TimeID from Belrator_UserKaoQin where 1=1 "
                + (string.IsNullOrEmpty(BeginDate) ? "" : " and [Date]>=@BeginDate") + (string.IsNullOrEmpty(EndDate) ? "" : " and [Date]<=@EndDate")
                + (string.IsNullOrEmpty(user) ? "" : " and LoginID=@UserID") + (string.IsNullOrEmpty(TeamID) ? "" : " and TeamID=@TeamID")
                + " group by LoginID,[Date],isnull(TimeID,'')) k "
                + SignJoin("i", 1, "k", "TimeID") + SignJoin("o", 2, "k", "TimeID")
                + " left join Belrator_User u on u.LoginID=k.LoginID left join Belrator_UserKaoQinTime t on cast(t.TimeID as varchar(100))=k.TimeID "
                + (string.IsNullOrEmpty(State) ? "" : " where (cast(i.State as varchar(10))=@State or cast(o.State as varchar(10))=@State) ")
                + " order by k.[Date] desc,k.LoginID,t.BeginTime";
            DataTable all = SQLDBManger.getDbHelper(DbName).Query(strSql, new SqlParameter("@BeginDate", BeginDate ?? ""), new SqlParameter("@EndDate", EndDate ?? ""),
                new SqlParameter("@UserID", user ?? ""), new SqlParameter("@TeamID", TeamID ?? ""), new SqlParameter("@State", State ?? "")).Tables[0];
            int start = CountNub == 1 ? 0 : 20 * (CountNub - 1) - 2;
            int end = CountNub == 1 ? 18 : 20 * CountNub - 2;
            DataTable dt = all.Clone();
            for (int i = Math.Max(start, 0); i < end && i < all.Rows.Count; i++)
            {
                dt.ImportRow(all.Rows[i]);
            }
            return dt;
        }

        /// <summary>
        /// 今天各班次的打卡状态（列 TimeID,TimeName,BeginTime,EndTime,SignIn,SignInState,SignInTimer,SignInSay,SignOut,...）
        /// </summary>
        public DataTable GetUserKaoQinState(string DbName, string LoginID, string TeamID)
        {
            string strSql = "select cast(t.TimeID as varchar(100)) TimeID,t.TimeName,t.BeginTime,t.EndTime," + SignColumns("i", "SignIn") + "," + SignColumns("o", "SignOut")
                + " from (select TimeID,TimeName,BeginTime,EndTime,@LoginID LoginID,@Date [Date],cast(TimeID as varchar(100)) TimeKey from Belrator_UserKaoQinTime where TeamID=@TeamID and isnull(Deleted,0)=0) t "
                + SignJoin("i", 1, "t", "TimeKey") + SignJoin("o", 2, "t", "TimeKey")
                + " order by t.BeginTime";
            return SQLDBManger.getDbHelper(DbName).Query(strSql, new SqlParameter("@LoginID", LoginID ?? ""), new SqlParameter("@Date", DateTime.Now.ToString("yyyy-MM-dd")),
                new SqlParameter("@TeamID", TeamID ?? "")).Tables[0];
        }

        /// <summary>
        /// 分钟数：设置为 "HH:mm" 时按钟点，为数字时按分钟，空为 null
        /// </summary>
        private static double? Minutes(object value)
        {
            string s = value == null ? "" : value.ToString().Trim();
            TimeSpan ts;
            double m;
            if (s.Contains(":") && TimeSpan.TryParse(s, out ts))
            {
                return ts.TotalMinutes;
            }
            return double.TryParse(s, out m) ? m : (double?)null;
        }

        /// <summary>
        /// 上下班打卡：同一天同一班次上班只打一次，下班以最后一次为准；超出考勤范围、要求拍照而没有照片时不记。
        /// 迟到（早退）分钟数超过 KaoqinLAteTime（KaoqinoverTime）记 1，超过 KaoqinLAteTime2（KaoqinoverTime2）记 2
        /// </summary>
        public List<ReturnList> SubmitUserKaoQin(string DbName, string EditionName, string LoginID, string SignType, string Longitude, string Latitude, string Address, string Distance,
            string Image1, string Image2, string Image3, string SAY, string PhoneNum, string TeamID, string TimeID)
        {
            DbHelperSQL db = SQLDBManger.getDbHelper(DbName);
            DateTime now = DateTime.Now;
            string date = now.ToString("yyyy-MM-dd");
            DataTable set = db.Query("select top 1 KaoqinLAteTime,KaoqinLAteTime2,KaoqinoverTime,KaoqinoverTime2,Kaoqinrange,ifPhoto from belrator_userkaoqinset where TeamID=@TeamID and isnull(Deleted,0)=0",
                new SqlParameter("@TeamID", TeamID ?? "")).Tables[0];
            DataTable time = db.Query("select top 1 BeginTime,EndTime from Belrator_UserKaoQinTime where cast(TimeID as varchar(100))=@TimeID", new SqlParameter("@TimeID", TimeID ?? "")).Tables[0];
            bool signIn = SignType != "2";
            if (set.Rows.Count > 0)
            {
                double? range = Minutes(set.Rows[0]["Kaoqinrange"]), distance = Minutes(Distance);
                if (range.HasValue && range.Value > 0 && distance.HasValue && distance.Value > range.Value)
                {
                    return Reply(false, "不在考勤范围内", "");
                }
                if (set.Rows[0]["ifPhoto"].ToString().Trim() == "1" && string.IsNullOrEmpty(Image1) && string.IsNullOrEmpty(Image2) && string.IsNullOrEmpty(Image3))
                {
                    return Reply(false, "请拍照后打卡", "");
                }
            }
            int state = 0;
            double? point = time.Rows.Count > 0 ? Minutes(time.Rows[0][signIn ? "BeginTime" : "EndTime"]) : null;
            if (point.HasValue)
            {
                double late = signIn ? now.TimeOfDay.TotalMinutes - point.Value : point.Value - now.TimeOfDay.TotalMinutes;
                double? t1 = set.Rows.Count > 0 ? Minutes(set.Rows[0][signIn ? "KaoqinLAteTime" : "KaoqinoverTime"]) : null;
                double? t2 = set.Rows.Count > 0 ? Minutes(set.Rows[0][signIn ? "KaoqinLAteTime2" : "KaoqinoverTime2"]) : null;
                state = t2.HasValue && late > t2.Value ? 2 : late > (t1 ?? 0) ? 1 : 0;
            }
            SqlParameter[] ps =
            {
                new SqlParameter("@LoginID", LoginID ?? ""), new SqlParameter("@Date", date), new SqlParameter("@Week", Weeks[(int)now.DayOfWeek]),
                new SqlParameter("@SignType", signIn ? 1 : 2), new SqlParameter("@SignTimer", now.ToString("HH:mm:ss")), new SqlParameter("@State", state),
                new SqlParameter("@Longitude", Longitude ?? ""), new SqlParameter("@Latitude", Latitude ?? ""), new SqlParameter("@Address", Address ?? ""),
                new SqlParameter("@Distance", (int)(Minutes(Distance) ?? 0)), new SqlParameter("@Say", SAY ?? ""), new SqlParameter("@Image1", Image1 ?? ""),
                new SqlParameter("@Image2", Image2 ?? ""), new SqlParameter("@Image3", Image3 ?? ""), new SqlParameter("@PhoneNum", PhoneNum ?? ""),
                new SqlParameter("@TeamID", TeamID ?? ""), new SqlParameter("@TimeID", TimeID ?? "")
            };
            const string key = " where LoginID=@LoginID and [Date]=@Date and SignType=@SignType and isnull(TimeID,'')=@TimeID";
            object num = db.GetSingle("select top 1 Num from Belrator_UserKaoQin" + key, ps);
            if (num != null && signIn)
            {
                return Reply(false, "今天已打过上班卡", "");
            }
            string strSql = num != null
                ? "update Belrator_UserKaoQin set SignTimer=@SignTimer,State=@State,Longitude=@Longitude,Latitude=@Latitude,Address=@Address,Distance=@Distance,Say=@Say,Image1=@Image1,Image2=@Image2,Image3=@Image3,PhoneNum=@PhoneNum,TeamID=@TeamID" + key
                : "insert into Belrator_UserKaoQin(LoginID,[Date],Week,SignType,SignTimer,State,Longitude,Latitude,Address,Distance,Say,Image1,Image2,Image3,PhoneNum,TeamID,TimeID) "
                  + "values(@LoginID,@Date,@Week,@SignType,@SignTimer,@State,@Longitude,@Latitude,@Address,@Distance,@Say,@Image1,@Image2,@Image3,@PhoneNum,@TeamID,@TimeID)";
            return db.ExecuteSql(strSql, ps) > 0 ? Reply(true, "打卡成功", state.ToString()) : Reply(false, "打卡失败", "");
        }

        /// <summary>
        /// 提交考勤说明：SignID 为打卡记录的 Num；为空时按账号、上下班、日期、班次找
        /// </summary>
        public List<ReturnList> SubmitKaoQinSay(string DbName, string LoginID, string SignType, string SignID, string Say, string Date, string TimeID, string TeamID)
        {
            string strSql = "update Belrator_UserKaoQin set Say=@Say where LoginID=@LoginID and "
                + (string.IsNullOrEmpty(SignID) ? "SignType=@SignType and [Date]=@Date and isnull(TimeID,'')=@TimeID" : "cast(Num as varchar(50))=@SignID");
            int n = SQLDBManger.getDbHelper(DbName).ExecuteSql(strSql, new SqlParameter("@Say", Say ?? ""), new SqlParameter("@LoginID", LoginID ?? ""),
                new SqlParameter("@SignType", SignType ?? ""), new SqlParameter("@Date", Date ?? ""), new SqlParameter("@TimeID", TimeID ?? ""), new SqlParameter("@SignID", SignID ?? ""));
            return Reply(n > 0, n > 0 ? "提交成功" : "提交失败", "");
        }
    }
}
