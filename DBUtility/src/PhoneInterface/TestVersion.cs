using System.Data;
using DBUtility.DBManager;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 检测服务器版本
    /// </summary>
    public class TestVersion
    {
        /// <summary>
        /// 服务器程序的版本与版本号日期（Belrator_Sysdata 的 SerVer、SerEdition 两行，列 TypeValues）
        /// </summary>
        public DataTable GetList(string DbName)
        {
            string strSql = "select TypeValues from Belrator_Sysdata where TypeName in ('SerVer','SerEdition') order by case TypeName when 'SerVer' then 0 else 1 end";
            return SQLDBManger.getDbHelper(DbName).Query(strSql).Tables[0];
        }
    }
}
