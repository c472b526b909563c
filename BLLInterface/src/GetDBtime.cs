/*
 * Forwards database-time requests unchanged to a data-layer GetDBtime instance held by each
 * object. One lookup takes a database name plus ZTCode; the other takes only a database name.
 */
using System.Data.Common;
namespace BLL.Interface
{
    /// <summary>
    /// 获取数据库时间
    /// </summary>
   public class GetDBtime
    {
        private readonly DBUtility.PhoneInterface.GetDBtime dal = new DBUtility.PhoneInterface.GetDBtime();
        public string GetTimes(string DbName, string ZTCode)
        {
            return dal.GetTimes(DbName, ZTCode);
        }

        public string GetTimesDealers(string DbName)
        {
            return dal.GetTimesDealers(DbName);
        }

    }
}
