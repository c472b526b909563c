/*
 * Forwards image and database-update requests from the business layer to the phone-interface data
 * layer and returns each result unchanged. The images method uses the edition name to choose a
 * version-specific interface through PhoneInterfaceManger. The other five methods each create a
 * new data-layer UpdateRalmevelDatabase and pass their arguments straight through. No state is
 * kept between calls, so the methods can be called in any order.
 */
using Model;
using DBUtility.PhoneInterface;
using System.Data;

namespace BLL.Interface
{
    /// <summary>
    /// 更新图片
    /// </summary>
    public class UpdateRalmevelDatabase
    {
        /// <summary>
        /// 获取图片路径
        /// </summary>
        /// <param name="EditionName"></param>
        /// <param name="DbName"></param>
        /// <param name="ptypeid"></param>
        /// <returns></returns>
        public string images(string EditionName, string DbName, string ptypeid)
        {
            // The edition name decides which BasePhoneInterface implementation answers, and that
            // object does the lookup by DbName and ptypeid.
            DBUtility.PhoneInterface.BasePhoneInterface bInterface = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            DataTable dt = new DataTable();
            return bInterface.images(DbName, ptypeid);
        }
        /// <summary>
        /// 更新图片
        /// </summary>
        /// <param name="dbname"></param>
        /// <param name="EditionName"></param>
        /// <param name="ZTCode"></param>
        /// <returns></returns>
        public string UpdateRalmevelDatabases(string dbname, string EditionName, string ZTCode)
        {
            // The type name must be fully qualified, because the bare name UpdateRalmevelDatabase
            // would resolve to this enclosing business-layer class. A new instance is created on
            // every call and then dropped.
            DBUtility.PhoneInterface.UpdateRalmevelDatabase UpdateRalmevelDatabase = new DBUtility.PhoneInterface.UpdateRalmevelDatabase();
            return UpdateRalmevelDatabase.UpdateRalmevelDatabases(dbname, EditionName, ZTCode);
        }
        /// <summary>
        /// All six strings are passed through in the same order. The return type is object, so
        /// callers must cast to whatever the data layer actually returns.
        /// </summary>
        public object GetRalmevelCYDatabase(string EditionName, string zalteliotime, string zaltelionumber, string Table, string DbName, string LoginID)
        {
            DBUtility.PhoneInterface.UpdateRalmevelDatabase UpdateRalmevelDatabase = new DBUtility.PhoneInterface.UpdateRalmevelDatabase();
            return UpdateRalmevelDatabase.GetRalmevelCYDatabase(EditionName, zalteliotime, zaltelionumber, Table, DbName, LoginID);
        }

        /// <summary>
        /// 经销商更新图片
        /// </summary>
        /// <param name="dbname"></param>
        /// <returns></returns>
        public string UpdateRalmevelDatabaseDealers(string DbName, string EditionName, string ZtCode)
        {
            DBUtility.PhoneInterface.UpdateRalmevelDatabase UpdateRalmevelDatabase = new DBUtility.PhoneInterface.UpdateRalmevelDatabase();
            return UpdateRalmevelDatabase.UpdateRalmevelDatabaseDealers(DbName, EditionName, ZtCode);
        }
        /// <summary>
        /// 更新产品图片
        /// </summary>
        /// <param name="dbname"></param>
        /// <param name="EditionName"></param>
        /// <returns></returns>
        public string UpdateRalmevelPicDatabases(string dbname, string EditionName)
        {
            // Unlike UpdateRalmevelDatabases, no ZTCode is passed on.
            DBUtility.PhoneInterface.UpdateRalmevelDatabase UpdateRalmevelDatabase = new DBUtility.PhoneInterface.UpdateRalmevelDatabase();
            return UpdateRalmevelDatabase.UpdateRalmevelPicDatabases(dbname, EditionName);
        }
        /// <summary>
        /// 更新记录图片
        /// </summary>
        /// <param name="ptypeid"></param>
        /// <param name="nubcount"></param>
        /// <returns></returns>
        public DataTable GetPTypeImage(string dbname, string EditionName, string ptypeid, string nubcount)
        {
            DBUtility.PhoneInterface.UpdateRalmevelDatabase UpdateRalmevelDatabase = new DBUtility.PhoneInterface.UpdateRalmevelDatabase();
            // ptypeid and nubcount reach the data layer as the same unparsed strings.
            return UpdateRalmevelDatabase.GetPTypeImage(dbname, EditionName, ptypeid, nubcount);
        }
    }
}
