using System;
using System.Data;
using System.Data.SqlClient;

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// 网页端数据层的公用执行方法
    /// </summary>
    public partial class BaseWEBEditionName
    {
        /// <summary>
        /// 按“参数名, 值, 参数名, 值 ...”组成 SqlParameter（null 写为 DBNull）
        /// </summary>
        protected static SqlParameter[] Pars(params object[] nameValues)
        {
            SqlParameter[] ps = new SqlParameter[nameValues.Length / 2];
            for (int i = 0; i < ps.Length; i++)
            {
                ps[i] = new SqlParameter((string)nameValues[2 * i], nameValues[2 * i + 1] ?? DBNull.Value);
            }
            return ps;
        }

        /// <summary>
        /// 在库 DbName 上查询，返回第一张表
        /// </summary>
        protected static DataTable Tab(string DbName, string sql, params object[] nameValues)
        {
            return Db(DbName).Query(sql, Pars(nameValues)).Tables[0];
        }

        /// <summary>
        /// 在库 DbName 上执行，返回影响的记录数
        /// </summary>
        protected static int Exe(string DbName, string sql, params object[] nameValues)
        {
            return Db(DbName).ExecuteSql(sql, Pars(nameValues));
        }

        /// <summary>
        /// 在库 DbName 上取第一行第一列的整数（无值为 0）
        /// </summary>
        protected static int Num(string DbName, string sql, params object[] nameValues)
        {
            object o = Db(DbName).GetSingle(sql, Pars(nameValues));
            int n;
            return o != null && int.TryParse(o.ToString().Trim(), out n) ? n : 0;
        }
    }
}
