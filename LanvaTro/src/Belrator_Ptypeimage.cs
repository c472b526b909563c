/*
 * Reads and writes product pictures kept in Belrator_PtypeImage, where each row links a product id
 * (PtypeID_) to a picture number (NubCount), the image bytes and a "yyyy-MM-dd HH:mm:ss" stamp in
 * zalteliotime. Methods that take an edition name first choose which ptype columns to use: one
 * group of editions keys products by ptypeid and pusercode (with pfullname and psonnum), the other
 * groups by typeid and usercode. The class holds no state, and each method builds its SQL as a
 * string, with text values passed through SqlValue. The statements run through DbHelperSQL, and
 * Write supplies the picture bytes for the @image placeholder. InsertPtypeImg bulk-copies pictures
 * from edition-specific tables, and the last two methods list products through their parid links.
 */
using System;
using System.Data;
using System.IO;
using System.Data.SqlClient;
using Maticsoft.DBUtility;

namespace LanvaTro
{
	/// <summary>
    /// 数据访问类:Belrator_Ptypeimage
	/// </summary>
    public class Belrator_Ptypeimage
    {
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value">原始值</param>
        /// <returns>转义后的值</returns>
        private static string SqlValue(string value)
        {
            // Only the single quote is doubled, so O'Neil becomes O''Neil and stays inside the
            // quoted literal it is placed in. Null comes back as null, which string concatenation
            // writes as nothing, giving ''. Every other character passes through unchanged,
            // including the LIKE wildcards % and _.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 得到商品图片
        /// </summary>
        /// <param name="ptypeid">ptypeid</param>
        /// <returns>商品图片</returns>
        public DataTable GetPtypeImg(string ptypeid)
        {
            DataTable dt = new DataTable();
            // Returns every column of every picture row stored for this id, in whatever order the
            // server returns them. Callers therefore see all picture numbers of the product at
            // once, and an id with no pictures gives a table with no rows.
            string sql = "select * from Belrator_PtypeImage where PtypeID_='" + SqlValue(ptypeid) + "' ";
            dt = DbHelperSQL.Query(sql).Tables[0];
            return dt;
        }

        /// <summary>
        /// 商品图片是否存在
        /// </summary>
        /// <param name="ptypeid">Ptypeid</param>
        /// <param name="NubCount">图片序号</param>
        /// <returns>存在/不存在</returns>
        public bool IfExists(string ptypeid, string NubCount)
        {
            bool flag = false;
            // The id and the number are compared as quoted text, so "1" and "01" count as
            // different picture numbers. Only whether a row comes back matters here; the Image
            // column is fetched but its value is not read.
            string sql = "select Image from Belrator_PtypeImage where PtypeID_='" + SqlValue(ptypeid) + "' and NubCount='" + SqlValue(NubCount) + "'";
            DataTable dt = DbHelperSQL.Query(sql).Tables[0];
            // Any row at all gives true, so two rows sharing the same id and number still answer
            // true.
            if (dt.Rows.Count > 0) flag = true;
            else flag = false;
            return flag;
        }

       
        /// <summary>
        ///  获取商品IID
        /// </summary>
        /// <param name="editionname">该使用商品软件</param>
        /// <param name="usercode">商品编号</param>
        /// <returns>商品ID</returns>
        public string PtypeidByUsercode(string editionname, string usercode)
        {
            // Stays "" when no product has the code, so callers get an empty string rather than
            // null for an unknown code.
            string ptypeid = "";
            string sql = "";
            // The first case group reads ptype.ptypeid matched on pusercode. The second group
            // reads typeid matched on usercode and aliases it to the same name. Both use top 1
            // without an ORDER BY, so if two products share a code, whichever row the server
            // returns first wins.
            switch (editionname)
            {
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
                case "HHPuJI916":
                case "HHPuJI120":

                    sql = "select top 1 ptypeid typeid from ptype where   ptype.pusercode='" + SqlValue(usercode) + "' ";
                    break;
                case "ERPV3IITop95":
                case "ERPV3IITop97":
                case "ERPV3IITop98":
                case "ERPV3IITop981":
                case "ERPV3IITop982":
                case "ERPV1V12":
                case "ERPV1V10":
                case "QPTopV40":
                case "ERPV3IITop96":
                case "ERPA8Top95":
                case "ERPA8Top96":
                case "ERPA8Top97":
                case "ERPA8Top98":
                case "ERPA8Top981":
                case "ERPA8Top982":
                case "ERPA8Top94":
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "FoodTop64":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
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
                    sql = "select top 1 typeid typeid from ptype where   ptype.usercode='" + SqlValue(usercode) + "' ";
                    break;

            }
            DataTable ptdt = Maticsoft.DBUtility.DbHelperSQL.Query(sql).Tables[0];
            if (ptdt.Rows.Count > 0)
            {
                // Only the first column of the first row is read and converted to text, whatever
                // its database type.
                ptypeid = ptdt.Rows[0][0].ToString();
            }
            return ptypeid;
        }

        /// <summary>
        ///  商品是否存在
        /// </summary>
        /// <param name="editionname">该使用商品软件</param>
        /// <param name="usercode">商品编号</param>
        /// <returns>存在/不存在</returns>
        public bool PtypeIf(string editionname, string usercode)
        {
            bool flag = false;

            string sql = "";
            // Checks only whether any ptype row carries the code. Unlike getptypedata, there is no
            // deleted=0 filter here, so a product marked deleted still makes this return true.
            switch (editionname)
            {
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
                case "HHPuJI916":
                case "HHPuJI120":

                    sql = "select * from ptype where   ptype.pusercode='" + SqlValue(usercode) + "' ";
                    break;
                // The three groups from here on build the same condition on ptype.usercode and
                // differ only in spacing. An edition in any of them behaves the same way.
                case "ERPV3IITop95":
                case "ERPV3IITop97":
                case "ERPV3IITop98":
                case "ERPV3IITop981":
                case "ERPV3IITop982":
                case "ERPV1V12":
                case "ERPV1V10":
                case "QPTopV40":
                case "ERPV3IITop96":
                case "ERPA8Top95":
                case "ERPA8Top96":
                case "ERPA8Top97":
                case "ERPA8Top98":
                case "ERPA8Top981":
                case "ERPA8Top982":
                case "ERPA8Top94":
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                    sql = "select * from ptype where   ptype.usercode='" + SqlValue(usercode) + "' ";
                    break;
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "FoodTop64":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                    sql = "select * from ptype where   ptype.usercode='" + SqlValue(usercode) + "' ";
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
                    sql = "select * from ptype where  ptype.usercode='" + SqlValue(usercode) + "' ";
                    break;

            }
            // Every column of the matching products is fetched, but only the row count is used for
            // the answer.
            DataTable ptdt = Maticsoft.DBUtility.DbHelperSQL.Query(sql).Tables[0];
            if (ptdt.Rows.Count > 0)
            {
                flag = true;
            }
            else
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        ///  商品图片是否存在
        /// </summary>
        /// <param name="editionname">该使用商品软件</param>
        /// <param name="usercode">商品编号</param>
        /// <param name="NubCount">图片序号</param>
        /// <returns>存在/不存在</returns>
        public bool PtypeIfExists(string editionname, string usercode, string NubCount)
        {
            bool flag = false;
            string sql = "";
            // Joins the picture table to ptype, so the code is resolved to an id inside the same
            // query. The first group joins on ptype.ptypeid with pusercode, and the other groups
            // join on ptype.typeid with usercode. The result is true when the product with that
            // code already has a picture under that number. If several products share the code, a
            // match on any one of them counts.
            switch (editionname)
            {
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
                case "HHPuJI916":
                case "HHPuJI120":
                    sql = "select wp.Image from Belrator_PtypeImage wp,ptype where wp.PtypeID_=ptype.ptypeid "
                       + " and  ptype.pusercode='" + SqlValue(usercode) + "' and wp.NubCount='" + SqlValue(NubCount) + "'";
                    break;
                case "ERPV3IITop95":
                case "ERPV3IITop97":
                case "ERPV3IITop98":
                case "ERPV3IITop981":
                case "ERPV3IITop982":
                case "ERPV1V12":
                case "ERPV1V10":
                case "QPTopV40":
                case "ERPV3IITop96":
                case "ERPA8Top95":
                case "ERPA8Top96":
                case "ERPA8Top97":
                case "ERPA8Top98":
                case "ERPA8Top981":
                case "ERPA8Top982":
                case "ERPA8Top94":
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                    sql = "select wp.Image from Belrator_PtypeImage wp,ptype where wp.PtypeID_=ptype.typeid "
                        + " and  ptype.usercode='" + SqlValue(usercode) + "' and wp.NubCount='" + SqlValue(NubCount) + "'";
                    break;
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "FoodTop64":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                    sql = "select wp.Image from Belrator_PtypeImage wp,ptype where wp.PtypeID_=ptype.typeid "
                       + " and  ptype.usercode='" + SqlValue(usercode) + "' and wp.NubCount='" + SqlValue(NubCount) + "'";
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
                    sql = "select wp.Image from Belrator_PtypeImage wp,ptype where wp.PtypeID_=ptype.typeid "
                       + " and  ptype.usercode='" + SqlValue(usercode) + "' and wp.NubCount='" + SqlValue(NubCount) + "'";
                    break;
            }
            DataTable ptdt = Maticsoft.DBUtility.DbHelperSQL.Query(sql).Tables[0];
            // A true answer here tells a caller that the number is taken for that code;
            // UpdatePtypeImagel changes such a row, and AddPtypeImagel adds a new one.
            if (ptdt.Rows.Count > 0)
            {
                flag = true;
            }
            else
            {
                flag = false;
            }
            return flag;
        }



        /// <summary>
        /// 修改商品图片
        /// </summary>
        /// <param name="editionname">该使用商品软件</param>
        /// <param name="Usercode">商品编号</param>
        /// <param name="nub">图片序号</param>
        /// <param name="imageBytes">image图片</param>
        /// <returns>成功</returns>
        public int UpdatePtypeImagel(string editionname,string Usercode,string nub,byte[] imageBytes)
        {
            string sql = "";
            int intResult = 0;
            string sqlappend = "";
            // UPDATE ... FROM ptype is SQL Server's joined-update form. The picture row is found
            // through the product whose code matches, so no separate id lookup is needed. Only
            // rows that already exist are changed; when the code or the number has no row, nothing
            // is inserted.
            switch (editionname)
            {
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
                case "HHPuJI916":
                case "HHPuJI120":
                    // The stamp is taken from the local clock when the string is built, in 24-hour
                    // form, and is written as text into zalteliotime.
                    sqlappend = "update  Belrator_PtypeImage set Image=@image,zalteliotime='" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' from ptype" +
                           " where Belrator_PtypeImage.PtypeID_=ptype.ptypeid  and  ptype.pusercode='" + SqlValue(Usercode) + "' and Belrator_PtypeImage.NubCount='" + SqlValue(nub) + "'";
                    break;
                case "ERPV3IITop95":
                case "ERPV3IITop97":
                case "ERPV3IITop98":
                case "ERPV3IITop981":
                case "ERPV3IITop982":
                case "ERPV1V12":
                case "ERPV1V10":
                case "QPTopV40":
                case "ERPV3IITop96":
                case "ERPA8Top95":
                case "ERPA8Top96":
                case "ERPA8Top97":
                case "ERPA8Top98":
                case "ERPA8Top981":
                case "ERPA8Top982":
                case "ERPA8Top94":
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                    // This group joins on ptype.typeid and matches the code on ptype.usercode.
                    sqlappend = "update  Belrator_PtypeImage set Image=@image,zalteliotime='" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' from ptype" +
                          " where Belrator_PtypeImage.PtypeID_=ptype.typeid  and  ptype.usercode='" + SqlValue(Usercode) + "' and Belrator_PtypeImage.NubCount='" + SqlValue(nub) + "'";
                    break;
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "FoodTop64":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                    sqlappend = "update  Belrator_PtypeImage set Image=@image,zalteliotime='" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' from ptype" +
                        " where Belrator_PtypeImage.PtypeID_=ptype.typeid  and  ptype.usercode='" + SqlValue(Usercode) + "' and Belrator_PtypeImage.NubCount='" + SqlValue(nub) + "'";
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
                    sqlappend = "update  Belrator_PtypeImage set Image=@image,zalteliotime='" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' from ptype" +
                        " where Belrator_PtypeImage.PtypeID_=ptype.typeid  and  ptype.usercode='" + SqlValue(Usercode) + "' and Belrator_PtypeImage.NubCount='" + SqlValue(nub) + "'";
                    break;
            }
            sql = sqlappend;
            // Write receives the bytes that fill @image, so the picture never passes through
            // SqlValue or the string. Its return value is handed back unchanged.
            intResult = DbHelperSQL.Write(sql, imageBytes);
            return intResult;
          
        }
        
        /// <summary>
        /// 添加商品图片
        /// </summary>
        /// <param name="editionname">该使用商品软件</param>
        /// <param name="Usercode">商品编号</param>
        /// <param name="nub">图片序号</param>
        /// <param name="imageBytes">image图片</param>
        /// <returns>成功</returns>
        public int AddPtypeImagel(string editionname,string Usercode,string nub,byte[] imageBytes)
        {
            string sql = "";
            int intResult = 0;
            string sqlappend = "";
            // Every branch first turns the code into a product id with its own ptype query, and
            // then inserts one picture row under that id.
            switch (editionname)
            {
                    #region 添加商品图片（首字母，主编码，图片序号，图片）
                    case "HHIIOrTop101":
                    case "HHIIOrTop125":
                    case "HHIIOrTop126":
                    case "HHIIOrTop127":
                    case "HHIIOrTop105":
                    case "HHIIOrTop106":
                    case "HHIIOrTop102":
                    case "HHIIOrTop103":
                    case "HHIIOrTopOnline100":
                    case "HHIIOrTopOnline103":
                    case "HHIIOrTop107":
                    case "HHIIOrTop110":
                    case "HHIIOrTop120":
                    case "HHPuJI120":
                    case "HHPuJI916":
                    {
                        // Top 1 without ordering picks whichever matching product the server
                        // returns first. If the code matches no product, typeid stays "" and the
                        // insert below still runs, storing the picture with an empty PtypeID_.
                        string sqlguid = " select top 1 ptypeid from ptype where pusercode='" + SqlValue(Usercode) + "'";
                        DataTable dt= DbHelperSQL.Query(sqlguid).Tables[0];
                        string typeid = "";
                        if (dt.Rows.Count > 0) typeid = dt.Rows[0][0].ToString();
                        // The number is not checked against existing rows. Calling this twice with
                        // the same code and number leaves two rows for that pair; PtypeIfExists
                        // answers that question for the same edition and code.
                        sqlappend = "insert into Belrator_PtypeImage (PtypeID_,NubCount,Image,zalteliotime)  values ('" + SqlValue(typeid) + "','" + SqlValue(nub)
                            + "',@image,'" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')";
                        sql = sqlappend;
                        break;
                    }
                    #endregion

                    #region 添加商品图片（首字母，主编码，图片序号，图片）
                    // Here all the typeid/usercode editions share one branch. The other
                    // edition-aware methods split these same names across several case groups.
                    case "ERPV3IITop95":
                    case "ERPV3IITop97":
                    case "ERPV3IITop98":
                    case "ERPV3IITop981":
                    case "ERPV3IITop982":
                    case "ERPV1V12":
                    case "ERPV1V10":
                    case "QPTopV40":
                    case "ERPV3IITop96":
                    case "ERPA8Top95":
                    case "ERPA8Top96":
                    case "ERPA8Top97":
                    case "ERPA8Top98":
                    case "ERPA8Top981":
                    case "ERPA8Top982":
                    case "ERPA8Top94":
                    case "ERPV3IITop90":
                    case "ERPV3IITop91":
                    case "ERPV3IITop92":
                    case "ERPV3IITop94":
                    case "ERPA8Top90":
                    case "ERPA8Top91":
                    case "ERPA8Top92":
                    case "FoodTopV81":
                    case "FoodTopV82":
                    case "FoodTopV85":
                    case "FoodTopV94":
                    case "SYLSV90":
                    case "FoodTop64":
                    case "QFBJII74":
                    case "QFBJII90":
                    case "QFBJII80":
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
                    {
                        // Same lookup as the first branch, but it reads typeid matched on
                        // usercode. An unmatched code again leaves typeid empty.
                        string sqlguid = " select top 1 typeid from ptype where usercode='" + SqlValue(Usercode) + "'";
                        DataTable dt= DbHelperSQL.Query(sqlguid).Tables[0];
                        string typeid = "";
                        if (dt.Rows.Count > 0) typeid = dt.Rows[0][0].ToString();
                        sqlappend = "insert into Belrator_PtypeImage (PtypeID_,NubCount,Image,zalteliotime)  values ('" + SqlValue(typeid) + "','" + SqlValue(nub)
                              + "',@image,'" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')";
                        sql = sqlappend;
                        break;
                    }
                    #endregion
            }
            // For an edition name outside both groups, sql keeps its initial value when it reaches
            // Write.
            intResult = DbHelperSQL.Write(sql, imageBytes);
            return intResult;
        }

        
        /// <summary>
        ///插入商品图片
        /// </summary>
        /// <param name="ptypeid">ptypeid</param>
        /// <param name="nub">图片序号</param>
        /// <param name="imageBytes">image图片</param>
        /// <returns>成功</returns>
        public int AddSeal(string ptypeid, string nub, byte[] imageBytes)
        {
            string sql = "";
            int intResult = 0;
            // Inserts under the given product id directly, with no ptype lookup and no check for
            // an existing row with the same number. IfExists lets a caller choose between this and
            // UpdateSeal.
            sql = "  insert into Belrator_PtypeImage (PtypeID_,NubCount,Image,zalteliotime) values ('" + SqlValue(ptypeid) + "','" + SqlValue(nub)
                + "',@image,'"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"')";
            // string.Format with no arguments still parses braces. "{{" or "}}" in the id or the
            // number collapses to a single brace, and a lone "{" or "}" throws FormatException
            // before any SQL runs.
            sql = string.Format(sql);
            intResult = DbHelperSQL.Write(sql, imageBytes);
            return intResult;
        }


        /// <summary>
        /// 修改商品图片
        /// </summary>
        /// <param name="ptypeid">ptypeid</param>
        /// <param name="nub">图片序号</param>
        /// <param name="imageBytes">image图片</param>
        /// <returns>成功</returns>
        public int UpdateSeal(string ptypeid, string nub, byte[] imageBytes)
        {
            string sql = "";
            int intResult = 0;
            // Changes only the image and the stamp of a row that already has this id and number.
            // When no row matches, nothing is written and no row is added.
            sql = "  update  Belrator_PtypeImage set Image=@image,zalteliotime='" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' where PtypeID_='" + SqlValue(ptypeid) + "'"
                + "and NubCount='" + SqlValue(nub) + "'";
            // Same brace handling as in AddSeal: a lone brace in either value throws
            // FormatException here.
            sql = string.Format(sql);
            intResult = DbHelperSQL.Write(sql, imageBytes);
            return intResult;
        }

        /// <summary>
        /// 修改商品图片序号
        /// </summary>
        /// <param name="ptypeid">ptypeid</param>
        /// <param name="nubcount">新图片序号</param>
        /// <param name="nub">原序号</param>
        /// <returns>成功</returns>
        public int UpdateSealnub(string ptypeid, string nubcount, string nub)
        {
            string sql = "";
            int intResult = 0;
            // Renumbers a picture in place. For example, ptypeid "A" with nub "3" and nubcount "1"
            // moves A's picture 3 to number 1. The new number is not checked first, so if A
            // already has a picture 1, both rows carry 1 afterwards. Exchanging two numbers
            // therefore goes through a spare one: 1 to 9, then 3 to 1, then 9 to 3.
            sql = "  update  Belrator_PtypeImage set NubCount='" + SqlValue(nubcount) + "'  where PtypeID_='" + SqlValue(ptypeid) + "'"
                + "and NubCount='" + SqlValue(nub) + "'";
            sql = string.Format(sql);
            // No bytes travel with this statement, so ExecuteSql is used instead of Write, and its
            // result is returned unchanged.
            intResult = DbHelperSQL.ExecuteSql(sql);
            return intResult;
        }

        /// <summary>
        /// 删除商品图片
        /// </summary>
        /// <param name="ptypeid">ptypeid</param>
        /// <param name="image">图片序号</param>
        /// <returns>成功</returns>
        public int Delte(string ptypeid, string image)
        {
            int intResult = 0;
            string sql;
            // The second argument is the picture number compared with NubCount, not image data.
            // Only that one number of that product is removed, and the remaining numbers are not
            // shifted. Deleting 2 from 1, 2, 3 leaves 1 and 3.
            sql = " delete from Belrator_PtypeImage where PtypeID_='" + SqlValue(ptypeid) + "' and NubCount='" + SqlValue(image) + "';";
            intResult = DbHelperSQL.ExecuteSql(sql);
            return intResult;
        }

        /// <summary>
        /// 插入商品图片
        /// </summary>
        /// <param name="Editionname">该使用商品软件</param>
        /// <param name="typeid">商品编号</param>
        /// <returns>成功</returns>
        public bool InsertPtypeImg(string Editionname, string typeid)
        {
            // Existing pictures are imported from the edition's own tables into
            // Belrator_PtypeImage for every product whose id starts with typeid. An edition name
            // not listed does nothing.
            string Sql = "";
            #region 首字母
            // Each branch reads a different source table layout, and they also differ in how they
            // assign picture numbers.
            switch (Editionname)
            {
                #region 修改商品图片（首字母，主编码，图片序号，图片）
                case "HHIIOrTop101":
                case "HHIIOrTop125":
                case "HHIIOrTop126":
                case "HHIIOrTop127":
                case "HHIIOrTop102":
                case "HHIIOrTop103":
                case "HHIIOrTop105":
                case "HHIIOrTop106":
                case "HHIIOrTopOnline103":
                case "HHIIOrTop107":
                case "HHIIOrTop110":
                case "HHIIOrTop120":
                case "HHPuJI120":
                case "HHPuJI916":
                case "HHIIOrTopOnline100":
                    {
                        // Copies the Graph of every PTypeGraph row whose id begins with typeid
                        // into picture number 1, skipping ids that already have a number 1. The
                        // prefix also matches typeid itself, and an empty typeid gives LIKE '%',
                        // which covers every product.
                        Sql = "insert into Belrator_PtypeImage(PtypeID_,NubCount,Image,zalteliotime) select Ptypeid,'1',Graph,'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' from PTypeGraph where ptypeid like '" + SqlValue(typeid) + "%' and   Ptypeid not in (select PtypeID_ from  Belrator_PtypeImage where NubCount='1')";
                        
                        // The next number is tried only when the insert for number 1 reports no
                        // rows, for example because everything under the prefix already had number
                        // 1. A single call therefore fills at most one number. Repeated calls
                        // place the same Graph under 1, then 2, then 3, and a fourth call adds
                        // nothing.
                        if (DbHelperSQL.ExecuteSql(Sql) <= 0)
                        {
                            //判断图片第二位
                            Sql = "";
                            // Products lacking number 2 are picked regardless of whether they lack
                            // number 1. A mix of gaps is filled one number per call, starting from
                            // the lowest number that still gets rows.
                            Sql = "insert into Belrator_PtypeImage(PtypeID_,NubCount,Image,zalteliotime) select Ptypeid,'2',Graph,'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' from PTypeGraph where ptypeid like '" + SqlValue(typeid) + "%' and Ptypeid not in (select PtypeID_ from  Belrator_PtypeImage where NubCount='2')";
                            
                            if (DbHelperSQL.ExecuteSql(Sql) <= 0)
                            {
                                Sql = "";
                                Sql = "insert into Belrator_PtypeImage(PtypeID_,NubCount,Image,zalteliotime) select Ptypeid,'3',Graph,'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' from PTypeGraph where ptypeid like '" + SqlValue(typeid) + "%' and Ptypeid not in (select PtypeID_ from  Belrator_PtypeImage where NubCount='3')";
                                
                                DbHelperSQL.ExecuteSql(Sql);

                            }
                        }
                    }
                    break;
                #endregion
                #region 修改商品图片（首字母，主编码，图片序号，图片）
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                case "ERPA8Top97":
                case "ERPA8Top98":
                case "ERPA8Top981":
                case "ERPA8Top982":
                case "ERPA8Top94":
                case "ERPA8Top95":
                case "ERPA8Top96":
                case "ERPV3IITop815":
                case "ERPV3IITop82":
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPV3IITop95":
                case "ERPV3IITop97":
                case "ERPV3IITop98":
                case "ERPV3IITop981":
                case "ERPV3IITop982":
                case "ERPV1V12":
                case "ERPV1V10":
                case "QPTopV40":
                case "ERPV3IITop96":
                    {
                        // Import for this edition group copies from PType_Picture. The correlated
                        // count keeps, per product, only the pictures that have fewer than three
                        // rows with a higher orderid, so at most the last three by orderid.
                        // Products that already have any row in Belrator_PtypeImage are skipped
                        // entirely. The batch fills a temp table and then returns one row per
                        // product with its picture count; only that second result is read.
                        Sql = " SELECT  orderid,pic,PTypeID into #taball FROM PType_Picture a "
                              + " WHERE (SELECT count(*) FROM PType_Picture b WHERE b.PTypeID=a.PTypeID AND b.orderid>a.orderid  )<3"
                              + " and NOT exists (SELECT * FROM Belrator_PtypeImage c WHERE a.ptypeid=c.ptypeid_)  and ptypeid like'" + SqlValue(typeid) + "%' ORDER BY PTypeID asc,orderid asc; select PTypeID,count(*) from #taball group by PTypeID;";

                        // The grouped second statement yields one row per product that passed the
                        // filter. Only its product id is used below; the count column is not read.
                        DataTable orderdt = DbHelperSQL.Query(Sql).Tables[0];
                        if (orderdt.Rows.Count > 0)
                        {
                            int nub = 0;
                            for (int i = 0; i < orderdt.Rows.Count; i++)
                            {

                                // "ptypeid" reaches the PTypeID column because DataRow name lookup
                                // falls back to a case-insensitive match.
                                string ptypeid = orderdt.Rows[i]["ptypeid"].ToString();
                                // Re-selects the kept pictures of one product, in ascending
                                // orderid. With orderids 4, 7, 9, 12, the rows have 3, 2, 1, 0
                                // higher rows, so 4 is dropped and 7, 9, 12 become numbers 1, 2,
                                // 3. Ties are not broken: four pictures that all have orderid 5
                                // each have no higher row, so all four are kept and numbered 1 to
                                // 4.
                                Sql = " SELECT  orderid,pic,PTypeID,a.pic as Graph FROM PType_Picture a WHERE (SELECT count(*) FROM PType_Picture b WHERE b.PTypeID=a.PTypeID AND b.orderid>a.orderid  )<3 and ptypeid='" + SqlValue(ptypeid) + "' ORDER BY PTypeID asc,orderid asc;";
                                DataTable detailPictdt = DbHelperSQL.Query(Sql).Tables[0];
                                if (detailPictdt != null && detailPictdt.Rows.Count > 0)
                                {
                                    for (int k = 0; k < detailPictdt.Rows.Count; k++)
                                    {
                                        object img = detailPictdt.Rows[k]["Graph"];//读取图片
                                        byte[] imgBytes = img as byte[];

                                        // A null or non-binary pic is skipped, but the number
                                        // still follows k. If the first row is skipped, the next
                                        // picture gets 2 and number 1 stays empty.
                                        if (imgBytes == null)
                                        {
                                            continue;
                                        }

                                        // The number comes from the row position alone. The first
                                        // query already left out products with any existing
                                        // picture row, so this loop does not check for duplicates.
                                        nub = k + 1;
                                        MemoryStream imgStream = new MemoryStream(imgBytes, 0, imgBytes.Length, true);

                                        Sql = "insert into Belrator_PtypeImage(PtypeID_,NubCount,Image,zalteliotime)" +
                                        "values('" + SqlValue(detailPictdt.Rows[k]["ptypeid"].ToString()) + "','" + nub + "',@image,'" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "');";

                                        //修改商品图片
                                         DbHelperSQL.Write(Sql, imgBytes);
                                       
                                    }//第二层循环 end
                                }//if end
                            }//第一层循环 end
                        }//判断 End
                    }
                    break;
                #endregion
                #region 修改商品图片（首字母，主编码，图片序号，图片）
                case "CMBV111PLUSPLUS":
                case "CMBV13":
                case "CMBNETV135":
                case "GMBV13":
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
                case "GMBV148":
                    {
                        // One row comes back per PTypeGraph row, so a product appears as many
                        // times as it has rows there. That count decides how many picture numbers
                        // it is given below: one row gives only number 1.
                        Sql = " SELECT ptypeid FROM dbo.PTypeGraph  WHERE ( Ptypeid LIKE '" + SqlValue(typeid) + "%' OR Ptypeid='" + SqlValue(typeid) + "')  ";

                        DataTable ptypedt = Maticsoft.DBUtility.DbHelperSQL.Query(Sql).Tables[0];
                        if (ptypedt.Rows.Count > 0)
                        {
                            // Rows seen so far per product.
                            System.Collections.Generic.Dictionary<string, int> seen = new System.Collections.Generic.Dictionary<string, int>();
                            for (int i = 0; i < ptypedt.Rows.Count; i++)
                            {
                                // An exception for one row is discarded and the loop continues
                                // with the next row. A failure for one product leaves the others
                                // untouched, and nothing reports it.
                                try
                                {

                                    // The picture number follows the row's position among the
                                    // rows of its own product: its first row gets 1, its second
                                    // 2, its third 3, and any later rows are ignored.
                                    int n;
                                    // TryGetValue leaves n at 0 for an id not seen yet, so n is
                                    // this row's zero-based position among its product's rows.
                                    // This holds even when a product's rows are not adjacent in
                                    // the result.
                                    seen.TryGetValue(ptypedt.Rows[i][0].ToString(), out n);
                                    seen[ptypedt.Rows[i][0].ToString()] = n + 1;
                                    // Positions 3 and up fall through every branch, so a product
                                    // never gets more than three numbers from this import.
                                    if (n == 0)
                                    {
                                        // Takes the image with the smallest xwImageOrder among
                                        // those joined through ord. With orders 10, 20, 30, 40,
                                        // number 1 gets 10. Nothing is inserted when the product
                                        // already has a number 1.
                                        Sql = "insert into Belrator_PtypeImage(PtypeID_,NubCount,Image,zalteliotime) select TOP 1 Ptypeid,'1',Img,'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' from xw_image,PtypeGraph where xwImageOrder=ord and ptypeid='" + SqlValue(ptypedt.Rows[i][0].ToString()) + "'  and   PTypeID not in (select PtypeID_ from  Belrator_PtypeImage where NubCount='1' ) ORDER BY xwImageOrder";

                                        DbHelperSQL.ExecuteSql(Sql);
                                    }
                                    else if (n == 1)
                                    {
                                        // The inner query keeps the two lowest orders and the
                                        // outer query takes the higher of those two. In the 10,
                                        // 20, 30, 40 example, number 2 gets 20.
                                        Sql = "insert into Belrator_PtypeImage(PtypeID_,NubCount,Image,zalteliotime) SELECT TOP 1 Ptypeid, jj,Img,  " + " hh FROM (select top 2 Ptypeid,'2' jj,Img,'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' hh,xwImageOrder from xw_image,PtypeGraph where xwImageOrder=ord  and ptypeid='" + SqlValue(ptypedt.Rows[i][0].ToString()) + "' and   PTypeID not in (select PtypeID_ from  Belrator_PtypeImage where NubCount='2') ORDER BY xwImageOrder   )hh  ORDER BY xwImageOrder desc";

                                         DbHelperSQL.ExecuteSql(Sql);
                                    }
                                    else if (n == 2)
                                    {
                                        // Sorting descending picks the highest order, so in the
                                        // example number 3 gets 40, not 30. With only the images
                                        // 10 and 20, number 3 would repeat 20.
                                        Sql = "insert into Belrator_PtypeImage(PtypeID_,NubCount,Image,zalteliotime) select top 1 Ptypeid,'3',Img,'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' from xw_image,PtypeGraph where xwImageOrder=ord   and ptypeid='" + SqlValue(ptypedt.Rows[i][0].ToString()) + "' and   PTypeID not in (select PtypeID_ from  Belrator_PtypeImage where NubCount='3') ORDER BY xwImageOrder desc";

                                         DbHelperSQL.ExecuteSql(Sql);
                                    }
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                    break;
                #endregion
                #region 修改商品图片（首字母，主编码，图片序号，图片）
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                    {
                        // For this edition group, images come through ptype.rec, then
                        // MultImage.typerec, then xw_Image.ord. Products with any existing row in
                        // Belrator_PtypeImage are excluded. As in the ERP branch, only the grouped
                        // second result is read.
                        Sql = "  select c.ord as orderid,c.img as pic ,a.typeid into #taball from ptype a  join MultImage b on a.rec=b.typerec  join xw_Image c on b.ord=c.ord"
                              + "  where NOT exists (SELECT * FROM Belrator_PtypeImage c WHERE a.typeid=c.ptypeid_)  and a.typeid like '" + SqlValue(typeid) + "%'; select TypeID,count(*) from #taball group by TypeID;";

                        // Only the grouped result is read. Products that already have any picture
                        // row never appear in it.
                        DataTable typeiddt = DbHelperSQL.Query(Sql).Tables[0];
                        int nub = 0;
                        if (typeiddt.Rows.Count > 0)
                        {
                            for (int i = 0; i < typeiddt.Rows.Count; i++)
                            {
                                // The typeid parameter is overwritten with each product id, since
                                // the prefix is no longer needed after the first query. "typeid"
                                // reaches the TypeID column through case-insensitive lookup.
                                typeid = typeiddt.Rows[i]["typeid"].ToString();
                                 // There is no ORDER BY and no limit, so every image linked
                                 // through MultImage is copied. The pictures are numbered 1, 2, 3
                                 // and on in the order the server returns them, so this branch,
                                 // unlike the others, can produce more than three numbers for a
                                 // product.
                                 Sql = "  select c.ord as orderid,c.img as pic ,a.typeid from ptype a  join MultImage b on a.rec=b.typerec  join xw_Image c on b.ord=c.ord  where a.typeid = '"+ SqlValue(typeid) +"';";

                                       DataTable dt = DbHelperSQL.Query(Sql).Tables[0];
                                    if (dt != null && dt.Rows.Count > 0)
                                    {
                                        for (int k = 0; k < dt.Rows.Count; k++)
                                        {
                                            object img = dt.Rows[k]["pic"];//读取图片
                                            byte[] imgBytes = img as byte[];
                                            // As in the ERP branch, a skipped image still uses up
                                            // its number, leaving a gap.
                                            if (imgBytes == null)
                                            {
                                                continue;
                                            }

                                            nub = k + 1;
                                            MemoryStream imgStream = new MemoryStream(imgBytes, 0, imgBytes.Length, true);

                                            Sql = "insert into Belrator_PtypeImage(PtypeID_,NubCount,Image,zalteliotime)" +
                                            "values('" + SqlValue(dt.Rows[k]["typeid"].ToString()) + "','" + nub + "',@image,'" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "');";

                                            //修改商品图片
                                            DbHelperSQL.Write(Sql, imgBytes);
                                         }
                                    }
                            }//第一层循环 end
                        }
                    }
                    break;
                #endregion
            }
            #endregion
            // The result is true on every path that reaches here, however many rows were copied.
            // Exceptions from the first, ERP and Food branches reach the caller.
            return true;
        }



        /// <summary>
        /// 得到商品图片全部信息
        /// </summary>
        /// <param name="Editionname">该使用商品软件</param>
        /// <param name="typeid">商品编号</param>
        /// <returns>商品列表</returns>
        public DataTable getptypedata(string Editionname,string typeid)
        {
          	string sql="";

            // Lists the direct children of typeid: the non-deleted ptype rows whose parid equals
            // it. The aliases give every edition group the same five column names (typeid, parid,
            // sonnum, fullname, usercode), so callers can read the table the same way for any
            // edition.
            switch (Editionname)
            {
                case "HHIIOrTop101":
                case "HHIIOrTop125":
                case "HHIIOrTop126":
                case "HHIIOrTop127":
                case "HHIIOrTop102":
                case "HHIIOrTop103":
                case "HHIIOrTop105":
                case "HHIIOrTop106":
                case "HHIIOrTopOnline103":
                case "HHIIOrTop107":
                case "HHIIOrTop110":
                case "HHIIOrTop120":
                case "HHPuJI120":
                case "HHPuJI916":
                case "HHIIOrTopOnline100":
             // This group reads the p-prefixed columns ptypeid, psonnum, pfullname and pusercode
             // under the shared names.
             sql = "select ptypeid as typeid,parid as parid,psonnum as sonnum,pfullname as fullname,pusercode as usercode from ptype where deleted=0 and parid='"+SqlValue(typeid)+"'";
                    break;
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                case "ERPA8Top97":
                case "ERPA8Top98":
                case "ERPA8Top981":
                case "ERPA8Top982":
                case "ERPA8Top94":
                case "ERPA8Top95":
                case "ERPA8Top96":
                case "ERPV3IITop815":
                case "ERPV3IITop82":
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPV3IITop95":
                case "ERPV3IITop97":
                case "ERPV3IITop98":
                case "ERPV3IITop981":
                case "ERPV3IITop982":
                case "ERPV1V12":
                case "ERPV1V10":
                case "ERPV3IITop96":
                case "CMBV111PLUSPLUS":
                case "CMBV13":
                case "CMBNETV135":
                case "GMBV13":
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
                case "GMBV148":
             sql = "select typeid as typeid,parid as parid,sonnum as sonnum,fullname as fullname,usercode as usercode from ptype where deleted=0 and parid='"+SqlValue(typeid)+"'";
	                break;
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
             sql = "select typeid as typeid,parid as parid,sonnum as sonnum,fullname as fullname,usercode as usercode from ptype where deleted=0 and parid='" + SqlValue(typeid) + "'";
	                break;
                // Only this edition sorts by usercode; for the others, row order is left to the
                // server.
                case "QPTopV40":
                    sql = "select typeid as typeid,parid as parid,sonnum as sonnum,fullname as fullname,usercode as usercode from ptype where deleted=0 and parid='" + SqlValue(typeid) + "' order by usercode";
                    break;
            }

            return DbHelperSQL.Query(sql).Tables[0];
        }


        /// <summary>
        /// 获取父商品下的商品（再下一级）
        /// </summary>
        /// <param name="Editionname">该使用商品软件</param>
        /// <param name="parid">父商品</param>
        /// <returns>商品列表</returns>
        public DataTable getreturndata(string Editionname, string parid)
        {
            string sql = "";
            // Despite the parameter name, the value is a product id. The inner query finds that
            // product's ParId, and the outer query lists every non-deleted product under the same
            // parent, including the product itself. For a product X under parent P, all live rows
            // with ParId P come back.
            switch (Editionname)
            {
                case "HHIIOrTop101":
                case "HHIIOrTop125":
                case "HHIIOrTop126":
                case "HHIIOrTop127":
                case "HHIIOrTop102":
                case "HHIIOrTop103":
                case "HHIIOrTop105":
                case "HHIIOrTop106":
                case "HHIIOrTopOnline103":
                case "HHIIOrTop107":
                case "HHIIOrTop110":
                case "HHIIOrTop120":
                case "HHPuJI120":
                case "HHPuJI916":
                case "HHIIOrTopOnline100":
                    // In this group the deleted=0 filter applies only to the listed rows, so a
                    // deleted product still yields its siblings. The other groups also require the
                    // given product itself to be non-deleted.
                    sql = "select ptypeid as typeid,parid,pfullname as fullname,pusercode as usercode from ptype where deleted=0 and parid in(select ParId from ptype where ptypeid='" + SqlValue(parid) + "') and deleted=0";
                    break;
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                case "ERPA8Top97":
                case "ERPA8Top98":
                case "ERPA8Top981":
                case "ERPA8Top982":
                case "ERPA8Top94":
                case "ERPA8Top95":
                case "ERPA8Top96":
                case "ERPV3IITop815":
                case "ERPV3IITop82":
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPV3IITop95":
                case "ERPV3IITop97":
                case "ERPV3IITop98":
                case "ERPV3IITop981":
                case "ERPV3IITop982":
                case "ERPV1V12":
                case "ERPV1V10":
                case "ERPV3IITop96":
                case "CMBV111PLUSPLUS":
                case "CMBV13":
                case "CMBNETV135":
                case "GMBV13":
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
                case "GMBV148":
                    sql = "select typeid,parid,fullname,usercode from ptype where ParId in(select ParId from ptype where deleted=0 and typeid='" + SqlValue(parid) + "') and deleted=0";
                    break;
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                    sql = "select typeid,parid,fullname,usercode from ptype where ParId in(select ParId from ptype where deleted=0 and typeid='" + SqlValue(parid) + "') and deleted=0";
                    break;
                case "QPTopV40":
                    // Only this edition orders the list by usercode.
                    sql = "select typeid,parid,fullname,usercode from ptype where ParId in(select ParId from ptype where deleted=0 and typeid='" + SqlValue(parid) + "') and deleted=0 order by usercode";
                    break;
            }

            // This method runs its query through sql_table with a fresh DataTable instead of
            // Query. Its rows have four columns, without the sonnum column that getptypedata
            // returns.
            return DbHelperSQL.sql_table(sql, new DataTable());
        }
    }
}
