using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using DBUtility.DBManager;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 以自增列 Nub 为主键、列名与实体属性同名的 Belrator_* 表的增删改查（日志、计划共用）
    /// </summary>
    public abstract class BelratorNubTable<T> where T : new()
    {
        private readonly string table;
        private static readonly PropertyInfo[] Props = typeof(T).GetProperties().Where(p => p.Name != "Nub").ToArray();
        private static readonly PropertyInfo NubProp = typeof(T).GetProperty("Nub");

        protected BelratorNubTable(string table)
        {
            this.table = table;
        }

        private static SqlParameter[] ModelParams(T model)
        {
            return Props.Select(p => new SqlParameter("@" + p.Name, p.GetValue(model, null) ?? DBNull.Value)).ToArray();
        }

        private static string Where(string strWhere)
        {
            return string.IsNullOrWhiteSpace(strWhere) ? "" : " where " + strWhere;
        }

        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId(string DbName)
        {
            return Convert.ToInt32(SQLDBManger.getDbHelper(DbName).GetFirstCell("select isnull(max(Nub),0)+1 from " + table));
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string DbName, int Nub)
        {
            return Convert.ToInt32(SQLDBManger.getDbHelper(DbName).GetFirstCell("select count(1) from " + table + " where Nub=@Nub", new SqlParameter("@Nub", Nub))) > 0;
        }

        /// <summary>
        /// 增加一条数据，返回新的 Nub（失败为 0）
        /// </summary>
        public int Add(string DbName, T model)
        {
            string strSql = "insert into " + table + "(" + string.Join(",", Props.Select(p => "[" + p.Name + "]")) + ") values (" + string.Join(",", Props.Select(p => "@" + p.Name)) + ");select @@IDENTITY";
            object obj = SQLDBManger.getDbHelper(DbName).GetSingle(strSql, ModelParams(model));
            return obj == null ? 0 : Convert.ToInt32(obj);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(string DbName, T model)
        {
            string strSql = "update " + table + " set " + string.Join(",", Props.Select(p => "[" + p.Name + "]=@" + p.Name)) + " where Nub=@Nub";
            List<SqlParameter> ps = ModelParams(model).ToList();
            ps.Add(new SqlParameter("@Nub", NubProp.GetValue(model, null)));
            return SQLDBManger.getDbHelper(DbName).ExecuteSql(strSql, ps.ToArray()) > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string DbName, int Nub)
        {
            return SQLDBManger.getDbHelper(DbName).ExecuteSql("delete from " + table + " where Nub=@Nub", new SqlParameter("@Nub", Nub)) > 0;
        }

        /// <summary>
        /// 批量删除数据：Nublist 为逗号分隔的 Nub
        /// </summary>
        public bool DeleteList(string DbName, string Nublist)
        {
            int[] nubs = Nublist.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => int.Parse(s.Trim())).ToArray();
            if (nubs.Length == 0)
            {
                return false;
            }
            return SQLDBManger.getDbHelper(DbName).ExecuteSql("delete from " + table + " where Nub in (" + string.Join(",", nubs) + ")") > 0;
        }

        /// <summary>
        /// 得到一个对象实体（无此记录时为 null）
        /// </summary>
        public T GetModel(string DbName, int Nub)
        {
            DataTable dt = SQLDBManger.getDbHelper(DbName).Query("select top 1 * from " + table + " where Nub=@Nub", new SqlParameter("@Nub", Nub)).Tables[0];
            if (dt.Rows.Count == 0)
            {
                return default(T);
            }
            T model = new T();
            DataRow row = dt.Rows[0];
            NubProp.SetValue(model, Convert.ToInt32(row["Nub"]), null);
            foreach (PropertyInfo p in Props)
            {
                p.SetValue(model, row[p.Name] == DBNull.Value ? null : row[p.Name].ToString(), null);
            }
            return model;
        }

        /// <summary>
        /// 获得数据列表：strWhere 为调用方拼好的条件（空为全部）
        /// </summary>
        public DataSet GetList(string DbName, string strWhere)
        {
            return SQLDBManger.getDbHelper(DbName).Query("select * from " + table + Where(strWhere));
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetRecordCount(string DbName, string strWhere)
        {
            return Convert.ToInt32(SQLDBManger.getDbHelper(DbName).GetFirstCell("select count(1) from " + table + Where(strWhere)));
        }

        /// <summary>
        /// 分页获取数据列表：按 orderby（空时 Nub 倒序）排序后取第 startIndex 到 endIndex 行（从 1 起，含两端）
        /// </summary>
        public DataSet GetListByPage(string DbName, string strWhere, string orderby, int startIndex, int endIndex)
        {
            string strSql = "select * from " + table + Where(strWhere) + " order by " + (string.IsNullOrWhiteSpace(orderby) ? "Nub desc" : orderby);
            DataSet all = SQLDBManger.getDbHelper(DbName).Query(strSql);
            DataTable page = all.Tables[0].Clone();
            for (int i = Math.Max(startIndex, 1); i <= endIndex && i <= all.Tables[0].Rows.Count; i++)
            {
                page.ImportRow(all.Tables[0].Rows[i - 1]);
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(page);
            return ds;
        }
    }
}
