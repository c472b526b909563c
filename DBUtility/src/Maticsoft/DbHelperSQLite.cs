using System.Configuration;
using System.Data;
using Mono.Data.Sqlite;

namespace Maticsoft.DBUtility
{
    /// <summary>
    /// 本地 SQLite 数据库访问类（Mono.Data.Sqlite）。默认连接串取自配置文件 appSettings["SQLiteConnectionString"]，
    /// 宿主程序可改写。
    /// </summary>
    public class DbHelperSQLite
    {
        /// <summary>
        /// 本地 SQLite 库默认连接串
        /// </summary>
        public static string connectionString = ConfigurationManager.AppSettings["SQLiteConnectionString"];

        /// <summary>
        /// 在默认连接上执行查询语句，返回DataSet
        /// </summary>
        public static DataSet Query(string SQLString)
        {
            using (SqliteConnection connection = new SqliteConnection(connectionString))
            {
                DataSet ds = new DataSet();
                new SqliteDataAdapter(SQLString, connection).Fill(ds, "ds");
                return ds;
            }
        }

        /// <summary>
        /// 把 ds 第一张表中新增（Added）的行写入 SQLite 库：selectForSchema 为目标表的查询语句，
        /// 插入语句由它生成；返回写入的行数
        /// </summary>
        public static int ExecuteSqlUpte(string selectForSchema, DataSet ds, string connStr)
        {
            using (SqliteConnection connection = new SqliteConnection(connStr))
            {
                connection.Open();
                using (SqliteTransaction trans = connection.BeginTransaction())
                {
                    SqliteDataAdapter adapter = new SqliteDataAdapter(selectForSchema, connection);
                    adapter.SelectCommand.Transaction = trans;
                    SqliteCommandBuilder builder = new SqliteCommandBuilder(adapter);
                    adapter.InsertCommand = builder.GetInsertCommand();
                    adapter.InsertCommand.Transaction = trans;
                    int rows = adapter.Update(ds.Tables[0]);
                    trans.Commit();
                    return rows;
                }
            }
        }
    }
}
