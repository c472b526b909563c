using System.Data;

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// 网页登录、首页与图片处理程序
    /// </summary>
    public partial class WEBEditionNameManger
    {
        /// <summary>
        /// 网页登录：按登录名和密码取未停用、未删除的用户（同 LanvaTro Install.GetLoginUserSqlStr 的 Belrator_User 条件）
        /// </summary>
        public DataTable Login(string username, string password, string DbName)
        {
            return Tab(DbName, "Select SysType,LoginID,LoginName FullName From Belrator_User Where isstop!='1' and deleted!='1' and LoginID!='' "
                + "and LoginName=@LoginName and PassWord=@PassWord", "@LoginName", username ?? "", "@PassWord", password ?? "");
        }

        /// <summary>
        /// 客户拜访是否启用高级模式（系统配置 isHighModle 为“是”）
        /// </summary>
        public bool isHighModle(string DbName)
        {
            object v = Db(DbName).GetSingle("select TypeValues from Belrator_Sysdata where TypeName='isHighModle'");
            return v != null && v.ToString().Trim() == "是";
        }

        /// <summary>
        /// 用户是否有某项权限（Belrator_UserLimit 中该权限值为 1 的条数）
        /// </summary>
        public int Permissions(string limit, string LoginId, string DbName)
        {
            return Num(DbName, "select count(*) from Belrator_UserLimit where TypeID_=@LoginId and LimitType=@limit and LimitValue=1",
                "@LoginId", LoginId ?? "", "@limit", limit ?? "");
        }

        /// <summary>
        /// 某日各业务员的拜访（签到）次数
        /// </summary>
        public DataTable GetCusVisitedInfo(string date, string DbName)
        {
            return Tab(DbName, "select EmployeeID,EmployeeName,count(*) VisitCount from Belrator_Signing where LEFT(Time,10)=@date and ISNULL(obligate2,'')!='1' "
                + "group by EmployeeID,EmployeeName order by count(*) desc", "@date", date ?? "");
        }

        /// <summary>
        /// 商品图片（image 列）
        /// </summary>
        public DataTable GetPhotosList(string newsconunt, string typeID, string DbName)
        {
            return Tab(DbName, "select Image image from Belrator_PtypeImage where PtypeID_=@typeID and NubCount=@NubCount", "@typeID", typeID ?? "", "@NubCount", newsconunt ?? "");
        }
    }
}
