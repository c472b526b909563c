namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 手机数据包生成时间
    /// </summary>
    public class GetDBtime
    {
        /// <summary>
        /// 数据包（UpdateRalmevelDatabase.UpdateRalmevelDatabases）的生成时间，未生成时为空串
        /// </summary>
        public string GetTimes(string DbName, string ZTCode)
        {
            return UpdateRalmevelDatabase.PackageTime(DbName, "");
        }

        /// <summary>
        /// 经销商数据包的生成时间，未生成时为空串
        /// </summary>
        public string GetTimesDealers(string DbName)
        {
            return UpdateRalmevelDatabase.PackageTime(DbName, "_Dealers");
        }
    }
}
