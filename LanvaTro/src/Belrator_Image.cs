/*
 * Reads image-upload records from SQL Server through DbHelperSQL and returns each result as a
 * DataTable for lookups, lists and per-customer, per-employee, per-type or per-day views. Every
 * method builds its SQL by string concatenation and passes each caller-supplied value through
 * SafeSql, which doubles single quotes. GetList and GetALLList pick one of three query shapes from
 * an edition name; an unlisted name leaves the SQL text empty. The GetaDataBy* methods and
 * GetDataByCus return rows with the same columns: cusname, billdate, BillId, Btypeid, etypeid and
 * ImageTypeID, with unused columns filled with blanks. Each *Detail method copies matching image
 * rows into a work table named for that call, blanks repeated date labels, reads the table back in
 * insert order and then drops it. The class has no fields, so calls share no state beyond the
 * database.
 */
using System;
using System.Data;
using System.Text;
using Maticsoft.DBUtility;
namespace  LanvaTro
{
	/// <summary>
	/// 数据访问类:Belrator_Image
	/// </summary>
	public class Belrator_Image
	{
        /// <summary>
        /// Doubles each single quote so the value stays inside one SQL string literal; for example,
        /// O'Neil becomes O''Neil. Null is returned as null, and when it is concatenated into the
        /// SQL text it becomes an empty string.
        /// </summary>
        private static string SafeSql(string value)
        {
            if (value == null)
            {
                return value;
            }
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Returns true when at least one image row has this ImageTypeID. count(*) always yields
        /// one row, so the Rows.Count check only guards the read, and the count is parsed from its
        /// text form.
        /// </summary>
        public bool Ifexist(string typeid)
        {
            bool ifexist = false;
            string sql = " select count(*) countt from Belrator_UpLoadImage_list where ImageTypeID='" + SafeSql(typeid) + "' ";
            DataTable dt = DbHelperSQL.Query(sql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                if (int.Parse(dt.Rows[0][0].ToString()) > 0)
                {
                    ifexist = true;
                }
            }
            return ifexist;
        }
        public System.Data.DataTable GetImageType()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            // UNION ALL adds one row with an empty TypelId and Typename alongside every type whose
            // deleted flag isn't '1'. Stopped types are still included.
            string sql = "select '' TypelId,'' Typename union all  select TypelId,Typename from Belrator_ImageType where deleted!='1'  ";
            dt = DbHelperSQL.Query(sql).Tables[0];
            return dt;
        }

        public System.Data.DataTable GetAllImage(string bilid, string ImageTypeID)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            // Returns at most nine ImgIn values for the bill and image type. There is no ORDER BY,
            // so the query does not decide which nine are returned.
            string sql =" select top 9 ImgIn from Belrator_UpLoadImage_list where BillId='"+SafeSql(bilid)+"' and ImageTypeID='"+SafeSql(ImageTypeID)+"'  ";
            dt = DbHelperSQL.Query(sql).Tables[0];
            return dt;
        }




        /// <summary>
        /// Lists upload headers with a per-bill, per-type image count (l.num), filtered by the
        /// optional date, customer, employee and image-type arguments. Any of those string
        /// arguments being null fails at its Trim call.
        /// </summary>
        public System.Data.DataTable GetList(string editionname, string bdate, string edate,string imagetype,string etypeid,string btypeid)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            string sql = "";
            string stype = "";
            string others = "";
            // Each non-blank bound adds its own inclusive condition, so a blank bound leaves that
            // side open. The first ten characters of billdate are compared as text, so
            // bounds need the same text layout as the stored dates. SQL Server's SUBSTRING(x,0,11)
            // returns characters 1 to 10, because position 0 counts toward the length.
            if (bdate.Trim() != "")
            {
                others = " and substring(u.billdate,0,11) >= '" + SafeSql(bdate) + "' ";
            }
            if (edate.Trim() != "")
            {
                others += " and substring(u.billdate,0,11) <= '" + SafeSql(edate) + "' ";
            }

