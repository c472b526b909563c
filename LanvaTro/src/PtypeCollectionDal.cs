/*
 * Lists and deletes rows of Belrator_PtypeCollection. GetAListTable joins each row to its ptype
 * record and its belrator_user, applies optional substring filters on product name, product code
 * and login name, and returns the result. The edition name decides which ptype columns and join
 * key are used. Every branch returns fullname, usercode and loginname alongside the collection's
 * own columns. DeleteNub removes rows by their nub value and reports whether any were removed.
 */
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Maticsoft.DBUtility;

namespace LanvaTro
{
    /// <summary>
    /// Belrator_PtypeCollection
    /// </summary>
    public class PtypeCollectionDal
    {

        /// <summary>
        /// 获取列表
        /// </summary>
        /// <param name="fullname">商品名称</param>
        /// <param name="loginname">操作员</param>
        /// <param name="usercode">商品编号</param>
        public DataTable GetAListTable(string fullname, string loginname, string usercode,string editionname)
        {
            StringBuilder strSql = new StringBuilder();
            // Starts with the always-true 1=1 so each optional filter can be appended with a
            // leading " and " without checking whether it is the first.
            string strWhere = " 1=1 ";
            List<SqlParameter> parameters = new List<SqlParameter>();
            // Each case adds the same three filters; only the ptype column names and the join key
            // differ. A change to the filtering must therefore be repeated in all four branches.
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
                case "HHIIOrTopOnline103":
                case "HHIIOrTop107":
                case "HHIIOrTop100":
                case "HHIIOrTop110":   //普及（全功能）专业超市版 2014版
                case "HHIIOrTop120":
                case "HHPuJI120":
                case "HHIIOrTopOnline100":
                case "HHPuJI916":         // 普及专业超市版   
                    // Null and empty both mean no filter on that field.
                    if (!string.IsNullOrEmpty(fullname))
                    {
                        // The wildcards are joined around the parameter inside SQL, so the value
                        // stays a parameter while matching anywhere in the name. Any % or _ in the
                        // value still acts as a LIKE wildcard. Example: fullname "tea" matches
                        // "green tea".
                        strWhere = strWhere + " and b.pfullname like '%' + @fullname + '%' ";
                        parameters.Add(new SqlParameter("@fullname", fullname));
                    }
                    // Login-name matching reads belrator_user, not ptype, so this filter is the
                    // same in every branch.
                    if (!string.IsNullOrEmpty(loginname))
                    {
                        strWhere = strWhere + " and c.loginname like '%' + @loginname + '%' ";
                        parameters.Add(new SqlParameter("@loginname", loginname));
                    }
                    if (!string.IsNullOrEmpty(usercode))
                    {
                        strWhere = strWhere + " and b.pusercode like '%' + @usercode + '%' ";
                        parameters.Add(new SqlParameter("@usercode", usercode));
                    }
                    // In this group ptype's columns are pfullname, pusercode and ptypeid. The
                    // first two are aliased to fullname and usercode so the result matches the
                    // other branches.
                    strSql.Append(" select a.*,b.pfullname fullname,b.pusercode usercode,c.loginname from Belrator_PtypeCollection a join ptype b on a.ptypeid_=b.ptypeid");
                    // Inner joins drop any collection row whose ptype or user row is missing.
                    strSql.Append(" join belrator_user c on a.loginid=c.loginid  where " + strWhere);
                    break;
                case "ERPV3IITop95": //ERP3.0IITop95销售送货专业版
                case "ERPV3IITop97": //ERP3.0IITop97进销存分仓版
                case "ERPV3IITop98":  //ERP3.0IITop98豪华版
                case "ERPV3IITop981": //ERP3.0IITop98豪华版01
                case "ERPV3IITop982": //ERP3.0IITop98豪华版02
                case "ERPV1V12":  //ERPV1V12ERP1.0IITop96加强版
                case "ERPV1V10":  //ERP1.0IITop95专业版
                case "QPTopV40": //QPTopV40全品进销专业版
                case "ERPV3IITop96": //ERP3.0IITop96进销存加强版
                case "ERPA8Top95":  //ERPA8.0Top95专业版
                case "ERPA8Top96": // ERPA8.0Top96快速版
                case "ERPA8Top97": //ERPA8.0Top97加强版
                case "ERPA8Top98": //ERPA8.0Top98豪华版
                case "ERPA8Top981": //ERPA8.0Top98豪华版01
                case "ERPA8Top982": //ERPA8.0Top98豪华版02    
                case "ERPA8Top94":
                case "ERPV3IITop90":   //ERPV3IITop90进货管理标准版 
                case "ERPV3IITop91": //ERPV3IITop91销售管理标准版
                case "ERPV3IITop92": //ERPV3IITop92进销存管理标准版
                case "ERPV3IITop94": //ERPV3IITop94进销存管理专业版
                case "ERPA8Top90": //ERPA8Top90进货管理标准版
                case "ERPA8Top91": //ERPA8Top91进货管理专业版
                case "ERPA8Top92":
                    // This branch and the two after it build the same SQL, joining on ptype.typeid
                    // and reading fullname and usercode as they are.
                    if (!string.IsNullOrEmpty(fullname))
                    {
                        strWhere = strWhere + " and b.fullname like '%' + @fullname + '%' ";
                        parameters.Add(new SqlParameter("@fullname", fullname));
                    }
                    if (!string.IsNullOrEmpty(loginname))
                    {
                        strWhere = strWhere + " and c.loginname like '%' + @loginname + '%' ";
                        parameters.Add(new SqlParameter("@loginname", loginname));
                    }
                    if (!string.IsNullOrEmpty(usercode))
                    {
                        strWhere = strWhere + " and b.usercode like '%' + @usercode + '%' ";
                        parameters.Add(new SqlParameter("@usercode", usercode));
                    }
                    // Example with fullname "tea" and the other filters empty: the WHERE becomes "
                    // 1=1  and b.fullname like '%' + @fullname + '%' " and the array holds one
                    // parameter.
                    strSql.Append(" select a.*,b.fullname,b.usercode,c.loginname from Belrator_PtypeCollection a join ptype b on a.ptypeid_=b.typeid");
                    strSql.Append(" join belrator_user c on a.loginid=c.loginid  where " + strWhere);
                    break;
                // Same SQL as the ERP branch.
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "FoodTop64":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                    if (!string.IsNullOrEmpty(fullname))
                    {
                        strWhere = strWhere + " and b.fullname like '%' + @fullname + '%' ";
                        parameters.Add(new SqlParameter("@fullname", fullname));
                    }
                    if (!string.IsNullOrEmpty(loginname))
                    {
                        strWhere = strWhere + " and c.loginname like '%' + @loginname + '%' ";
                        parameters.Add(new SqlParameter("@loginname", loginname));
                    }
                    if (!string.IsNullOrEmpty(usercode))
                    {
                        strWhere = strWhere + " and b.usercode like '%' + @usercode + '%' ";
                        parameters.Add(new SqlParameter("@usercode", usercode));
                    }
                    strSql.Append(" select a.*,b.fullname,b.usercode,c.loginname from Belrator_PtypeCollection a join ptype b on a.ptypeid_=b.typeid");
                    strSql.Append(" join belrator_user c on a.loginid=c.loginid  where " + strWhere);
                    break;
                // Same SQL again, under a separate case list.
                case "CMBV13":
                case "CMBNETV135":
                case "GMBV13":  // 高级版
                case "GMBV148":
                case "CMBV145":
                case "CMBV145J":
                case "CMNET148":
                case "CMBV148":
                case "CMBV151":
                case "CMBV155":
                case "CMBV158":
                case "CMBV160":
                case "CMBV165":
                case "CMBV170":
                case "CMBV175":
                case "GMBV165": //企业版
                    if (!string.IsNullOrEmpty(fullname))
                    {
                        strWhere = strWhere + " and b.fullname like '%' + @fullname + '%' ";
                        parameters.Add(new SqlParameter("@fullname", fullname));
                    }
                    if (!string.IsNullOrEmpty(loginname))
                    {
                        strWhere = strWhere + " and c.loginname like '%' + @loginname + '%' ";
                        parameters.Add(new SqlParameter("@loginname", loginname));
                    }
                    if (!string.IsNullOrEmpty(usercode))
                    {
                        strWhere = strWhere + " and b.usercode like '%' + @usercode + '%' ";
                        parameters.Add(new SqlParameter("@usercode", usercode));
                    }
                    strSql.Append(" select a.*,b.fullname,b.usercode,c.loginname from Belrator_PtypeCollection a join ptype b on a.ptypeid_=b.typeid");
                    strSql.Append(" join belrator_user c on a.loginid=c.loginid  where " + strWhere);
                    break;
            }
            // The array holds only the parameters added by the chosen branch, matching the
            // placeholders in its text.
            return DbHelperSQL.Query(strSql.ToString(), parameters.ToArray()).Tables[0];
        }


        /// <summary>
        /// 删除
        /// </summary>
        public bool DeleteNub(string nub)
        {
            // Every row whose nub equals the argument is deleted. A null nub is sent as an empty
            // string.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from Belrator_PtypeCollection ");
            strSql.Append(" where nub=@nub");
            int _rows = DbHelperSQL.ExecuteSql(strSql.ToString(), new SqlParameter("@nub", nub ?? string.Empty));
            // Returns true when at least one row was removed and false when none matched.
            if (_rows > 0)
            {
                return true;
            }
            else { return false; };
        }



    }
}
