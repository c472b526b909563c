/*
 * Manages rows of Belrator_PtypeClass_Related, which links a Ptypeid_ to a Ptypeclassid under a
 * nub key. Add and Update build their SQL only from model properties that are not null, so unset
 * properties are left out of the statement. The existence checks and deletes filter on nub or
 * Ptypeid_, and GetList joins each link to its Belrator_PtypeClass row with a caller-supplied
 * filter. Values pass through SqlValue and are always written as quoted strings.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace LanvaTro
{
	/// <summary>
	/// 数据访问类:Belrator_PtypeClass_RelatedDal
	/// </summary>
	public class Belrator_PtypeClass_RelatedDal
	{
		#region  ExtensionMethod

		/// <summary>
		/// 转义SQL字符串中的单引号
		/// </summary>
		private static string SqlValue(object value)
		{
			// Doubles single quotes so a value like a'b is written as 'a''b'; null gives an empty
			// string.
			return value == null ? "" : value.ToString().Replace("'", "''");
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(Model.Belrator_PtypeClass_RelatedEntity model)
		{
			// Three builders: the final statement, the column list and the value list, filled in
			// step so column and value positions match.
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			// Only non-null properties become columns, letting the table supply defaults for the
			// rest.
			if (model.Nub != null)
			{
				strSql1.Append("nub,");
				strSql2.Append("'"+SqlValue(model.Nub)+"',");
			}
			if (model.Ptypeid_ != null)
			{
				strSql1.Append("Ptypeid_,");
				strSql2.Append("'"+SqlValue(model.Ptypeid_)+"',");
			}
			if (model.Ptypeclassid != null)
			{
				strSql1.Append("Ptypeclassid,");
				strSql2.Append("'"+SqlValue(model.Ptypeclassid)+"',");
			}
			if (model.Comment != null)
			{
				strSql1.Append("Comment,");
				strSql2.Append("'"+SqlValue(model.Comment)+"',");
			}
			if (model.Deleted != null)
			{
				strSql1.Append("Deleted,");
				strSql2.Append("'"+SqlValue(model.Deleted)+"',");
			}
			strSql.Append("insert into Belrator_PtypeClass_Related(");
			// Removing the last character drops the trailing comma; with Nub "7" and Comment "a'b"
			// the statement is insert into Belrator_PtypeClass_Related(nub,Comment) values
			// ('7','a''b'). If every property is null the builder is empty and Remove(-1) throws
			// ArgumentOutOfRangeException.
			strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
			strSql.Append(")");
			strSql.Append(" values (");
			strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
			strSql.Append(")");
			int i = DbHelperSQL.ExecuteSql(strSql.ToString());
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
		/// 更新一条数据
		/// </summary>
		public bool Update(Model.Belrator_PtypeClass_RelatedEntity model)
		{
			StringBuilder strSql=new StringBuilder();
			// Nub is never part of the SET list; it only selects the row in the WHERE clause
			// below.
			strSql.Append("update Belrator_PtypeClass_Related set ");
			if (model.Ptypeid_ != null)
			{
				strSql.Append("Ptypeid_='"+SqlValue(model.Ptypeid_)+"',");
			}
			if (model.Ptypeclassid != null)
			{
				strSql.Append("Ptypeclassid='"+SqlValue(model.Ptypeclassid)+"',");
			}
			if (model.Comment != null)
			{
				strSql.Append("Comment='"+SqlValue(model.Comment)+"',");
			}
			if (model.Deleted != null)
			{
				strSql.Append("Deleted='"+SqlValue(model.Deleted)+"',");
			}
			// The last comma is the trailing one from the final SET item, since each item ends
			// with a comma. With no non-null property there is no comma, LastIndexOf returns -1
			// and Remove throws.
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			// A null Nub becomes nub='', matching only rows with an empty key.
			strSql.Append(" where nub='"+SqlValue(model.Nub)+"'" );
			// Returns false when no row has that nub, so Update does not create missing links.
			int i=DbHelperSQL.ExecuteSql(strSql.ToString());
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
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string nub)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Belrator_PtypeClass_Related ");
			// Both the query and the result are handled by DbHelperSQL.Exists, which receives the
			// count(1) query text.
			strSql.Append(" where nub='"+SqlValue(nub)+"' " );
			return DbHelperSQL.Exists(strSql.ToString());
		}
		//是否存在该记录
		public bool ExistsPtypeidClass(string ptypeid_,string classid)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Belrator_PtypeClass_Related ");
			// Checks one specific product/class pairing, where the one-argument overload checks
			// for any class linked to the product.
			strSql.Append(" where Ptypeid_='"+SqlValue(ptypeid_)+"' "+" and PtypeclassId='"+SqlValue(classid)+"'");
			return DbHelperSQL.Exists(strSql.ToString());
		}
        //是否存在该记录
        public bool ExistsPtypeidClass(string ptypeid_)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from Belrator_PtypeClass_Related ");
            strSql.Append(" where Ptypeid_='" + SqlValue(ptypeid_) + "' ");
            return DbHelperSQL.Exists(strSql.ToString());
        }
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string nub)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Belrator_PtypeClass_Related ");
			strSql.Append(" where nub='"+SqlValue(nub)+"'" );
			int i = DbHelperSQL.ExecuteSql(strSql.ToString());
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
		/// 删除类型相关的
		/// </summary>
        public bool DeletePtypeid_(string ptypeid_)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Belrator_PtypeClass_Related ");
			// Removes every class link of the product type at once; false when it had none.
			strSql.Append(" where Ptypeid_='"+SqlValue(ptypeid_)+"'" );
			int i = DbHelperSQL.ExecuteSql(strSql.ToString());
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
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			// The inner join drops link rows whose ptypeclassid has no matching
			// Belrator_PtypeClass nub, and select * returns the columns of both tables.
			strSql.Append(" select * from Belrator_PtypeClass_Related a join Belrator_PtypeClass b on a.ptypeclassid=b.nub ");
			if(strWhere.Trim()!="")
			{
				// strWhere is appended as raw SQL without SqlValue escaping; a null strWhere
				// throws at Trim above.
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

        #endregion  ExtensionMethod



    }
}
