using DBUtility.PhoneInterface;
using DBUtility.PhoneInterface;

namespace BLL.Interface
{
    /// <summary>
    /// 登录
    /// </summary>
    public class LoginIF
    {

        private readonly DBUtility.PhoneInterface.LoginIF dal = new DBUtility.PhoneInterface.LoginIF();

        /// <summary>
        /// 登录是否成功
        /// </summary>
        /// <param name="DbName">库名，同时也是电话的Imei号</param>
        /// <param name="UserID">用户名</param>
        /// <param name="PassWord">密码</param>
        /// <returns>成功 true or 失败 false</returns>
        public bool GetLogin(string DbName, string UserID, string PassWord)
        {
            return dal.GetLogin(DbName, UserID, PassWord);
        }

        /// <summary>
        /// 修改密码
        /// </summary>
        /// <param name="DbName">库</param>
        /// <param name="userid">用户</param>
        /// <param name="oldpwd">原始密码</param>
        /// <param name="newpwd">新密码</param>
        /// <returns></returns>
        public string UpdatePassword(string DbName, string userid, string oldpwd, string newpwd)
        {
            return dal.UpdatePassword(DbName, userid, oldpwd, newpwd);
        }


    }
}
