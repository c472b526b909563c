using System;
using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace LanvaTro
{
    /// <summary>
    /// 数据访问类:Belrator_Signing(签到记录；Time、EndTime 为 yyyy-MM-dd HH:mm:ss 文本)
    /// </summary>
    public class Belrator_Signing : NubTableDal<Model.Belrator_Signing>
    {
        private static readonly string[] Columns = { "EmployeeID", "EmployeeName", "DepartmentID", "DepartmentName", "BtypeID", "Time", "EndTime", "longitude", "latitude", "Address", "Accuracy", "SignTimeCount", "Comment", "obligate", "obligate1", "obligate2", "obligate3", "obligate4", "obligate5", "obligate6", "QianType", "OnLineType", "Mileage", "DayMileage", "BetweenTime", "LoadTime", "LodeID" };

        public Belrator_Signing()
            : base("Belrator_Signing", Columns)
        { }

        /// <summary>
        /// 签到明细及客户名称(辉煌版的往来单位表用 btypeid、bfullname，其它版本用 typeid、fullname)
        /// </summary>
        private static string SelectWithBtype(string EditionName)
        {
            bool hh = EditionName != null && EditionName.StartsWith("HH");
            return " select s.Nub,s.EmployeeID,s.EmployeeName,s.BtypeID," + (hh ? "b.bfullname" : "b.fullname") + " BName,s.Time,s.EndTime,s.Address,s.longitude,s.latitude,s.Accuracy,s.QianType,s.OnLineType,s.Comment " +
                " from Belrator_Signing s left join btype b on " + (hh ? "b.btypeid" : "b.typeid") + "=s.BtypeID ";
        }

        /// <summary>
        /// 按日汇总签到(日期、次数、首次与末次签到时间)
        /// </summary>
        internal static DataTable DaySummary(string where, string having, params SqlParameter[] parameters)
        {
            string strSql = " select EmployeeID,EmployeeName,SUBSTRING(Time,1,10) SignDay,COUNT(*) SignCount,MIN(Time) FirstTime,MAX(Time) LastTime " +
                " from Belrator_Signing where " + where + " group by EmployeeID,EmployeeName,SUBSTRING(Time,1,10) " + having + " order by SUBSTRING(Time,1,10),EmployeeID ";
            return DbHelperSQL.Query(strSql, parameters).Tables[0];
        }

        #region  BasicMethod

        /// <summary>
        /// 某客户在日期段内(含首尾两日)的签到记录
        /// </summary>
        public DataTable GetOneTable(string EditionName, string time1, string time2, string btypeid)
        {
            return DbHelperSQL.Query(SelectWithBtype(EditionName) + " where s.BtypeID=@btypeid and SUBSTRING(s.Time,1,10)>=@time1 and SUBSTRING(s.Time,1,10)<=@time2 order by s.Time ",
                new SqlParameter("@btypeid", btypeid ?? ""), new SqlParameter("@time1", time1 ?? ""), new SqlParameter("@time2", time2 ?? "")).Tables[0];
        }

        /// <summary>
        /// 某员工在日期段内(含首尾两日)的签到记录；zt 不为空时只取该签到类型(QianType)
        /// </summary>
        public DataTable GetTable(string EditionName, string starttime, string endtime, string employeeid, string zt)
        {
            string where = " where s.EmployeeID=@employeeid and SUBSTRING(s.Time,1,10)>=@starttime and SUBSTRING(s.Time,1,10)<=@endtime ";
            if (!string.IsNullOrEmpty(zt))
            {
                where += " and s.QianType=@zt ";
            }
            return DbHelperSQL.Query(SelectWithBtype(EditionName) + where + " order by s.Time ",
                new SqlParameter("@employeeid", employeeid ?? ""), new SqlParameter("@starttime", starttime ?? ""), new SqlParameter("@endtime", endtime ?? ""), new SqlParameter("@zt", zt ?? "")).Tables[0];
        }

        /// <summary>
        /// 某员工在日期段内(含首尾两日)按日汇总的签到
        /// </summary>
        public DataTable GetTableDay(string starttime, string endtime, string employeeid)
        {
            return DaySummary(" EmployeeID=@employeeid and SUBSTRING(Time,1,10)>=@starttime and SUBSTRING(Time,1,10)<=@endtime ", "",
                new SqlParameter("@employeeid", employeeid ?? ""), new SqlParameter("@starttime", starttime ?? ""), new SqlParameter("@endtime", endtime ?? ""));
        }

        /// <summary>
        /// 某一天所有员工按日汇总的签到；year 为年份，time 为该日(MM-dd 或 yyyy-MM-dd)
        /// </summary>
        public DataTable GetOneDay(string year, string time)
        {
            return DaySummary(" SUBSTRING(Time,1,4)=@year and CHARINDEX(@time,SUBSTRING(Time,1,10))>0 ", "",
                new SqlParameter("@year", year ?? ""), new SqlParameter("@time", time ?? ""));
        }

        /// <summary>
        /// 日期段内(含首尾两日)首次签到晚于 time(HH:mm) 的员工和日期
        /// </summary>
        public DataTable GetSomeDay(string starttime, string endtime, string time)
        {
            return DaySummary(" SUBSTRING(Time,1,10)>=@starttime and SUBSTRING(Time,1,10)<=@endtime ", " having MIN(SUBSTRING(Time,12,5))>@time ",
                new SqlParameter("@starttime", starttime ?? ""), new SqlParameter("@endtime", endtime ?? ""), new SqlParameter("@time", time ?? ""));
        }

        #endregion  BasicMethod
    }
}
