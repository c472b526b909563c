/*
 * Reads and writes Belrator_UpdateCustomer, whose rows hold proposed customer changes keyed by
 * Btypeid (new name, address, contact, coordinates, line), and carries checked changes into btype
 * and its side tables. Each row moves through two flags. Checkzt is set to '1' by updateshehe or
 * updateoneshehe and back to '0' by updateonenoshehe. UpdateBtype then takes rows with Checkzt='1'
 * and Uploadzt='0', writes them out and sets Uploadzt to '1'. The GetData overloads and
 * UpdateBtype switch on an edition name between hard-coded SQL groups, because btype's key and
 * column names differ (btypeid and bfullname in one group, typeid and FullName in the others); the
 * class has no fields and each method runs its SQL through DbHelperSQL on its own.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Maticsoft.DBUtility;

namespace LanvaTro
{
    /// <summary>
    /// 客户信息修改序时簿 数据访问类:Belrator_UpdateCustomer
    /// </summary>
    public class Belrator_UpdateCustomer
    {
        /// <summary>
        /// Sets every row still at Checkzt='0' to '1', stamping the checker id and today's date
        /// into Checkid, CheckDate and date. It returns false only for a negative count from
        /// ExecuteSql, so a call that matches no rows still returns true, unlike updateoneshehe.
        /// </summary>
        public bool updateshehe(string checkid)
        {
            bool flag = false;
            // Formatted as yyyy-MM-dd text and joined into the statement as a literal. The same
            // value goes into both CheckDate and date.
            string curDate = DateTime.Now.ToString("yyyy-MM-dd");
            string sql = " update Belrator_UpdateCustomer set Checkzt='1',CheckDate='" + curDate + "',Checkid=@checkid,date='" + curDate + "'  where Checkzt='0' ";

            // A null checkid is sent as an empty string, so the parameter always carries a value.
            // The comparison is "< 0", so a result of 0 gives true.
            flag = Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(sql, new SqlParameter("@checkid", checkid ?? "")) < 0 ? false : true;

            return flag;
        }

        /// <summary>
        /// Checks a single customer: it sets Checkzt to '1' only on rows for this Btypeid that are
        /// still at '0'. It returns true only when the count is above zero, so a Btypeid that is
        /// already checked or not present gives false.
        /// </summary>
        public bool updateoneshehe(string checkid, string btypeid)
        {
            bool flag = false;
            string curDate = DateTime.Now.ToString("yyyy-MM-dd");
            string sql = " update Belrator_UpdateCustomer set Checkzt='1',CheckDate='" + curDate + "',Checkid=@checkid,date='" + curDate + "' where Checkzt='0' and Btypeid=@btypeid ";
            // Null arguments become empty strings. An empty btypeid then matches only rows whose
            // Btypeid is the empty string.
            flag = DbHelperSQL.ExecuteSql(sql, new SqlParameter("@checkid", checkid ?? ""), new SqlParameter("@btypeid", btypeid ?? "")) > 0 ? true : false;
            return flag;

          }

        /// <summary>
        /// Reverses the check for one Btypeid. Only rows at Checkzt='1' go back to '0', CheckDate
        /// and Checkid are blanked, and date is refreshed. Uploadzt is left as it is. It returns
        /// true only if at least one row changed.
        /// </summary>
        public bool updateonenoshehe(string checkid, string btypeid)
        {
            bool flag = false;
            string curDate = DateTime.Now.ToString("yyyy-MM-dd");
            string sql = " update Belrator_UpdateCustomer set Checkzt='0',CheckDate='',Checkid='',date='" + curDate + "' where Checkzt='1' and Btypeid=@btypeid ";
            flag = DbHelperSQL.ExecuteSql(sql, new SqlParameter("@btypeid", btypeid ?? "")) > 0 ? true : false;
            return flag;
        }


        /// <summary>
        /// Lists all rows of Belrator_UpdateCustomer with the customer's code, name and area and
        /// the uploader's and checker's login names. The edition name picks one of four statement
        /// shapes whose result columns carry the same aliases (shenheid, checkname, btypeid,
        /// busercode, bfullname, OldAddress, uploadname, area), so callers can read any edition the
        /// same way. An edition not listed leaves the builder empty, and Query is then called with
        /// an empty statement.
        /// </summary>
        public DataTable GetData(string editionname)
        {
            DataTable dt = new DataTable();

            // Stays empty in this overload, so "where 1=1" adds no filter and every row is
            // returned.
            string where = "";
            StringBuilder sql = new StringBuilder();
            switch (editionname)
            {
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
                case "HHPuJI916":
                case "HHPuJI120":
                    sql.Append("  SELECT checkname.LoginID shenheid,checkname.LoginName checkname,c.CheckDate,c.Checkzt, btype.btypeid,btype.busercode,btype.bfullname ");
                    // Shows the stored old address when there is one. When c.OldAddress is NULL or
                    // '', isnull turns it into '' and the customer's current btype.Area is shown
                    // instead. For example, a row with OldAddress NULL and btype.Area 'X' shows
                    // 'X'.
                    sql.Append(" ,case when isnull(c.OldAddress,'')='' then  btype.Area  else c.OldAddress end OldAddress,c.NewAddress ");
                    sql.Append(" ,c.UpdateReason,c.date uploaddate,upload.LoginName uploadname,  c.loginid ,AreaType.rfullname area from Belrator_UpdateCustomer   c  ");
                    // Every join is a left join, so a change row still appears when its customer,
                    // uploader, checker or area is not found; those columns then come back NULL.
                    // Belrator_User is joined twice, once as upload through c.loginid and once as
                    // checkname through c.Checkid.
                    sql.Append("   left join btype on btype.btypeid=c.Btypeid left join belrator_user upload ");
                    sql.Append("    on upload.LoginID=c.loginid left join Belrator_User checkname on c.Checkid=checkname.LoginID left join AreaType on AreaType.rtypeid=btype.AreaTypeID where 1=1 " + where);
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
                    // In this group btype is keyed by typeId and uses UserCode and FullName. These
                    // are aliased to btypeid, busercode and bfullname so the result matches the
                    // first group.
                    sql.Append(" SELECT checkname.LoginID shenheid,checkname.LoginName checkname,c.CheckDate,c.Checkzt, btype.typeId btypeid,btype.UserCode busercode,btype.FullName bfullname ");
                    // The fallback for an empty OldAddress here is btype.TelAndAddress rather than
                    // Area.
                    sql.Append(" ,case when isnull(c.OldAddress,'')='' then  btype.TelAndAddress  else c.OldAddress end OldAddress,c.NewAddress ");
                    sql.Append(" ,c.UpdateReason,c.date uploaddate,upload.LoginName uploadname,  c.loginid,AreaType.FullName area from Belrator_UpdateCustomer   c  ");
                    sql.Append(" left join btype on btype.typeid=c.Btypeid left join belrator_user upload ");
                    sql.Append(" on upload.LoginID=c.loginid left join Belrator_User checkname on c.Checkid=checkname.LoginID left join AreaType on  btype.AreaTypeID=AreaType.typeId where 1=1 " + where);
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
                    // Same column aliases as the other groups. The fallback address and the area
                    // name come from different places, shown on the next lines.
                    sql.Append(" SELECT checkname.LoginID shenheid,checkname.LoginName checkname,c.CheckDate,c.Checkzt, btype.typeId btypeid,btype.UserCode busercode,btype.FullName bfullname ");
                    sql.Append(" ,case when isnull(c.OldAddress,'')='' then  btype.Address  else c.OldAddress end OldAddress,c.NewAddress ");
                    sql.Append(" ,c.UpdateReason,c.date uploaddate,upload.LoginName uploadname,  c.loginid,area.Fullname Area from Belrator_UpdateCustomer   c  ");
                    sql.Append(" left join btype on btype.typeid=c.Btypeid left join belrator_user upload ");
                    // The area name comes from the table area, matched on area.rec = btype.Area,
                    // not from AreaType.
                    sql.Append(" on upload.LoginID=c.loginid left join Belrator_User checkname on c.Checkid=checkname.LoginID left join  area on area.rec=btype.Area  where 1=1 " + where);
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
                    sql.Append(" SELECT checkname.LoginID shenheid,checkname.LoginName checkname,c.CheckDate,c.Checkzt, btype.typeId btypeid,btype.UserCode busercode,btype.FullName bfullname ");
                    // This group falls back to btype.TelAndAddress and joins AreaType on TypeID,
                    // like the ERP group, with only the join written the other way round.
                    sql.Append(" ,case when isnull(c.OldAddress,'')='' then  btype.TelAndAddress  else c.OldAddress end OldAddress,c.NewAddress ");
                    sql.Append(" ,c.UpdateReason,c.date uploaddate,upload.LoginName uploadname,  c.loginid,AreaType.FullName Area  from Belrator_UpdateCustomer   c  ");
                    sql.Append(" left join btype on btype.typeid=c.Btypeid left join belrator_user upload ");
                    sql.Append(" on upload.LoginID=c.loginid left join Belrator_User checkname on c.Checkid=checkname.LoginID left JOIN AreaType on AreaType.TypeID=Btype.AreaTypeID where 1=1 " + where);
                    break;
                default:
                    break;
            }


            // Query returns a DataSet; only its first table is used.
            dt = Maticsoft.DBUtility.DbHelperSQL.Query(sql.ToString()).Tables[0];
            return dt;

        }


        /// <summary>
        /// Filtered listing with extra columns (phone, image, person, coordinates, distance, line).
        /// A blank uploadliginid adds no uploader filter. For shnehezt and uploadzt, "1" selects
        /// '1', any other non-blank text selects '0', and blank adds no filter. For example,
        /// ("ERPA8Top95", "", "1", "0") returns rows that are checked but not yet uploaded, for all
        /// uploaders. Null arguments fail at Trim with a NullReferenceException.
        /// </summary>
        public DataTable GetData(string editionname, string uploadliginid, string shnehezt, string uploadzt)
        {
            DataTable dt = new DataTable();

            string where = "";
            // The login id is the only caller text that reaches the statement, and it goes through
            // the @uploadloginid parameter. The two status filters can only add the fixed literals
            // '0' or '1'.
            if (uploadliginid.Trim() != "")
            {
                where = where + " and upload.loginid=@uploadloginid ";
            }
            if (shnehezt.Trim() != "")
            {
                // Any non-blank value other than "1", such as "2", falls into the else branch and
                // filters on Checkzt='0'.
                if (shnehezt.Trim() == "1")
                {
                    where += " and Checkzt='1' ";
                }
                else
                {
                    where += " and Checkzt='0' ";
                }
            }
            if (uploadzt.Trim() != "")
            {
                // Same rule as the Checkzt filter: "1" gives Uploadzt='1', and any other non-blank
                // text gives Uploadzt='0'.
                if (uploadzt.Trim() == "1")
                {
                    where += " and Uploadzt='1' ";
                }
                else
                {
                    where += " and Uploadzt='0' ";
                }
            }

            StringBuilder sql = new StringBuilder();
            switch (editionname)
            {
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
                case "HHPuJI916":
                case "HHPuJI120":
                    // In this group c.phone is returned under the name Mobile and c.Mobile under
                    // the name phone. The other three groups return both columns under their own
                    // names. c.LineName is aliased lodefullname in every group.
                    sql.Append("  SELECT  c.phone Mobile,Uploadzt,c.image1,c. Person, c.Mobile phone, c.Longitude, c.Latitude,c. Distance, c.LineID,c.LineName  lodefullname,  checkname.LoginID shenheid,checkname.LoginName checkname,c.CheckDate,c.Checkzt, btype.btypeid,btype.busercode,btype. bfullname,c.BtypeName ");
                    sql.Append(" ,case when isnull(c.OldAddress,'')='' then  btype.Area  else c.OldAddress end OldAddress,c.NewAddress ");
                    sql.Append(" ,c.UpdateReason,c.date uploaddate,upload.LoginName uploadname,  c.loginid ,AreaType.rfullname area from Belrator_UpdateCustomer   c  ");
                    sql.Append("   left join btype on btype.btypeid=c.Btypeid left join belrator_user upload ");
                    // The IsStop='0' and Deleted='0' conditions sit inside the join, not in the
                    // where clause. A stopped or deleted user therefore leaves uploadname or
                    // checkname NULL but keeps the row. "btype.btypeId is not null" drops change
                    // rows whose customer has no btype row.
                    sql.Append("    on upload.LoginID=c.loginid and upload.IsStop='0' and upload.Deleted='0' left join Belrator_User checkname on c.Checkid=checkname.LoginID and checkname.IsStop='0' and checkname.Deleted='0' left join AreaType on AreaType.rtypeid=btype.AreaTypeID where btype.btypeId is not null " + where);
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
                    // Selects the same extra columns as the first group, but with phone and Mobile
                    // under their own names and btype.typeId aliased btypeid.
                    sql.Append(" SELECT  c.phone,Uploadzt,c.image1,c.BtypeName,c. Person, c.Mobile, c.Longitude, c.Latitude,c. Distance, c.LineID,c.LineName  lodefullname, checkname.LoginID shenheid,checkname.LoginName checkname,c.CheckDate,c.Checkzt, btype.typeId btypeid,btype.UserCode busercode,btype.FullName bfullname ");
                    sql.Append(" ,case when isnull(c.OldAddress,'')='' then  btype.TelAndAddress  else c.OldAddress end OldAddress,c.NewAddress ");
                    sql.Append(" ,c.UpdateReason,c.date uploaddate,upload.LoginName uploadname,  c.loginid,AreaType.FullName area from Belrator_UpdateCustomer   c  ");
                    sql.Append(" left join btype on btype.typeid=c.Btypeid left join belrator_user upload ");
                    // Same user-status join conditions as the first group. Rows without a matching
                    // btype.typeId are dropped.
                    sql.Append(" on upload.LoginID=c.loginid  and upload.IsStop='0' and upload.Deleted='0'  left join Belrator_User checkname on c.Checkid=checkname.LoginID  and checkname.IsStop='0' and checkname.Deleted='0'  left join AreaType on  btype.AreaTypeID=AreaType.typeId where btype.typeId is not null " + where);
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
                    sql.Append(" SELECT  c.phone,Uploadzt,c.image1,c.BtypeName,c. Person, c.Mobile, c.Longitude, c.Latitude,c. Distance, c.LineID,c.LineName  lodefullname, checkname.LoginID shenheid,checkname.LoginName checkname,c.CheckDate,c.Checkzt, btype.typeId btypeid,btype.UserCode busercode,btype.FullName bfullname ");
                    // The Food group falls back to btype.Address for an empty OldAddress.
                    sql.Append(" ,case when isnull(c.OldAddress,'')='' then  btype.Address  else c.OldAddress end OldAddress,c.NewAddress ");
                    sql.Append(" ,c.UpdateReason,c.date uploaddate,upload.LoginName uploadname,  c.loginid,area.Fullname Area from Belrator_UpdateCustomer   c  ");
                    sql.Append(" left join btype on btype.typeid=c.Btypeid left join belrator_user upload ");
                    // Area names come from area.rec = btype.Area. As in the other groups, only
                    // rows whose customer exists in btype are kept.
                    sql.Append(" on upload.LoginID=c.loginid and upload.IsStop='0' and upload.Deleted='0'  left join Belrator_User checkname on c.Checkid=checkname.LoginID and checkname.IsStop='0' and checkname.Deleted='0' left join  area on area.rec=btype.Area  where btype.typeId is not null " + where);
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
                    sql.Append(" SELECT  c.phone,Uploadzt,c.image1,c.BtypeName,c. Person, c.Mobile, c.Longitude, c.Latitude,c. Distance, c.LineID,c.LineName  lodefullname, checkname.LoginID shenheid,checkname.LoginName checkname,c.CheckDate,c.Checkzt, btype.typeId btypeid,btype.UserCode busercode,btype.FullName bfullname ");
                    sql.Append(" ,case when isnull(c.OldAddress,'')='' then  btype.TelAndAddress  else c.OldAddress end OldAddress,c.NewAddress ");
                    sql.Append(" ,c.UpdateReason,c.date uploaddate,upload.LoginName uploadname,  c.loginid,AreaType.FullName Area  from Belrator_UpdateCustomer   c  ");
                    sql.Append(" left join btype on btype.typeid=c.Btypeid left join belrator_user upload ");
                    // Same filter pattern as the other groups: active, undeleted users only in the
                    // joins, and rows kept only when the customer exists in btype.
                    sql.Append(" on upload.LoginID=c.loginid and upload.IsStop='0' and upload.Deleted='0'  left join Belrator_User checkname on c.Checkid=checkname.LoginID and checkname.IsStop='0' and checkname.Deleted='0' left JOIN AreaType on AreaType.TypeID=Btype.AreaTypeID where btype.typeId is not null " + where);
                    break;
                default:
                    break;
            }


            // The @uploadloginid parameter is passed on every call. When the uploader filter is
            // absent, the statement simply does not refer to it.
            dt = Maticsoft.DBUtility.DbHelperSQL.Query(sql.ToString(), new SqlParameter("@uploadloginid", uploadliginid)).Tables[0];
            return dt;
        }

        private static SqlParameter[] RowParams(DataRow row, params string[] columns)
        {
            // One parameter slot per requested column, filled in the same order the columns are
            // given.
            SqlParameter[] parms = new SqlParameter[columns.Length];
            for (int k = 0; k < columns.Length; k++)
            {
                parms[k] = new SqlParameter("@" + columns[k], row[columns[k]].ToString());
            }
            return parms;
        }

        /// <summary>
        /// Writes every row with Checkzt='1', Uploadzt='0' and a non-empty BtypeName into the
        /// customer tables for the given edition, one row at a time, and marks each one
        /// Uploadzt='1'. The returned flag is set by each row's main batch, so only the last row
        /// decides it. No pending rows gives true. Any exception gives false, while statements
        /// already run for earlier rows stay applied. An edition not listed leaves the flag false.
        /// </summary>
        public bool UpdateBtype(string editionname, string LOGINID)
        {
            System.Collections.Generic.Dictionary<string, object> wheredic = new System.Collections.Generic.Dictionary<string, object>();
            bool flag = false;
            // Every database call below sits inside this try, so a failure at any step ends the
            // loop and the method returns false.
            try
            {
                string sql = "";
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
                        // Joins btype on btypeid for this group. ETypeID is aliased ETypeID1 and
                        // UpdateReason is aliased comment so that RowParams produces the @ETypeID1
                        // and @comment names the update uses.
                        sql = " select c.loginid,c.phone,btype.btypeid,c.newaddress,c.Person,c.Mobile,c.Longitude,c.Latitude,c.LineID,c.BtypeName ,c.ETypeID ETypeID1,c.ARCredit,c.UpdateReason comment  from btype,Belrator_UpdateCustomer c where btype.btypeid=c.btypeid and c.Uploadzt='0' and c.Checkzt='1' and (c.BtypeName!='' and  c.BtypeName is not null)";
                        DataTable dt = Maticsoft.DBUtility.DbHelperSQL.Query(sql).Tables[0];
                        if (dt.Rows.Count > 0)
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                // Copies BtypeName into both bfullname and bname, Mobile into
                                // Telandaddress, newaddress into Area, ARCredit into R_WARNUP,
                                // ETypeID1 into DefInput and the update reason into bcomment.
                                sql = " update btype set bfullname=@BtypeName,bname=@BtypeName,mophone=@phone,  person=@Person,Telandaddress=@Mobile, Area=@newaddress,R_WARNUP=@ARCredit,DefInput=@ETypeID1,bcomment=@comment  where  btypeid=@btypeid ";
                                // Sent in the same batch as the btype update. It marks every
                                // Belrator_UpdateCustomer row for this btypeid as uploaded, so
                                // that customer is not picked up again while Uploadzt stays '1'.
                                sql += " update Belrator_UpdateCustomer set Uploadzt='1',date='" + DateTime.Now.ToString("yyyy-MM-dd") + "' where btypeid=@btypeid ";
                                // The count covers the whole two-statement batch. The flag is
                                // overwritten on each pass, so after the loop it reflects only the
                                // last row.
                                flag = DbHelperSQL.ExecuteSql(sql, RowParams(dt.Rows[i], "BtypeName", "phone", "Person", "Mobile", "newaddress", "ARCredit", "ETypeID1", "comment", "btypeid")) > 0 ? true : false;

                                // Copies contact, person and address into Belrator_Customer as
                                // well; this statement's result does not affect the returned flag.
                                sql = " update Belrator_Customer set tel=@Mobile,person=@Person, Address=@newaddress where  TypeID_=@btypeid  ";
                                DbHelperSQL.ExecuteSql(sql, RowParams(dt.Rows[i], "Mobile", "Person", "newaddress", "btypeid"));
                                // count(*) always returns exactly one row. Its value decides
                                // whether the coordinates update an existing Belrator_Latitude row
                                // or insert a new one.
                                DataTable dat = DbHelperSQL.Query(" select count(*) from Belrator_Latitude where btypeid=@btypeid   ", RowParams(dt.Rows[i], "btypeid")).Tables[0];
                                string sql1 = "";
                                if (dat.Rows.Count > 0)
                                {
                                    // A count of 1 or more takes the update branch. A count of 0
                                    // takes the insert branch, so each customer processed here
                                    // ends up with coordinates.
                                    if (int.Parse(dat.Rows[0][0].ToString()) > 0)
                                    {
                                        sql1 = " update Belrator_Latitude set longitude=@Longitude,latitude=@Latitude where btypeid=@btypeid ";
                                    }
                                    else
                                    {
                                        sql1 = "  insert into Belrator_Latitude (longitude,latitude,btypeid) values(@Longitude,@Latitude,@btypeid) ";


                                    }
                                    // The result is not checked. Empty Longitude or Latitude
                                    // values are sent as '' strings.
                                    DbHelperSQL.ExecuteSql(sql1, RowParams(dt.Rows[i], "Longitude", "Latitude", "btypeid"));
                                }

                            }
                        }
                        else
                        {
                            // No pending rows counts as success.
                            flag = true;
                        }

                        break;
                    case "ERPA8Top90":
                    case "ERPA8Top91":
                    case "ERPA8Top92":
                    case "ERPA8Top94":
                    case "ERPA8Top95":
                    case "ERPA8Top96":
                    case "ERPA8Top97":
                    case "ERPA8Top98":
                    case "ERPA8Top981":
                    case "ERPA8Top982":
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
                        // The left join to belrator_btypelode supplies the route's etypeid. It is
                        // NULL when LineID matches no route, and RowParams then turns it into an
                        // empty string.
                        sql = " select  c.loginid,c.phone,c.BtypeName,btype.typeid btypeid,c.newaddress,c.Person,c.Mobile,c.Longitude,c.Latitude,c.LineID ,belrator_btypelode.etypeid ,c.ETypeID ETypeID1,c.ARCredit,c.UpdateReason comment  from btype,Belrator_UpdateCustomer c left join belrator_btypelode on belrator_btypelode.num=c.LineID where btype.typeid=c.btypeid and c.Checkzt='1' and c.Uploadzt='0' and (c.BtypeName!='' and  c.BtypeName is not null)";
                        // Reuses the dt variable declared in the first case. The rows now carry
                        // the route's etypeid next to the row's own ETypeID1.
                        dt = DbHelperSQL.Query(sql).Tables[0];
                        if (dt.Rows.Count > 0)
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                // Writes phone into Tel1, the name into fullname, the contact into
                                // linkman1 and LinkMobile1, newaddress into TelAndAddress,
                                // ETypeID1 into etypeid and ARCredit into ARLimit.
                                sql = " update btype set  Tel1=@phone, fullname=@BtypeName,  linkman1=@Person,LinkMobile1=@Mobile, TelAndAddress=@newaddress, etypeid=@ETypeID1, comment=@comment, ARLimit=@ARCredit where  typeid=@btypeid ";
                                sql += " update Belrator_UpdateCustomer set Uploadzt='1',date='" + DateTime.Now.ToString("yyyy-MM-dd") + "' where btypeid=@btypeid ";
                                // Deletes and then inserts, which leaves exactly one btype_credit
                                // row for this customer with StypeId '00001', holding ARCredit.
                                // The insert lists no column names, so its three values fill
                                // btype_credit's columns in table order.
                                sql += " DELETE FROM btype_credit WHERE BtypeId=@btypeid AND StypeId='00001' ; ";
                                sql += " INSERT INTO btype_credit values(@btypeid,'00001',@ARCredit); ";
                                // The count covers all four statements of the batch. As in the
                                // first group, only the last row's result remains in the flag.
                                flag = DbHelperSQL.ExecuteSql(sql, RowParams(dt.Rows[i], "phone", "BtypeName", "Person", "Mobile", "newaddress", "ETypeID1", "comment", "ARCredit", "btypeid")) > 0 ? true : false;


                                // For this group only the address is copied into
                                // Belrator_Customer, not the telephone or the contact person.
                                sql = " update Belrator_Customer set Address=@newaddress where  TypeID_=@btypeid  ";
                                DbHelperSQL.ExecuteSql(sql, RowParams(dt.Rows[i], "newaddress", "btypeid"));
                                // In this group the coordinates only update an existing row. A
                                // customer without a Belrator_Latitude row gets no coordinates
                                // from here.
                                sql = " update Belrator_Latitude set longitude=@Longitude,latitude=@Latitude where btypeid=@btypeid ";
                                DbHelperSQL.ExecuteSql(sql, RowParams(dt.Rows[i], "Longitude", "Latitude", "btypeid"));
                                // Looks for a line link in Belrator_BtypeCusLode owned by this
                                // customer and the uploader's loginid.
                                sql = " select * from  Belrator_BtypeCusLode where     btypeid=@btypeid and loginid=@loginid ";
                                DataTable dtlod = DbHelperSQL.Query(sql, RowParams(dt.Rows[i], "btypeid", "loginid")).Tables[0];
                                string lodeSql = "";
                                if (dtlod.Rows.Count > 0)
                                {
                                    // An existing link gets the new LineID, and its loginid is
                                    // replaced with the route's etypeid. When the line matched no
                                    // route, that etypeid is ''. After this the row no longer
                                    // carries the uploader's loginid.
                                    lodeSql = " update Belrator_BtypeCusLode set lodeid=@LineID,loginid=@etypeid where btypeid=@btypeid and loginid=@loginid ";
                                    DbHelperSQL.ExecuteSql(lodeSql, RowParams(dt.Rows[i], "LineID", "etypeid", "btypeid", "loginid"));

                                }
                                else
                                {
                                    // A new link is inserted only when the change names a line. It
                                    // uses the uploader's loginid, not the route's etypeid, and
                                    // the insert result is not checked.
                                    if (dt.Rows[i]["LineID"].ToString() != "")
                                    {
                                        lodeSql = " insert into Belrator_BtypeCusLode( Btypeid,Lodeid,loginid) values(@btypeid,@LineID,@loginid) ";
                                        DbHelperSQL.ExecuteSql(lodeSql, RowParams(dt.Rows[i], "btypeid", "LineID", "loginid"));
                                    }
                                }
                            }
                        }
                        else
                        {
                            // An empty pending set returns true, as in the other groups.
                            flag = true;
                        }
                        break;


                    case "CMBV13":
                        // CMBV13 has its own case because it also reads pricetype, which decides
                        // whether btype.preprice is written.
                        sql = " select c.loginid,c.phone,c.BtypeName,btype.typeid btypeid,c.newaddress,c.Person,c.Mobile,c.Longitude,c.Latitude,c.LineID,belrator_btypelode.etypeid ,c.ETypeID ETypeID1,c.ARCredit,c.UpdateReason comment,pricetype   from btype, Belrator_UpdateCustomer c  left join belrator_btypelode on belrator_btypelode.num=c.LineID where btype.typeid=c.btypeid  and c.Checkzt='1' and c.Uploadzt='0' and (c.BtypeName!='' and  c.BtypeName is not null)";
                        dt = DbHelperSQL.Query(sql).Tables[0];
                        if (dt.Rows.Count > 0)
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                // Maps the stored price code to the digit written into preprice:
                                // "00001" to "2", "00002" to "3", "00003" to "4", "00004" to "5",
                                // "00005" to "6" and "88888" to "7". "88881" and any other value
                                // give "". For example, "00003" becomes "4".
                                string pricetype = dt.Rows[i]["pricetype"].ToString();
                                switch (pricetype)
                                {
                                    case "00001":
                                        pricetype = "2";
                                        break;
                                    case "00002":
                                        pricetype = "3";
                                        break;
                                    case "00003":
                                        pricetype = "4";
                                        break;
                                    case "00004":
                                        pricetype = "5";
                                        break;
                                    case "00005":
                                        pricetype = "6";
                                        break;
                                    case "88881":
                                        pricetype = "";
                                        break;
                                    case "88888":
                                        pricetype = "7";
                                        break;
                                    default:
                                        pricetype = "";
                                        break;
                                }
                                string updateprice = "";
                                // preprice is added to the update only when the mapping produced a
                                // digit. A code that maps to "" leaves the existing preprice
                                // unchanged in this edition.
                                if (!string.IsNullOrEmpty(pricetype))
                                {
                                    updateprice = ",preprice='" + pricetype + "'";
                                }
                                // In this edition the Mobile value goes into btype.Area and no
                                // phone column is written. The parameter list below therefore has
                                // no phone.
                                sql = " update btype set fullname=@BtypeName, person=@Person,Area=@Mobile, TelAndAddress=@newaddress, etypeid=@ETypeID1, comment=@comment, ARLimit=@ARCredit" + updateprice + " where  typeid=@btypeid ";
                                sql += " update Belrator_UpdateCustomer set Uploadzt='1',date='" + DateTime.Now.ToString("yyyy-MM-dd") + "' where btypeid=@btypeid ";
                                // Same flag rule as the other groups: the count of the btype
                                // update plus the upload mark, with the last row winning.
                                flag = DbHelperSQL.ExecuteSql(sql, RowParams(dt.Rows[i], "BtypeName", "Person", "Mobile", "newaddress", "ETypeID1", "comment", "ARCredit", "btypeid")) > 0 ? true : false;

                                sql = " update Belrator_Customer set Address=@newaddress where  TypeID_=@btypeid  ";
                                DbHelperSQL.ExecuteSql(sql, RowParams(dt.Rows[i], "newaddress", "btypeid"));
                                sql = " update Belrator_Latitude set longitude=@Longitude,latitude=@Latitude where btypeid=@btypeid ";
                                // Only updates an existing Belrator_Latitude row. A customer
                                // without one gets no coordinates here.
                                DbHelperSQL.ExecuteSql(sql, RowParams(dt.Rows[i], "Longitude", "Latitude", "btypeid"));

                            }
                        }
                        else
                        {
                            flag = true;
                        }
                        break;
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
                        // Same selection as CMBV13, including pricetype. The update below differs
                        // from CMBV13 in two ways.
                        sql = " select c.loginid,c.phone,c.BtypeName,btype.typeid btypeid,c.newaddress,c.Person,c.Mobile,c.Longitude,c.Latitude,c.LineID,belrator_btypelode.etypeid ,c.ETypeID ETypeID1,c.ARCredit,c.UpdateReason comment,pricetype   from btype, Belrator_UpdateCustomer c  left join belrator_btypelode on belrator_btypelode.num=c.LineID where btype.typeid=c.btypeid  and c.Checkzt='1' and c.Uploadzt='0' and (c.BtypeName!='' and  c.BtypeName is not null)";
                        dt = DbHelperSQL.Query(sql).Tables[0];
                        if (dt.Rows.Count > 0)
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                // Same code-to-digit mapping as CMBV13. For example, "00005" gives
                                // "6", and "88881" or an unknown code gives "".
                                string pricetype = dt.Rows[i]["pricetype"].ToString();
                                switch (pricetype)
                                {
                                    case "00001":
                                        pricetype = "2";
                                        break;
                                    case "00002":
                                        pricetype = "3";
                                        break;
                                    case "00003":
                                        pricetype = "4";
                                        break;
                                    case "00004":
                                        pricetype = "5";
                                        break;
                                    case "00005":
                                        pricetype = "6";
                                        break;
                                    case "88881":
                                        pricetype = "";
                                        break;
                                    case "88888":
                                        pricetype = "7";
                                        break;
                                    default:
                                        pricetype = "";
                                        break;
                                }
                                // Unlike CMBV13, this always sets preprice, so a code that maps to
                                // "" writes an empty preprice. For example, pricetype "88881"
                                // leads to preprice=''. It also writes phone into btype.mobile.
                                // The digit comes only from the fixed mapping.
                                sql = " update btype set mobile=@phone, fullname=@BtypeName, person=@Person,Area=@Mobile, TelAndAddress=@newaddress, etypeid=@ETypeID1, comment=@comment, ARLimit=@ARCredit,preprice='" + pricetype + "' where  typeid=@btypeid ";
                                sql += " update Belrator_UpdateCustomer set Uploadzt='1',date='" + DateTime.Now.ToString("yyyy-MM-dd") + "' where btypeid=@btypeid ";
                                // The row's phone is included because this statement uses @phone.
                                flag = DbHelperSQL.ExecuteSql(sql, RowParams(dt.Rows[i], "phone", "BtypeName", "Person", "Mobile", "newaddress", "ETypeID1", "comment", "ARCredit", "btypeid")) > 0 ? true : false;

                                sql = " update Belrator_Customer set Address=@newaddress where  TypeID_=@btypeid  ";
                                DbHelperSQL.ExecuteSql(sql, RowParams(dt.Rows[i], "newaddress", "btypeid"));
                                sql = " update Belrator_Latitude set longitude=@Longitude,latitude=@Latitude where btypeid=@btypeid ";
                                // Coordinates are updated only where a Belrator_Latitude row
                                // already exists, as in the other CMB and ERP cases.
                                DbHelperSQL.ExecuteSql(sql, RowParams(dt.Rows[i], "Longitude", "Latitude", "btypeid"));

                            }
                        }
                        else
                        {
                            flag = true;
                        }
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
                        // Same selection as the ERP group. The columns used by this group's update
                        // are BtypeName, Person, Mobile, newaddress, btypeid and the coordinates.
                        sql = " select c.loginid,c.phone,c.BtypeName,btype.typeid btypeid,c.newaddress,c.Person,c.Mobile,c.Longitude,c.Latitude,c.LineID,belrator_btypelode.etypeid ,c.ETypeID ETypeID1,c.ARCredit,c.UpdateReason comment  from btype,Belrator_UpdateCustomer c left join belrator_btypelode on belrator_btypelode.num=c.LineID where btype.typeid=c.btypeid and c.Checkzt='1' and c.Uploadzt='0' and (c.BtypeName!='' and  c.BtypeName is not null)";
                        dt = DbHelperSQL.Query(sql).Tables[0];
                        if (dt.Rows.Count > 0)
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                // The batch first declares @TG and fills it by running
                                // Gp_XW_BaseUpdateTag with 'B'. It then stores that value in
                                // btype.Updatetag with the other changes, so @TG must be declared
                                // in the same batch that uses it. Mobile goes into both LinkPhone
                                // and Tel. The credit, ETypeID, comment and phone values are not
                                // written in this group.
                                sql = " declare @TG  INT  exec Gp_XW_BaseUpdateTag 'B',@TG OUT;update btype set  Updatetag=@TG, fullname=@BtypeName,  person=@Person, LinkPhone=@Mobile,Tel=@Mobile,  Address=@newaddress where  typeid=@btypeid ";
                                sql += " update Belrator_UpdateCustomer set Uploadzt='1',date='" + DateTime.Now.ToString("yyyy-MM-dd") + "' where btypeid=@btypeid ";
                                // The flag takes the batch's count, and the last row decides the
                                // result as in the other groups.
                                flag = DbHelperSQL.ExecuteSql(sql, RowParams(dt.Rows[i], "BtypeName", "Person", "Mobile", "newaddress", "btypeid")) > 0 ? true : false;

                                sql = " update Belrator_Customer set Address=@newaddress where  TypeID_=@btypeid  ";
                                DbHelperSQL.ExecuteSql(sql, RowParams(dt.Rows[i], "newaddress", "btypeid"));
                                sql = " update Belrator_Latitude set longitude=@Longitude,latitude=@Latitude where btypeid=@btypeid ";
                                DbHelperSQL.ExecuteSql(sql, RowParams(dt.Rows[i], "Longitude", "Latitude", "btypeid"));
                            }
                        }
                        else
                        {
                            flag = true;
                        }

                        break;
                }
            }
            catch
            {
                // The exception is swallowed, so callers only learn that the upload did not
                // complete, not which row or statement failed.
                flag = false;
            }
            return flag;
        }



        /// <summary>
        /// Deletes every Belrator_UpdateCustomer row whose btypeid equals id, whatever its Checkzt
        /// or Uploadzt. A null id is sent as ''. Like updateshehe, it returns false only for a
        /// negative count, so deleting nothing still returns true.
        /// </summary>
        public bool DeleteUserData(string id)
        {
            bool flag = false;
            string sql = " delete from Belrator_UpdateCustomer where  btypeid = @id";
            flag = DbHelperSQL.ExecuteSql(sql, new SqlParameter("@id", id ?? "")) < 0 ? false : true;

            return flag;
        }
    }
}
