using System.Configuration;

namespace DBUtility
{
    /// <summary>
    /// 连接设置：服务器级连接串（不含数据库名），取自宿主程序配置文件的 appSettings["ConnectionString"]
    /// </summary>
    public class PubConstant
    {
        /// <summary>
        /// 服务器级连接串；调用方自行加上 "; database=" + 库名
        /// </summary>
        public static string ConnectionString
        {
            get { return ConfigurationManager.AppSettings["ConnectionString"]; }
        }
    }
}
