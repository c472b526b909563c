using System;
using System.Data;
using System.Data.SqlClient;

namespace DBUtility
{
    /// <summary>
    /// 单个数据库的 SQL Server 访问类
    /// </summary>
    public class DbHelperSQL
    {
        /// <summary>
        /// 连接串（含数据库名）
        /// </summary>
        public string connectionString;

        public DbHelperSQL()
        {
        }

        public DbHelperSQL(string connectionString)
        {
            this.connectionString = connectionString;
        }

        private static SqlCommand PrepareCommand(SqlConnection conn, string SQLString, SqlParameter[] cmdParms)
        {
            SqlCommand cmd = new SqlCommand(SQLString, conn);
            if (cmdParms != null)
            {
                foreach (SqlParameter parm in cmdParms)
                {
                    if (parm.Value == null)
                    {
                        parm.Value = DBNull.Value;
                    }
                    cmd.Parameters.Add(parm);
                }
            }
            return cmd;
        }

        /// <summary>
        /// 执行查询语句，返回DataSet
        /// </summary>
        public DataSet Query(string SQLString, params SqlParameter[] cmdParms)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                SqlCommand cmd = PrepareCommand(connection, SQLString, cmdParms);
                DataSet ds = new DataSet();
                new SqlDataAdapter(cmd).Fill(ds, "ds");
                cmd.Parameters.Clear();
                return ds;
            }
        }

        /// <summary>
        /// 执行SQL语句，返回影响的记录数
        /// </summary>
        public int ExecuteSql(string SQLString, params SqlParameter[] cmdParms)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                SqlCommand cmd = PrepareCommand(connection, SQLString, cmdParms);
                int rows = cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                return rows;
            }
        }

        /// <summary>
        /// 执行SQL语句，返回影响的记录数
        /// </summary>
        public int ExcueNoQuery(string SQLString, params SqlParameter[] cmdParms)
        {
            return ExecuteSql(SQLString, cmdParms);
        }

        /// <summary>
        /// 返回第一行第一列（无结果时为 ""）
        /// </summary>
        public object GetFirstCell(string SQLString, params SqlParameter[] cmdParms)
        {
            return Scalar(SQLString, cmdParms) ?? "";
        }

        /// <summary>
        /// 返回第一行第一列（无结果时为 null）
        /// </summary>
        private object Scalar(string SQLString, SqlParameter[] cmdParms)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                SqlCommand cmd = PrepareCommand(connection, SQLString, cmdParms);
                object obj = cmd.ExecuteScalar();
                cmd.Parameters.Clear();
                return obj;
            }
        }

        /// <summary>
        /// 返回第一行第一列；无结果或 DBNull 时为 null
        /// </summary>
        public object GetSingle(string SQLString, params SqlParameter[] cmdParms)
        {
            object obj = Scalar(SQLString, cmdParms);
            return (obj == null || obj == DBNull.Value) ? null : obj;
        }

        /// <summary>
        /// 写入图片等二进制内容，SQL 中以 @image 引用
        /// </summary>
        public int Write(string SQLString, byte[] data)
        {
            SqlParameter image = new SqlParameter("@image", SqlDbType.Image);
            image.Value = data;
            return ExecuteSql(SQLString, image);
        }

        /// <summary>
        /// 返回第一行第 col 列的文本，无结果集或无行时为 ""
        /// </summary>
        public string sqltoname(string SQLString, int col)
        {
            DataSet ds = Query(SQLString);
            return ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 ? ds.Tables[0].Rows[0][col].ToString() : "";
        }
    }
}
