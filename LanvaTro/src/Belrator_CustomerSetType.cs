/*
 * Reads and writes category types in Belrator_CustomerSetType and the customer-to-category links
 * in Belrator_CustomerUnionType. Each method builds its SQL as text, with every string value
 * passed through SqlText first, and runs it through DbHelperSQL. Queries return the first result
 * table, and writes return the affected-row count or whether it was above zero. Image writes go
 * through DbHelperSQL.Write, which receives the image bytes alongside SQL that references @image.
 * The class keeps no state, so its methods can be called in any order.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace LanvaTro
{
    /// <summary>
    /// 数据访问类:Belrator_CustomerSetType
    /// </summary>
    public class Belrator_CustomerSetType
    {
        /// <summary>
        /// Returns every category type, including rows marked deleted.
        /// </summary>
        public DataTable GetData()
        {
            DataTable dt = new DataTable();
            string chaxun = " select * from Belrator_CustomerSetType  ";
            dt = Maticsoft.DBUtility.DbHelperSQL.Query(chaxun).Tables[0];
            return dt;
        }

         
        /// <summary>
        /// Each customer keeps at most one category link: the old link is deleted before the new
        /// one is inserted, in one batch. The result is true if the batch affected any rows, so the
        /// insert alone is enough to return true.
        /// </summary>
        public bool updatedata(string btypeid,string typeid)
        {
            bool iffirx = false; 
            // The link's zalteliotime is the local clock written as yyyy-MM-dd HH:mm:ss text.
            string strSql = "delete from Belrator_CustomerUnionType where BTypeid='" + SqlText(btypeid) + "';insert into  Belrator_CustomerUnionType(BTypeid,TypeID,zalteliotime ) values('" + SqlText(btypeid) + "','" + SqlText(typeid) + "','" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "') ";
            if (Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(strSql) > 0)
            {
                iffirx = true;
            }
            else
            {
                iffirx = false;
            }
            return iffirx;
        }

        
        /// <summary>
        /// Returns false when the customer had no category link to remove.
        /// </summary>
        public bool deldata(string btypeid)
        {
            bool iffirx = false;
            // Removes every link row for this customer, so a customer with duplicate links is
            // fully cleared, and the method still returns true.
            string strSql = "delete from Belrator_CustomerUnionType where BTypeid='" + SqlText(btypeid) + "' ";
            if (Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(strSql) > 0)
            {
                iffirx = true;
            }
            else
            {
                iffirx = false;
            }
            return iffirx;
        }

        //查看具体的一种现场类型
        public DataTable GetoneData(string id) 
        {
            DataTable dt = new DataTable();
            // TypeId_ is the column that identifies a single category.
            string chaxun = " select * from Belrator_CustomerSetType where  TypeId_='" + SqlText(id) + "' ";
            dt = Maticsoft.DBUtility.DbHelperSQL.Query(chaxun).Tables[0];
            return dt;
        }
        /// <summary>
        /// 判断印章名称是否存在
        /// </summary>
        public bool Ifexists(string name)
        {
            bool ifs = false;
            DataTable dt = new DataTable();
            // The match is on the exact full name and ignores the deleted flag, so a name held by
            // a deleted row still counts as taken.
            string chaxun = " select * from Belrator_CustomerSetType where  fullname='" + SqlText(name) + "' ";
            dt = Maticsoft.DBUtility.DbHelperSQL.Query(chaxun).Tables[0];
            if (dt.Rows.Count > 0)
            {
                ifs = true;
            }
            return ifs;
        }

        /// <summary>
        /// 修改签到章
        /// </summary>
        public int UpdateSeal(string fullname, string comment,string ptypeid, byte[] imageBytes)
        {
            string strSql = "";
            int result = 0;
            // A "{0}" format with a single argument returns that argument unchanged. TypeImage is
            // replaced with the bytes sent for @image. A ptypeid that matches no row updates
            // nothing and returns 0.
            strSql = string.Format("{0}", @"  update  Belrator_CustomerSetType set TypeImage=@image,fullname='" + SqlText(fullname) + @"',zalteliotime='" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + @"',comment='" + SqlText(comment) + @"' where TypeId_='" + SqlText(ptypeid) + "' ");
            result = Maticsoft.DBUtility.DbHelperSQL.Write(strSql, imageBytes);
            return result;
        }

        /// <summary>
        /// Same as UpdateSeal but keeps the stored image.
        /// </summary>
        public int UpdateSeal2(string fullname, string comment, string ptypeid)
        {
            string strSql = "";
            int result = 0;
            // Without @image in the SQL, the plain ExecuteSql path is used and TypeImage is left
            // as stored.
            strSql = string.Format("{0}", @"  update  Belrator_CustomerSetType set zalteliotime='" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "', fullname='" + SqlText(fullname) + @"',comment='" + SqlText(comment) + @"' where TypeId_='" + SqlText(ptypeid) + "' ");
            result = Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(strSql);
            return result;
        }
        /// <summary>
        /// 新增签到章
        /// </summary>
        public int AddSeal(string TypeId_, string fullname,  byte[] imageBytes,string comment)
        {
            string strSql = "";
            int result = 0;
            // New types start with deleted '0'. This insert does not check whether TypeId_ or the
            // name already exists; Ifexists checks names only.
            strSql = string.Format("{0}", @"  insert into Belrator_CustomerSetType (TypeId_,fullname,TypeImage,comment,deleted,zalteliotime) values ('" + SqlText(TypeId_) + @"','" + SqlText(fullname) + @"',@image,'" + SqlText(comment) + @"','0','" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + @"')");
            result = Maticsoft.DBUtility.DbHelperSQL.Write(strSql, imageBytes);
            return result;
        }
        /// <summary>
        /// 新增签到章
        /// </summary>
        public int AddnoSeal(string TypeId_, string fullname, string comment)
        {
            string strSql = "";
            int result = 0;
            // TypeImage is left out of the column list, so the new row gets no image from this
            // call.
            strSql = string.Format("{0}", @"  insert into Belrator_CustomerSetType (TypeId_,fullname,comment,deleted,zalteliotime) values ('" + SqlText(TypeId_) + @"','" + SqlText(fullname) + @"','" + SqlText(comment) + @"','0','" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + @"')");
            result = Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(strSql);
            return result;
        }

        /// <summary>
        /// 删除签到章
        /// </summary>
        public bool DelData(string TypeId_)
        {
            string strSql = "";
            // Only the category row is removed. Links in Belrator_CustomerUnionType that point at
            // it are not touched by this statement.
            strSql = string.Format(@"  DELETE FROM  Belrator_CustomerSetType  WHERE TypeId_='" + SqlText(TypeId_) + "'", "");
            bool iffix = false;
            if (Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(strSql) > 0)
            {
                iffix = true;
            }
            return iffix;
        }

        /// <summary>
        /// Doubles single quotes so a value stays inside its SQL string literal; for example, it's
        /// becomes it''s. A null value is returned unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

     
    }
}
