using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Text;
using DBUtility.DBManager;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 单据表（表头或明细）的通用数据访问：按表名增删改查，实体属性按名称（不分大小写）对应列
    /// </summary>
    /// <typeparam name="T">GetModel/Update 用的实体类型</typeparam>
    public abstract class BillTableDal<T> where T : class, new()
    {
        /// <summary>
        /// 表名
        /// </summary>
        protected readonly string Table;
        /// <summary>
        /// Update 用的主键列（表头为 BillNumberID，明细为 Num）
        /// </summary>
        protected readonly string UpdateKey;
        /// <summary>
        /// 实体属性名 -> 列名（名称不同的列）
        /// </summary>
        private readonly Dictionary<string, string> alias = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <param name="Table">表名</param>
        /// <param name="UpdateKey">Update 用的主键列</param>
        /// <param name="Alias">名称不同的 属性=列，逗号分隔</param>
        protected BillTableDal(string Table, string UpdateKey, string Alias)
        {
            this.Table = Table;
            this.UpdateKey = UpdateKey;
            foreach (string pair in Alias.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] kv = pair.Split('=');
                alias[kv[0]] = kv[1];
            }
        }

        /// <summary>
        /// 取账套库的访问对象
        /// </summary>
        protected static DbHelperSQL Db(string DbName)
        {
            return SQLDBManger.getDbHelper(DbName);
        }

        /// <summary>
        /// 单个参数
        /// </summary>
        protected static SqlParameter P(string name, object value)
        {
            return new SqlParameter(name, value);
        }

        private static string Where(string strWhere)
        {
            return strWhere.Trim() != "" ? " where " + strWhere : "";
        }

        /// <summary>
        /// 实体中与表列对应、可写入的值：列名 -> 值（空文本不写入非文本列，未赋值的日期、二进制列和 Num 不写入）
        /// </summary>
        private List<KeyValuePair<string, object>> Values(string DbName, object model)
        {
            DataColumnCollection columns = Db(DbName).Query("select * from " + Table + " where 1=0").Tables[0].Columns;
            List<KeyValuePair<string, object>> values = new List<KeyValuePair<string, object>>();
            foreach (PropertyInfo p in model.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                string col = alias.ContainsKey(p.Name) ? alias[p.Name] : p.Name;
                if (!p.CanRead || !columns.Contains(col) || col.Equals("Num", StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                Type type = columns[col].DataType;
                object value = p.GetValue(model, null);
                if (value == null || type == typeof(byte[]) || (value is string && (string)value == "" && type != typeof(string)) || (value is DateTime && (DateTime)value == DateTime.MinValue))
                {
                    continue;
                }
                values.Add(new KeyValuePair<string, object>(columns[col].ColumnName, value));
            }
            return values;
        }

        /// <summary>
        /// 插入一条记录，返回影响的行数
        /// </summary>
        protected int Insert(string DbName, object model)
        {
            List<KeyValuePair<string, object>> values = Values(DbName, model);
            StringBuilder cols = new StringBuilder(), pars = new StringBuilder();
            List<SqlParameter> parameters = new List<SqlParameter>();
            for (int i = 0; i < values.Count; i++)
            {
                cols.Append((i > 0 ? "," : "") + "[" + values[i].Key + "]");
                pars.Append((i > 0 ? "," : "") + "@p" + i);
                parameters.Add(P("@p" + i, values[i].Value));
            }
            return Db(DbName).ExecuteSql("insert into " + Table + "(" + cols + ") values (" + pars + ")", parameters.ToArray());
        }

        /// <summary>
        /// 是否存在该单据
        /// </summary>
        public bool Exists(string DbName, string BillNumberID)
        {
            return GetRecordCount(DbName, "BillNumberID=@BillNumberID", P("@BillNumberID", BillNumberID)) > 0;
        }

        /// <summary>
        /// 更新一条数据（按 UpdateKey）
        /// </summary>
        public bool Update(string DbName, T model)
        {
            StringBuilder sets = new StringBuilder();
            List<SqlParameter> parameters = new List<SqlParameter>();
            object key = null;
            foreach (KeyValuePair<string, object> v in Values(DbName, model))
            {
                if (v.Key.Equals(UpdateKey, StringComparison.OrdinalIgnoreCase))
                {
                    key = v.Value;
                    continue;
                }
                sets.Append((parameters.Count > 0 ? "," : "") + "[" + v.Key + "]=@p" + parameters.Count);
                parameters.Add(P("@p" + parameters.Count, v.Value));
            }
            if (key == null)
            {
                key = typeof(T).GetProperty(UpdateKey).GetValue(model, null);
            }
            parameters.Add(P("@key", key));
            return Db(DbName).ExecuteSql("update " + Table + " set " + sets + " where [" + UpdateKey + "]=@key", parameters.ToArray()) > 0;
        }

        /// <summary>
        /// 按单据号删除
        /// </summary>
        public bool Delete(string DbName, string BillNumberID)
        {
            return Db(DbName).ExecuteSql("delete from " + Table + " where BillNumberID=@BillNumberID", P("@BillNumberID", BillNumberID)) > 0;
        }

        /// <summary>
        /// 按行号批量删除，Numlist 为逗号分隔的 Num
        /// </summary>
        public bool DeleteList(string DbName, string Numlist)
        {
            List<string> nums = new List<string>();
            foreach (string n in Numlist.Split(','))
            {
                nums.Add(int.Parse(n.Trim()).ToString());
            }
            return Db(DbName).ExecuteSql("delete from " + Table + " where Num in (" + string.Join(",", nums.ToArray()) + ")") > 0;
        }

        /// <summary>
        /// 按行号得到一个对象实体，没有时为 null
        /// </summary>
        public T GetModel(string DbName, int Num)
        {
            DataTable dt = Db(DbName).Query("select top 1 * from " + Table + " where Num=@Num", P("@Num", Num)).Tables[0];
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            T model = new T();
            foreach (DataColumn c in dt.Columns)
            {
                string name = c.ColumnName;
                foreach (KeyValuePair<string, string> a in alias)
                {
                    if (a.Value.Equals(c.ColumnName, StringComparison.OrdinalIgnoreCase))
                    {
                        name = a.Key;
                    }
                }
                PropertyInfo p = typeof(T).GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                object value = dt.Rows[0][c];
                if (p == null || !p.CanWrite || value == DBNull.Value || value is byte[])
                {
                    continue;
                }
                p.SetValue(model, p.PropertyType == typeof(string) ? value.ToString() : Convert.ChangeType(value, p.PropertyType), null);
            }
            return model;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string DbName, string strWhere)
        {
            return Db(DbName).Query("select * from " + Table + Where(strWhere));
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(string DbName, int Top, string strWhere, string filedOrder)
        {
            return Db(DbName).Query("select " + (Top > 0 ? "top " + Top + " " : "") + "* from " + Table + Where(strWhere) + " order by " + filedOrder);
        }

        /// <summary>
        /// 获得记录总数
        /// </summary>
        public int GetRecordCount(string DbName, string strWhere)
        {
            return GetRecordCount(DbName, strWhere, new SqlParameter[0]);
        }

        private int GetRecordCount(string DbName, string strWhere, params SqlParameter[] parameters)
        {
            object obj = Db(DbName).GetSingle("select count(1) from " + Table + Where(strWhere), parameters);
            return obj == null ? 0 : Convert.ToInt32(obj);
        }

        /// <summary>
        /// 分页获取数据列表：按 orderby（默认 Num desc）排序后的第 startIndex 到 endIndex 行（从 1 起）
        /// </summary>
        public DataSet GetListByPage(string DbName, string strWhere, string orderby, int startIndex, int endIndex)
        {
            DataSet ds = Db(DbName).Query("select top " + endIndex + " * from " + Table + Where(strWhere) + " order by " + (orderby.Trim() != "" ? orderby : "Num desc"));
            DataTable dt = ds.Tables[0];
            for (int i = Math.Min(startIndex - 1, dt.Rows.Count) - 1; i >= 0; i--)
            {
                dt.Rows.RemoveAt(i);
            }
            dt.AcceptChanges();
            return ds;
        }
    }

    /// <summary>
    /// 单据表头：另有按行号删除和取单据状态
    /// </summary>
    public abstract class BillHeadDal<T> : BillTableDal<T> where T : class, new()
    {
        private readonly string stateColumn;

        /// <param name="Table">表名</param>
        /// <param name="StateColumn">状态列（3 为已提交）</param>
        /// <param name="Alias">名称不同的 属性=列</param>
        protected BillHeadDal(string Table, string StateColumn, string Alias) : base(Table, "BillNumberID", Alias)
        {
            stateColumn = StateColumn;
        }

        /// <summary>
        /// 取单据状态（无此单据时为 ""）
        /// </summary>
        public string gETsTATE(string DbName, string BillNumberID)
        {
            object obj = Db(DbName).GetSingle("select " + stateColumn + " from " + Table + " where BillNumberID=@BillNumberID", P("@BillNumberID", BillNumberID));
            return obj == null ? "" : obj.ToString();
        }

        /// <summary>
        /// 按行号删除
        /// </summary>
        public bool Delete(string DbName, int Num)
        {
            return Db(DbName).ExecuteSql("delete from " + Table + " where Num=@Num", P("@Num", Num)) > 0;
        }
    }

    /// <summary>
    /// 单据明细：另有最大行号
    /// </summary>
    public abstract class BillListDal<T> : BillTableDal<T> where T : class, new()
    {
        /// <param name="Table">表名</param>
        /// <param name="Alias">名称不同的 属性=列</param>
        protected BillListDal(string Table, string Alias) : base(Table, "Num", Alias)
        {
        }

        /// <summary>
        /// 得到最大行号 + 1（空表为 1）
        /// </summary>
        public int GetMaxId(string DbName)
        {
            object obj = Db(DbName).GetSingle("select max(Num)+1 from " + Table);
            return obj == null ? 1 : Convert.ToInt32(obj);
        }
    }
}
