/*
 * Runs SQL scripts read from .DB files under the application's SqlProcedure folder, and writes
 * edition settings and seed users into the database, all through the static DbHelperSQL helper.
 * InstallProcedureUpdateSysData first stores the two version strings in Belrator_Sysdata and then
 * runs a fixed set of shared scripts. It then runs one script per entry of a name list from a
 * subfolder named after the edition, drops and recreates PR_BelratorRestore, and finally calls
 * pr_Belrator_Updateunitsprice. UpdateDataEdition tags the edition family in
 * Belrator_DealersSysdata and Belrator_Sysdata. When Belrator_User holds exactly one row, it also
 * inserts users and their permission rows and then calls InstallBase. Each script file is decoded
 * as GB2312, stripped of blank lines and sent to the server as one batch.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Maticsoft.DBUtility;
namespace LanvaTro
{
    public partial class Install
    {
        /// <summary>
        /// 安装/升级数据库存储过程
        /// </summary>
        public bool InstallProcedureUpdateSysData(string SerVer, string SerEdition, string EditionName)
        {
            // Returns false only when an exception reaches the outer catch: the version update,
            // the drop of PR_BelratorRestore, or the final pr_Belrator_Updateunitsprice call. Each
            // script file has its own catch, so a missing or failing script is skipped and the
            // method can still return true.
            StringBuilder SB = new StringBuilder();
            // Holds the path of whichever script is being read. Each block overwrites it before
            // opening its reader.
            string Filepath = null;
            try
            {
                // Both updates go in one batch with the same timestamp format. The version strings
                // are trimmed and any single quote is doubled so they stay inside the SQL
                // literals; for example, a SerVer of " 2.1 " is stored as '2.1'.
                String strSql = " Update Belrator_Sysdata set zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "', TypeValues='" + SerVer.Trim().Replace("'", "''") + "' where TypeName='SqlProcedureVer'; " +
                " Update Belrator_Sysdata set zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "', TypeValues='" + SerEdition.Trim().Replace("'", "''") + "' where TypeName='SqlProcedureEdition';";
                // This runs before any script is read. If it throws, no script runs and the method
                // returns false.
                DbHelperSQL.ExecuteSql(strSql);

                #region 先执行统一的存储过程文件

                // a1 holds the last line read and b1 collects the script text. a1 starts as ""
                // rather than null so that the read loop below is entered at all.
                string a1 = ""; string b1 = "";

                try
                {
                    Filepath = AppDomain.CurrentDomain.BaseDirectory + "\\SqlProcedure\\BillCheckPTypeSum.DB";
                    StreamReader allscript1 = new StreamReader(Filepath, Encoding.GetEncoding("GB2312"));
                    // ReadLine returns null at end of file, which ends the loop. Lines equal to ""
                    // are dropped and every kept line gets CRLF; for example, the lines "CREATE",
                    // "" and "AS" become "CREATE\r\nAS\r\n".
                    while (a1 != null)
                    {
                        a1 = allscript1.ReadLine();
                        if (a1 != null && !a1.Equals(""))
                        {
                            b1 = b1 + a1 + "\r\n";
                        }
                    }
                    allscript1.Close();
                    strSql = "";
                    // b1 is already a string, so ToString just hands back the collected script.
                    strSql = b1.ToString();
                    // A file that is empty or holds only whitespace is not sent to the server.
                    if (!string.IsNullOrEmpty(strSql.Trim()))
                    {
                        // The whole file goes to ExecuteSql as a single batch, so the file must be
                        // valid as one batch on its own.
                        DbHelperSQL.ExecuteSql(strSql);
                    }
                }
                catch
                {

                }


                // Each shared script sits in its own try block. A missing file or a failing
                // statement only skips that script, and the next block still runs.
                try
                {
                    strSql = "";
                    Filepath = AppDomain.CurrentDomain.BaseDirectory + "\\SqlProcedure\\Belrator_GetBillCode.DB";
                    StreamReader Getservernode = new StreamReader(Filepath, Encoding.GetEncoding("GB2312"));
                    // Resetting matters here: a1 is null after the previous read loop. Without the
                    // reset the loop would not run, and b1 would still hold the previous file's
                    // text, which would then be executed again.
                    a1 = ""; b1 = "";
                    while (a1 != null)
                    {
                        a1 = Getservernode.ReadLine();
                        if (a1 != null && !a1.Equals(""))
                        {
                            b1 = b1 + a1 + "\r\n";
                        }
                    }
                    strSql = b1.ToString();
                    // The reader is closed after its text has been copied into strSql, and before
                    // the SQL is executed.
                    Getservernode.Close();
                    if (!string.IsNullOrEmpty(strSql.Trim()))
                    {
                        DbHelperSQL.ExecuteSql(strSql);
                    }
                }
                catch
                {

                }
                // Same read-and-run pattern for the next shared script. These blocks run in the
                // order written, so a script may rely on objects that an earlier block created.
                try
                {
                    strSql = "";
                    Filepath = AppDomain.CurrentDomain.BaseDirectory + "\\SqlProcedure\\Belrator_SetBaseRight.DB";
                    StreamReader Getservernode = new StreamReader(Filepath, Encoding.GetEncoding("GB2312"));
                    a1 = ""; b1 = "";
                    while (a1 != null)
                    {
                        a1 = Getservernode.ReadLine();
                        if (a1 != null && !a1.Equals(""))
                        {
                            b1 = b1 + a1 + "\r\n";
                        }
                    }
                    strSql = b1.ToString();
                    Getservernode.Close();
                    if (!string.IsNullOrEmpty(strSql.Trim()))
                    {
                        DbHelperSQL.ExecuteSql(strSql);
                    }
                }
                catch
                {

                }
                // Same pattern as the blocks above, for the next shared script file.
                try
                {
                    strSql = "";
                    Filepath = AppDomain.CurrentDomain.BaseDirectory + "\\SqlProcedure\\Belrator_DealersSetBaseRight.DB";
                    StreamReader Getservernode = new StreamReader(Filepath, Encoding.GetEncoding("GB2312"));
                    a1 = ""; b1 = "";
                    while (a1 != null)
                    {
                        a1 = Getservernode.ReadLine();
                        if (a1 != null && !a1.Equals(""))
                        {
                            b1 = b1 + a1 + "\r\n";
                        }
                    }
                    strSql = b1.ToString();
                    Getservernode.Close();
                    if (!string.IsNullOrEmpty(strSql.Trim()))
                    {
                        DbHelperSQL.ExecuteSql(strSql);
                    }
                }
                catch
                {

                }
                // Same pattern. A file of this name that is absent from the folder throws when
                // opened, and the empty catch skips it.
                try
                {
                    strSql = "";
                    Filepath = AppDomain.CurrentDomain.BaseDirectory + "\\SqlProcedure\\FN_UpLoadImageGroup.DB";
                    StreamReader Getservernode = new StreamReader(Filepath, Encoding.GetEncoding("GB2312"));
                    a1 = ""; b1 = "";
                    while (a1 != null)
                    {
                        a1 = Getservernode.ReadLine();
                        if (a1 != null && !a1.Equals(""))
                        {
                            b1 = b1 + a1 + "\r\n";
                        }
                    }
                    strSql = b1.ToString();
                    Getservernode.Close();
                    if (!string.IsNullOrEmpty(strSql.Trim()))
                    {
                        DbHelperSQL.ExecuteSql(strSql);
                    }
                }
                catch
                {

                }
                // Same pattern for the next shared script file.
                try
                {
                    strSql = "";
                    Filepath = AppDomain.CurrentDomain.BaseDirectory + "\\SqlProcedure\\PR_BelratorBillCheckPTypeSum.DB";
                    StreamReader Getservernode = new StreamReader(Filepath, Encoding.GetEncoding("GB2312"));
                    a1 = ""; b1 = "";
                    while (a1 != null)
                    {
                        a1 = Getservernode.ReadLine();
                        if (a1 != null && !a1.Equals(""))
                        {
                            b1 = b1 + a1 + "\r\n";
                        }
                    }
                    strSql = b1.ToString();
                    Getservernode.Close();
                    if (!string.IsNullOrEmpty(strSql.Trim()))
                    {
                        DbHelperSQL.ExecuteSql(strSql);
                    }
                }
                catch
                {

                }
                // Last of the shared scripts. Everything after this block depends on the edition
                // name.
                try
                {
                    strSql = "";
                    Filepath = AppDomain.CurrentDomain.BaseDirectory + "\\SqlProcedure\\PR_BelratorColligateBill.DB";
                    StreamReader Getservernode = new StreamReader(Filepath, Encoding.GetEncoding("GB2312"));
                    a1 = ""; b1 = "";
                    while (a1 != null)
                    {
                        a1 = Getservernode.ReadLine();
                        if (a1 != null && !a1.Equals(""))
                        {
                            b1 = b1 + a1 + "\r\n";
                        }
                    }
                    strSql = b1.ToString();
                    Getservernode.Close();
                    if (!string.IsNullOrEmpty(strSql.Trim()))
                    {
                        DbHelperSQL.ExecuteSql(strSql);
                    }
                }
                catch
                {

                }
                #endregion
                // Slot 0 is never assigned and the loop starts at 1. Unassigned slots stay null.
                string[] filename = new string[50];
                filename[1] = "FN_Belrator_PTypePrice";
                filename[2] = "FN_Belrator_PTypeSerial";
                filename[3] = "FN_Belrator_StypePTypePrice";
                filename[4] = "PR_BillIndex";
                filename[5] = "pr_MonthSaleInfo";
                filename[6] = "PR_StockCheck";
                filename[7] = "pr_TodaySaleInfo";
                filename[8] = "PR_Belrator_DateTest";
                filename[9] = "PR_Belrator_PTypeSerial";
                filename[10] = "pr_Belrator_StypeUpdateunitsprice";
                filename[11] = "pr_Belrator_Updateunitsprice";
                filename[12] = "PR_BelratorAddDataToAuditingBill";
                filename[13] = "PR_BelratorAuditingBillDetail";
                filename[14] = "PR_BelratorAuditingBillDetails";
                filename[15] = "PR_BelratorBillAuditingDeal";
                filename[16] = "PR_BelratorBillAudtingCheckReason";
                filename[17] = "PR_belratorBillCheck";
                filename[18] = "pr_belratorGetAuditingBillDetail";
                filename[19] = "PR_BelratorQueryDraft";
                filename[20] = "PR_BelratorQueryMeAuditingBill";
                filename[21] = "PR_BelratorUnCheckBill";
                filename[22] = "PR_BelratorVirtualStockStatus";
                filename[23] = "Belrator_GetOnePFenBu";
                filename[24] = "WTL_DlyAccount";
                filename[25] = "FN_Belrator_BillSerial";
                filename[26] = "PR_Audit_Buy";
                filename[27] = "PR_Audit_BuyBack";
                filename[28] = "PR_Audit_BuyOrder";
                filename[29] = "Pr_Audit_Gathering";
                filename[30] = "PR_Audit_OtherGathering";
                filename[31] = "PR_Audit_OtherPayment";
                filename[32] = "PR_Audit_Payment";
                filename[33] = "PR_Audit_Sale";
                filename[34] = "PR_Audit_SaleBack";
                filename[35] = "PR_Audit_SaleOrder";
                filename[36] = "PR_BillIndexCus";
                filename[37] = "PR_CMAuditing";
                filename[38] = "PR_CMQuery";
                filename[39] = "PR_CMUnAuditing";
                filename[40] = "PR_Belrator_StockDetail";
                filename[41] = "PR_BelratorSaveAccessoryBill";
                filename[42] = "PR_Audit_Sale";
                filename[43] = "PR_GetPriceTrack";
                filename[44] = "PR_Belrator_QueryStockDistributingList";
                filename[45] = "PR_BelratorAddDataToAuditingBillorder";
                filename[46] = "PR_Belrator_StockSerial";

                // Contains is a case-sensitive substring test, so any edition name that includes
                // one of these codes gets slot 47.
                if (EditionName.Contains("CMBV165") || EditionName.Contains("CMBV170") || EditionName.Contains("CMBV175"))
                {
                    filename[47] = "PR_BelratorInit";
                }
                // This check runs after the previous one and also writes slot 47. If a name
                // matches both checks, this entry replaces the earlier one.
                if (EditionName.Contains("HH") || EditionName.Contains("ERPA8") || EditionName.Contains("ERPV3") || EditionName.Contains("ERPV1"))
                {
                    //老板助手
                    filename[47] = "PR_Belrator_BossReport";
                }

                // Declared outside the loop and reassigned for each entry.
                StreamReader Getservernodess = null;
                // Each entry is handled inside its own try, so an exception for one index is
                // caught there and the loop moves on to the next index.
                for (int filenameindex = 1; filenameindex <= filename.Length; filenameindex++)
                {
                    try
                    {
                        strSql = "";
                        // The path is BaseDirectory, then SqlProcedure, then a folder named after
                        // the edition, then the edition name prefixed to the list entry. For
                        // example, "CMBV170" with entry 4 reads
                        // SqlProcedure\CMBV170\CMBV170PR_BillIndex.DB.
                        Filepath = AppDomain.CurrentDomain.BaseDirectory + "\\SqlProcedure\\" + EditionName + "\\" + EditionName + filename[filenameindex] + ".DB";
                        Getservernodess = new StreamReader(Filepath, Encoding.GetEncoding("GB2312"));
                        a1 = ""; b1 = "";
                        while (a1 != null)
                        {
                            a1 = Getservernodess.ReadLine();
                            if (a1 != null && !a1.Equals(""))
                            {
                                b1 = b1 + a1 + "\r\n";
                            }
                        }
                        // From here on, strSql holds the script text that was read for this entry.
                        strSql = b1.ToString();
                        Getservernodess = null;
                        // Scripts that are empty or hold only whitespace are skipped, matching the
                        // check used for the shared scripts.
                        if (!strSql.Trim().Equals(""))
                        {
                            DbHelperSQL.ExecuteSql(strSql);
                        }
                    }
                    catch (Exception error)
                    {
                        // The message is copied into a local and not rethrown or returned, so a
                        // failing edition script does not change the method's result.
                        string errorstr = error.Message;
                    }

                }
                // The existing PR_BelratorRestore is dropped before BelratorRestore.DB is read and
                // run. This happens outside the inner try, so an exception here fails the whole
                // method.
                string printsql = "Drop procedure [dbo].[PR_BelratorRestore];";
                DbHelperSQL.sqltoname(printsql, 0);
                // The replacement restore script is read with the same pattern as the shared
                // scripts, inside its own try.
                try
                {
                    strSql = "";
                    Filepath = AppDomain.CurrentDomain.BaseDirectory + "\\SqlProcedure\\BelratorRestore.DB";
                    StreamReader Getservernode = new StreamReader(Filepath, Encoding.GetEncoding("GB2312"));
                    a1 = ""; b1 = "";
                    while (a1 != null)
                    {
                        a1 = Getservernode.ReadLine();
                        if (a1 != null && !a1.Equals(""))
                        {
                            b1 = b1 + a1 + "\r\n";
                        }
                    }

                    Getservernode.Close();
                    strSql = "";
                    strSql = b1.ToString();
                    // Unlike the other blocks, there is no emptiness check before this call. The
                    // text is executed as read, and any failure is swallowed by the empty catch
                    // below.
                    DbHelperSQL.ExecuteSql(strSql);
                }
                catch
                {

                }

                // These exact edition names pass the extra @ZalteLioNum parameter, and every other
                // edition passes only @SysType. The call runs after the edition loop, which
                // carries pr_Belrator_Updateunitsprice as entry 11.
                if (EditionName == "HHIIOrTop110" || EditionName == "HHIIOrTop120" || EditionName == "HHIIOrTop125" || EditionName == "HHIIOrTop126" || EditionName == "HHIIOrTop127" || EditionName == "HHPuJI120" || EditionName == "ERPA8Top95" || EditionName == "ERPA8Top96" || EditionName == "ERPA8Top97" || EditionName == "ERPA8Top98" || EditionName == "ERPA8Top981" || EditionName == "ERPA8Top982" || EditionName == "ERPV3IITop95" || EditionName == "ERPV3IITop96" || EditionName == "ERPV3IITop97" || EditionName == "ERPV3IITop98" || EditionName == "ERPV3IITop981" || EditionName == "ERPV3IITop982" || EditionName == "ERPV1V10" || EditionName == "ERPV1V12")
                {
                    // Both parameters carry the char '0' as their value. The names must match the
                    // procedure's parameter list for the listed editions.
                    IDataParameter[] parameters ={ 
                        new System.Data.SqlClient.SqlParameter( "@SysType",'0'),
                        new System.Data.SqlClient.SqlParameter("@ZalteLioNum",'0')};
                    Dictionary<string, object> outputParam = new Dictionary<string, object>();
                    // The procedure runs with the two parameters. Its return value is not checked,
                    // so only an exception affects the method's result.
                    DbHelperSQL.IsRunProcedure("pr_Belrator_Updateunitsprice", parameters);
                }
                else
                {
                    // For every edition not in the exact list above, only @SysType is passed.
                    IDataParameter[] parameters ={ 
                        new System.Data.SqlClient.SqlParameter( "@SysType",'0') };
                    Dictionary<string, object> outputParam = new Dictionary<string, object>();
                    // As in the branch above, the return value is ignored. Only an exception here
                    // turns the result into false.
                    DbHelperSQL.IsRunProcedure("pr_Belrator_Updateunitsprice", parameters);
                }
            }
            catch
            {
                // Reached from the version update, the drop of PR_BelratorRestore or the
                // pr_Belrator_Updateunitsprice call. Failures in individual scripts are caught
                // inside their own blocks and never reach here.
                return false;
            }
            // True means the three uncaught steps completed. It does not mean that every script
            // file was found or ran without error.
            return true;
        }
        /// <summary>
        /// 根据不同的产品更新版本类型
        /// </summary>
        public bool UpdateDataEdition(string EditionName)
        {
            // Tags the edition family in both Belrator_DealersSysdata and Belrator_Sysdata, then
            // seeds users and permissions when Belrator_User holds exactly one row.
            StringBuilder SB = new StringBuilder();
            // Holds the outcome of the tag update. If seeding runs, it is replaced by the outcome
            // of the seeding batch.
            bool result = false;
            // Edition names are matched exactly and case-sensitively. Any name not listed,
            // including the HHIIOrTop names handled in the second switch, falls to default and
            // gets the 'Normal' tag.
            switch (EditionName)
            {
                case "ERPA8Top94":
                case "ERPA8Top95":
                case "ERPA8Top96":
                case "ERPA8Top97":
                case "ERPA8Top98":
                case "ERPA8Top981":
                case "ERPA8Top982":
                case "ERPA8Top82":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                case "ERPV3IITop82":
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPV3IITop95":
                case "ERPV3IITop96":
                case "ERPV3IITop97":
                case "ERPV3IITop98":
                case "ERPV3IITop981":
                case "ERPV3IITop982":
                case "ERPV1V10":
                case "ERPV1V12":
                case "QPTopV40":
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "ERPV3IITop815":
                case "ERPV341":
                case "ERPV3II60":
                case "ERPV3II63":
                case "SYLSV90":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                    // Every case writes the same tag to both tables, so the two sysdata tables
                    // agree on UserEditionType after this runs.
                    SB.Append("Update Belrator_DealersSysdata Set TypeValues='GraspERP' ,zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' where TypeName='UserEditionType';");
                    SB.Append("Update Belrator_Sysdata Set TypeValues='GraspERP' ,zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' where TypeName='UserEditionType';");
                    break;
                case "CMNET148":
                case "CMBV145J":
                case "CMBV148":
                case "CMBV151":
                case "CMBV145":
                case "CMBV155":
                case "CMBV158":
                case "CMBV160":
                case "CMBV165":
                case "CMBV170":
                case "CMBV175":
                case "GMBV13":
                case "CMBV13":
                case "GMBV148":
                case "GMBV165":
                case "CMBV88":
                case "CMBV111":
                case "CMBV111PLUSPLUS":
                case "CMBV111PLUS":
                case "CMBNETV135":
                    // This family gets its own tag. Note that some of its names, such as CMBV88,
                    // have no case in the seeding switch below and fall to its default there.
                    SB.Append("Update Belrator_DealersSysdata Set TypeValues='GraspCGMB',zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' where TypeName='UserEditionType';");
                    SB.Append("Update Belrator_Sysdata Set TypeValues='GraspCGMB',zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' where TypeName='UserEditionType';");
                    break;
                case "QFBJII72":
                    // QFBJII72 gets its own tag here, while its sibling QFBJII editions are
                    // grouped with the case above.
                    SB.Append("Update Belrator_DealersSysdata Set TypeValues='GraspQFBJ',zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' where TypeName='UserEditionType';");
                    SB.Append("Update Belrator_Sysdata Set TypeValues='GraspQFBJ',zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' where TypeName='UserEditionType';");
                    break;
                case "FYERP65":
                    SB.Append("Update Belrator_DealersSysdata Set TypeValues='FYERP',zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' where TypeName='UserEditionType';");
                    SB.Append("Update Belrator_Sysdata Set TypeValues='FYERP',zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' where TypeName='UserEditionType';");
                    break;
                default:
                    SB.Append("Update Belrator_DealersSysdata Set TypeValues='Normal',zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' where TypeName='UserEditionType';");
                    SB.Append("Update Belrator_Sysdata Set TypeValues='Normal',zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' where TypeName='UserEditionType';");
                    break;
            }
            // Both UPDATE statements run as one batch. result is true whenever ExecuteSql returns
            // zero or more, so a batch that matches no rows still counts as success.
            result = DbHelperSQL.ExecuteSql(SB.ToString()) > -1 ? true : false;
            // The "-1" is only a starting value. The query result replaces it before the
            // comparison.
            string count = "-1";
            string sql = "Select COUNT(*) From Belrator_User;";
            // sqltoname returns the count as a string, so the comparison below is a string
            // comparison against "1".
            count = DbHelperSQL.sqltoname(sql, 0);
            // Only a count of exactly one triggers seeding. An empty table, or one with two or
            // more users, skips all inserts and InstallBase, and the method returns the outcome of
            // the tag update.
            if (count == "1")//如果没超级用户，则更新超级用户角色
            {
                // A new builder is used so that the tag UPDATE statements already executed are not
                // sent a second time.
                SB = new StringBuilder();
                // The case lists here differ from those in the first switch. For example, the
                // HHIIOrTop and FoodTop64 names are tagged 'Normal' above but get their own
                // inserts here.
                switch (EditionName)
                {
                    case "HHIIOrTop101":
                    case "HHIIOrTop102":
                    case "HHIIOrTop103":
                    case "HHIIOrTop105":
                    case "HHIIOrTop106":
                    case "HHIIOrTop107":
                    case "HHIIOrTop110":
                    case "HHPuJI120":
                    case "HHIIOrTop126":
                    case "HHIIOrTop127":
                    case "HHIIOrTop120":
                    case "HHIIOrTop125":
                        // Inserts the fixed account with LoginID and TypeID_ '00000'. It then
                        // copies employees joined to loginuser on etypeid, excluding rows with
                        // Parid '0' and deleted employees.
                        SB.Append(" Insert Into Belrator_User(SysType,LoginID,LoginCode,LoginName,TypeID_,FullName,PassWord,Comment,WeiXinIsStop,loginset) Values");
                        SB.Append(" ('1','00000','00000','超级用户','00000','超级用户','','','0','1')");
                        SB.Append(@" Insert Into Belrator_User(SysType,LoginID,LoginCode,LoginName,TypeID_,FullName,PassWord,Comment,WeiXinIsStop,loginset) 
                    select '0' as soncount ,em.etypeid ,em.eusercode,em.efullname,em.etypeid,em.efullname,'',ecomment,'0','1' from employee em, 
                    loginuser lu where em.etypeid=lu.etypeid and Parid!='0' AND em.deleted!='1' ; ");
                        break;
                    case "ERPV3IITop90":
                    case "ERPV3IITop91":
                    case "ERPV3IITop92":
                    case "ERPV3IITop94":
                    case "ERPV3IITop95":
                    case "ERPV3IITop97":
                    case "ERPV3IITop98":
                    case "ERPV3IITop981":
                    case "ERPV3IITop982":
                    case "ERPV1V10":
                    case "ERPV1V12":
                    case "QPTopV40":
                    case "ERPV3IITop96":
                    case "ERPA8Top94":
                    case "ERPA8Top95":
                    case "ERPA8Top96":
                    case "ERPA8Top97":
                    case "ERPA8Top98":
                    case "ERPA8Top981":
                    case "ERPA8Top982":
                    case "ERPA8Top90":
                    case "ERPA8Top91":
                    case "ERPA8Top92":
                        // This group uses '00001' for the fixed account. The copied employees
                        // exclude typeid '00000' and any row already using the fixed FullName, so
                        // the fixed account is not copied again.
                        SB.Append(" Insert Into Belrator_User(SysType,LoginID,LoginCode,LoginName,TypeID_,FullName,PassWord,Comment,WeiXinIsStop,loginset) Values");
                        SB.Append(" ('1','00001','00001','超级用户','00001','超级用户','','','0','1')");
                        // The two INSERT statements are concatenated without a separator. They run
                        // as separate statements because the second one starts a new INSERT.
                        SB.Append(@" Insert Into Belrator_User(SysType,LoginID,LoginCode,LoginName,TypeID_,FullName,PassWord,Comment,WeiXinIsStop,loginset) 
                        select '0' as soncount,em.typeid,usercode,FullName,typeid,FullName,'',comment,'0','1' from employee em,loginuser lu  
                        where em.typeId=lu.etypeid and typeid<>'00000' and FullName!='超级用户' AND em.deleted!='1'  ");
                        break;

                    case "FoodTop64":
                        SB.Append(" Insert Into Belrator_User(SysType,LoginID,LoginCode,LoginName,TypeID_,FullName,PassWord,Comment,WeiXinIsStop,loginset) Values");
                        // Here LoginID is '00000' while TypeID_ is '00001'. The employee query
                        // itself is the same as in the group above.
                        SB.Append(" ('1','00000','00000','超级用户','00001','超级用户','','','0','1')");
                        SB.Append(@" Insert Into Belrator_User(SysType,LoginID,LoginCode,LoginName,TypeID_,FullName,PassWord,Comment,WeiXinIsStop,loginset) 
                    select '0' as soncount,em.typeid,usercode,FullName,typeid,FullName,'',comment,'0','1' from employee em,loginuser lu   
                    where em.typeId=lu.etypeid and typeid<>'00000' and FullName!='超级用户' AND em.deleted!='1'  ");
                        break;
                    case "FoodTopV81":
                    case "FoodTopV82":
                    case "FoodTopV85":
                    case "FoodTopV94":
                    case "SYLSV90":
                    case "QFBJII74":
                    case "QFBJII90":
                    case "QFBJII80":
                    case "QFBJII72":
                        SB.Append(" Insert Into Belrator_User(SysType,LoginID,LoginCode,LoginName,TypeID_,FullName,PassWord,Comment,WeiXinIsStop,loginset) Values");
                        SB.Append(" ('1','00000','00000','超级用户','00001','超级用户','','','0','1')");
                        SB.Append(@" Insert Into Belrator_User(SysType,LoginID,LoginCode,LoginName,TypeID_,FullName,PassWord,Comment,WeiXinIsStop,loginset) 
                    select '0' as soncount,em.typeid,usercode,FullName,typeid,FullName,'',comment,'0','1' from employee em,loginuser lu   
                    where em.REC=lu.ERec and typeid<>'00000' and FullName!='超级用户'  AND deleted!='1' ");
                        break;
                    // Because default is placed in the middle of the switch, editions with no case
                    // of their own only get the fixed account and no copied employees. The
                    // position of default does not change which case matches.
                    default:
                        SB.Append(" Insert Into Belrator_User(SysType,LoginID,LoginCode,LoginName,TypeID_,FullName,PassWord,Comment,WeiXinIsStop,loginset) Values");
                        SB.Append(" ('1','00000','00000','超级用户','00000','超级用户','','','0','1')");
                        break;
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
                        SB.Append(" Insert Into Belrator_User(SysType,LoginID,LoginCode,LoginName,TypeID_,FullName,PassWord,Comment,WeiXinIsStop,loginset) Values");
                        SB.Append(" ('1','00001','00001','超级用户','00001','超级用户','','','0','1')");
                        // This group reads login users from T_GBL_LoginUser. It keeps only
                        // employees with soncount '0' and skips typeId '00001', which is already
                        // used by the fixed account.
                        SB.Append(@" Insert Into Belrator_User(SysType,LoginID,LoginCode,LoginName,TypeID_,FullName,PassWord,Comment,WeiXinIsStop,loginset) 
                        select '0' as soncount,em.typeid,usercode,FullName,typeid,FullName,'',comment,'0','1' from employee em,T_GBL_LoginUser t 
                        where t.etypeid=em.typeId and soncount='0' and typeId<>'00001' AND em.deleted!='1'  ;");
                        break;
                }
                // Every user is crossed with every row of Belrator_UserLimitType. Users with the
                // fixed LoginName get LimitValue '1' and all others get '0'; for example, 3
                // qualifying users and 10 limit types give 30 rows. Users are only included if
                // they are not deleted, not stopped, not of SysType '8' and not of TypeID_
                // 'Admin'.
                SB.Append(@" Insert Into Belrator_UserLimit(TypeID_,Sort,SortName,LimitType,LimitName,LimitValue,Comment)
                Select Distinct A.LoginID,B.Sort,B.SortName,B.LimitType,B.LimitName,'1',B.Comment
                From Belrator_User A,Belrator_UserLimitType B where   A.TypeID_<>'Admin'  and A.deleted='0' AND A.isstop='0' and a.SysType!='8' and a.LoginName='超级用户' ;
                Insert Into Belrator_UserLimit(TypeID_,Sort,SortName,LimitType,LimitName,LimitValue,Comment)
                Select Distinct A.LoginID,B.Sort,B.SortName,B.LimitType,B.LimitName,'0',B.Comment
                From Belrator_User A,Belrator_UserLimitType B where  A.TypeID_<>'Admin'  and A.deleted='0' AND A.isstop='0' and a.SysType!='8' and a.LoginName!='超级用户' ;");
                // The user inserts and the permission inserts go in one batch. The permission
                // statements therefore see the rows inserted just before them, and result is
                // replaced with this batch's outcome.
                result = DbHelperSQL.ExecuteSql(SB.ToString()) > -1 ? true : false;
                // InstallBase is called whatever result is, but only on the path where the user
                // count was exactly one.
                InstallBase(EditionName);
            }
            // Without seeding, this reports the tag update. With seeding, it reports only the
            // seeding batch.
            return result;
        }
    }
}
