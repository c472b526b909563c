/*
 * Reads and writes image-type rows in Belrator_ImageType through DbHelperSQL, passing every value
 * as a parameter built by MakeParameter. Add and update first look for an undeleted row with the
 * same name or user code. If one exists, they set flag to "false" and return 0 without writing.
 * delete and deleteone only flip isstop, so a stopped row stays in the table and GetList still
 * lists it.
 */
using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace LanvaTro
{
	/// <summary>
	/// 数据访问类:Belrator_Imagetype
	/// </summary>
	public class Belrator_Imagetype
	{
        /// <summary>
        /// 查询列表
        /// </summary>
        /// <returns></returns>
        public DataTable GetList()
        {
            DataTable dt = new DataTable();
            // The list shows rows marked stopped, with 停用 put in front of their comment, rather
            // than hiding them. Rows are sorted by SysType descending, then by id.
            string sql = @"  select num,TypelId,typeusercode,Typename,case when isstop='1' then '停用'+comment else comment end  comment,sysType  from Belrator_ImageType order by  SysType DESC,TypelId asc    ";
            dt = DbHelperSQL.Query(sql).Tables[0];
            return dt;
        }

        /// <summary>
        /// 添加数据
        /// </summary>
        /// <param name="typeid"></param>
        /// <param name="userceode"></param>
        /// <param name="name"></param>
        /// <param name="commrnt"></param>
        /// <param name="flag"></param>
        /// <returns></returns>
        public int Add(string typeid, string userceode, string name, string commrnt, ref string flag)
        {
            string sql;
            // A clash on either column blocks the insert. The check covers deleted=0 rows whatever
            // their isstop, so a stopped type still holds its name and code; typeid itself is not
            // compared.
            sql = "select   typelid  from Belrator_ImageType where (typename=@name or typeusercode=@usercode) and deleted=0 ";
            DataTable dt1 = DbHelperSQL.Query(sql, MakeParameter("@name", name), MakeParameter("@usercode", userceode)).Tables[0];
            if (dt1.Rows.Count > 0)
            {
                // flag is written only on this path, so on success the caller's value is left
                // unchanged.
                flag = "false";
                return 0;
            }
            int res = 0;
            // New rows start with deleted and isstop both '0', so later duplicate checks see them
            // and GetList shows them without the stopped prefix.
            sql = "insert into Belrator_Imagetype(TypelId,typeusercode,Typename,COMMENT ,deleted,isstop) values(@typeid,@usercode,@name,@comment,'0','0')";
            res = DbHelperSQL.ExecuteSql(sql, MakeParameter("@typeid", typeid), MakeParameter("@usercode", userceode), MakeParameter("@name", name), MakeParameter("@comment", commrnt));
            return res;
        }
        /// <summary>
        /// 编辑时查询
        /// </summary>
        /// <param name="typeid"></param>
        /// <returns></returns>
        public DataTable GetListByid(string typeid)
        {
            DataTable dt = new DataTable();
            // Unlike the duplicate checks, this ignores deleted and isstop, so a stopped type can
            // still be loaded for editing.
            string sql = " select * from Belrator_ImageType where TypelId=@typeid ";
            dt = DbHelperSQL.Query(sql, MakeParameter("@typeid", typeid)).Tables[0];
            return dt;
        }
        /// <summary>
        /// 修改数据
        /// </summary>
        /// <param name="typeid"></param>
        /// <param name="userceode"></param>
        /// <param name="name"></param>
        /// <param name="commrnt"></param>
        /// <param name="flag"></param>
        /// <returns></returns>
        public int update(string typeid, string userceode, string name, string commrnt, ref string flag)
        {
            string sql;
            // TypelId!=@typeid leaves the edited row out of the check, so saving a type with its
            // own unchanged name and code is allowed; only another undeleted row with that name or
            // code blocks it.
            sql = "select   typelid  from Belrator_ImageType where (typename=@name or  typeusercode=@usercode)  and deleted=0 and TypelId!=@typeid ";
            DataTable dt1 = DbHelperSQL.Query(sql, MakeParameter("@name", name), MakeParameter("@usercode", userceode), MakeParameter("@typeid", typeid)).Tables[0];
            if (dt1.Rows.Count > 0)
            {
                flag = "false";
                return 0;
            }
            int res = 0;
            sql = " update Belrator_Imagetype set typeusercode=@usercode,Typename=@name,COMMENT=@comment where TypelId=@typeid ";
            res = DbHelperSQL.ExecuteSql(sql, MakeParameter("@usercode", userceode), MakeParameter("@name", name), MakeParameter("@comment", commrnt), MakeParameter("@typeid", typeid));
            return res;
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="typeid"></param>
        /// <returns></returns>
        public int delete(string typeid)
        {
            int res = 0;
            // This only sets isstop to '1' and leaves deleted at '0', so the row still blocks its
            // name and code in Add and update.
            string sql = " update Belrator_Imagetype set isstop='1' where TypelId=@typeid  ";
            res = DbHelperSQL.ExecuteSql(sql, MakeParameter("@typeid", typeid));
            return res;
        }
        /// <summary>
        /// 启用数据
        /// </summary>
        /// <param name="typeid"></param>
        /// <returns></returns>
        public int deleteone(string typeid)
        {
            int res = 0;
            // Reverses delete: with isstop back at '0', GetList shows the comment without the
            // stopped prefix again.
            string sql = " update Belrator_Imagetype set isstop='0' where TypelId=@typeid  ";
            res = DbHelperSQL.ExecuteSql(sql, MakeParameter("@typeid", typeid));
            return res;
        }

        /// <summary>
        /// Every query in this class goes through here, so a null argument is sent as an empty
        /// string; for example Add with a null name checks typename='' for duplicates.
        /// </summary>
        private static SqlParameter MakeParameter(string name, string value)
        {
            return new SqlParameter(name, value ?? string.Empty);
        }
	}
}
