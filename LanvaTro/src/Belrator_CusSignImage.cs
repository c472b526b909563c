/*
 * Builds and runs one SQL Server report query listing customer types from btype with their
 * assigned route and login, plus counts of sign-ins and uploaded images within a date window.
 * GetData first escapes the caller's text. It then makes two passes over editionname: the first
 * sets the btype filter according to ifs, and the second appends the SQL written for that
 * edition's column layout. Sign-in and image counts are grouped by a prefix of each type ID and
 * joined back to the type rows. The first table of the result is returned.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;


namespace LanvaTro
{
    /// <summary>
    /// 数据访问类:Belrator_CusSignImage
    /// </summary>
    public class Belrator_CusSignImage
    {
        /// <summary>
        /// Returns the columns BtypeId, BName, LoginName, Sonnum, BCode, BLodeId, LName, LCode,
        /// signcount, imagecount and EmployeeID. btypeid must not be null, because Trim is called
        /// on it. starttime and endtime are compared as text with the first ten characters of
        /// stored date strings, so they need the same sortable layout as the stored values (for
        /// example yyyy-MM-dd).
        /// </summary>
        public DataTable GetData(string editionname, string starttime, string endtime, string btypeid, string ifs)
        {
            DataTable dt = new DataTable();
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            // whj filters the btype rows, whj2 the Belrator_Signing rows and whj1 the
            // Belrator_UpLoadImage rows; an unset fragment stays empty and adds no condition.
            string whj = ""; string whj1 = ""; string whj2 = "";
            // Escaping happens before any use, so every later fragment that quotes these three
            // values gets doubled single quotes; editionname and ifs are only compared and never
            // placed in the SQL.
            btypeid = SqlText(btypeid);
            starttime = SqlText(starttime);
            endtime = SqlText(endtime);
            // With ifs "1" the report lists the types whose parid is btypeid and leaves both count
            // subqueries unfiltered; any other ifs value narrows the types and both counts to the
            // single type btypeid.
            if (ifs == "1")
            {
                // The first group's layout names its id column btypeid, while the other two groups
                // test typeid.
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
                    case "HHPuJI120":
                    case "HHPuJI916":
                        // An empty btypeid defaults to '00000' for this group; the third group
                        // uses '00001' instead, which also changes typeids below.
                        if (btypeid.Trim() == "")
                        {
                            btypeid = "00000";
                        }
                        whj = " and (b.parid ='" + btypeid + "' ) and ( b.btypeid!='00000')   ";
                        break;
                    case "QFBJII74":
                    case "QFBJII90":
                    case "QFBJII80":
                    case "QFBJII72":
                    case "CMBV88":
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
                        if (btypeid.Trim() == "")
                        {
                            btypeid = "00000";
                        }
                        whj = " and (b.parid ='" + btypeid + "' ) and ( b.typeid!='00000')   ";
                        break;
                    case "ERPV341":
                    case "ERPV3II60":
                    case "ERPV3II63":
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
                    case "FoodTopV81":
                    case "FoodTopV82":
                    case "FoodTopV85":
                    case "FoodTopV94":
                    case "SYLSV90":
                    case "FoodTop64":
                    case "QPTopV40":

                        // With the '00001' default, typeids keeps the value, so counts are grouped
                        // by ten-character prefixes rather than the five used when the default is
                        // '00000'.
                        if (btypeid.Trim() == "")
                        {
                            btypeid = "00001";
                        }
                        whj = " and (b.parid ='" + btypeid + "' ) and ( b.typeid!='00000')   ";
                        break;
                }
            }
            else
            {
                // When btypeid is empty in this mode, all three fragments stay blank, so every
                // type and all sign-ins and images in the window are included.
                if (btypeid.Trim() != "")
                {
                    // b.TypeID and b.sonnum match the non-prefixed layouts; the first branch of
                    // the next switch overwrites whj with its own column names.
                    whj = " and b.TypeID='" + btypeid + "' and b.sonnum='0' ";
                    whj2 = " and BtypeID='" + btypeid + "' ";
                    whj1 = " and u.btypeid='" + btypeid + "' ";
                }
            }

            // typeids fixes the prefix length len(typeids)+5 used to group the counts. btypeid
            // '00000' clears it, giving 5-character prefixes; btypeid '00001' keeps it, giving 10.
            // A sign-in stored with type ID 000010000300001 is then counted under the btype row
            // whose BtypeId is 0000100003.
            string typeids = "";
            if (btypeid.Trim() == "00000")
            {
                typeids = "";
            }
            else
            {
                typeids = btypeid;
            }
            // Appends the query for the edition's layout; an edition named in none of the cases
            // appends nothing.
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
                case "HHPuJI120":
                case "HHPuJI916":
                    // Runs only in single-type mode and replaces the whj set earlier, because this
                    // layout's btype columns carry a b prefix (btypeid, bSonnum).
                    if (btypeid.Trim() != "" && ifs != "1")
                    {
                        whj = " and b.btypeid='" + btypeid + "' and b.bSonnum='0' ";
                        whj2 = " and BtypeID='" + btypeid + "' ";
                        whj1 = " and u.btypeid='" + btypeid + "' ";
                    }
                    // isnull turns a missing count into 0 for types with no sign-ins or images in
                    // the window; EmployeeID comes from Belrator_user.LoginId.
                    strSql.Append("  select wc.BtypeId,wc.BName, wc.LoginName,wc.bSonnum Sonnum,wc.BCode,wc.BLodeId,wc.LName,wc.LCode,isnull( qiandao.signcount,'0') signcount,isnull( wimage.imagecount,'0') imagecount,wc.loginid EmployeeID from ( ");
                    strSql.Append("  SELECT distinct b.btypeId BtypeId, b.bFullName BName,b.bUserCode BCode,c.num BLodeId,c.fullName LName,c.UserCode LCode,MonSignNum,  ");
                    // The left joins keep types that have no route or login; the user must match
                    // both the route assignment's loginid and the route's ETypeId.
                    strSql.Append("  d.LoginId,d.LoginName,b.bSonnum,b.ParId FROM dbo.btype b LEFT JOIN dbo.Belrator_BtypeCusLode bc ON bc.Btypeid=b.Btypeid ");
                    strSql.Append(" left join     Belrator_BtypeLode c   on bc.Lodeid=c.num  ");
                    strSql.Append("    left join Belrator_user d on bc.loginid=d.LoginId AND c.ETypeId=d.LoginID  WHERE 1=1  " + whj + "  )wc  ");
                    strSql.Append("  left join(");
                    strSql.Append("  select qian.BtypeID  BtypeID  , sum(qian.obligate) signcount ");
                    strSql.Append("   from ( ");
                    // Counts sign-ins per ID prefix. Rows whose obligate2 is '1' are dropped, and
                    // a NULL obligate2 also fails the != test.
                    strSql.Append("   select  COUNT(*) obligate, 0 obligate1,subString(BtypeID,1,len('" + typeids + "')+5) BtypeID  from Belrator_Signing  ");
                    // substring(time,1,10) here and SUBSTRING(billdate,0,11) below both yield the
                    // first ten characters, because a start of 0 shifts the window one place left;
                    // both bounds are inclusive.
                    strSql.Append("  where Belrator_Signing.obligate2!='1' and substring(time,1,10)>='" + starttime + "'  ");
                    strSql.Append("  and substring(time,1,10)<='" + endtime + "'  " + whj2 + "");
                    strSql.Append("   group by  subString(BtypeID,1,len('" + typeids + "')+5)  ");
                    strSql.Append("  )qian group by  qian.BtypeID   ");
                    // The grouped BtypeIDs are already prefixes of this length, so applying
                    // SubString again leaves them unchanged before the equality match with
                    // wc.BtypeId.
                    strSql.Append("  )qiandao on  SubString(qiandao.BtypeID,1,len('" + typeids + "')+5)=wc.BtypeId  left JOIN ");
                    strSql.Append("  (");
                    // count(*) runs over the join of upload headers and their list rows, so each
                    // list row adds one image and a header with no list rows adds nothing.
                    strSql.Append("  select SubString(u.btypeid,1,len('" + typeids + "')+5) btypeid ,count(*) imagecount from Belrator_UpLoadImage u,Belrator_UpLoadImage_list l where  ");
                    strSql.Append("  u.billid=l.billid and SUBSTRING(u.billdate,0,11)>='" + starttime + "' and SUBSTRING(u.billdate,0,11)<='" + endtime + "' " + whj1 + "");
                    strSql.Append("    group by SubString(u.btypeid,1,len('" + typeids + "')+5))wimage on wc.BtypeId=SubString(wimage.btypeid,1,len('" + typeids + "')+5)  ");
                    break;
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                case "QFBJII72":
                case "CMBV88":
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
                case "ERPV341":
                case "ERPV3II60":
                case "ERPV3II63":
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
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "FoodTop64":
                    // Same query as the first layout, but the btype columns are unprefixed
                    // (typeId, FullName, UserCode, Sonnum) and the rows are not ordered.
                    strSql.Append("  select wc.BtypeId,wc.BName, wc.LoginName,wc.Sonnum,wc.BCode,wc.BLodeId,wc.LName,wc.LCode,isnull( qiandao.signcount,'0') signcount,isnull( wimage.imagecount,'0') imagecount,wc.loginid EmployeeID from ( ");
                    strSql.Append("  SELECT distinct b.typeId BtypeId, b.FullName BName,b.UserCode BCode,c.num BLodeId,c.fullName LName,c.UserCode LCode,MonSignNum,  ");
                    strSql.Append("  d.LoginId,d.LoginName,b.Sonnum,b.ParId FROM dbo.btype b LEFT JOIN dbo.Belrator_BtypeCusLode bc ON bc.Btypeid=b.typeId ");
                    strSql.Append(" left join     Belrator_BtypeLode c   on bc.Lodeid=c.num  ");
                    strSql.Append("    left join Belrator_user d on bc.loginid=d.LoginId AND c.ETypeId=d.LoginID  WHERE 1=1  " + whj + "  )wc  ");
                    strSql.Append("  left join(");
                    strSql.Append("  select qian.BtypeID  BtypeID  , sum(qian.obligate) signcount ");
                    strSql.Append("   from ( ");
                    strSql.Append("   select  COUNT(*) obligate, 0 obligate1,subString(BtypeID,1,len('" + typeids + "')+5) BtypeID  from Belrator_Signing  ");
                    strSql.Append("  where Belrator_Signing.obligate2!='1' and substring(time,1,10)>='" + starttime + "'  ");
                    strSql.Append("  and substring(time,1,10)<='" + endtime + "'  " + whj2 + "");
                    strSql.Append("   group by  subString(BtypeID,1,len('" + typeids + "')+5)  ");
                    strSql.Append("  )qian group by  qian.BtypeID   ");
                    strSql.Append("  )qiandao on  SubString(qiandao.BtypeID,1,len('" + typeids + "')+5)=wc.BtypeId  left JOIN ");
                    strSql.Append("  (");
                    strSql.Append("  select SubString(u.btypeid,1,len('" + typeids + "')+5) btypeid ,count(*) imagecount from Belrator_UpLoadImage u,Belrator_UpLoadImage_list l where  ");
                    strSql.Append("  u.billid=l.billid and SUBSTRING(u.billdate,0,11)>='" + starttime + "' and SUBSTRING(u.billdate,0,11)<='" + endtime + "' " + whj1 + "");
                    strSql.Append("    group by SubString(u.btypeid,1,len('" + typeids + "')+5))wimage on wc.BtypeId=SubString(wimage.btypeid,1,len('" + typeids + "')+5)  ");

                    break;

                // Same as the previous layout, except that types with deleted set are left out
                // (b.deleted=0) and the rows are ordered by BCode.
                case "QPTopV40":
                    strSql.Append("  select wc.BtypeId,wc.BName, wc.LoginName,wc.Sonnum,wc.BCode,wc.BLodeId,wc.LName,wc.LCode,isnull( qiandao.signcount,'0') signcount,isnull( wimage.imagecount,'0') imagecount,wc.loginid EmployeeID from ( ");
                    strSql.Append("  SELECT distinct b.typeId BtypeId, b.FullName BName,b.UserCode BCode,c.num BLodeId,c.fullName LName,c.UserCode LCode,MonSignNum,  ");
                    strSql.Append("  d.LoginId,d.LoginName,b.Sonnum,b.ParId FROM dbo.btype b LEFT JOIN dbo.Belrator_BtypeCusLode bc ON bc.Btypeid=b.typeId ");
                    strSql.Append(" left join     Belrator_BtypeLode c   on bc.Lodeid=c.num  ");
                    strSql.Append("    left join Belrator_user d on bc.loginid=d.LoginId AND c.ETypeId=d.LoginID  WHERE b.deleted=0  " + whj + "  )wc  ");
                    strSql.Append("  left join(");
                    strSql.Append("  select qian.BtypeID  BtypeID  , sum(qian.obligate) signcount ");
                    strSql.Append("   from ( ");
                    strSql.Append("   select  COUNT(*) obligate, 0 obligate1,subString(BtypeID,1,len('" + typeids + "')+5) BtypeID  from Belrator_Signing  ");
                    strSql.Append("  where Belrator_Signing.obligate2!='1' and substring(time,1,10)>='" + starttime + "'  ");
                    strSql.Append("  and substring(time,1,10)<='" + endtime + "'  " + whj2 + "");
                    strSql.Append("   group by  subString(BtypeID,1,len('" + typeids + "')+5)  ");
                    strSql.Append("  )qian group by  qian.BtypeID   ");
                    strSql.Append("  )qiandao on  SubString(qiandao.BtypeID,1,len('" + typeids + "')+5)=wc.BtypeId  left JOIN ");
                    strSql.Append("  (");
                    strSql.Append("  select SubString(u.btypeid,1,len('" + typeids + "')+5) btypeid ,count(*) imagecount from Belrator_UpLoadImage u,Belrator_UpLoadImage_list l where  ");
                    strSql.Append("  u.billid=l.billid and SUBSTRING(u.billdate,0,11)>='" + starttime + "' and SUBSTRING(u.billdate,0,11)<='" + endtime + "' " + whj1 + "");
                    strSql.Append("    group by SubString(u.btypeid,1,len('" + typeids + "')+5))wimage on wc.BtypeId=SubString(wimage.btypeid,1,len('" + typeids + "')+5)  order by wc.BCode");
                    break;

            }

            // The single select statement produces one result set, which Tables[0] takes.
            dt = Maticsoft.DBUtility.DbHelperSQL.Query(strSql.ToString()).Tables[0];
            return dt;
        }

        /// <summary>
        /// Doubles each single quote so the value stays one literal inside the quotes the callers
        /// put around it; null is returned as null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
