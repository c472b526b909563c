using System.Data;
using System.Data.SqlClient;
using DBUtility.DBManager;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 经销商公告（表 Belrator_DealersNotice）
    /// </summary>
    public class Belrator_DealersNotice
    {
        /// <summary>
        /// 有效期与 BeginDate～EndDate 相交的公告，新的在前；日期为空时不限。LoginID 为查看者，不参与筛选
        /// </summary>
        public DataTable GetDealersNotice(string LoginID, string BeginDate, string EndDate, string DbName)
        {
            string strSql = "select NoticeID,LoginID,CreateTime,BeginDate,EndDate,NoticeTitle,NoticeContent,Priority,Image,Comment from Belrator_DealersNotice where 1=1"
                + (string.IsNullOrEmpty(EndDate) ? "" : " and (BeginDate='' or BeginDate is null or substring(BeginDate,1,10)<=@EndDate)")
                + (string.IsNullOrEmpty(BeginDate) ? "" : " and (EndDate='' or EndDate is null or substring(EndDate,1,10)>=@BeginDate)")
                + " order by Num desc";
            return SQLDBManger.getDbHelper(DbName).Query(strSql, new SqlParameter("@BeginDate", BeginDate ?? ""), new SqlParameter("@EndDate", EndDate ?? "")).Tables[0];
        }
    }
}
