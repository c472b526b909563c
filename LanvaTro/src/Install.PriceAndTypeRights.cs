/*
 * Seeds and reads permission data for an installed account set through DbHelperSQL. UpdateCusLode
 * copies customer price levels into Belrator_BtypeCusLode. Belrator_PriceType first hands the
 * edition name to an edition-specific routine, then makes sure one default login id holds rows for
 * the price types in Belrator_PriceType. The remaining methods come in pairs over the B, P, K and
 * A right tables: the ZT form returns every login that holds one right, and the IfRalmevel form
 * returns the rows for one login and right. Every lookup maps a null argument to an empty string
 * and doubles single quotes before placing it in the SQL text.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using Maticsoft.DBUtility;//Please add references
using System.Windows.Forms;
using ClassLibraryMD;
using System.Management;
using Microsoft.Win32;
using Model;
using Newtonsoft.Json;


namespace LanvaTro
{
    public partial class Install
    {
        //绑定客户批发价格
        public bool UpdateCusLode()
        {
            // Returns true only when at least one row was inserted, so false also means that every
            // qualifying customer already had a row.
            bool result = false;
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" insert into Belrator_BtypeCusLode(Btypeid,Lodeid,loginid,Deleted) ");
            // Only customers with Sonnum '0' and a non-empty BtypeLode are copied: TypeID_ becomes
            // Btypeid, BtypeLode the level, ETypeID_ the loginid, and Deleted is set to '0'.
            strSql.Append(" select TypeID_,BtypeLode,ETypeID_,'0' from Belrator_Customer where Sonnum='0' and BtypeLode!='' ");
            // The NOT IN filter makes the call repeatable, because a customer already present in
            // Belrator_BtypeCusLode is skipped; a second run right after the first inserts nothing
            // and returns false.
            strSql.Append("  and TypeID_ not in (select Btypeid from Belrator_BtypeCusLode) ");
            result = (DbHelperSQL.ExecuteSql(strSql.ToString()) > 0) ;

            return result;
        }

        /// <summary>
        /// 价格查看权限处理
        /// </summary>
        /// <param name="EditionName"></param>
        /// <returns></returns>
        public bool Belrator_PriceType(string EditionName)
        {
            // The returned value comes only from the edition-specific routine chosen below; the
            // default-rights SQL later in the method runs either way and does not change it.
            bool result = false;
            // Editions are grouped by product line, and each group calls one static routine; the
            // CMBV145 and both ERPV3II90 groups pass EditionName on, so those routines can tell
            // editions apart, while the rest take no argument. An edition not listed here leaves
            // result false.
            switch (EditionName)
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
                case "HHIIOrTopOnline100":
                    result = LanvaTro.辉煌.HHIITOPJ1011.Belrator_PriceType_HHIIOrTop101();
                    break;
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
                    result = LanvaTro.财贸.CMBV145.Belrator_PriceType_CMBV145(EditionName);
                    break;
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPA8Top94":
                    result = LanvaTro.分销.ERPV3II90.Belrator_PriceType_ERPV3II90(EditionName);
                    break;
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                    result = LanvaTro.食品.FoodTopV81.Belrator_PriceType_FoodTopV81();
                    break;
                case "ERPA8Top95":
                case "ERPA8Top96":
                case "ERPA8Top97":
                case "ERPA8Top98":
                case "ERPA8Top981":
                case "ERPA8Top982":
                case "ERPV3IITop95":
                case "ERPV3IITop97":
                case "ERPV3IITop98":
                case "ERPV3IITop981":
                case "ERPV3IITop982":
                case "ERPV1V12":
                case "ERPV1V10":
                case "QPTopV40":
                case "ERPV3IITop96":
                    // Same class as the ERPV3IITop90 group above but a different routine,
                    // ERPV3II95, for the later ERP and A8 editions.
                    result = LanvaTro.分销.ERPV3II90.Belrator_PriceType_ERPV3II95(EditionName);
                    break;
                case "ERPA8Top82":
                    result = LanvaTro.分销.ERPA8Top82.Belrator_PriceType_ERPV3II82();
                    break;
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                    result = LanvaTro.分销.ERPA8Top90.Belrator_PriceType_ERPV3II90();
                    break;
            }
            StringBuilder strSql = new StringBuilder();
            //处理管理员默认价格查看权限
            string strWhere = "";
            // Picks the login id whose default price rights are seeded: '00000' for the first
            // group and '00001' for both other groups. This list is not the same as the one above;
            // for example HHPuJI916, FoodTop64, ERPV3II60 and CMBV13 appear only here, so those
            // editions get the seeding while result stays false. An unlisted edition leaves
            // strWhere empty.
            switch (EditionName)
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
                case "FoodTop64":
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                    strWhere = "00000";
                    break;
                case "ERPV3II60":
                case "ERPV3IITop815":
                case "ERPV3IITop82":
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
                case "ERPA8Top94":
                case "ERPA8Top95":
                case "ERPA8Top96":
                case "ERPA8Top97":
                case "ERPA8Top98":
                case "ERPA8Top981":
                case "ERPA8Top982":
                case "ERPV3IITop90":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                    strWhere = "00001";
                    break;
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
                    strWhere = "00001";
                    break;
            }
            // Full seeding happens only when this login id has no rows at all in
            // Belrator_UserPriceLimit.
            string strSQLwhere = " select * from  Belrator_UserPriceLimit   WHERE LoginId='" + strWhere + "';";
            DataTable dtx = Maticsoft.DBUtility.DbHelperSQL.Query(strSQLwhere).Tables[0];
            if (dtx.Rows.Count <= 0)
            {
                strSql = new StringBuilder();
                strSql.Append(" delete from Belrator_UserPriceLimit WHERE LoginId='" + strWhere + "';  ");
                strSql.Append(" INSERT INTO Belrator_UserPriceLimit(LoginId,PriceType,FullName,zalteliotime )    ");
                //处理权限问题
                strSql.Append(" select '" + strWhere + "', PriceType,FullName,'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' from Belrator_PriceType  order by PriceType  ");
                DbHelperSQL.ExecuteSql(strSql.ToString());
            }

            // This update always targets login '00000' whatever strWhere is, turning its PriceType
            // '0103' row into '88881'.
            strSql.Append("update Belrator_UserPriceLimit set PriceType='88881' where loginid='00000' AND PriceType='0103' ");
            // The top-up insert adds only the price types this login lacks, so types added to
            // Belrator_PriceType after the first seeding are granted too.
            strSql.Append("insert into Belrator_UserPriceLimit (LoginId,PriceType,FullName,zalteliotime )   ");

            //处理权限问题
            strSql.Append(" Select '" + strWhere + "',PriceType,FullName,'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") +
                "'  From Belrator_PriceType where  PriceType not in (select PriceType FROM Belrator_UserPriceLimit  WHERE loginid='"
                + strWhere + "'  ");

            // Closes the NOT IN subquery; the GROUP BY only collapses repeated PriceType values in
            // that list.
            strSql.Append(" GROUP BY PriceType ) ");
            // Runs the combined batch; its affected-row count is not used.
            DbHelperSQL.ExecuteSql(strSql.ToString());
            return result;
        }


        /// <summary>
        /// 获取上传商品大类权限状态(供应商，客户和分店都是上传商品大类)
        /// </summary>
        /// <returns></returns>
        public DataTable GetBtypeZT(string ptypeid)
        {
            DataTable dtIsBtypeZT = new DataTable();
            // Returns Etypeid, RightID and RState for every login holding right ptypeid in
            // Belrator_BRight; an empty table means that nobody holds it.
            string strSQLIsBtypeZT = " select Etypeid,RightID,RState from Belrator_BRight where RightID='" + (ptypeid ?? "").Replace("'", "''") + "'   ";
            dtIsBtypeZT = DbHelperSQL.Query(strSQLIsBtypeZT).Tables[0];

            return dtIsBtypeZT;
        }

        /// <summary>
        /// 判断供应商(客户,分店)权限类别 是否存在 存在返回 True 不存在 恢复默认权限
        /// </summary>
        /// <returns></returns>
        public DataTable GetIfRalmevelBtype(string etypeid, string Btypeid)
        {
            DataTable dtIfRalmevelBtype = new DataTable();
            // Filters on both the login and the right, so an empty table means this pair has no
            // entry yet.
            string strSQLBtypeZT = " select * from Belrator_BRight where  Etypeid='" + (etypeid ?? "").Replace("'", "''") + "' and RightID='" + (Btypeid ?? "").Replace("'", "''") + "' ";
            dtIfRalmevelBtype = DbHelperSQL.Query(strSQLBtypeZT).Tables[0];

            return dtIfRalmevelBtype;
        }

        /// <summary>
        /// 获取商品大类权限状态
        /// </summary>
        /// <returns></returns>
        public DataTable GetPtypeZT(string ptypeid)
        {
            DataTable dtIsPtypeZT = new DataTable();
            // Same shape as GetBtypeZT, but over Belrator_PRight.
            string strSQLIsPtypeZT = " select Etypeid,RightID,RState from Belrator_PRight where RightID='" + (ptypeid ?? "").Replace("'", "''") + "'   ";
            dtIsPtypeZT = DbHelperSQL.Query(strSQLIsPtypeZT).Tables[0];

            return dtIsPtypeZT;
        }

        /// <summary>
        /// 判断商品大类权限类别 是否存在 存在返回 True 不存在 恢复默认权限
        /// </summary>
        /// <returns></returns>
        public DataTable GetIfRalmevelPtype(string etypeid, string ptypeid)
        {
            DataTable dtIsPtype = new DataTable();
            // Pair lookup in Belrator_PRight; zero rows means the login has no entry for this
            // right.
            string strSQLRalmevelPtype = " select * from Belrator_PRight where  Etypeid='" + (etypeid ?? "").Replace("'", "''") + "' and RightID='" + (ptypeid ?? "").Replace("'", "''") + "' ";
            dtIsPtype = DbHelperSQL.Query(strSQLRalmevelPtype).Tables[0];

            return dtIsPtype;
        }

        /// <summary>
        /// 获取仓库大类权限状态
        /// </summary>
        /// <returns></returns>
        public DataTable GetKtypeZT(string Ktypeid)
        {
            DataTable dtIsKtypeZT = new DataTable();
            // Same shape as GetBtypeZT, but over Belrator_KRight.
            string strSQLIsKtypeZT = " select Etypeid,RightID,RState from Belrator_KRight where RightID='" + (Ktypeid ?? "").Replace("'", "''") + "'   ";
            dtIsKtypeZT = DbHelperSQL.Query(strSQLIsKtypeZT).Tables[0];

            return dtIsKtypeZT;
        }

        /// <summary>
        /// 判断仓库大类权限类别 是否存在 存在返回 True 不存在 恢复默认权限
        /// </summary>
        /// <returns></returns>
        public DataTable GetIfRalmevelKtype(string etypeid, string Ktypeid)
        {
            DataTable dtIfWltktype = new DataTable();
            // Pair lookup in Belrator_KRight; zero rows means no entry for this login and right.
            string strSQLRalmevelKtype = " select * from Belrator_KRight where  Etypeid='" + (etypeid ?? "").Replace("'", "''") + "' and RightID='" + (Ktypeid ?? "").Replace("'", "''") + "' ";
            dtIfWltktype = DbHelperSQL.Query(strSQLRalmevelKtype).Tables[0];

            return dtIfWltktype;
        }

        /// <summary>
        /// 获取费用大类权限状态
        /// </summary>
        /// <returns></returns>
        public DataTable GetAtypeZT(string Ktypeid)
        {
            DataTable dtIsKtypeZT = new DataTable();
            // Although the parameter is named Ktypeid, the query reads Belrator_ARight, the same
            // way the other ZT lookups read their own tables.
            string strSQLIsKtypeZT = " select Etypeid,RightID,RState from Belrator_ARight where RightID='" + (Ktypeid ?? "").Replace("'", "''") + "'   ";
            dtIsKtypeZT = DbHelperSQL.Query(strSQLIsKtypeZT).Tables[0];

            return dtIsKtypeZT;
        }

        /// <summary>
        /// 判断费用大类权限类别 是否存在 存在返回 True 不存在 恢复默认权限
        /// </summary>
        /// <returns></returns>
        public DataTable GetIfRalmevelAtype(string etypeid, string Ktypeid)
        {
            DataTable dtIfWltktype = new DataTable();
            // Pair lookup in Belrator_ARight; zero rows means no entry for this login and right.
            string strSQLRalmevelKtype = " select * from Belrator_ARight where  Etypeid='" + (etypeid ?? "").Replace("'", "''") + "' and RightID='" + (Ktypeid ?? "").Replace("'", "''") + "' ";
            dtIfWltktype = DbHelperSQL.Query(strSQLRalmevelKtype).Tables[0];

            return dtIfWltktype;
        }
    }
}
