using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using DBUtility.PhoneInterface;

namespace BLL.Interface
{
    /// <summary>
    /// Dealer login and password change, routed to the interface for the given edition.
    /// </summary>
    public class DealersLoginIFBLL
    {



        /// <summary>
        /// 更改密码
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="EditionName"></param>
        /// <param name="userid"></param>
        /// <param name="oldpwd"></param>
        /// <param name="newpwd"></param>
        /// <returns></returns>
        public string UpdatePassword(string DbName,string EditionName, string userid, string oldpwd, string newpwd)
        {
            // The result string comes back from the edition's interface untouched, so callers must
            // read its meaning from there.
            string strResult = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName).UpdateDelarsPassword(DbName, userid, oldpwd, newpwd);
            return strResult;
        }

        /// <summary>
        /// 登录
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="EditionName"></param>
        /// <param name="UserID"></param>
        /// <param name="PassWord"></param>
        /// <returns></returns>
        public bool GetLogin(string DbName,string EditionName, string UserID, string PassWord)
        {
            // Only a true or false comes back, so the caller cannot tell a wrong password from an
            // unknown user.
            return PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName).GetDelarsLogin(DbName, UserID, PassWord);
        }

	}
}
