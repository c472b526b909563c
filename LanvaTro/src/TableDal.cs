using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Text;
using Maticsoft.DBUtility;
namespace LanvaTro
{
    /// <summary>
    /// 单表数据访问的公用方法(增删改查、分页)：值一律以参数传入；strWhere、orderby 为调用方给出的SQL条件文本
    /// </summary>
    internal static class TableDal
    {
        /// <summary>
        /// 条件计数是否大于0
        /// </summary>
        internal static bool Exists(string table, string where, params SqlParameter[] parameters)
        {
            return Convert.ToInt32(DbHelperSQL.Query("select count(1) from " + table + " where " + where, parameters).Tables[0].Rows[0][0]) > 0;
        }

        /// <summary>
        /// 按实体增加一条数据(值为null的列不写，取列默认值)；identity为真时返回新的自增号，否则返回影响行数
        /// </summary>
        internal static int Add(string table, object model, string[] columns, bool identity)
        {
            StringBuilder cols = new StringBuilder();
            StringBuilder vals = new StringBuilder();
            List<SqlParameter> parameters = new List<SqlParameter>();
            foreach (string col in columns)
            {
                object value = Value(model, col);
                if (value == null)
                {
                    continue;
                }
                cols.Append((cols.Length > 0 ? "," : "") + "[" + col + "]");
                vals.Append((vals.Length > 0 ? "," : "") + "@" + col);
                parameters.Add(new SqlParameter("@" + col, value));
            }
            string strSql = "insert into " + table + "(" + cols + ") values (" + vals + ")";
            if (!identity)
            {
                return DbHelperSQL.ExecuteSql(strSql, parameters.ToArray());
            }
            object obj = DbHelperSQL.Query(strSql + ";select @@IDENTITY", parameters.ToArray()).Tables[0].Rows[0][0];
            return obj == null || obj == DBNull.Value ? 0 : Convert.ToInt32(obj);
        }

        /// <summary>
        /// 按实体更新一条数据(值为null的列不改)，keyColumn 为条件列
        /// </summary>
        internal static bool Update(string table, object model, string[] columns, string keyColumn)
        {
            StringBuilder sets = new StringBuilder();
            List<SqlParameter> parameters = new List<SqlParameter>();
            foreach (string col in columns)
            {
                object value = Value(model, col);
                if (value == null)
                {
                    continue;
                }
                sets.Append((sets.Length > 0 ? "," : "") + "[" + col + "]=@" + col);
                parameters.Add(new SqlParameter("@" + col, value));
            }
            parameters.Add(new SqlParameter("@Key_", Value(model, keyColumn) ?? DBNull.Value));
            return DbHelperSQL.ExecuteSql("update " + table + " set " + sets + " where [" + keyColumn + "]=@Key_", parameters.ToArray()) > 0;
        }

