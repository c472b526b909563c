namespace DBUtility.DBManager
{
    /// <summary>
    /// 按库名取数据库访问对象：所有库在同一个 SQL Server 实例上
    /// </summary>
    public class SQLDBManger
    {
        public static DbHelperSQL getDbHelper(string DbName)
        {
            return new DbHelperSQL(PubConstant.ConnectionString + "; database=" + DbName);
        }
    }
}
