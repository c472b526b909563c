using DBUtility.DBManager;

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// 网页端数据层的基类（微信助手等共用成员）
    /// </summary>
    public partial class BaseWEBEditionName
    {
        /// <summary>
        /// 版本名称
        /// </summary>
        protected string EditionName = "";

        /// <summary>
        /// 取账套库的访问对象
        /// </summary>
        protected static DbHelperSQL Db(string DbName)
        {
            return SQLDBManger.getDbHelper(DbName);
        }
    }

    /// <summary>
    /// 网页端数据层：一个实现服务所有版本，需要时按版本族（EditionName）分支
    /// </summary>
    public partial class WEBEditionNameManger : BaseWEBEditionName
    {
        public static WEBEditionNameManger getPhoneInterfaceVersion(string EditionName)
        {
            WEBEditionNameManger manger = new WEBEditionNameManger();
            manger.EditionName = EditionName ?? "";
            return manger;
        }
    }
}
