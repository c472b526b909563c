/*
 * Reads and updates rows of Belrator_PtypeControlField by building SQL text and executing it
 * through Maticsoft.DBUtility.DbHelperSQL. Values are quote-escaped by EscapeSql before being
 * embedded in literals, and rows are matched by their nub column.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
/// <summary>
/// 数据访问类:Belrator_PtypeControlField
/// </summary>
namespace LanvaTro
{
    public class Belrator_PtypeControlFieldDal
    {
        private static string EscapeSql(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// strWhere is appended unchanged after where, so callers pass a full condition.
        /// </summary>
        public DataSet GetAList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from Belrator_PtypeControlField  ");
            strSql.Append(" where " + strWhere);

            return Maticsoft.DBUtility.DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// Writes only the non-null properties of model to the row whose nub equals model.Nub;
        /// unlike the class table, no timestamp column is set.
        /// </summary>
        public bool Update(Model.Belrator_PtypeControlFieldEntity model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Belrator_PtypeControlField set ");
            if (model.fieldfullname != null)
            {
                strSql.Append("fieldfullname='" + EscapeSql(model.fieldfullname) + "',");
            }
            if (model.fieldname != null)
            {
                strSql.Append("fieldname='" + EscapeSql(model.fieldname) + "',");
            }
            if (model.fieldvalue != null)
            {
                strSql.Append("fieldvalue='" + EscapeSql(model.fieldvalue) + "',");
            }
            if (model.istop != null)
            {
                strSql.Append("istop='" + EscapeSql(model.istop) + "',");
            }
            if (model.Cstatus != null)
            {
                strSql.Append("Cstatus='" + EscapeSql(model.Cstatus) + "',");
            }
            if (model.Comment != null)
            {
                strSql.Append("Comment='" + EscapeSql(model.Comment) + "',");
            }

            // The last comma comes from the final appended assignment and is removed. If every
            // property is null there is no comma, LastIndexOf returns -1 and Remove throws
            // ArgumentOutOfRangeException. At least one property must therefore be set.
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            strSql.Append(" where nub='" + EscapeSql(model.Nub) + "' ");
            // Returns true only when at least one row is reported as changed.
            int i = Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(strSql.ToString());
            if (i > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