        /// <summary>
        /// 删除 keyColumn 等于所给值之一的数据；idList 以逗号分隔
        /// </summary>
        internal static bool DeleteList(string table, string keyColumn, string idList)
        {
            string[] ids = (idList ?? "").Split(',');
            StringBuilder names = new StringBuilder();
            SqlParameter[] parameters = new SqlParameter[ids.Length];
            for (int i = 0; i < ids.Length; i++)
            {
                names.Append((i > 0 ? "," : "") + "@id" + i);
                parameters[i] = new SqlParameter("@id" + i, ids[i].Trim().Trim('\''));
            }
            return DbHelperSQL.ExecuteSql("delete from " + table + " where [" + keyColumn + "] in (" + names + ")", parameters) > 0;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        internal static DataSet GetList(string table, int Top, string strWhere, string filedOrder)
        {
            StringBuilder strSql = new StringBuilder("select ");
            if (Top > 0)
            {
                strSql.Append(" top " + Top + " ");
            }
            strSql.Append(" * from " + table);
            if (!string.IsNullOrEmpty(strWhere) && strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (!string.IsNullOrEmpty(filedOrder) && filedOrder.Trim() != "")
            {
                strSql.Append(" order by " + filedOrder);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        internal static int GetRecordCount(string table, string strWhere)
        {
            string strSql = "select count(1) from " + table;
            if (!string.IsNullOrEmpty(strWhere) && strWhere.Trim() != "")
            {
                strSql += " where " + strWhere;
            }
            object obj = DbHelperSQL.Query(strSql).Tables[0].Rows[0][0];
            return obj == null || obj == DBNull.Value ? 0 : Convert.ToInt32(obj);
        }

        /// <summary>
        /// 分页获取数据列表：按 orderby(空时按 keyColumn 倒序) 排序后的第 startIndex 到 endIndex 行(从1数起)
        /// </summary>
        internal static DataSet GetListByPage(string table, string keyColumn, string strWhere, string orderby, int startIndex, int endIndex)
        {
            string order = string.IsNullOrEmpty(orderby) || orderby.Trim() == "" ? "[" + keyColumn + "] desc" : orderby;
            DataSet ds = GetList(table, endIndex > 0 ? endIndex : 0, strWhere, order);
            DataTable dt = ds.Tables[0];
            for (int i = Math.Min(startIndex - 1, dt.Rows.Count) - 1; i >= 0; i--)
            {
                dt.Rows.RemoveAt(i);
            }
            return ds;
        }

        /// <summary>
        /// 按条件得到一个对象实体，没有时返回null
        /// </summary>
        internal static T GetModel<T>(string table, string where, params SqlParameter[] parameters) where T : new()
        {
            DataTable dt = DbHelperSQL.Query("select top 1 * from " + table + " where " + where, parameters).Tables[0];
            return dt.Rows.Count > 0 ? ToModel<T>(dt.Rows[0]) : default(T);
        }

        /// <summary>
        /// 把一行数据填入实体：与列同名(不分大小写)的属性，string 取文本，int 取整数；空值不填
        /// </summary>
        internal static T ToModel<T>(DataRow row) where T : new()
        {
            T model = new T();
            foreach (DataColumn column in row.Table.Columns)
            {
                PropertyInfo property = typeof(T).GetProperty(column.ColumnName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                string text = row[column].ToString();
                if (property == null || text == "")
                {
                    continue;
                }
                property.SetValue(model, property.PropertyType == typeof(int) ? (object)int.Parse(text) : text, null);
            }
            return model;
        }

        /// <summary>
        /// 取实体中与列同名(不分大小写)的属性值
        /// </summary>
        private static object Value(object model, string column)
        {
            PropertyInfo property = model.GetType().GetProperty(column, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            return property == null ? null : property.GetValue(model, null);
        }
    }

    /// <summary>
    /// 以自增列 Nub 为主键的单表的基本方法（Belrator_Signing、Belrator_SignCount 共用）
    /// </summary>
    public class NubTableDal<TModel> where TModel : new()
    {
        private readonly string Table;
        private readonly string[] Columns;

        protected NubTableDal(string table, string[] columns)
        {
            Table = table;
            Columns = columns;
        }

        #region  BasicMethod
        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId()
        {
            return Convert.ToInt32(DbHelperSQL.Query("select isnull(max(Nub),0) from " + Table).Tables[0].Rows[0][0]);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int Nub)
        {
            return TableDal.Exists(Table, "Nub=@Nub", new SqlParameter("@Nub", Nub));
        }

        /// <summary>
        /// 增加一条数据，返回新的Nub
        /// </summary>
        public int Add(TModel model)
        {
            return TableDal.Add(Table, model, Columns, true);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(TModel model)
        {
            return TableDal.Update(Table, model, Columns, "Nub");
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int Nub)
        {
            return DbHelperSQL.ExecuteSql("delete from " + Table + " where Nub=@Nub", new SqlParameter("@Nub", Nub)) > 0;
        }

        /// <summary>
        /// 批量删除数据(Nub以逗号分隔)
        /// </summary>
        public bool DeleteList(string Nublist)
        {
            return TableDal.DeleteList(Table, "Nub", Nublist);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public TModel GetModel(int Nub)
        {
            return TableDal.GetModel<TModel>(Table, "Nub=@Nub", new SqlParameter("@Nub", Nub));
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return TableDal.GetList(Table, 0, strWhere, "");
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetRecordCount(string strWhere)
        {
            return TableDal.GetRecordCount(Table, strWhere);
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            return TableDal.GetListByPage(Table, "Nub", strWhere, orderby, startIndex, endIndex);
        }
        #endregion  BasicMethod
    }
}
