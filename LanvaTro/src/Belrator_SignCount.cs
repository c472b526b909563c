using System;
using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace LanvaTro
{
    /// <summary>
    /// 数据访问类:Belrator_SignCount(考勤：每人每天一行，Time 为 yyyy-MM-dd，obligate 为当天签到次数)
    /// 按日明细取自 Belrator_Signing(Time 为 yyyy-MM-dd HH:mm:ss)
    /// </summary>
    public class Belrator_SignCount : NubTableDal<Model.Belrator_SignCount>
    {
        private static readonly string[] Columns = { "EmployeeID", "EmployeeName", "DepartmentID", "DepartmentName", "Time", "BtypeId", "CountNum", "Comment", "obligate", "obligate1", "obligate2", "obligate3", "obligate4", "obligate5", "obligate6" };

        public Belrator_SignCount()
            : base("Belrator_SignCount", Columns)
        { }

        /// <summary>
        /// 月份参数，空时取当月(yyyy-MM)
        /// </summary>
        private static SqlParameter Month(string month)
        {
            return new SqlParameter("@month", string.IsNullOrEmpty(month) ? DateTime.Now.ToString("yyyy-MM") : month);
        }

        /// <summary>
        /// 考勤参数-(指定月份的签到信息)(Out_一代)：Belrator_SignCount 中该月每天的签到次数
        /// </summary>
        /// <param name="month">时间参数如:2016-08</param>
        /// <param name="employeeid">员工ID</param>
        public DataTable GetAttendanceData(string month, string employeeid)
        {
            return DbHelperSQL.Query(" select Time,EmployeeID,EmployeeName,DepartmentName,obligate SignCount from Belrator_SignCount where SUBSTRING(Time,1,7)=@month and EmployeeID=@employeeid order by Time ",
                Month(month), new SqlParameter("@employeeid", employeeid ?? "")).Tables[0];
        }

        /// <summary>
        /// 考勤参数-(指定月份的签到信息)Out_二代：该月每天的签到次数、首次与末次签到时间
        /// </summary>
        /// <param name="month">月份 如果传入"" 则查询当月</param>
        /// <param name="employeeid">员工ID</param>
        public DataTable GetNewAttendanceData(string month, string employeeid)
        {
            return Belrator_Signing.DaySummary(" SUBSTRING(Time,1,7)=@month and EmployeeID=@employeeid ", "", Month(month), new SqlParameter("@employeeid", employeeid ?? ""));
        }

        /// <summary>
        /// 考勤参数-(日期段内的签到信息，含首尾两日)Out_二代
        /// </summary>
        public DataTable GetNewAttendanceDataByLoginid(string loginid, string begindate, string enddate)
        {
            return Belrator_Signing.DaySummary(" EmployeeID=@loginid and SUBSTRING(Time,1,10)>=@begindate and SUBSTRING(Time,1,10)<=@enddate ", "",
                new SqlParameter("@loginid", loginid ?? ""), new SqlParameter("@begindate", begindate ?? ""), new SqlParameter("@enddate", enddate ?? ""));
        }


        /// <summary>
        /// 考勤参数-(指定月份的异常签到)：首次签到晚于迟到时间(Belrator_Sysdata 的 LastTime)的日子
        /// </summary>
        /// <param name="month">月份 如果传入"" 则查询当月</param>
        /// <param name="employeeid">员工ID</param>
        public DataTable GetYCAttendanceData(string month, string employeeid)
        {
            return Belrator_Signing.DaySummary(" SUBSTRING(Time,1,7)=@month and EmployeeID=@employeeid ",
                " having MIN(SUBSTRING(Time,12,5))>(select top 1 TypeValues from Belrator_Sysdata where TypeName='LastTime') ",
                Month(month), new SqlParameter("@employeeid", employeeid ?? ""));
        }

        /// <summary>
        /// 获取签到表数据(商易V3专用)：starttime 起(含)到 endtime 止(不含)
        /// </summary>
        public DataTable GetTable(string starttime, string endtime, string employeeid)
        {
            return DbHelperSQL.Query(" select * from Belrator_Signing where EmployeeID=@employeeid and Time>=@starttime and Time<@endtime order by Time ",
                new SqlParameter("@employeeid", employeeid ?? ""), new SqlParameter("@starttime", starttime ?? ""), new SqlParameter("@endtime", endtime ?? "")).Tables[0];
        }

        /// <summary>
        /// 签到数量(商易V3专用)，日期段含首尾两日；zt 不为空时只数该签到类型(QianType)
        /// </summary>
        public DataTable GetQIanCount(string starttime, string endtime, string employeeid, string zt)
        {
            return Count(starttime, endtime, employeeid, string.IsNullOrEmpty(zt) ? "" : " and QianType=@zt ", zt);
        }

        /// <summary>
        /// 签退数量(商易V3专用)：有签退时间(EndTime)的签到，日期段含首尾两日
        /// </summary>
        public DataTable GetendQIanCount(string starttime, string endtime, string employeeid)
        {
            return Count(starttime, endtime, employeeid, " and isnull(EndTime,'')<>'' ", "");
        }

        /// <summary>
        /// 日期段内某员工的签到条数(列 QianCount)
        /// </summary>
        private static DataTable Count(string starttime, string endtime, string employeeid, string where, string zt)
        {
            return DbHelperSQL.Query(" select COUNT(*) QianCount from Belrator_Signing where EmployeeID=@employeeid and SUBSTRING(Time,1,10)>=@starttime and SUBSTRING(Time,1,10)<=@endtime " + where,
                new SqlParameter("@employeeid", employeeid ?? ""), new SqlParameter("@starttime", starttime ?? ""), new SqlParameter("@endtime", endtime ?? ""), new SqlParameter("@zt", zt ?? "")).Tables[0];
        }
    }
}
