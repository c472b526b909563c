using System.Data.SqlClient;
using DBUtility.DBManager;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 手机登录在线验证与修改密码（Belrator_User，停用、删除的账号不能登录，同手机离线包的账号范围）
    /// </summary>
    public class LoginIF
    {
        private const string UserWhere = " from Belrator_User where LoginID=@LoginID and PassWord=@PassWord and isnull(IsStop,'0')!='1' and isnull(Deleted,'0')!='1' and SysType<>'8'";

        /// <summary>
        /// 账号密码是否正确
        /// </summary>
        public bool GetLogin(string DbName, string UserID, string PassWord)
        {
            return System.Convert.ToInt32(SQLDBManger.getDbHelper(DbName).GetFirstCell("select count(*)" + UserWhere,
                new SqlParameter("@LoginID", UserID ?? ""), new SqlParameter("@PassWord", PassWord ?? ""))) > 0;
        }

        /// <summary>
        /// 修改密码：原密码正确时改为新密码。返回 {"success":"True|False"}
        /// </summary>
        public string UpdatePassword(string DbName, string userid, string oldpwd, string newpwd)
        {
            bool ok = GetLogin(DbName, userid, oldpwd) && SQLDBManger.getDbHelper(DbName).ExecuteSql("update Belrator_User set PassWord=@NewPassWord" + UserWhere.Substring(UserWhere.IndexOf(" where")),
                new SqlParameter("@LoginID", userid ?? ""), new SqlParameter("@PassWord", oldpwd ?? ""), new SqlParameter("@NewPassWord", newpwd ?? "")) > 0;
            return "{\"success\":\"" + ok + "\"}";
        }
    }
}
