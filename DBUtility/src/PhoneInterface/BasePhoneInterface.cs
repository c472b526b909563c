using DBUtility.DBManager;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 手机接口数据层：一个实现服务所有版本，需要时按版本族（EditionName）分支
    /// </summary>
    public partial class BasePhoneInterface
    {
        /// <summary>
        /// 版本名称
        /// </summary>
        protected readonly string EditionName;

        public BasePhoneInterface(string EditionName)
        {
            this.EditionName = EditionName ?? "";
        }

        /// <summary>
        /// 取账套库的访问对象
        /// </summary>
        protected static DbHelperSQL Db(string DbName)
        {
            return SQLDBManger.getDbHelper(DbName);
        }
    }

    /// <summary>
    /// 按版本名称取手机接口数据层
    /// </summary>
    public class PhoneInterfaceManger
    {
        public static BasePhoneInterface getPhoneInterfaceVersion(string EditionName)
        {
            return new BasePhoneInterface(EditionName);
        }
    }
}
