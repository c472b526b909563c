/*
 * Builds SQL text for the Belrator_PtypeClass table and runs it through
 * Maticsoft.DBUtility.DbHelperSQL. It covers a filtered select, an insert, an update, an existence
 * check, a delete and a reset of isstop. Every embedded value first goes through EscapeSql, so it
 * can sit inside a quoted SQL literal. Insert and update write only non-null properties. Both also
 * stamp zalteliotime with the local time, and rows are matched by their nub column.
 */
using System;
using System.Text;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Collections.Generic;
using Model;
using Newtonsoft.Json;
using System.Management;
/// <summary>
/// 数据访问类:Belrator_PtypeClass
/// </summary>
namespace LanvaTro
{
    public class Belrator_PtypeClassDal
    {
        /// <summary>
        /// Doubling each single quote turns O'Brien into O''Brien, which SQL Server reads back as
        /// the original text inside '...'.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// strWhere is appended unchanged after where, so the caller must pass a complete,
        /// non-empty condition.
        /// </summary>
        public DataSet GetAList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  from Belrator_PtypeClass  where  " + strWhere);

            return Maticsoft.DBUtility.DbHelperSQL.Query(strSql.ToString());
        }

        public bool Add(Model.Belrator_PtypeClassEntity model)
        {
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            StringBuilder strSql2 = new StringBuilder();
            // Column names go to strSql1 and their quoted values go to strSql2 in the same order,
            // each followed by a comma; a null property is simply not named in the insert.
            if (model.nub != null)
            {
                strSql1.Append("Nub,");
                strSql2.Append("'" + EscapeSql(model.nub) + "',");
            }
            if (model.classname != null)
            {
                strSql1.Append("classname,");
                strSql2.Append("'" + EscapeSql(model.classname) + "',");
            }
            if (model.classtype != null)
            {
                strSql1.Append("classtype,");
                strSql2.Append("'" + EscapeSql(model.classtype) + "',");
            }
            if (model.comment != null)
            {
                strSql1.Append("comment,");
                strSql2.Append("'" + EscapeSql(model.comment) + "',");
            }
            if (model.deleted != null)
            {
                strSql1.Append("deleted,");
                strSql2.Append("'" + EscapeSql(model.deleted) + "',");
            }
            if (model.isstop != null)
            {
                strSql1.Append("isstop,");
                strSql2.Append("'" + EscapeSql(model.isstop) + "',");
            }
            // zalteliotime is always added last, so both lists end with a comma that the Remove
            // calls below strip; with only classname set to A this yields insert into
            // Belrator_PtypeClass(classname,zalteliotime) values ('A','<now>').
            strSql1.Append("zalteliotime,");
            strSql2.Append("'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "',");
            strSql.Append("insert into Belrator_PtypeClass(");
            strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
            strSql.Append(")");
            // Returns true when the executed insert reports at least one affected row.
            int n = Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(strSql.ToString());
            if (n > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Sets only the non-null properties of the row whose nub equals model.nub; nub is used as
        /// the key and is never itself changed.
        /// </summary>
        public bool Update(Model.Belrator_PtypeClassEntity model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Belrator_PtypeClass set ");
            if (model.classname != null)
            {
                strSql.Append("classname='" + EscapeSql(model.classname) + "',");
            }
            if (model.classtype != null)
            {
                strSql.Append("classtype='" + EscapeSql(model.classtype) + "',");
            }
            if (model.comment != null)
            {
                strSql.Append("comment='" + EscapeSql(model.comment) + "',");
            }
            if (model.deleted != null)
            {
                strSql.Append("deleted='" + EscapeSql(model.deleted) + "',");
            }
            if (model.isstop != null)
            {
                strSql.Append("isstop='" + EscapeSql(model.isstop) + "',");
            }
            // Because zalteliotime is always appended with a trailing comma, the last comma in the
            // builder is always this one, and the next two lines remove it before the where
            // clause.
            strSql.Append("zalteliotime=");
            strSql.Append("'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "',");
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            strSql.Append(" where nub='" + EscapeSql(model.nub) + "'");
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
        /// <summary>
        /// Counts rows with the given nub and leaves DbHelperSQL.Exists to turn that count query
        /// into a bool.
        /// </summary>
        public bool Exists(string nub)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from Belrator_PtypeClass");
            strSql.Append(" where nub='" + EscapeSql(nub) + "' ");
            return Maticsoft.DBUtility.DbHelperSQL.Exists(strSql.ToString());
        }
        /// <summary>
        /// Sends both deletes as one batch, removing the class row and every
        /// Belrator_PtypeClass_Related row whose ptypeclassid equals the same nub; the result is
        /// true when ExecuteSql returns a positive count.
        /// </summary>
        public bool Delete(string nub)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from Belrator_PtypeClass ");
            strSql.Append(" where nub='" + EscapeSql(nub) + "';");

            strSql.Append("delete from Belrator_PtypeClass_Related ");
            strSql.Append(" where ptypeclassid='" + EscapeSql(nub) + "';");
            int n = Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(strSql.ToString());
            if (n > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Clears the stop flag by writing isstop='0' for the given nub and refreshes zalteliotime
        /// in the same statement.
        /// </summary>
        public bool updateLimt(string nub)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Belrator_PtypeClass set isstop='0',zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' where nub='" + EscapeSql(nub) + "'");
            int n = Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(strSql.ToString());
            if (n > 0)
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
