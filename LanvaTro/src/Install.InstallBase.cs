using System;
using System.Text;
using System.Windows.Forms;
using Maticsoft.DBUtility;//Please add references
namespace LanvaTro
{
    /// <summary>
    /// 数据访问类:Install
    /// </summary>
    public partial class Install
    {
        #region  BasicMethod

        /// <summary>
        /// 按版本初始化管理员权限
        /// </summary>
        public void InstallBase(string EditionName)
        {

            // Every listed case sets LoginID, and default returns before it is used, so the empty
            // value never reaches the SQL.
            string LoginID = string.Empty;
            StringBuilder strSql = new StringBuilder();
            // Matching is exact and case-sensitive. A null or unlisted EditionName falls to
            // default and changes nothing. Editions that reset account 00000 and those that reset
            // 00001 are kept in separate groups.
            switch (EditionName)
            { 
                case "HHIIOrTop101":
                case "HHIIOrTop125":
                case "HHIIOrTop126":
                case "HHIIOrTop127":
                case "HHIIOrTop102":
                case "HHIIOrTop103":
                case "HHIIOrTop105"://小物专业版
                case "HHIIOrTop106":
                case "HHIIOrTopOnline103":
                case "HHIIOrTop107":
                case "HHIIOrTop110":
                case "HHIIOrTop120":
                case "HHPuJI120":
                case "HHPuJI916":
                case "HHIIOrTopOnline100":
                    // The statements further down that name 00000 directly must stay equal to this
                    // value.
                    LoginID = "00000";
                    //初始化权限

                    strSql.Length = 0;
                    // Each table is cleared for the account before its rows are inserted. Running
                    // the method again therefore leaves one set of rows rather than duplicates.
                    strSql.Append("delete from Belrator_BRight WHERE Etypeid='" + LoginID + "'; ");
                    strSql.Append("delete from Belrator_KRight WHERE Etypeid='" + LoginID + "';  ");
                    strSql.Append("delete from Belrator_PRight WHERE Etypeid='" + LoginID + "';  ");
                    strSql.Append("delete from Belrator_ARight WHERE Etypeid='" + LoginID + "';  ");
                    strSql.Append("delete from Belrator_UserPriceLimit WHERE LoginId='" + LoginID + "';  ");

                    // The account gets one price-limit row for each row in Belrator_PriceType. An
                    // empty price type table leaves it with none.
                    strSql.Append("  INSERT INTO Belrator_UserPriceLimit(LoginId,PriceType,FullName )  ");
                    // This group orders the price types by PriceType; the other groups order by
                    // PriceTypeID.
                    strSql.Append("  select '" + LoginID + "', PriceType,FullName from Belrator_PriceType  order by PriceType     ");

                    // Only this group also clears the UserRight rows of LoginID 00001. No
                    // statement below re-inserts them.
                    strSql.Append("delete from Belrator_UserRight WHERE (LoginID='" + LoginID + "' or LoginID='00001' )  ");
                    strSql.Append("  INSERT INTO Belrator_UserRight(LoginID,RightID )  ");
                    // The appended pieces are joined without line breaks, so the trailing spaces
                    // or semicolons on each piece keep one statement apart from the next. Dropping
                    // them runs two statements together.
                    strSql.Append("  select '" + LoginID + "',LOGINID from Belrator_user   where  Deleted='0' AND IsStop='0' AND LOGINID!='" + LoginID + "'  ");


                    // One row per rights table, RightID 00000 with RState 2. The deletes above run
                    // first, so the account ends with exactly one such row in each table.
                    strSql.Append("INSERT INTO Belrator_BRight(Etypeid,RightID,RState) Values('" + LoginID + "','00000','2'); ");
                    strSql.Append("INSERT INTO Belrator_KRight(Etypeid,RightID,RState) Values('" + LoginID + "','00000','2'); ");
                    strSql.Append("INSERT INTO Belrator_PRight(Etypeid,RightID,RState) Values('" + LoginID + "','00000','2'); ");
                    strSql.Append("INSERT INTO Belrator_ARight(Etypeid,RightID,RState) Values('" + LoginID + "','00000','2'); ");

                    //用户扩展权限
                    strSql.Append("delete from Belrator_eRight WHERE Etypeid='" + LoginID + "';  ");
                    strSql.Append("INSERT INTO Belrator_eRight(Etypeid,RightID,RState) Values('" + LoginID + "','00000','2'); ");

                    //用户权限
                    strSql.Append("delete from  Belrator_UserRight WHERE LoginID='00000';  ");
                    // The timestamp comes from the local clock when the text is built, formatted
                    // yyyy-MM-dd HH:mm:ss and sent as a string literal. This insert takes every
                    // user except the account itself and those with SysType 8, without the Deleted
                    // and IsStop filters used above.
                    strSql.Append(" insert into Belrator_UserRight(LoginID,RightID,zalteliotime) SELECT '00000',LoginID,'" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' FROM BELRATOR_USER WHERE LoginID !='00000' AND SysType<>8 ; ");
                    try
                    {
                        //配送端报表权限
                        strSql.Append("delete from Belrator_DealersARight WHERE Etypeid='" + LoginID + "'; ");
                        strSql.Append("delete from Belrator_DealersPRight WHERE Etypeid='" + LoginID + "';  ");


                        //配送端报表权限
                        strSql.Append("INSERT INTO Belrator_DealersARight(Etypeid,RightID,RState) Values('" + LoginID + "','00000','2'); ");
                        strSql.Append("INSERT INTO Belrator_DealersPRight(Etypeid,RightID,RState) Values('" + LoginID + "','00000','2'); ");
                    }
                    catch
                    { }
                    break;
                // Same steps as the group above, except that price limits are ordered by
                // PriceTypeID and only this account's UserRight rows are cleared.
                case "FoodTop64":
                    LoginID = "00000";
                    //初始化权限

                    strSql.Length = 0;
                    strSql.Append("delete from Belrator_BRight WHERE Etypeid='" + LoginID + "'; ");
                    strSql.Append("delete from Belrator_KRight WHERE Etypeid='" + LoginID + "';  ");
                    strSql.Append("delete from Belrator_PRight WHERE Etypeid='" + LoginID + "';  ");
                    strSql.Append("delete from Belrator_ARight WHERE Etypeid='" + LoginID + "';  ");
                    strSql.Append("delete from Belrator_UserPriceLimit WHERE LoginId='" + LoginID + "';  ");

                    strSql.Append("  INSERT INTO Belrator_UserPriceLimit(LoginId,PriceType,FullName )  ");
                    strSql.Append("    select '" + LoginID + "', PriceType,FullName from Belrator_PriceType  order by PriceTypeID     ");

                    strSql.Append("delete from Belrator_UserRight WHERE LoginID='" + LoginID + "';  ");
                    strSql.Append("  INSERT INTO Belrator_UserRight(LoginID,RightID )  ");
                    strSql.Append("  select '" + LoginID + "',LOGINID from Belrator_user   where  Deleted='0' AND IsStop='0' AND LOGINID!='" + LoginID + "'  ");


                    strSql.Append("INSERT INTO Belrator_BRight(Etypeid,RightID,RState) Values('" + LoginID + "','00000','2'); ");
                    strSql.Append("INSERT INTO Belrator_KRight(Etypeid,RightID,RState) Values('" + LoginID + "','00000','2'); ");
                    strSql.Append("INSERT INTO Belrator_PRight(Etypeid,RightID,RState) Values('" + LoginID + "','00000','2'); ");
                    strSql.Append("INSERT INTO Belrator_ARight(Etypeid,RightID,RState) Values('" + LoginID + "','00000','2'); ");

                    //用户扩展权限
                    strSql.Append("delete from Belrator_eRight WHERE Etypeid='" + LoginID + "';  ");
                    strSql.Append("INSERT INTO Belrator_eRight(Etypeid,RightID,RState) Values('" + LoginID + "','00000','2'); ");

                    //用户权限
                    strSql.Append("delete from  Belrator_UserRight WHERE LoginID='00000';  ");
                    strSql.Append(" insert into Belrator_UserRight(LoginID,RightID,zalteliotime) SELECT '00000',LoginID,'" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' FROM BELRATOR_USER WHERE LoginID !='00000' AND SysType<>8 ; ");
                    try
                    {
                        //配送端报表权限
                        strSql.Append("delete from Belrator_DealersARight WHERE Etypeid='" + LoginID + "'; ");
                        strSql.Append("delete from Belrator_DealersPRight WHERE Etypeid='" + LoginID + "';  ");


                        //配送端报表权限
                        strSql.Append("INSERT INTO Belrator_DealersARight(Etypeid,RightID,RState) Values('" + LoginID + "','00000','2'); ");
                        strSql.Append("INSERT INTO Belrator_DealersPRight(Etypeid,RightID,RState) Values('" + LoginID + "','00000','2'); ");
                    }
                    catch
                    { }
                    break;
                case "ERPA8Top94"://ERP服装版
                case "ERPA8Top95"://ERP服装版
                case "ERPA8Top96"://ERP服装版
                case "ERPA8Top97"://ERP服装版
                case "ERPA8Top98"://ERP服装版
                case "ERPA8Top981"://ERP服装版
                case "ERPA8Top982"://ERP服装版
                case "ERPA8Top90"://ERP服装版
                case "ERPA8Top91"://ERP服装版
                case "ERPA8Top92"://ERP服装版
                    // These editions reset account 00001 instead of 00000. The later UserRight
                    // statements name 00001 directly and must stay equal to this value.
                    LoginID = "00001";
                    strSql.Length = 0;
                    // Only this group resets Belrator_SRight, with this delete and a matching
                    // insert among the full-rights rows below.
                    strSql.Append("delete from Belrator_SRight WHERE Etypeid='" + LoginID + "'; ");
                    strSql.Append("delete from Belrator_BRight WHERE Etypeid='" + LoginID + "'; ");
                    strSql.Append("delete from Belrator_KRight WHERE Etypeid='" + LoginID + "';  ");
                    strSql.Append("delete from Belrator_PRight WHERE Etypeid='" + LoginID + "';  ");
                    strSql.Append("delete from Belrator_ARight WHERE Etypeid='" + LoginID + "';  ");
                    strSql.Append("delete from Belrator_UserPriceLimit WHERE LoginId='" + LoginID + "';  ");

                    strSql.Append("  INSERT INTO Belrator_UserPriceLimit(LoginId,PriceType,FullName )  ");
                    strSql.Append("    select '" + LoginID + "', PriceType,FullName from Belrator_PriceType  order by PriceTypeID     ");

                    strSql.Append("delete from Belrator_UserRight WHERE LoginID='" + LoginID + "';  ");
                    strSql.Append("  INSERT INTO Belrator_UserRight(LoginID,RightID )  ");
                    strSql.Append("  select '" + LoginID + "',LOGINID from Belrator_user   where  Deleted='0' AND IsStop='0' AND LOGINID!='" + LoginID + "'  ");

                    //用户扩展权限
                    strSql.Append("delete from Belrator_eRight WHERE Etypeid='" + LoginID + "';  ");
                    strSql.Append("INSERT INTO Belrator_eRight(Etypeid,RightID,RState) Values('" + LoginID + "','00000','2'); ");

                    //拥有所有权限
                    strSql.Append("INSERT INTO Belrator_BRight(Etypeid,RightID,RState) Values('" + LoginID + "','00000','2'); ");
                    strSql.Append("INSERT INTO Belrator_KRight(Etypeid,RightID,RState) Values('" + LoginID + "','00000','2'); ");
                    strSql.Append("INSERT INTO Belrator_PRight(Etypeid,RightID,RState) Values('" + LoginID + "','00000','2'); ");
                    strSql.Append("INSERT INTO Belrator_ARight(Etypeid,RightID,RState) Values('" + LoginID + "','00000','2'); ");
                    strSql.Append("INSERT INTO Belrator_SRight(Etypeid,RightID,RState) Values('" + LoginID + "','00000','2'); ");
                    //用户权限
                    strSql.Append("delete from  Belrator_UserRight WHERE LoginID='00001';  ");
                    strSql.Append(" insert into Belrator_UserRight(LoginID,RightID,zalteliotime) SELECT '00001',LoginID,'" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' FROM BELRATOR_USER WHERE LoginID !='00001' AND SysType<>8 ; ");

                    try
                    {
                        //配送端报表权限
                        strSql.Append("delete from Belrator_DealersARight WHERE Etypeid='" + LoginID + "'; ");
                        strSql.Append("delete from Belrator_DealersPRight WHERE Etypeid='" + LoginID + "';  ");


                        //配送端报表权限
                        strSql.Append("INSERT INTO Belrator_DealersARight(Etypeid,RightID,RState) Values('" + LoginID + "','00000','2'); ");
                        strSql.Append("INSERT INTO Belrator_DealersPRight(Etypeid,RightID,RState) Values('" + LoginID + "','00000','2'); ");
                    }
                    catch
                    { }
                    break;
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                    LoginID = "00000";
                    //初始化权限
                    strSql.Length = 0;
                    strSql.Append("delete from Belrator_BRight WHERE Etypeid='" + LoginID + "'; ");
                    strSql.Append("delete from Belrator_KRight WHERE Etypeid='" + LoginID + "';  ");
                    strSql.Append("delete from Belrator_PRight WHERE Etypeid='" + LoginID + "';  ");
                    strSql.Append("delete from Belrator_ARight WHERE Etypeid='" + LoginID + "';  ");
                    strSql.Append("delete from Belrator_UserPriceLimit WHERE LoginId='" + LoginID + "';  ");

                    strSql.Append("  INSERT INTO Belrator_UserPriceLimit(LoginId,PriceType,FullName )  ");
                    strSql.Append("    select '" + LoginID + "', PriceType,FullName from Belrator_PriceType  order by PriceTypeID     ");

                    strSql.Append("delete from Belrator_UserRight WHERE LoginID='" + LoginID + "';  ");
                    strSql.Append("  INSERT INTO Belrator_UserRight(LoginID,RightID )  ");
                    strSql.Append("  select '" + LoginID + "',LOGINID from Belrator_user   where  Deleted='0' AND IsStop='0' AND LOGINID!='" + LoginID + "'  ");

                    //用户扩展权限
                    strSql.Append("delete from Belrator_eRight WHERE Etypeid='" + LoginID + "';  ");
                    strSql.Append("INSERT INTO Belrator_eRight(Etypeid,RightID,RState) Values('" + LoginID + "','00000','2'); ");

                    strSql.Append("INSERT INTO Belrator_BRight(Etypeid,RightID,RState) Values('" + LoginID + "','00000','2'); ");
                    strSql.Append("INSERT INTO Belrator_KRight(Etypeid,RightID,RState) Values('" + LoginID + "','00000','2'); ");
                    strSql.Append("INSERT INTO Belrator_PRight(Etypeid,RightID,RState) Values('" + LoginID + "','00000','2'); ");
                    strSql.Append("INSERT INTO Belrator_ARight(Etypeid,RightID,RState) Values('" + LoginID + "','00000','2'); ");
                    //用户权限
                    strSql.Append("delete from  Belrator_UserRight WHERE LoginID='00000';  ");
                    strSql.Append(" insert into Belrator_UserRight(LoginID,RightID,zalteliotime) SELECT '00000',LoginID,'" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' FROM BELRATOR_USER WHERE LoginID !='00000' AND SysType<>8 ; ");
                    try
                    {
                        //配送端报表权限
                        strSql.Append("delete from Belrator_DealersARight WHERE Etypeid='" + LoginID + "'; ");
                        strSql.Append("delete from Belrator_DealersPRight WHERE Etypeid='" + LoginID + "';  ");


                        //配送端报表权限
                        strSql.Append("INSERT INTO Belrator_DealersARight(Etypeid,RightID,RState) Values('" + LoginID + "','00000','2'); ");
                        strSql.Append("INSERT INTO Belrator_DealersPRight(Etypeid,RightID,RState) Values('" + LoginID + "','00000','2'); ");
                    }
                    catch
                    { }
                    break;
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
                case "ERPV3IITop90":
                case "CMBV13":
                case "CMBNETV135":
                case "GMBV13":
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
                case "GMBV165":
                    // These editions also reset account 00001. The UserRight statements further
                    // down name it directly and must match.
                    LoginID = "00001";
                    //用户扩展权限
                    strSql.Length = 0;
                    // Here the extension rights are reset before the other tables. Each table's
                    // delete still precedes its own insert.
                    strSql.Append("delete from Belrator_eRight WHERE Etypeid='" + LoginID + "';  ");
                    strSql.Append("INSERT INTO Belrator_eRight(Etypeid,RightID,RState) Values('" + LoginID + "','00000','2'); ");


                    strSql.Append("delete from Belrator_BRight WHERE Etypeid='" + LoginID + "'; ");
                    strSql.Append("delete from Belrator_KRight WHERE Etypeid='" + LoginID + "';  ");
                    strSql.Append("delete from Belrator_PRight WHERE Etypeid='" + LoginID + "';  ");
                    strSql.Append("delete from Belrator_ARight WHERE Etypeid='" + LoginID + "';  ");
                    strSql.Append("delete from Belrator_UserPriceLimit WHERE LoginId='" + LoginID + "';  ");

                    strSql.Append("  INSERT INTO Belrator_UserPriceLimit(LoginId,PriceType,FullName )  ");
                    strSql.Append("    select '" + LoginID + "', PriceType,FullName from Belrator_PriceType  order by PriceTypeID     ");

                    strSql.Append("delete from Belrator_UserRight WHERE LoginID='" + LoginID + "';  ");
                    strSql.Append("  INSERT INTO Belrator_UserRight(LoginID,RightID )  ");
                    strSql.Append("  select '" + LoginID + "',LOGINID from Belrator_user   where  Deleted='0' AND IsStop='0' AND LOGINID!='" + LoginID + "'  ");

                    //拥有所有权限
                    strSql.Append("INSERT INTO Belrator_BRight(Etypeid,RightID,RState) Values('" + LoginID + "','00000','2'); ");
                    strSql.Append("INSERT INTO Belrator_KRight(Etypeid,RightID,RState) Values('" + LoginID + "','00000','2'); ");
                    strSql.Append("INSERT INTO Belrator_PRight(Etypeid,RightID,RState) Values('" + LoginID + "','00000','2'); ");
                    strSql.Append("INSERT INTO Belrator_ARight(Etypeid,RightID,RState) Values('" + LoginID + "','00000','2'); ");

                    //用户权限
                    strSql.Append("delete from  Belrator_UserRight WHERE LoginID='00001';  ");
                    strSql.Append(" insert into Belrator_UserRight(LoginID,RightID,zalteliotime) SELECT '00001',LoginID,'" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' FROM BELRATOR_USER WHERE LoginID !='00001' AND SysType<>8 ; ");
                    try
                    {
                        //配送端报表权限
                        strSql.Append("delete from Belrator_DealersARight WHERE Etypeid='" + LoginID + "'; ");
                        strSql.Append("delete from Belrator_DealersPRight WHERE Etypeid='" + LoginID + "';  ");


                        //配送端报表权限
                        strSql.Append("INSERT INTO Belrator_DealersARight(Etypeid,RightID,RState) Values('" + LoginID + "','00000','2'); ");
                        strSql.Append("INSERT INTO Belrator_DealersPRight(Etypeid,RightID,RState) Values('" + LoginID + "','00000','2'); ");
                    }
                    catch
                    { }
                    break;
                default:
                    return;
            }
            // All statements for the edition go to the database in this one call as a single
            // batch. Nothing runs until the switch has built the whole text, and unknown editions
            // return before this point.
            DbHelperSQL.ExecuteSql(strSql.ToString());
        }

        #endregion  BasicMethod
    }
}
