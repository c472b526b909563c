using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace Maticsoft.DBUtility
{
    /// <summary>
    /// 管理端数据访问类（只有静态成员）。按方法名后缀分五个连接目标：
    /// 无后缀 = 当前账套库，testNew = 系统库 RalmevelSystemData，test/text = 服务器级（master），
    /// ZT = 正在检查的账套库。连接串可由宿主程序改写，默认取自配置文件：
    /// appSettings["ConnectionString"]（服务器级，不含库名）加库名（当前账套库取 appSettings["DataBase"]）。
    /// </summary>
    public class DbHelperSQL
    {
        /// <summary>
        /// 当前账套库连接串
        /// </summary>
        public static string connectionString = ConnectionFor(ConfigurationManager.AppSettings["DataBase"]);
        /// <summary>
        /// 系统库 RalmevelSystemData 连接串
        /// </summary>
        public static string connectionStringtestNew = ConnectionFor("RalmevelSystemData");
        /// <summary>
        /// 服务器级（master）连接串，供 *test 方法使用
        /// </summary>
        public static string connectionStringtest = ConnectionFor("master");
        /// <summary>
        /// 服务器级（master）连接串，供 *text 方法使用
        /// </summary>
        public static string connectionStringtext = ConnectionFor("master");
        /// <summary>
        /// 正在检查的账套库连接串（SetIntercalate.GetZTinfo 按库名设定）
        /// </summary>
        public static string connectionStringZT = connectionString;

        /// <summary>
        /// 服务器级连接串加上库名
        /// </summary>
        public static string ConnectionFor(string DbName)
        {
            return global::DBUtility.PubConstant.ConnectionString + "; database=" + DbName;
        }

        private static global::DBUtility.DbHelperSQL Db(string conn)
        {
            return new global::DBUtility.DbHelperSQL(conn);
        }

        /// <summary>
        /// 先清空传入的表，再用查询结果填充并返回它
        /// </summary>
        private static DataTable Fill(string conn, string SQLString, DataTable dt)
        {
            dt.Reset();
            using (SqlConnection connection = new SqlConnection(conn))
            {
                new SqlDataAdapter(SQLString, connection).Fill(dt);
            }
            return dt;
        }

        #region 当前账套库
        /// <summary>
        /// 执行SQL语句，返回影响的记录数
        /// </summary>
        public static int ExecuteSql(string SQLString, params SqlParameter[] cmdParms)
        {
            return Db(connectionString).ExecuteSql(SQLString, cmdParms);
        }

        /// <summary>
        /// 执行查询语句，返回DataSet
        /// </summary>
        public static DataSet Query(string SQLString, params SqlParameter[] cmdParms)
        {
            return Db(connectionString).Query(SQLString, cmdParms);
        }

        /// <summary>
        /// 执行查询语句，返回DataSet，结果表名为 tableName
        /// </summary>
        public static DataSet Query(string SQLString, string tableName)
        {
            DataSet ds = Query(SQLString);
            ds.Tables[0].TableName = tableName;
            return ds;
        }

        /// <summary>
        /// 返回第一行第 col 列的文本，无行时为 ""
        /// </summary>
        public static string sqltoname(string SQLString, int col)
        {
            return Db(connectionString).sqltoname(SQLString, col);
        }

        /// <summary>
        /// 填充传入的表并返回它
        /// </summary>
        public static DataTable sql_table(string SQLString, DataTable dt)
        {
            return Fill(connectionString, SQLString, dt);
        }

        /// <summary>
        /// 写入图片等二进制内容，SQL 中以 @image 引用
        /// </summary>
        public static int Write(string SQLString, byte[] data)
        {
            return Db(connectionString).Write(SQLString, data);
        }

        /// <summary>
        /// 返回第一行第一列；无结果时为 null
        /// </summary>
        public static object GetSingle(string SQLString)
        {
            return Db(connectionString).GetSingle(SQLString);
        }

        /// <summary>
        /// 记录是否存在（select count(1) … 的结果大于 0）
        /// </summary>
        public static bool Exists(string strSql)
        {
            object obj = GetSingle(strSql);
            return obj != null && int.Parse(obj.ToString()) != 0;
        }

        private static SqlCommand Procedure(SqlConnection connection, string storedProcName, IDataParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(storedProcName, connection);
            command.CommandType = CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                command.Parameters.Add(parameter);
            }
            return command;
        }

        /// <summary>
        /// 执行存储过程，执行成功返回 true，数据库报错返回 false
        /// </summary>
        public static bool IsRunProcedure(string storedProcName, SqlParameter[] parameters)
        {
            try
            {
                IsRunProcedure(storedProcName, (IDataParameter[])parameters);
                return true;
            }
            catch (SqlException)
            {
                return false;
            }
        }

        /// <summary>
        /// 执行存储过程，返回影响的记录数
        /// </summary>
        public static int IsRunProcedure(string storedProcName, IDataParameter[] parameters)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                SqlCommand command = Procedure(connection, storedProcName, parameters);
                int rows = command.ExecuteNonQuery();
                command.Parameters.Clear();
                return rows;
            }
        }
        #endregion

        #region 系统库 RalmevelSystemData
        /// <summary>
        /// 在系统库执行查询语句
        /// </summary>
        public static DataSet QuerytestNew(string SQLString)
        {
            return Db(connectionStringtestNew).Query(SQLString);
        }

        /// <summary>
        /// 在系统库执行SQL语句，返回影响的记录数
        /// </summary>
        public static int ExecuteSqltestNew(string SQLString)
        {
            return Db(connectionStringtestNew).ExecuteSql(SQLString);
        }

        /// <summary>
        /// 在系统库取第一行第 col 列的文本
        /// </summary>
        public static string sqltonameNew(string SQLString, int col)
        {
            return Db(connectionStringtestNew).sqltoname(SQLString, col);
        }
        #endregion

        #region 服务器级（master）
        /// <summary>
        /// 在服务器级执行查询语句
        /// </summary>
        public static DataSet Querytest(string SQLString)
        {
            return Db(connectionStringtest).Query(SQLString);
        }

        /// <summary>
        /// 在服务器级执行SQL语句，返回影响的记录数
        /// </summary>
        public static int ExecuteSqltest(string SQLString)
        {
            return Db(connectionStringtest).ExecuteSql(SQLString);
        }

        /// <summary>
        /// 在服务器级取第一行第 col 列的文本
        /// </summary>
        public static string sqltonametext(string SQLString, int col)
        {
            return Db(connectionStringtext).sqltoname(SQLString, col);
        }

        /// <summary>
        /// 在服务器级填充传入的表并返回它
        /// </summary>
        public static DataTable sql_tabletext(string SQLString, DataTable dt)
        {
            return Fill(connectionStringtext, SQLString, dt);
        }
        #endregion

        #region 正在检查的账套库
        /// <summary>
        /// 在正在检查的账套库执行查询语句
        /// </summary>
        public static DataSet QuerytestNewZT(string SQLString)
        {
            return Db(connectionStringZT).Query(SQLString);
        }
        #endregion
    }
}
