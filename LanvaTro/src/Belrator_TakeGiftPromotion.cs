/*
 * Reads and rebuilds promotion bill data in the database reached through DbHelperSQL. An edition
 * name picks the SQL, because it decides which host tables and column names exist.
 * InsertPtypeUnits empties Belrator_PTypeUnits and refills it from that edition's product unit
 * tables, keeping only units whose name matches a Belrator_Units FullName. GetPrmnotionData lists
 * bills with optional filters on their linked customers, staff, warehouses and products. The
 * per-bill getters then load one bill's header, linked rows and rule list rows by BillNumberID.
 * The class keeps no state between calls, so the only link between methods is data already stored
 * in the tables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Windows.Forms;
using Maticsoft.DBUtility;

namespace LanvaTro
{
    /// <summary>
    /// 促销单
    /// </summary>
    public class Belrator_TakeGiftPromotion
    {
        /// <summary>
        /// 用于批量操作的计量单位
        /// </summary>
        /// <param name="editionname">版本名称</param>
        public void InsertPtypeUnits(string editionname)
        {
            // Collects one batch of statements that starts with TRUNCATE and is followed by one to
            // three INSERT ... SELECT statements, depending on the edition.
            StringBuilder sb = new StringBuilder();
            // The match is exact and case-sensitive, so an edition name with other casing or extra
            // spaces falls to default and changes nothing.
            switch (editionname)
            {
                // These ERP and QPTop editions keep unit names in PType_Units and the rate and
                // default flag in PType_Units_Ext, linked by UnitsId.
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
                case "QPTopV40":
                    // TRUNCATE runs first in the same batch, so each call rebuilds the whole table
                    // from one edition's schema. The comma joins are inner joins, so a unit whose
                    // trimmed name has no equal FullName in Belrator_Units gets no row. RateType
                    // is fixed at '0'.
                    sb.Append(" TRUNCATE table Belrator_PTypeUnits; ");
                    sb.Append(" InSert Into Belrator_PTypeUnits(PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault)  ");
                    sb.Append("   Select A.TypeID as PTypeID_,B.UnitID_,b.Num as UnitNum,B.FullName as UnitName, ");
                    sb.Append("  C.Rate as UnitRate,'0' as RateType,c.IsDefaultUnit as IsDefault ");
                    sb.Append("  From PType A,Belrator_Units B, PType_Units_Ext c,PType_Units d  ");
                    sb.Append("   where a.typeId=c.PtypeID and c.UnitsId=d.UnitsId   ");
                    sb.Append("  and  B.FullName=LTrim(RTrim(d.FullName));  ");
                    break;
                // These HH editions keep every unit of a product as a row in xw_PtypeUnit, keyed
                // by PTypeID.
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
                case "HH366系列92":
                case "HHPuJI916":
                    // UnitNum is OrdID+1, so a unit with OrdID 0 gets UnitNum 1 and OrdID 2 gets
                    // UnitNum 3. IsDefault is copied from IsBase, and Comment is filled only here.
                    // RateType is not in the column list of this insert.
                    sb.Append("   TRUNCATE table Belrator_PTypeUnits; ");
                    sb.Append("  Insert Into Belrator_PTypeUnits(PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,IsDefault,Comment) ");
                    sb.Append("   Select A.PTypeID as PTypeID_,B.UnitID_,OrdID+1 as UnitNum,B.FullName as UnitName, C.URate as ");
                    sb.Append("   UnitRate,IsBase as IsDefault,C.Comment as Comment From PType A,Belrator_Units ");
                    sb.Append("   B,xw_PtypeUnit C where A.PTypeID = C.PTypeID And B.FullName = LTrim(RTrim(C.Unit1)); ");
                    break;
                // These CMB and GMB editions list product units in T_Jxc_PtypeUnit. The nUnit
                // column there marks the base unit with '1'.
                case "CMBV111PLUSPLUS":
                case "CMBV111PLUS":
                case "CMBV111":
                case "CMBV88":
                case "CMBV13":
                case "CMBNETV135":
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
                case "GMBV13":
                case "GMBV148":
                    // Two inserts follow the truncate. The first inserts the nUnit '1' row of each
                    // product as UnitNum 1 with rate '1' and IsDefault '1'. The second inserts
                    // every row whose UnitRate is not '1', with UnitNum taken from nUnit and
                    // IsDefault '0'. For example, a row with nUnit 2 and UnitRate 12 becomes
                    // UnitNum 2, rate 12. A row with rate '1' whose nUnit is not '1' gets no row.
                    sb.Append("   TRUNCATE table Belrator_PTypeUnits; ");
                    sb.Append("  InSert Into Belrator_PTypeUnits(PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault)   ");
                    sb.Append(" Select A.pTypeID as PTypeID_,B.UnitID_,1 as UnitNum,B.FullName as UnitName,   ");
                    sb.Append("  '1' as UnitRate,'0' as RateType,'1' as IsDefault   ");
                    sb.Append("   From T_Jxc_PtypeUnit A,Belrator_Units B where B.FullName=LTrim(RTrim(A.UnitName)) AND a.nUnit='1';   ");
                    sb.Append("       InSert Into Belrator_PTypeUnits(PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault)   ");
                    sb.Append("  Select A.pTypeID as PTypeID_,B.UnitID_, a.nUnit as UnitNum,B.FullName as UnitName,   ");
                    sb.Append("   A.UnitRate as UnitRate,'0' as RateType,'0' as IsDefault   ");
                    sb.Append("  From T_Jxc_PtypeUnit A,Belrator_Units B where B.FullName=LTrim(RTrim(A.UnitName))  and  UnitRate<>'1' ; ");
                    break;
                // These editions store units as columns on PType itself, so no separate unit table
                // is read.
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                    // PType stores up to three units per product in Unit1 to Unit3. Each name that
                    // is neither empty nor '0' becomes a row with UnitNum 1, 2 or 3. Unit1 always
                    // gets rate 1.00 and IsDefault '1'. Unit2 takes UnitRate1 and Unit3 takes
                    // UnitRate2, both with IsDefault ' '. For example, a product with Unit2 set
                    // and UnitRate1 = 12 gets a row with UnitNum 2 and rate 12. The name must
                    // equal a Belrator_Units FullName exactly, because no trimming is done here.
                    sb.Append("    TRUNCATE table Belrator_PTypeUnits; ");
                    sb.Append("    InSert Into Belrator_PTypeUnits(PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault)   ");
                    sb.Append("     Select A.TypeID as PTypeID_,b.UnitID_,1 as UnitNum,A.Unit1 as UnitName,   ");
                    sb.Append("    convert(varchar(100),1.00,120) as UnitRate,'0' as RateType,'1' as IsDefault  From PType A,Belrator_Units B ");
                    sb.Append("     WHERE a.Unit1=b.FullName AND a.Unit1!='0' AND a.Unit1!=''  ;  ");
                    sb.Append("     InSert Into Belrator_PTypeUnits(PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault)   ");
                    sb.Append("     Select A.TypeID as PTypeID_,b.UnitID_,2 as UnitNum,A.Unit2 as UnitName,  convert(varchar(100),A.UnitRate1,120) as UnitRate,  ");
                    sb.Append("     '0' as RateType,' ' as IsDefault  From PType A,Belrator_Units B  ");
                    sb.Append("     WHERE a.Unit2=b.FullName AND a.Unit2!='0' AND a.Unit2!=''  ;  ");
                    sb.Append("     InSert Into Belrator_PTypeUnits(PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault)   ");
                    sb.Append("     Select A.TypeID as PTypeID_,b.UnitID_,3 as UnitNum,A.Unit3 as UnitName,  convert(varchar(100),A.UnitRate2,120) as UnitRate,  ");
                    sb.Append("      '0' as RateType,' ' as IsDefault  From PType A,Belrator_Units B  ");
                    sb.Append("      WHERE a.Unit3=b.FullName AND a.Unit3!='0' AND a.Unit3!=''  ;  ");
                    break;
                // Uses the same three inserts as the editions above, reading Unit1 to Unit3 and
                // UnitRate1 and UnitRate2 from PType with the same empty and '0' exclusions and
                // the same exact name match.
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                    sb.Append("  TRUNCATE table Belrator_PTypeUnits;");
                    sb.Append(" InSert Into Belrator_PTypeUnits(PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault)  ");
                    sb.Append("    Select A.TypeID as PTypeID_,b.UnitID_,1 as UnitNum,A.Unit1 as UnitName, ");
                    sb.Append("    convert(varchar(100),1.00,120) as UnitRate,'0' as RateType,'1' as IsDefault  From PType A,Belrator_Units B ");
                    sb.Append("     WHERE a.Unit1=b.FullName AND a.Unit1!='0' AND a.Unit1!=''  ; ");
                    sb.Append("     InSert Into Belrator_PTypeUnits(PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault)  ");
                    sb.Append("      Select A.TypeID as PTypeID_,b.UnitID_,2 as UnitNum,A.Unit2 as UnitName,  convert(varchar(100),A.UnitRate1,120) as UnitRate, ");
                    sb.Append("       '0' as RateType,' ' as IsDefault  From PType A,Belrator_Units B ");
                    sb.Append("     WHERE a.Unit2=b.FullName AND a.Unit2!='0' AND a.Unit2!=''  ; ");
                    sb.Append("      InSert Into Belrator_PTypeUnits(PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault)  ");
                    sb.Append("      Select A.TypeID as PTypeID_,b.UnitID_,3 as UnitNum,A.Unit3 as UnitName,  convert(varchar(100),A.UnitRate2,120) as UnitRate, ");
                    sb.Append("     '0' as RateType,' ' as IsDefault  From PType A,Belrator_Units B ");
                    sb.Append("     WHERE a.Unit3=b.FullName AND a.Unit3!='0' AND a.Unit3!=''  ;  ");
                    break;
                default:
                    // An edition that matches no case returns before any SQL runs, so
                    // Belrator_PTypeUnits keeps whatever it held.
                    return;
            }
            // Sends the truncate and the inserts as one command text. Any result the call returns
            // is not used.
            DbHelperSQL.ExecuteSql(sb.ToString());
        }

        /// <summary>
        /// 获取经销商方面的促销单数据
        /// </summary>
        /// <param name="comment">备注</param>
        /// <param name="cusid">客户</param>
        /// <param name="eid">人员</param>
        /// <param name="sid">仓库</param>
         /// <param name="pid">商品</param>
        /// <param name="ludanstartdate">制单开始时间</param>
        /// <param name="ludanenddate">制单结束时间</param>
        /// <param name="starttime">起始时间</param>
        /// <param name="endtime">结束时间</param>
        /// <returns>经销商方面的促销单数据</returns>
        public DataTable GetPrmnotionData(string comment, string cusid, string eid, string sid,string pid,string ludanstartdate, string ludanenddate,string starttime, string endtime)
        {
            // This empty table is replaced by the query result further down.
            DataTable dt = new DataTable();
            // Each filter fragment below is added together with its own named parameter, so the
            // SQL only refers to parameters that exist in this list.
            List<SqlParameter> parameters = new List<SqlParameter>();
            // where1 gathers the AND conditions. where2 to where4 hold the link-table left joins,
            // and where5 holds the comment filter. They are pasted into the SQL in that fixed
            // order.
            string where1 = "";
            string where2 = "";
            string where3 = "";
            string where4 = "";
            string where5 = "";
            // The comment is trimmed only for this test. Null throws here, a blank string skips
            // the filter, and a non-blank value is bound untrimmed. Because of the % wrapping,
            // 'gift' matches any Commet that contains 'gift'.
            if (comment.Trim()!="")
            {
                where5 = " and data.commet like '%'+@comment+'%' ";
                parameters.Add(new SqlParameter("@comment", comment));
            }
            // Only an empty string skips a filter. Null passes the != "" test, so its condition is
            // still added, and the ?? then binds an empty string in place of null. The same holds
            // for each later filter written this way.
            if (ludanstartdate!="")
            {
                // Both CreateDate bounds are inclusive. Each value is passed as a string, and any
                // conversion happens on the server.
                where1 += " and data.CreateDate>=@ludanstartdate ";
                parameters.Add(new SqlParameter("@ludanstartdate", ludanstartdate ?? ""));
            }
            if (ludanenddate!="")
            {
                where1 += " and data.CreateDate<=@ludanenddate ";
                parameters.Add(new SqlParameter("@ludanenddate", ludanenddate ?? ""));
            }
            if (starttime!="")
            {
                // The start bound applies to StartDate and the end bound to EndDate. A bill passes
                // only if its whole period lies inside the range. For example, with a range of day
                // 1 to day 10, a bill running from day 5 to day 12 is left out.
                where1 += " and data.StartDate>=@starttime ";
                parameters.Add(new SqlParameter("@starttime", starttime ?? ""));
            }
            if (endtime!="")
            {
                where1 += " and data.EndDate<=@endtime ";
                parameters.Add(new SqlParameter("@endtime", endtime ?? ""));
            }
            // The customer, staff and warehouse joins are always added, even when no matching
            // filter is given. Their extra rows are folded away by the GROUP BY.
            where2 = " left join Belrator_PromoBtype pb on pb.BillNumberID=data.BillNumberID  ";
            
            if (cusid !="")
            {
                // This condition sits in WHERE, not in the join. When cusid is given, bills with
                // no Belrator_PromoBtype row drop out, so the left join acts as an inner join. The
                // staff, warehouse and product filters below behave the same way.
                where1 += " and pb.BtypeID=@cusid ";
                parameters.Add(new SqlParameter("@cusid", cusid ?? ""));
            }
            where3 = " left JOIN Belrator_Promoetype pe  on pe.BillNumberID=data.BillNumberID  ";
            
            if (eid !="")
            {
                // Filters on staff rows of any type, because this query does not apply the type !=
                // 1 test that the per-bill staff lookup uses.
                where1 += " and pe.EtypeID=@eid ";
                parameters.Add(new SqlParameter("@eid", eid ?? ""));
            }
            where4 = " left join Belrator_PromoStock ps on ps.BillNumberID=data.BillNumberID  ";
          
            if (sid !="")
            {
                // Filters on warehouse rows of any type, unlike GetAllPromotionStypeData, which
                // leaves out type 1.
                where1 += " and ps.KtypeID=@sid ";
                parameters.Add(new SqlParameter("@sid", sid ?? ""));
            }
            
            // The pp alias is not one of the where2 to where4 joins. It comes from the
            // Belrator_PromoPtype left join written directly into the SQL below.
            if (pid != "")
            {
                where1 += " and pp.PtypeID=@pid ";
                parameters.Add(new SqlParameter("@pid", pid ?? ""));
            }

            // The inner join to Belrator_PromoRule_list leaves out bills with no list rows and
            // repeats a bill once per list row. The left joins repeat it again for each linked
            // product, customer, staff or warehouse row. The GROUP BY over every selected column
            // collapses these back to one row per bill, so a column added to the select must also
            // go into the GROUP BY. Deleted bills, stopped bills and bills with PromoType '0'
            // never appear.
            string sql = "select data.*,Belrator_User.FullName from  (select p.BillNumberID,p.BillCode,p.PromoName,p.PromoType,p.Loginid,p.CreateDate,p.StartDate,p.EndDate,p.PromoDays,p.PromoDayDetail,p.StartTime,p.EndTime,p.PromoPtypeQty,p.Commet from Belrator_PromoRule p,Belrator_PromoRule_list list  where p.BillNumberID=list.BillNumberID and p.deleted!='1' and p.isstop!='1' and PromoType!='0') "
			+" data left join Belrator_PromoPtype  pp on pp.BillNumberID=data.BillNumberID   "+where2+where3+where4
            +" left join belrator_user on Belrator_User.LoginID=data.Loginid  where 1=1  " 
            +where1 +where5
            + " GROUP by   data.BillNumberID,data.BillCode,data.PromoName,data.PromoType,data.Loginid,"
            +"   data.CreateDate,data.StartDate,data.EndDate,data.PromoDays,Belrator_User.FullName,  data.PromoDayDetail,data.StartTime,data.EndTime,data.PromoPtypeQty,data.Commet order by billcode ";
            // Query returns a DataSet, and its first table holds this single result, sorted by
            // billcode.
            dt = DbHelperSQL.Query(sql, parameters.ToArray()).Tables[0];

            return dt;
        }

        /// <summary>
        /// 获取所有促销单的数据
        /// </summary>
        /// <param name="billnumberid">主键</param>
        /// <returns>所有促销单的数据</returns>
        public DataTable GetAllPromotionData(string billnumberid)
        {
            DataTable dt = new DataTable();
            // Returns the header of one bill, including the four Config columns. The result has
            // zero rows when the id is unknown or the bill is deleted, stopped or has PromoType
            // '0'. The same columns plus SumQty come from GetAllPromotionDatabyid.
            string sql = " select p.BillNumberID,p.BillCode,p.PromoName,p.PromoType,p.Loginid,p.PConfig,p.EConfig,p.SConfig,p.BConfig, p.CreateDate,p.StartDate,p.EndDate,p.PromoDays,p.PromoDayDetail,p.StartTime,p.EndTime,p.PromoPtypeQty,p.Commet from Belrator_PromoRule p  where "
            + " p.deleted!='1' and p.isstop!='1' and p.BillNumberID=@billnumberid and p.PromoType!='0' ";
            // A null id is bound as an empty string instead of DBNull.
            dt = DbHelperSQL.Query(sql, new SqlParameter("@billnumberid", billnumberid ?? "")).Tables[0];

            return dt;
        }

        /// <summary>
        /// 获取促销单人员数据
        /// </summary>
        /// <param name="editionname">版本名称</param>
        /// <param name="billnumberid">主键</param>
        /// <returns>返回人员数据列表</returns>
        public DataTable GetAllPromotionEtypeData(string editionname, string billnumberid)
        {
            DataTable dt = new DataTable();

            string sql = "";
            // HH editions keep employee columns under e-prefixed names and join on
            // employee.etypeid. The other editions use unprefixed names and employee.typeid. Both
            // branches alias the columns to the same names, so callers get one shape. Rows with
            // type 1 are left out. The edition lists here and in the other lookups include names
            // that InsertPtypeUnits does not, which it skips.
            switch (editionname)
            {
                // HH editions use the employee columns etypeid, eusercode, efullname, esonnum and
                // ecomment.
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
             
                case "HH366系列92":
                    // The aliases rename the prefixed columns so callers can read usercode,
                    // fullname, sonnum and comment by the same names in every edition. The type
                    // test here is not qualified with a table alias.
                    sql = " select pe.BillNumberID,pe.EtypeID, eusercode usercode,efullname fullname,esonnum sonnum ,Parid,ecomment comment from Belrator_PromoEtype pe,"
                    + "employee where pe.EtypeID=employee.etypeid AND pe.BillNumberID=@billnumberid and type !=1";
                    break;
                // These editions, along with FoodTop64 and the Top82 names, use the plain column
                // names and join on employee.typeid.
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
                case "ERPA8Top94":
                case "ERPA8Top95":
                case "ERPA8Top96":
                case "ERPA8Top97":
                case "ERPA8Top98":
                case "ERPA8Top981":
                case "ERPA8Top982":
                case "ERPV3IITop82":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                case "ERPA8Top82":
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                case "SYLSV90":
                case "FoodTop64":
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
                case "CMBV88":
                    // Each Belrator_PromoEtype row of the bill yields one row per matching
                    // employee. A link row whose EtypeID has no employee row is dropped by the
                    // inner join.
                    sql = " select pe.BillNumberID,pe.EtypeID,usercode usercode,fullname fullname,sonnum sonnum ,Parid,comment comment from Belrator_PromoEtype pe,"
                      + "employee where pe.EtypeID=employee.typeid and pe.BillNumberID=@billnumberid and type !=1";
                    break;
                default:
                    break;
            }

            // The same @billnumberid parameter serves both branches, because each SQL text names
            // it exactly once.
            dt = DbHelperSQL.Query(sql, new SqlParameter("@billnumberid", billnumberid ?? "")).Tables[0];
            return dt;
        }

        /// <summary>
        /// 获取促销单仓库数据
        /// </summary>
        /// <param name="editionname">版本名称</param>
        /// <param name="billnumberid">主键</param>
        /// <returns>返回仓库数据列表</returns>
        public DataTable GetAllPromotionStypeData(string editionname, string billnumberid)
        {
            // The query chosen below returns one row per warehouse linked to the bill.
            DataTable dt = new DataTable();
            string sql = "";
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
                case "HH366系列92":
                    // HH editions name the warehouse key ktypeid and prefix its columns with k.
                    // Here the type test is qualified as PS.type, so only link rows of type 1 are
                    // left out.
                    sql = " SELECT PS.BillNumberID,PS.KtypeID typeid,ksonnum sonnum,kfullname fullname ,kusercode usercode,parid  FROM Belrator_PromoStock PS,Stock WHERE PS.KtypeID=STOCK.ktypeid AND "
                      + "PS.BillNumberID=@billnumberid  and PS.type !=1";
                    break;
                // The remaining editions join Stock on typeid and read unprefixed columns.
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
                case "ERPA8Top94":
                case "ERPA8Top95":
                case "ERPA8Top96":
                case "ERPA8Top97":
                case "ERPA8Top98":
                case "ERPA8Top981":
                case "ERPA8Top982":
                case "ERPV3IITop82":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                case "ERPA8Top82":
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                case "SYLSV90":
                case "FoodTop64":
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
                case "CMBV88":
                    // Both branches return the link key as typeid and use the same column names,
                    // so the result shape does not depend on the edition.
                    sql = " SELECT PS.BillNumberID,PS.KtypeID typeid,sonnum,fullname,usercode,parid  FROM Belrator_PromoStock PS,Stock WHERE PS.KtypeID=STOCK.typeid AND "
                      + "PS.BillNumberID=@billnumberid and PS.type !=1";
                    break;
                default:
                    break;
            }

            // Warehouse link rows whose KtypeID has no Stock row are dropped by the inner join.
            dt = DbHelperSQL.Query(sql, new SqlParameter("@billnumberid", billnumberid ?? "")).Tables[0];
            return dt;
        }

        /// <summary>
        /// 获取促销单客户数据
        /// </summary>
        /// <param name="editionname">版本名称</param>
        /// <param name="billnumberid">主键</param>
        /// <returns>返回客户数据列表</returns>
        public DataTable GetAllPromotionbtypeData(string editionname, string billnumberid)
        {
            // The query chosen below returns the customers linked to one bill, with only four
            // columns.
            DataTable dt = new DataTable();
            string sql = "";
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
                case "HHPuJI120":
                case "HHPuJI916":
                case "HH366系列92":
                   // HH editions join Btype on btypeId and read bUserCode and bFullName, which are
                   // aliased to UserCode and FullName.
                   sql = "  select pb.BillNumberID,pb.BtypeID,bUserCode UserCode,bFullName FullName from Belrator_PromoBtype pb,Btype where pb.BtypeID=btype.btypeId "
                    +" and pb.BillNumberID=@billnumberid  and type !=1";
                    break;
                // The remaining editions join Btype on typeId, where UserCode and FullName need no
                // alias.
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
                case "ERPA8Top94":
                case "ERPA8Top95":
                case "ERPA8Top96":
                case "ERPA8Top97":
                case "ERPA8Top98":
                case "ERPA8Top981":
                case "ERPA8Top982":
                case "ERPV3IITop82":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                case "ERPA8Top82":
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                case "SYLSV90":
                case "FoodTop64":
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
                case "CMBV88":
                    // As in the HH branch, link rows whose BtypeID has no Btype row drop out, and
                    // rows of type 1 are left out.
                    sql = "  select pb.BillNumberID,pb.BtypeID,UserCode,FullName from Belrator_PromoBtype pb,Btype where pb.BtypeID=btype.typeId "
                   + " and pb.BillNumberID=@billnumberid and type !=1";
                    break;
                default:
                    break;
            }

            // The result has one row per linked customer that passes the type test. It has no
            // ORDER BY, so row order is not fixed.
            dt = DbHelperSQL.Query(sql, new SqlParameter("@billnumberid", billnumberid ?? "")).Tables[0];
            return dt;
        }

        /// <summary>
        /// 获取促销单商品数据
        /// </summary>
        /// <param name="editionname">版本名称</param>
        /// <param name="billnumberid">主键</param>
        /// <returns>返回商品数据列表</returns>
        public DataTable GetAllPromotionPtypeData(string editionname, string billnumberid)
        {
            // Each row describes one promotion product with its chosen unit name, unit id,
            // quantity and the rate of that unit.
            DataTable dt = new DataTable();
            string sql = "";
            switch (editionname)
            {
                // For HH editions the unit rate is read live from xw_PtypeUnit through the
                // subquery below, not from Belrator_PTypeUnits.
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
                case "HH366系列92":
                    // The unit subquery repeats the select of the HH unit rebuild against
                    // xw_PtypeUnit, so this branch does not read Belrator_PTypeUnits and matches
                    // any unit, default or not. The left joins keep a promotion product row when
                    // its product or unit has no match, with those columns NULL.
                    sql = " select pp.BillNumberID,pp.PtypeID,PType.pUserCode UserCode,PType.pFullName FullName,pp.comment comment,pp .unitname,pp.unitid,pp.qty,unit.UnitRate  from Belrator_PromoPtype pp left join "
                        + "PType on PType.PtypeID=pp.PtypeID  left join (Select A.PTypeID as PTypeID_,B.UnitID_,OrdID+1 as UnitNum, B.FullName as UnitName, "
                        + "C.URate as UnitRate,'0' as RateType,IsBase as IsDefault,C.Comment as Comment From PType A,Belrator_Units B,xw_PtypeUnit C where A.PTypeID = C.PTypeID "
                        + "And B.FullName = LTrim(RTrim(C.Unit1)) )unit on unit.PTypeID_ =pp.PtypeID and pp.unitid=unit.UnitID_ "
                        + " where pp.BillNumberid=@billnumberid order by pUserCode ";
                    // Rows are sorted by the product user code, and rows with no matching product
                    // sort by a NULL code.
                    break;
                // These editions take UnitRate from Belrator_PTypeUnits. It is filled only once
                // InsertPtypeUnits has stored rows for the product and unit.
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
                case "ERPA8Top94":
                case "ERPA8Top95":
                case "ERPA8Top96":
                case "ERPA8Top97":
                case "ERPA8Top98":
                case "ERPA8Top981":
                case "ERPA8Top982":
                case "ERPV3IITop82":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                case "ERPA8Top82":
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                case "SYLSV90":
                case "FoodTop64":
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
                case "CMBV88":
                    // pp.unitid is selected twice, so the result holds two unit id columns. The
                    // unqualified typeId resolves to PType's key. One row comes out per matching
                    // unit row, so a product whose unit id appears twice in Belrator_PTypeUnits
                    // comes back twice. Editions that InsertPtypeUnits skips, such as FoodTop64,
                    // get UnitRate only from rows already stored, or NULL otherwise.
                    sql = "  select pp.BillNumberID,pp.unitid, pp.PtypeID,PType.UserCode,PType.FullName  ,pp.comment,pp .unitname,pp.unitid ,pp.qty,unit.UnitRate from Belrator_PromoPtype pp left join "
                        + "PType on typeId=pp.PtypeID  left join (Select PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault, Comment From Belrator_PTypeUnits)"
                        +"unit on unit.PTypeID_ =typeId and pp.unitid=unit.UnitID_ where pp.BillNumberid=@billnumberid order by UserCode ";
                    break;
                default:
                    break;
            }

            // Because both joins are left joins, every Belrator_PromoPtype row of the bill appears
            // at least once, even when its product or unit has no match.
            dt = DbHelperSQL.Query(sql, new SqlParameter("@billnumberid", billnumberid ?? "")).Tables[0];
            return dt;
        }

         /// <summary>
        /// 获取促销单促销商品数据
        /// </summary>
        /// <param name="billnumberid">主键</param>
        /// <returns>返回促销商品数据列表</returns>
        public DataTable GetAllPromotionGiftData(string billnumberid)
        {
            // Returns the rule list rows of a bill: its price, buy condition quantity, gift item,
            // gift quantity, unit and rate.
            DataTable dt = new DataTable();
            // Unlike the header getters, this query does not test deleted, isstop or PromoType.
            // List rows of a stopped or deleted bill are still returned. With no ORDER BY, row
            // order is not fixed.
            string sql = " select BillNumberID,PromoPrice,BuyCoditionQty,GiftId,GiftUsercode,GiftFullname,GiftQty,Commet,unitid ,unitname,UnitRate  from Belrator_PromoRule_list where BillNumberID=@billnumberid ";
            // Each row carries its own stored UnitRate, so it does not depend on
            // Belrator_PTypeUnits or on the edition.
            dt = DbHelperSQL.Query(sql, new SqlParameter("@billnumberid", billnumberid ?? "")).Tables[0];

            return dt;
        }

        /// <summary>
        /// 获取促销单基础数据
        /// </summary>
        /// <param name="billnumberid">主键</param>
        /// <returns>促销单基础数据</returns>
        public DataTable GetAllPromotionDatabyid(string billnumberid)
        {
            // Loads the bill header for editing or display, and also returns SumQty.
            DataTable dt = new DataTable();
            // Has the same filters as GetAllPromotionData: an unknown id, or a bill that is
            // deleted, stopped or has PromoType '0', gives an empty table, not null.
            string sql = " select p.BillNumberID,p.BillCode,p.PromoName,p.PromoType,p.Loginid,p.PConfig,p.EConfig,p.SConfig,p.BConfig, p.CreateDate,p.StartDate,p.EndDate,p.PromoDays,p.PromoDayDetail,"
            + "p.StartTime,p.EndTime,p.PromoPtypeQty,p.Commet,p.SumQty from Belrator_PromoRule p  where  p.deleted!='1' and p.isstop!='1' and p.BillNumberID=@billnumberid and p.PromoType!='0' ";
            // A null id is bound as an empty string. The result keeps the column layout of the
            // select even when no row matches.
            dt = DbHelperSQL.Query(sql, new SqlParameter("@billnumberid", billnumberid ?? "")).Tables[0];

            return dt;
        
        }



    }
}
