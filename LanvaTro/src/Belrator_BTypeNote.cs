/*
 * Reads notes from Belrator_BTypeNote for a date range into a DataTable, with optional filters on
 * btype, submitting user, finishing user and state. GetTabel first turns each non-empty filter
 * into a WHERE fragment and a matching parameter. It then picks a SELECT text by edition name,
 * appends the fragments and runs the query through DbHelperSQL.Query. Every SELECT returns the
 * same column names, so callers can read the table the same way for any edition.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace LanvaTro
{
    /// <summary>
    /// 备注客户记录.活动效果，工作计划
    /// </summary>
    public class Belrator_BTypeNote
    {
        /// <summary>
        /// 表格
        /// </summary>
        /// <returns></returns>
        public DataTable GetTabel(string begindate, string enddate, string btypeid, string tijiaoid, string finishid, string zt, string editionname)
        {
            DataTable dt = new DataTable();

            // Collects the optional conditions. Each piece begins with " and " because it is
            // appended after the fixed date condition in the WHERE clause.
            string strWhere = "";
            List<SqlParameter> parameters = new List<SqlParameter>();
            // Null dates become empty strings rather than being left out, so @begindate and
            // @enddate always exist for the notedate range, which includes both ends.
            parameters.Add(new SqlParameter("@begindate", begindate ?? string.Empty));
            parameters.Add(new SqlParameter("@enddate", enddate ?? string.Empty));

            // An empty filter string adds neither a condition nor a parameter, so the SQL text and
            // the parameter list stay in step. Example: btypeid "5" and zt "1", with the other two
            // empty, give " and Belrator_BTypeNote.btypeid=@btypeid  and state=@zt " and four
            // parameters in all.
            if (btypeid.ToString() != "")
            {
                // The column is qualified with the table name because in the first edition group
                // the joined btype table also has a btypeid column.
                strWhere += " and Belrator_BTypeNote.btypeid=@btypeid ";
                parameters.Add(new SqlParameter("@btypeid", btypeid));
            }
            if (tijiaoid.ToString() != "")
            {
                // userid is the note's submitter, whose login name comes back as loginname.
                strWhere += " and userid=@tijiaoid ";
                parameters.Add(new SqlParameter("@tijiaoid", tijiaoid));
            }
            if (finishid.ToString() != "")
            {
                // userid2 is the finishing user, whose login name comes back as loginname2 through
                // the second belrator_user join.
                strWhere += " and userid2=@finishid ";
                parameters.Add(new SqlParameter("@finishid", finishid));
            }
            if (zt.ToString() != "")
            {
                strWhere += " and state=@zt ";
                parameters.Add(new SqlParameter("@zt", zt));
            }

            string sqlstr = "";
            // The edition name decides how btype is joined. The first group joins on btype.btypeid
            // and reads bfullname directly. The other groups join on typeid and alias typeid and
            // fullname to btypeid and bfullname.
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
                case "HHIIOrTop110":
                case "HHIIOrTop120":
                case "HHPuJI120":
                case "HHPuJI916":     // 普及专业超市版   
                case "HHIIOrTopOnline100":
                    // Left joins keep a note even when its submitter, finisher or btype row is
                    // missing, and those columns then come back as NULL. belrator_user is joined
                    // twice, the second time as u, to get both login names.
                    sqlstr = " SELECT noteid,userid,belrator_user.loginname,btype.btypeid ,btype.bfullname ,notedate,content,state,userid2,u.loginname loginname2,completedate FROM Belrator_BTypeNote left join belrator_user on belrator_user.loginid=userid left join belrator_user u on u.loginid=userid2    left join btype on btype.btypeid=Belrator_BTypeNote.btypeid         where   notedate>=@begindate and notedate<=@enddate   " + strWhere;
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
                case "ERPV3II60":
                case "ERPV3IITop815":
                case "ERPV3IITop82":
                case "ERPA8Top82":
                    // Gives the same result columns as the first group by aliasing typeid and
                    // fullname.
                    sqlstr = "  SELECT noteid,userid,belrator_user.loginname,btype.typeid btypeid ,btype.fullname bfullname,notedate,content,state,userid2,u.loginname loginname2,completedate FROM Belrator_BTypeNote left join belrator_user on belrator_user.loginid=userid left join belrator_user u on u.loginid=userid2    left join btype on btype.typeid=Belrator_BTypeNote.btypeid         where   notedate>=@begindate and notedate<=@enddate   " + strWhere;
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
                case "CMBV88":
                case "CMBV111":
                case "CMBV111PLUS":
                case "CMBV111PLUSPLUS":
                case "CMBNETV135":
                case "GMBV13":  // 高级版
                case "GMBV148":
                case "CMBV145":
                case "CMBV148":
                case "CMBV145J":
                case "CMNET148":
                case "CMBV13":
                case "CMBV151":
                case "CMBV155":
                case "CMBV158":
                case "CMBV160":
                case "CMBV165":
                case "CMBV170":
                case "CMBV175":
                case "GMBV165": //企业版
                    // Same text as the ERP group above, listed separately for this family of
                    // editions.
                    sqlstr = "  SELECT noteid,userid,belrator_user.loginname,btype.typeid btypeid ,btype.fullname bfullname,notedate,content,state,userid2,u.loginname loginname2,completedate FROM Belrator_BTypeNote left join belrator_user on belrator_user.loginid=userid left join belrator_user u on u.loginid=userid2    left join btype on btype.typeid=Belrator_BTypeNote.btypeid         where   notedate>=@begindate and notedate<=@enddate   " + strWhere;
                    break;
            }


            // Tables[0] is the result set of the single SELECT.
            dt = DbHelperSQL.Query(sqlstr, parameters.ToArray()).Tables[0];
            return dt;
        }

    }
}