            // btypeid and etypeid each add an exact-match condition only when they are not blank;
            // a blank value leaves that filter off.
            if (btypeid.Trim() != "")
            {
                others += " and u.Btypeid='" + SafeSql(btypeid) + "' ";
            }
            if (etypeid.Trim() != "")
            {
                others += " and u.etypeid ='" + SafeSql(etypeid) + "' ";
            }
            if (imagetype.Trim() != "")
            {
                // Kept apart from the other filters only to be spliced first. It narrows the
                // grouped image subquery by type, while the other conditions apply to the header.
                stype = " and l.ImageTypeID='"+SafeSql(imagetype)+"' ";
            }
            // The three case groups differ in how btype is joined and named, and in whether
            // deleted image rows are removed before grouping. Both the string casing and the exact
            // spelling of the edition must match a case label.
            switch (editionname)
            {
                case "ERPV3IITop82":
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPV3IITop95":
                case "ERPV3IITop97":
                case "ERPV3IITop98":
                case "ERPV3IITop981":
                case "QPTopV40":
                case "ERPV3IITop96":
                case "ERPA8Top94":
                case "ERPA8Top95":
                case "ERPA8Top96":
                case "ERPA8Top97":
                case "ERPA8Top98":
                case "ERPA8Top981":
                case "ERPA8Top982":
                case "ERPV3IITop815":
                case "ERPA8Top82":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                case "ERPV1V10":
                case "ERPV1V12":
                case "ERPV3IITop982":
                case "ERPV341":
                case "ERPV3II60":
                case "ERPV3II63":
                    // Here the subquery groups all image rows, deleted ones included, so deleted
                    // and live rows of one bill and type form separate groups; the outer l.deleted
                    // test then drops the deleted ones. Because the WHERE tests l.deleted and
                    // Belrator_ImageType.isstop, a header with no matching live images or an
                    // active type drops out despite the left joins. The user conditions sit in the
                    // ON clause, so an inactive uploader only leaves fullname null.
                    sql = "  select u.BillId,u.GPS,Belrator_ImageType.Typename,l.ImageTypeID,U.address, u.Btypeid,u.billdate billdate,u.DeviceID,u.etypeid ,u.COMMENT, btype .fullname cusname,e.LoginName fullname,l.num from Belrator_UpLoadImage u left join (  select BillId,count(*) num,ImageTypeID,deleted from Belrator_UpLoadImage_list   group by BillId,deleted,ImageTypeID)l on l.BillId=u.BillId  left join btype on btype.typeid=u.Btypeid left join Belrator_ImageType on Belrator_ImageType.TypelId=l.ImageTypeID  left join belrator_user e on e.loginid =u.etypeid and e.deleted!='1'   and e.isstop!='1' where 1=1 " + stype + others + "  and u.deleted!='1' and l.deleted!='1' and Belrator_ImageType.isstop='0'  order by u.billdate  ";
                    break;
                case "HH2008V31":
                case "HH2008V60":
                case "HH2005":
                case "HH2005J45":
                case "HH366系列81":
                case "HH366系列92":
                case "HHPuJI916":
                case "HHIIOrTop101":
                case "HHIIOrTop125":
                case "HHIIOrTop126":
                case "HHIIOrTop127":
                case "HHIIOrTop102":
                case "HHIIOrTop103":
                case "HHIIOrTop105":
                case "HHIIOrTop106":
                case "HHIIOrTopOnline100":
                case "HHIIOrTopOnline103":
                case "HHIIOrTop107":
                case "HHIIOrTop110":
                case "HHIIOrTop120":
                case "HHPuJI120":
                    // Uses btype.btypeid as the join key and bfullname as the customer name, and
                    // filters deleted image rows inside the subquery before counting.
                    sql = "  select u.BillId,Belrator_ImageType.Typename,u.GPS,l.ImageTypeID,U.address, u.Btypeid,u.billdate billdate,u.DeviceID,u.etypeid ,u.COMMENT, btype .bfullname cusname,e.LoginName fullname,l.num from Belrator_UpLoadImage u left join (  select BillId,count(*) num,ImageTypeID,deleted from Belrator_UpLoadImage_list where deleted!='1' group by BillId,ImageTypeID,deleted)l on l.BillId=u.BillId  left join btype on btype.btypeid=u.Btypeid left join Belrator_ImageType on Belrator_ImageType.TypelId=l.ImageTypeID  left join belrator_user e on e.loginid =u.etypeid and e.deleted!='1'   and e.isstop!='1' where 1=1 " + stype + others + "  and u.deleted!='1' and l.deleted!='1' and Belrator_ImageType.isstop='0'  order by u.billdate  ";
                    break;
                case "CMBV111":
                case "CMBV111PLUSPLUS":
                case "CMBV111PLUS":
                case "CMBV13":
                case "CMBNETV135":
                case "GMBV13":
                case "GMBV148":
                case "CMBV145":
                case "CMBV148":
                case "CMBV151":
                case "CMBV155":
                case "CMBV158":
                case "CMBV160":
                case "CMBV165":
                case "CMBV170":
                case "CMBV175":
                case "GMBV165":
                case "CMBV145J":
                case "CMNET148":
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                case "QFBJII72":
                case "CMBV88":
                case "FoodTop64":
                    // Same join keys as the first branch, but it filters deleted rows inside the
                    // subquery and adds DISTINCT over the selected columns.
                    sql = "  select DISTINCT u.BillId,u.GPS,l.ImageTypeID,U.address,Belrator_ImageType.Typename, u.Btypeid,u.billdate billdate,u.DeviceID,u.etypeid ,u.COMMENT, btype .fullname cusname,e.LoginName fullname,l.num from Belrator_UpLoadImage u left join (  select BillId,count(*) num,ImageTypeID,deleted from Belrator_UpLoadImage_list where deleted!='1' group by BillId,deleted,ImageTypeID)l on l.BillId=u.BillId     left join btype on btype.typeid=u.Btypeid  left join Belrator_ImageType on Belrator_ImageType.TypelId=l.ImageTypeID left join belrator_user e on e.loginid =u.etypeid and e.deleted!='1'   and e.isstop!='1' where 1=1 " + stype + others + "  and u.deleted!='1'  and l.deleted!='1' and Belrator_ImageType.isstop='0' order by u.billdate  ";
                    break;
                default:
                    // The empty SQL text is passed to DbHelperSQL.Query unchanged.
                    sql = "";
                    break;
            }
            return DbHelperSQL.Query(sql).Tables[0];
        }

        /// <summary>
        /// Returns one row per live image rather than per bill. billdate here is the image's own
        /// times value and COMMENT comes from the image row, so the date filter works on image
        /// times. Null bdate or btypeid fails at Trim.
        /// </summary>
        public System.Data.DataTable GetALLList(string editionname, string bdate, string btypeid)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            string sql = "";
            string stype = "";
            string others = "";
            if (bdate.Trim() != "")
            {
                // An exact match on the first ten characters, not a range; it applies to the image
                // times aliased as billdate in the inner query.
                others = " and substring(c.billdate,0,11) = '" + SafeSql(bdate) + "'  ";
            }

            if (btypeid.Trim() != "")
            {
                others += " and c.Btypeid='" + SafeSql(btypeid) + "' ";
            }
            switch (editionname)
            {
                case "ERPV3IITop82":
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPV3IITop95":
                case "ERPV3IITop97":
                case "ERPV3IITop98":
                case "ERPV3IITop981":
                case "QPTopV40":
                case "ERPV3IITop96":
                case "ERPA8Top94":
                case "ERPA8Top95":
                case "ERPA8Top96":
                case "ERPA8Top97":
                case "ERPA8Top98":
                case "ERPA8Top981":
                case "ERPA8Top982":
                case "ERPV3IITop815":
                case "ERPA8Top82":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                case "ERPV1V10":
                case "ERPV1V12":
                case "ERPV3IITop982":
                case "ERPV341":
                case "ERPV3II60":
                case "ERPV3II63":
                    // stype is never set in this method, so no type filter is spliced in. The
                    // user's deleted and isstop tests are in the WHERE rather than the ON clause,
                    // so images whose uploader is missing, deleted or stopped are dropped, not
                    // shown with a null name.
                    sql = " select c.*,btype .fullname cusname,e.LoginName fullname from (select u.BillId,l.ImageTypeID,u.GPS,U.address, u.Btypeid,l.times billdate,u.DeviceID,u.etypeid ,l.COMMENT ,l.ImgIn from Belrator_UpLoadImage u,Belrator_UpLoadImage_list l  where l.BillId=u.BillId " + stype + " and l.deleted!='1')c left join btype on btype.typeid=c.Btypeid left join belrator_user e on e.loginid =c.etypeid where 1=1  and e.deleted!='1' and e.isstop!='1' " + others + " order by  c.billdate";

                    break;
                case "HH2008V31":
                case "HH2008V60":
                case "HH2005":
                case "HH2005J45":
                case "HH366系列81":
                case "HH366系列92":
                case "HHPuJI916":
                case "HHIIOrTop101":
                case "HHIIOrTop125":
                case "HHIIOrTop126":
                case "HHIIOrTop127":
                case "HHIIOrTop105":
                case "HHIIOrTop102":
                case "HHIIOrTop103":
                case "HHIIOrTop106":
                case "HHIIOrTopOnline100":
                case "HHIIOrTopOnline103":
                case "HHIIOrTop107":
                case "HHIIOrTop110":
                case "HHIIOrTop120":
                case "HHPuJI120":
                    // Same shape as the first branch, but joins btype on btypeid and reads
                    // bfullname.
                    sql = " select c.*,btype .bfullname cusname,e.LoginName fullname from (select u.BillId,u.GPS,l.ImageTypeID,U.address, u.Btypeid,l.times billdate,u.DeviceID,u.etypeid ,l.COMMENT ,l.ImgIn from Belrator_UpLoadImage u,Belrator_UpLoadImage_list l  where l.BillId=u.BillId " + stype + " and l.deleted!='1')c left join btype on btype.btypeid=c.Btypeid left join belrator_user e on e.loginid =c.etypeid where 1=1  and e.deleted!='1' and e.isstop!='1' " + others + " order by c.billdate ";

                    break;
                case "CMBV111":
                case "CMBV111PLUSPLUS":
                case "CMBV111PLUS":
                case "CMBV13":
                case "CMBNETV135":
                case "GMBV13":
                case "GMBV148":
                case "CMBV145":
                case "CMBV148":
                case "CMBV151":
                case "CMBV155":
                case "CMBV158":
                case "CMBV160":
                case "CMBV165":
                case "CMBV170":
                case "CMBV175":
                case "GMBV165":
                case "CMBV145J":
                case "CMNET148":
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                case "QFBJII72":
                case "CMBV88":
                case "FoodTop64":

                    // Same query as the first branch apart from column order.
                    sql = " select c.*,btype .fullname cusname,e.LoginName fullname from (select U.address,u.BillId,u.GPS,l.ImageTypeID, u.Btypeid,l.times billdate,u.DeviceID,u.etypeid ,l.COMMENT ,l.ImgIn from Belrator_UpLoadImage u,Belrator_UpLoadImage_list l  where l.BillId=u.BillId " + stype + " and l.deleted!='1')c left join btype on btype.typeid=c.Btypeid left join belrator_user e on e.loginid =c.etypeid where 1=1 and e.deleted!='1' and e.isstop!='1' " + others + " order by c.billdate ";
                    break;
                default:
                    // As in GetList, the empty text goes straight to the query helper.
                    sql = "";
                    break;
            }
            return DbHelperSQL.Query(sql).Tables[0];
        }

        public System.Data.DataTable GetDataByCus(string id)
        {

            string where = "";
            // A null id differs from "" and takes this branch. SafeSql returns null, and
            // concatenation turns it into Btypeid='', which the Btypeid!='' test then rules out,
            // so the result is empty.
            if (id != "")
            {
                where = " and list.Btypeid='" + SafeSql(id) + "' ";
            }
            // Blank literals replace billdate, BillId, etypeid and ImageTypeID, so rows collapse
            // to one per customer that has a live image. FullName comes from Belrator_Customer
            // matched on TypeID_ and is null when no customer matches.
            string strSql = "  select distinct c.FullName cusname, list.* from (select '' billdate,'' BillId,u.Btypeid,'' etypeid ,'' ImageTypeID  from Belrator_UpLoadImage_list l,Belrator_UpLoadImage u where l.BillId=u.BillId  and l.deleted!='1'  )list left join Belrator_Customer c on c.TypeID_=list.Btypeid where list.Btypeid!=''  " + where + "  group by c.FullName,list.BillId,list.Btypeid,list.billdate,list.etypeid ,list.ImageTypeID  ";

            System.Data.DataTable dt = DbHelperSQL.Query(strSql).Tables[0];
            return dt;
        }

        public System.Data.DataTable GetDataByCusDETAIL(string BTYPEID, string choosetype)
        {
            string choose = "";
            // Only the exact value "today" keeps 10 characters of billdate (SUBSTRING from 0 for
            // 11); any other value, null included, keeps 7. Each kept prefix becomes the date
            // label that the later UPDATE deduplicates.
            if (choosetype == "today")
            {
                choose = " SUBSTRING(u.billdate,0,11) billdate ";
            }
            else
            {
                choose = " SUBSTRING (u.billdate,0,8) billdate ";
            }
            System.Data.DataTable dt = new System.Data.DataTable();
            System.Data.DataTable dt1 = new System.Data.DataTable();
            // In C#, '\\' is one backslash, so each '/' in imgin becomes '\'. The name column is
            // read back into dt1 but never used.
            string strat = "  SELECT  REPLACE(imgin,'/','\\') imgin,REPLACE(imgin,'/','') name,l.COMMENT," + choose + "  FROM Belrator_UpLoadImage_list l,Belrator_UpLoadImage u where u.BillId=l.BillId  and u.Btypeid ='" + SafeSql(BTYPEID) + "' and l.deleted!='1'  ";
            dt1 = DbHelperSQL.Query(strat).Tables[0];

            StringBuilder str = new StringBuilder();
            StringBuilder str1 = new StringBuilder();
            string state = "-1";
            // The work table gets a name unique to this call, so concurrent calls do not share it. A
            // leftover copy is dropped first so the CREATE TABLE below does not fail on it.
            string tbl = "Upimage" + Guid.NewGuid().ToString("N");
            string sqls = "Select Count(*) From sysobjects where name='" + tbl + "'";
            state = DbHelperSQL.sqltoname(sqls, 0);
            if (state == "1")
            {
                str1 = new StringBuilder();
                str1.Append(" drop table " + tbl + ";");
                DbHelperSQL.ExecuteSql(str1.ToString());
            }
            str1 = new StringBuilder();
            str1.Append(" CREATE TABLE " + tbl + "( ");
            // The identity column records insert order, which is the order of dt1's rows. It
            // serves both as the final sort key and as the tie-break for the label UPDATE.
            str1.Append(" [Num] INT PRIMARY KEY IDENTITY(1,1),");
            str1.Append(" [ImgIn] [nvarchar](150),");
            str1.Append(" [Name] [nvarchar](150),");
            str1.Append(" [billdate] [nvarchar](150),");
            str1.Append(" [comment] [nvarchar](150));");
            DbHelperSQL.ExecuteSql(str1.ToString());
            str1 = new StringBuilder();
            // With no matching images, nothing is inserted and the method returns the empty work
            // table.
            if (dt1.Rows.Count > 0)
            {
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    // All inserts are sent as one batch. The Name column holds the filter value here,
                    // not an image name, and in the other detail methods it is the key for the
                    // closing join. Values longer than 150 characters do not fit the nvarchar(150)
                    // columns.
                    str1.Append(" insert into " + tbl + "(ImgIn,Name,billdate,comment) ");
                    // DataTable column lookup ignores case when there is no exact match, so
                    // "ImgIn", "billdate" and "comment" find the imgin, billdate and COMMENT
                    // columns of dt1.
                    str1.Append(" values('" + SafeSql(dt1.Rows[i]["ImgIn"].ToString()) + "','" + SafeSql(BTYPEID) + "','" + SafeSql(dt1.Rows[i]["billdate"].ToString()) + "','" + SafeSql(dt1.Rows[i]["comment"].ToString()) + "') ");
                }
                DbHelperSQL.ExecuteSql(str1.ToString());
            }
            str1 = new StringBuilder();
            // Within each billdate group, only the row with the lowest Num keeps its label. For
            // example, Num 1 A, 2 A, 3 B keeps A on 1 and B on 3 and blanks 2; for 1 A, 2 B, 3 A,
            // row 3 is blanked too, because grouping is by value, not by adjacency.
            str1.Append(" UPDATE dbo." + tbl + " SET billdate='' from " + tbl + " where Num IN (SELECT Num FROM dbo." + tbl + " WHERE Num NOT IN (SELECT MIN(Num) FROM dbo." + tbl + "  GROUP BY billdate)) ;");
            DbHelperSQL.ExecuteSql(str1.ToString());
            str1 = new StringBuilder();
            // Rows come back in insert order, so the row carrying each kept label comes before the
            // blanked ones in its group.
            str1.Append(" select * from " + tbl + " order by num;");
            dt = DbHelperSQL.sql_table(str1.ToString(), dt);
            str1 = new StringBuilder();
            str1.Append(" drop table " + tbl + ";");
            DbHelperSQL.ExecuteSql(str1.ToString());
            return dt;
        }

        /// <summary>
        /// 得到所有客户
        /// </summary>
        public System.Data.DataTable GetAllCus(string parid)
        {
            // Returns the id and name of each customer whose parid matches; a null parid becomes
            // an empty-string match.
            string sql = " select TypeID_,FullName from belrator_customer where parid='" + SafeSql(parid) + "'  ";
            System.Data.DataTable dt = DbHelperSQL.Query(sql).Tables[0];
            return dt;
        }
        /// <summary>
        /// 得到所有人员
        /// </summary>
        public System.Data.DataTable GetAllEmp()
        {
            // Only active users are returned, and those with systype '8' are left out.
            string sql = "    select LoginID,LoginName from belrator_user where systype!='8' and deleted!='1' and isstop!='1' ";
            System.Data.DataTable dt = DbHelperSQL.Query(sql).Tables[0];
            return dt;

        }

        /// <summary>
        /// 得到类型
        /// </summary>
        public System.Data.DataTable GetAllType()
        {
            // Filters on deleted only, so stopped types are included; GetList, by contrast, needs
            // isstop='0'.
            string sql = "   select TypelId,Typename from Belrator_ImageType where deleted!='1' ";
            System.Data.DataTable dt = DbHelperSQL.Query(sql).Tables[0];
            return dt;
        }

        /// <summary>
        /// 查找人员查看的详细信息
        /// </summary>
        public System.Data.DataTable GetDataByEmpDetail(string ETYPEID, string choosetype)
        {
            // Same work-table steps as GetDataByCusDETAIL, but a blank ETYPEID covers all
            // employees, and each row's own etypeid is stored so the closing join can attach the
            // user name.
            string choose = "";
            if (choosetype == "today")
            {
                choose = " SUBSTRING(u.billdate,0,11) billdate ";
            }
            else
            {
                choose = " SUBSTRING (u.billdate,0,8) billdate ";
            }
            string others = "";
            // A null id fails here at the Trim call.
            if (ETYPEID.Trim() != "")
            {
                others = "   and u.etypeid ='" + SafeSql(ETYPEID) + "' ";
            }
            System.Data.DataTable dt = new System.Data.DataTable();
            System.Data.DataTable dt1 = new System.Data.DataTable();
            // REPLACE with an empty search string leaves imgin unchanged, so name is just the raw
            // path. Images are not ordered here, so insert order follows whatever order the server
            // returns.
            string strat = "  SELECT REPLACE(imgin,'/','\\') imgin ,REPLACE(imgin,'','/') name,l.COMMENT,u.etypeid," + choose + "  FROM Belrator_UpLoadImage_list l,Belrator_UpLoadImage u where u.BillId=l.BillId  and  l.deleted!='1'   " + others;
            dt1 = DbHelperSQL.Query(strat).Tables[0];
            StringBuilder str = new StringBuilder();
            StringBuilder str1 = new StringBuilder();
            string state = "-1";
            string tbl = "Upimage" + Guid.NewGuid().ToString("N");
            string sqls = "Select Count(*) From sysobjects where name='" + tbl + "'";
            state = DbHelperSQL.sqltoname(sqls, 0);
            if (state == "1")
            {
                str1 = new StringBuilder();
                str1.Append(" drop table " + tbl + ";");
                DbHelperSQL.ExecuteSql(str1.ToString());
            }
            str1 = new StringBuilder();
            str1.Append(" CREATE TABLE " + tbl + "( ");
            str1.Append(" [Num] INT PRIMARY KEY IDENTITY(1,1),");
            str1.Append(" [ImgIn] [nvarchar](150),");
            str1.Append(" [Name] [nvarchar](150),");
            str1.Append(" [billdate] [nvarchar](150),");
            str1.Append(" [comment] [nvarchar](150));");
            DbHelperSQL.ExecuteSql(str1.ToString());
            str1 = new StringBuilder();
            if (dt1.Rows.Count > 0)
            {
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    str1.Append(" insert into " + tbl + "(ImgIn,Name,billdate,comment) ");
                    // Name takes the row's etypeid, not the argument, so one call can hold rows
                    // for several employees when ETYPEID is blank.
                    str1.Append(" values('" + SafeSql(dt1.Rows[i]["ImgIn"].ToString()) + "','" + SafeSql(dt1.Rows[i]["etypeid"].ToString()) + "','" + SafeSql(dt1.Rows[i]["billdate"].ToString()) + "','" + SafeSql(dt1.Rows[i]["comment"].ToString()) + "') ");
                }
                DbHelperSQL.ExecuteSql(str1.ToString());
            }
            str1 = new StringBuilder();
            str1.Append(" UPDATE dbo." + tbl + " SET billdate='' from " + tbl + " where Num IN (SELECT Num FROM dbo." + tbl + " WHERE Num NOT IN (SELECT MIN(Num) FROM dbo." + tbl + "  GROUP BY billdate)) ;");
            DbHelperSQL.ExecuteSql(str1.ToString());
            str1 = new StringBuilder();
            // The user tests are in the WHERE, so rows whose etypeid has no user, or a deleted or
            // stopped one, are dropped after labels have already been blanked. This can remove the
            // only row that carried a group's date label.
            str1.Append(" select u.*,c.loginname fullname from " + tbl + " u left join belrator_user c on u.Name=c.loginid where c.deleted!='1' and c.isstop!='1' order by num;");
            dt = DbHelperSQL.sql_table(str1.ToString(), dt);
            str1 = new StringBuilder();
            str1.Append(" drop table " + tbl + ";");
            DbHelperSQL.ExecuteSql(str1.ToString());
            return dt;
        }

        /// <summary>
        /// Same work-table steps, filtered by l.ImageTypeID when TYPEID is not blank. A null TYPEID
        /// fails at Trim.
        /// </summary>
        public System.Data.DataTable GetDataByTypeDetail(string TYPEID,string choosetype)
        {
            string choose = "";
            if (choosetype == "today")
            {
                choose = " SUBSTRING(u.billdate,0,11) billdate ";
            }
            else
            {
                choose = " SUBSTRING (u.billdate,0,8) billdate ";
            }
            string others = "";
            // When TYPEID is blank, every type is read, but each inserted row stores the blank
            // TYPEID in Name, so the closing join fills Typename only from a type whose TypelId is
            // empty.
            if (TYPEID.Trim() != "")
            {
                others = " and  l.ImageTypeID  ='" + SafeSql(TYPEID) + "' ";
            }
            System.Data.DataTable dt = new System.Data.DataTable();
            System.Data.DataTable dt1 = new System.Data.DataTable();
            string strat = "  SELECT REPLACE(imgin,'/','\\') ImgIn ,REPLACE(imgin,'','/') name,l.COMMENT," + choose + "  FROM Belrator_UpLoadImage_list l,Belrator_UpLoadImage u where u.BillId=l.BillId and l.deleted!='1'  " + others;
            dt1 = DbHelperSQL.Query(strat).Tables[0];

            StringBuilder str = new StringBuilder();
            StringBuilder str1 = new StringBuilder();
            string state = "-1";
            string tbl = "Upimage" + Guid.NewGuid().ToString("N");
            string sqls = "Select Count(*) From sysobjects where name='" + tbl + "'";
            state = DbHelperSQL.sqltoname(sqls, 0);
            if (state == "1")
            {
                str1 = new StringBuilder();
                str1.Append(" drop table " + tbl + ";");
                DbHelperSQL.ExecuteSql(str1.ToString());
            }
            str1 = new StringBuilder();
            str1.Append(" CREATE TABLE " + tbl + "( ");
            str1.Append(" [Num] INT PRIMARY KEY IDENTITY(1,1),");
            str1.Append(" [ImgIn] [nvarchar](150),");
            str1.Append(" [Name] [nvarchar](150),");
            str1.Append(" [billdate] [nvarchar](150),");
            str1.Append(" [comment] [nvarchar](150));");
            DbHelperSQL.ExecuteSql(str1.ToString());
            str1 = new StringBuilder();
            if (dt1.Rows.Count > 0)
            {
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    str1.Append(" insert into " + tbl + "(ImgIn,Name,billdate,comment) ");
                    // Here, and in GetDataByDateDetail, '../' is put before the path that already
                    // has backslashes; GetDataByCusDETAIL and GetDataByEmpDetail store the path
                    // without it.
                    str1.Append(" values('../" + SafeSql(dt1.Rows[i]["ImgIn"].ToString()) + "','" + SafeSql(TYPEID) + "','" + SafeSql(dt1.Rows[i]["billdate"].ToString()) + "','" + SafeSql(dt1.Rows[i]["comment"].ToString()) + "') ");
                }
                DbHelperSQL.ExecuteSql(str1.ToString());
            }
            str1 = new StringBuilder();
            str1.Append(" UPDATE dbo." + tbl + " SET billdate='' from " + tbl + " where Num IN (SELECT Num FROM dbo." + tbl + " WHERE Num NOT IN (SELECT MIN(Num) FROM dbo." + tbl + "  GROUP BY billdate)) ;");
            DbHelperSQL.ExecuteSql(str1.ToString());
            str1 = new StringBuilder();
            // A left join, so rows are kept even when no type matches and Typename is null.
            str1.Append(" select u.*,i.Typename from " + tbl + " u left join belrator_imagetype i on i.TypelId=u.name order by num;");
            dt = DbHelperSQL.sql_table(str1.ToString(), dt);
            str1 = new StringBuilder();
            str1.Append(" drop table " + tbl + ";");
            DbHelperSQL.ExecuteSql(str1.ToString());
            return dt;
        }

        /// <summary>
        /// Same work-table steps for the images of a single day. Date must match the first ten
        /// characters of the header's billdate exactly, and no blank value means "all".
        /// </summary>
        public System.Data.DataTable GetDataByDateDetail(string Date,string choosetype)
        {
            string choose = "";
            if (choosetype == "today")
            {
                choose = " SUBSTRING(u.billdate,0,11) billdate ";
            }
            else
            {
                choose = " SUBSTRING (u.billdate,0,8) billdate ";
            }
            System.Data.DataTable dt = new System.Data.DataTable();
            System.Data.DataTable dt1 = new System.Data.DataTable();
            // choosetype only affects the labels. The filter always uses the ten-character day, so
            // with a non-"today" value every row of that day shares one seven-character label, and
            // all but the first are blanked.
            string strat = "  SELECT REPLACE(imgin,'/','\\') ImgIn ,REPLACE(imgin,'','/') name,l.COMMENT," + choose + "  FROM Belrator_UpLoadImage_list l,Belrator_UpLoadImage u where u.BillId=l.BillId  and l.deleted!='1' and  SUBSTRING(u.billdate,0,11)  ='" + SafeSql(Date) + "'  ";
            dt1 = DbHelperSQL.Query(strat).Tables[0];
            StringBuilder str = new StringBuilder();
            StringBuilder str1 = new StringBuilder();
            string state = "-1";
            string tbl = "Upimage" + Guid.NewGuid().ToString("N");
            string sqls = "Select Count(*) From sysobjects where name='" + tbl + "'";
            state = DbHelperSQL.sqltoname(sqls, 0);
            if (state == "1")
            {
                str1 = new StringBuilder();
                str1.Append(" drop table " + tbl + ";");
                DbHelperSQL.ExecuteSql(str1.ToString());
            }
            str1 = new StringBuilder();
            str1.Append(" CREATE TABLE " + tbl + "( ");
            str1.Append(" [Num] INT PRIMARY KEY IDENTITY(1,1),");
            str1.Append(" [ImgIn] [nvarchar](150),");
            str1.Append(" [Name] [nvarchar](150),");
            str1.Append(" [billdate] [nvarchar](150),");
            str1.Append(" [comment] [nvarchar](150));");
            DbHelperSQL.ExecuteSql(str1.ToString());
            str1 = new StringBuilder();
            if (dt1.Rows.Count > 0)
            {
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    str1.Append(" insert into " + tbl + "(ImgIn,Name,billdate,comment) ");
                    // Name holds the Date argument for every row, and the final select returns it
                    // with no join.
                    str1.Append(" values('../" + SafeSql(dt1.Rows[i]["ImgIn"].ToString()) + "','" + SafeSql(Date) + "','" + SafeSql(dt1.Rows[i]["billdate"].ToString()) + "','" + SafeSql(dt1.Rows[i]["comment"].ToString()) + "') ");
                }
                DbHelperSQL.ExecuteSql(str1.ToString());
            }
            str1 = new StringBuilder();
            str1.Append(" UPDATE dbo." + tbl + " SET billdate='' from " + tbl + " where Num IN (SELECT Num FROM dbo." + tbl + " WHERE Num NOT IN (SELECT MIN(Num) FROM dbo." + tbl + "  GROUP BY billdate)) ;");
            DbHelperSQL.ExecuteSql(str1.ToString());
            str1 = new StringBuilder();
            str1.Append(" select * from " + tbl + " order by num;");
            dt = DbHelperSQL.sql_table(str1.ToString(), dt);
            str1 = new StringBuilder();
            str1.Append(" drop table " + tbl + ";");
            DbHelperSQL.ExecuteSql(str1.ToString());
            return dt;
        }

        /// <summary>
        /// The query is identical to GetDataByCus, with the same blank columns and the same null-id
        /// result.
        /// </summary>
        public System.Data.DataTable GetaDataByCus(string id)
        {

            string where = "";
            if (id != "")
            {
                where = " and list.Btypeid='" + SafeSql(id) + "' ";
            }
            string strSql = "  select distinct c.FullName cusname, list.* from (select '' billdate,'' BillId,u.Btypeid,'' etypeid ,'' ImageTypeID  from Belrator_UpLoadImage_list l,Belrator_UpLoadImage u where l.BillId=u.BillId and l.deleted!='1' )list left join Belrator_Customer c on c.TypeID_=list.Btypeid where list.Btypeid!=''  " + where + "  group by c.FullName,list.BillId,list.Btypeid,list.billdate,list.etypeid ,list.ImageTypeID  ";

            System.Data.DataTable dt = DbHelperSQL.Query(strSql).Tables[0];
            return dt;
        }
        /// <summary>
        /// Lists one row per uploader who has a live user record, with LoginName in cusname and
        /// blanks in the other shared columns.
        /// </summary>
        public System.Data.DataTable GetaDataByEmp(string eid)
        {

            string where = "";
            if (eid != "")
            {
                where = " and r.loginid='" + SafeSql(eid) + "' ";
            }
            System.Data.DataTable dt = new System.Data.DataTable();
            string sql = " ";
            // The r.deleted and r.isstop tests in the WHERE drop uploads whose etypeid matches no
            // user. Header rows are not checked for deleted, and the GROUP BY on LoginName and
            // etypeid already makes DISTINCT redundant.
            sql = sql + " select distinct  r.LoginName cusname ,'' billdate ,'' btypeid, '' BillId,u.etypeid etypeid ,''ImageTypeID from Belrator_UpLoadImage u left join belrator_user r on r.loginid  =u.etypeid where r.deleted!='1' and r.isstop!='1' and u.etypeid!=''" + where + "   GROUP BY  r.LoginName,u.etypeid";
            dt = DbHelperSQL.Query(sql).Tables[0];
            return dt;
        }
        public System.Data.DataTable GetaDataByType(string id)
        {

            string where = "";
            if (id != "")
            {
                where = " and u.ImageTypeID='" + SafeSql(id) + "' ";
            }
            System.Data.DataTable dt = new System.Data.DataTable();
            // The id condition is spliced before WHERE, so it becomes part of the LEFT JOIN's ON
            // clause. Rows of other types then get a null Typename, the i.Typename!='' test
            // rejects them, and the net result is still filtered to that type.
            string sql = " select distinct u.ImageTypeID,i.Typename cusname, ''billdate ,'' btypeid,'' BillId,'' etypeid  from Belrator_UpLoadImage_LIST u   left join Belrator_ImageType i on  i.TypelId =u.ImageTypeID " + where + " where u.ImageTypeID!='' and i.Typename!='' and u.deleted!='1' GROUP BY u.ImageTypeID,i.Typename ";
            dt = DbHelperSQL.Query(sql).Tables[0];
            return dt;
        }
        public System.Data.DataTable GetaDataByDate(string date)
        {

            string where = "";
            if (date != "")
            {
                where = " and u.billdate='" + SafeSql(date) + "' ";
            }
            System.Data.DataTable dt = new System.Data.DataTable();
            // The day text fills both cusname and billdate, one row per distinct first ten
            // characters of non-deleted headers. The optional filter compares the whole billdate,
            // so a date-only value matches only headers whose billdate text is exactly that value.
            string sql = " select distinct SUBSTRING(u.billdate,0,11) cusname,SUBSTRING(u.billdate,0,11) billdate,'' BillId,'' Btypeid,'' etypeid ,'' ImageTypeID   from Belrator_UpLoadImage u  where u.deleted!='1' " + where + " GROUP BY SUBSTRING(u.billdate,0,11) ";
            dt = DbHelperSQL.Query(sql).Tables[0];
            return dt;
        }
    }
}
