/*
 * Builds SQL text, runs it through Maticsoft.DBUtility.DbHelperSQL, and returns the first result
 * table, or returns the text itself. GetList turns optional date, customer and employee filters
 * into a WHERE fragment. It then picks one of two stock-quantity report queries by edition name.
 * The two queries differ in the column names they read from the employee, btype, ptype and stock
 * tables. GetInsertData selects BType rows that have no matching row yet in Belrator_Customer.
 * InsertStrsql turns those rows into one batch of INSERT statements, calling GetBtypeZT per row to
 * copy matching Belrator_BRight entries, and returns the batch without executing it.
 */
using System;
using System.Data;
using System.Text;
namespace LanvaTro
{
    public class Belrator_StockQuantity
    {
        /// <summary>
        /// Doubles each single quote so a value stays inside its quoted SQL literal: ab'c becomes
        /// ab''c. Null passes through as null, which string concatenation then writes as empty
        /// text.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 根据版本查询排名报表
        /// </summary>
        /// <param name="editioname">版本</param>
        public DataTable GetList(string editioname,string StartTime, string EndTime, string cusid, string empid)
        {
            // Each filter argument must be non-null because Trim is called on it. An empty or
            // all-space argument adds no condition. Unlike the emptiness test, the appended value
            // is the untrimmed argument.
            StringBuilder strSql = new StringBuilder();
            DataTable Newdt = new DataTable();
            // Every fragment starts with " and", so the fragment can be pasted directly after the
            // fixed BillTypeID condition in either query.
            string wheresql = "";
            if (StartTime.Trim() != "")
            {
                 wheresql += " and  bx.BillDate>='" + EscapeSql(StartTime) + "' ";
            }
            if (EndTime.Trim() != "")
            {
                wheresql += " and  bx.BillDate<='" + EscapeSql(EndTime) + "' ";
            }
            if (cusid.Trim() != "")
            {
                wheresql += " and bx.BTypeID_='" + EscapeSql(cusid) + "' ";
            }
            if (empid.Trim() != "")
            {
                wheresql += " and bx.ETypeID_='" + EscapeSql(empid) + "' ";
            }
            // Any edition name not listed in either group leaves strSql empty, so the text sent to
            // Query is an empty string.
            switch (editioname)
            {
                case "HHIIOrTop101":
                case "HHIIOrTop125":
                case "HHIIOrTop126":
                case "HHIIOrTop127":
                case "HHIIOrTop105":
                case "HHIIOrTop106":
                case "HHIIOrTop102":
                case "HHIIOrTop103":
                case "HHIIOrTopOnline103":
                case "HHIIOrTop107":
                case "HHIIOrTop110":
                case "HHIIOrTop120":
                case "HHPuJI916":
                case "HHPuJI120":
                case "HHIIOrTopOnline100":
                    // The outer query sums the converted quantity per limit, date, employee,
                    // customer, product, warehouse, unit and comment. maxcha is the maximum limit
                    // minus that sum, and MINcha is the sum minus the minimum limit. When a limit
                    // is an empty string, the column holds the sum itself. Example: maxlimit
                    // '100', minlimit '10' and a sum of 30 give maxcha 70 and MINcha 20.
                    strSql.Append("  select sum(ff.concertqty) qty,ff.maxlimit,CASE WHEN ff.maxlimit='' THEN sum(ff.concertqty) ELSE  CAST(ISNULL(ff.maxlimit,'0.00') AS DECIMAL(10,2))-CAST(sum(CAST(ff.concertqty AS DECIMAL(10,2))) AS DECIMAL(10,2)) END AS  maxcha,CASE WHEN ff.minlimit='' THEN sum(ff.concertqty) ELSE  CAST(sum(CAST(ff.concertqty AS DECIMAL(10,2)))-CAST(ISNULL(ff.minlimit,'0.00') AS DECIMAL(10,2)) AS DECIMAL(10,2)) END AS  MINcha, ");
                    strSql.Append("  ff.minlimit,ff.BillDate,ff.LoginID,ff.LoginName,ff.BTypeID_   , ");
                    strSql.Append("  ff.Bfullname bfullname,ff.PTypeID_,ff.usercode,ff.sUserCode,ff.sFullName,ff.pfullname,ff.KTypeID_,  ");
                    // concertqty converts PDAQty to the alarm setting's unit. If both the setting
                    // unit and the row unit are default units, it sums raw PDAQty. If only the
                    // setting unit is default, it multiplies by the row unit's rate, so 24 at rate
                    // 12 gives 288. If only the row unit is default, it divides by the setting's
                    // rate, with a null rate treated as 1, so 24 at rate 12 gives 2.00. If neither
                    // is default, it sums raw PDAQty.
                    strSql.Append("   unitname,ff.Comment  from (  select  limit.maxqty  as maxlimit,case WHEN  ");
                    strSql.Append("  limit.IsDefault='1' THEN  case WHEN wu.IsDefault='1' then  sum(c.PDAQty )  ");
                    strSql.Append("                       else  sum(c.PDAQty*wu.unitrate) END   else   case WHEN wu.IsDefault='1' then  sum(CAST(c.PDAQty AS DECIMAL(10,2))/CAST(ISNULL(limit.unitrate,'1') AS DECIMAL(10,2)))  ");
                    strSql.Append("   else  sum(c.PDAQty) END  end as  concertqty,  limit.minqty  as minlimit,     ");
                    strSql.Append("   bx.BillDate,bx.ETypeID_ LoginID,employee.Efullname LoginName,bx.BTypeID_,btype. Bfullname, c.PTypeID_,  ");
                    strSql.Append("   ptype.PUserCode usercode,stock.KUserCode sUserCode, stock.KFullName sFullName,    ptype.PFullName pfullname,  ");
                    // The shown unit name is the alarm setting's unit when one is set and
                    // non-empty, otherwise the unit written on the stock line. The inner
                    // sum(c.PDAQty) qty is not read by the outer query of this branch.
                    strSql.Append("   c.KTypeID_,CASE WHEN isnull(limit.unitname,'')='' THEN C.UintName ELSE  limit.unitname END AS unitname,c.comment,sum(c.PDAQty) qty from Belrator_CusStock bx left join(     ");
                    strSql.Append("  select billNumberID, PTypeID_,KTypeID_,UintName,PDAQty,comment from Belrator_CusStock_List    )c  ");
                    strSql.Append("  on bx.billNumberID=c.BillNumberID  left join employee on employee.etypeid=bx.ETypeID_ left join  ");
                    strSql.Append("  btype on bx.BTypeID_=btype.btypeid left join ptype on c.PTypeID_=ptype.ptypeid    left join stock   ");
                    // The limit subquery joins each active alarm-setting line (deleted='0',
                    // isstop='0') to its header for the customer ID. It also joins the product's
                    // unit row to get IsDefault and UnitRate. The subquery is matched on both
                    // product and customer, so limits apply per customer per product.
                    strSql.Append("  on stock.ktypeid=bx.KTypeID_   left join (select list.billnumberid,billindex.btypeid, list.ptypeid,  ");
                    strSql.Append("  list.unitid,list.unitname,u.IsDefault,u.UnitRate, list.max  maxqty,list.min minqty from   ");
                    strSql.Append("  Belrator_CusPtypeAlarmSetting billindex,Belrator_CusPtypeAlarmSetting_list list left join   ");
                    strSql.Append("   Belrator_PTypeUnits u on u.PTypeID_=list.ptypeid and u.UnitID_=list.unitid  where list.billnumberid =   ");
                    strSql.Append("   billindex.billnumberid and list.deleted='0' and list.isstop='0')limit on limit.ptypeid=c.PTypeID_   ");
                    // The wu join finds the product unit whose name equals the unit text on the
                    // stock line. Its IsDefault and unitrate drive the conversion above; with no
                    // match, both are null and the non-default branches apply.
                    strSql.Append("  and bx.BTypeID_=limit.btypeid left join Belrator_PTypeUnits wu on wu.ptypeid_=c.PTypeID_ and  ");
                    // Only bills whose BillTypeID is '520' are counted, and the optional filters
                    // are appended after this condition and before the GROUP BY.
                    strSql.Append("   wu.unitname=c.UintName  where bx.BillTypeID='520'      " + wheresql + "");
                    strSql.Append("    group by  bx.BillDate,c.PTypeID_    ,c.KTypeID_,limit.unitname,  ");
                    strSql.Append("  stock.KUserCode,ptype.PUserCode,stock.KFullName , c.UintName,  c.comment,ptype.PFullName,bx.ETypeID_,  ");
                    strSql.Append("   employee.EFullName ,bx.BTypeID_,btype.Bfullname,limit.maxqty,limit.minqty,limit.UnitRate,wu.unitrate ,  ");
                    strSql.Append("   limit.IsDefault,limit.IsDefault,wu.IsDefault)ff group by ff.maxlimit,ff.minlimit,ff.BillDate,  ");
                    strSql.Append("  ff.LoginID,ff.LoginName,ff.BTypeID_  ,ff.Bfullname,ff.PTypeID_,ff.usercode,ff.sUserCode,ff.sFullName,  ");
                    // Rows are sorted by the summed converted quantity, largest first, which gives
                    // the ranking order of the report.
                    strSql.Append("   ff.pfullname,ff.KTypeID_,unitname,ff.Comment order by qty desc ");
                    break;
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
                case "CMBV111":
                case "ERPV3II60":
                case "ERPV3IITop815":
                case "ERPV3IITop82":
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPA8Top94":
                case "FoodTop64":
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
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
                case "ERPA8Top82":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                case "CMBV111PLUS":
                case "CMBV88":
                    // Same report as the first branch, but it reads fullname, UserCode, FullName
                    // and typeId in place of the prefixed column names. This branch also groups by
                    // the inner raw qty and sorts by that raw qty instead of the converted sum.
                    strSql.Append("      select sum(ff.concertqty) qty,ff.maxlimit,CASE WHEN ff.maxlimit='' THEN sum(ff.concertqty) ELSE  CAST(ISNULL(ff.maxlimit,'0.00') AS DECIMAL(10,2))-CAST(sum(CAST(ff.concertqty AS DECIMAL(10,2))) AS DECIMAL(10,2)) END AS  maxcha,CASE WHEN ff.minlimit='' THEN sum(ff.concertqty) ELSE  CAST(sum(CAST(ff.concertqty AS DECIMAL(10,2)))-CAST(ISNULL(ff.minlimit,'0.00') AS DECIMAL(10,2)) AS DECIMAL(10,2)) END AS  MINcha,");
                    strSql.Append(" ff.minlimit,ff.BillDate,ff.LoginID,ff.LoginName,ff.BTypeID_   , ");
                    strSql.Append(" ff.fullname bfullname,ff.PTypeID_,ff.usercode,ff.sUserCode,ff.sFullName,ff.pfullname,ff.KTypeID_, ");
                    strSql.Append(" unitname,ff.Comment  from (  select  limit.maxqty  as maxlimit,case WHEN ");
                    strSql.Append(" limit.IsDefault='1' THEN  case WHEN wu.IsDefault='1' then  sum(c.PDAQty ) ");
                    strSql.Append("                 else  sum(c.PDAQty*wu.unitrate) END   else   case WHEN wu.IsDefault='1' then  sum(CAST(c.PDAQty AS DECIMAL(10,2))/CAST(ISNULL(limit.unitrate,'1') AS DECIMAL(10,2))) ");
                    strSql.Append(" else  sum(c.PDAQty) END  end as  concertqty,  limit.minqty  as minlimit,    ");
                    strSql.Append("  bx.BillDate,bx.ETypeID_ LoginID,employee.fullname LoginName,bx.BTypeID_,btype. fullname, c.PTypeID_, ");
                    strSql.Append(" ptype.UserCode usercode,stock.UserCode sUserCode, stock.FullName sFullName,    ptype.FullName pfullname, ");
                    strSql.Append("  c.KTypeID_,CASE WHEN isnull(limit.unitname,'')='' THEN C.UintName ELSE  limit.unitname END AS unitname,c.comment,sum(c.PDAQty) qty from Belrator_CusStock bx left join(    ");
                    strSql.Append(" select billNumberID, PTypeID_,KTypeID_,UintName,PDAQty,comment from Belrator_CusStock_List    )c  ");
                    strSql.Append(" on bx.billNumberID=c.BillNumberID  left join employee on employee.typeId=bx.ETypeID_ left join   ");
                    strSql.Append(" btype on bx.BTypeID_=btype.typeId left join ptype on c.PTypeID_=ptype.typeId    left join stock  ");
                    strSql.Append("  on stock.typeId=bx.KTypeID_   left join (select list.billnumberid,billindex.btypeid, list.ptypeid, ");
                    strSql.Append(" list.unitid,list.unitname,u.IsDefault,u.UnitRate, list.max  maxqty,list.min minqty from  ");
                    strSql.Append(" Belrator_CusPtypeAlarmSetting billindex,Belrator_CusPtypeAlarmSetting_list list left join  ");
                    strSql.Append(" Belrator_PTypeUnits u on u.PTypeID_=list.ptypeid and u.UnitID_=list.unitid  where list.billnumberid =  ");
                    strSql.Append("  billindex.billnumberid and list.deleted='0' and list.isstop='0')limit on limit.ptypeid=c.PTypeID_  ");
                    strSql.Append(" and bx.BTypeID_=limit.btypeid left join Belrator_PTypeUnits wu on wu.ptypeid_=c.PTypeID_ and ");
                    strSql.Append("  wu.unitname=c.UintName  where bx.BillTypeID='520'     " + wheresql + "");
                    strSql.Append("    group by  bx.BillDate,c.PTypeID_    ,c.KTypeID_,limit.unitname, ");
                    strSql.Append("  stock.UserCode,ptype.UserCode,stock.FullName , c.UintName,  c.comment,ptype.FullName,bx.ETypeID_, ");
                    strSql.Append("  employee.FullName ,bx.BTypeID_,btype.fullname,limit.maxqty,limit.minqty,limit.UnitRate,wu.unitrate ,  ");
                    strSql.Append("  limit.IsDefault,limit.IsDefault,wu.IsDefault)ff group by ff.maxlimit,ff.minlimit,ff.BillDate, ");
                    strSql.Append("  ff.LoginID,ff.LoginName,ff.BTypeID_  ,ff.fullname,ff.PTypeID_,ff.usercode,ff.sUserCode,ff.sFullName, ");
                    // Because ff.qty is part of this GROUP BY, inner rows with the same keys but
                    // different raw quantities stay as separate output rows here. They are not
                    // merged into one sum.
                    strSql.Append("  ff.pfullname,ff.KTypeID_,unitname,ff.Comment,ff.qty order by ff.qty desc ");
                    break;
            }
            // Only the first table of the returned DataSet is used. The empty DataTable created
            // earlier is replaced by it.
            Newdt = Maticsoft.DBUtility.DbHelperSQL.Query(strSql.ToString()).Tables[0];
            return Newdt;
        }

        /// <summary>
        /// Returns BType rows whose ID has no match in Belrator_Customer, excluding ID '00000' and
        /// rows marked deleted='1'. Columns are aliased to the Belrator_Customer column names that
        /// InsertStrsql reads by name. An edition name outside every group leaves the query text
        /// empty.
        /// </summary>
        public DataTable GetInsertData(string editionname)
        {
            DataTable dt = new DataTable();
            StringBuilder strSql = new StringBuilder();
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
                case "HHIIOrTopOnline103":
                case "HHIIOrTop107":
                case "HHIIOrTop110":
                case "HHIIOrTop120":
                case "HHPuJI916":
                case "HHPuJI120":
                case "HHIIOrTopOnline100":
                    // This group reads the B-prefixed columns and copies rowindex from BType.
                    // Every other group selects an empty string as rowindex.
                    strSql.Append(" Select A.BTypeID TypeID_,a.ParID,a.Leveal,a.Bsonnum Sonnum,a.Soncount,a.BUserCode UserCode,a.BFullName FullName,a.bNamePy namepy,a.rowindex From BType A where not exists(select b.TypeID_ from Belrator_Customer b where b.TypeID_=a.BTypeID)and a.BTypeID<>'00000'  and a.deleted!='1' ;  ");
                    break;
                case "CMBV88":
                case "CMBV111":
                case "CMBV111PLUS":
                case "CMBV111PLUSPLUS":
                case "CMBV13":
                case "CMBNETV135":
                case "GMBV13":
                    // From here on, branches with different edition groups may hold identical
                    // text. The later groups differ only in using Name rather than NamePy for
                    // namepy.
                    strSql.Append("   Select A.TypeID TypeID_,a.ParID,a.Leveal,a.sonnum,a.Soncount,a.UserCode,a.FullName,a.NamePy,'' rowindex From BType A  where not exists(select b.TypeID_ from Belrator_Customer b where b.TypeID_=a.TypeID)and a.TypeID<>'00000'   and a.deleted!='1' ;  ");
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
                    strSql.Append("   Select A.TypeID TypeID_,a.ParID,a.Leveal,a.sonnum,a.Soncount,a.UserCode,a.FullName,a.NamePy,'' rowindex From BType A  where not exists(select b.TypeID_ from Belrator_Customer b where b.TypeID_=a.TypeID)and a.TypeID<>'00000'   and a.deleted!='1' ;  ");
                    break;
                case "ERPV3II60":
                case "ERPV3IITop815":
                case "ERPV3IITop82":
                case "ERPA8Top82":
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPA8Top94":
                case "FoodTop64":
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                    strSql.Append(" Select A.TypeID TypeID_,a.ParID,a.Leveal,a.sonnum,a.Soncount,a.UserCode,a.FullName,a.Name namepy,'' rowindex From BType A where not exists(select b.TypeID_ from Belrator_Customer b where b.TypeID_=a.TypeID)and a.TypeID<>'00000'  and a.deleted!='1' ;   ");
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
                    strSql.Append(" Select A.TypeID TypeID_,a.ParID,a.Leveal,a.sonnum,a.Soncount,a.UserCode,a.FullName,a.Name namepy,'' rowindex From BType A where not exists(select b.TypeID_ from Belrator_Customer b where b.TypeID_=a.TypeID)and a.TypeID<>'00000'  and a.deleted!='1' ;   ");
                    break;
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                    strSql.Append(" Select A.TypeID TypeID_,a.ParID,a.Leveal,a.sonnum,a.Soncount,a.UserCode,a.FullName,a.Name namepy,'' rowindex From BType A where not exists(select b.TypeID_ from Belrator_Customer b where b.TypeID_=a.TypeID)and a.TypeID<>'00000'  and a.deleted!='1' ;   ");
                    break;
            }

            dt = Maticsoft.DBUtility.DbHelperSQL.Query(strSql.ToString()).Tables[0];

            return dt;
        }



        /// <summary>
        /// Expects dt to carry the columns TypeID_, ParID, Leveal, Sonnum, Soncount, UserCode,
        /// FullName, namepy and rowindex, as produced by GetInsertData. Reading a missing column
        /// throws. Every value is written as a quoted string literal after escaping.
        /// </summary>
        public string InsertStrsql(DataTable dt)
        {
            StringBuilder strSql = new StringBuilder();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                strSql.Append("");
                strSql.Append(" Insert Into Belrator_Customer(TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,namepy,rowindex)  ");
                // Each field goes through ToString, so DBNull values become empty strings rather
                // than SQL NULL.
                strSql.Append(" values('" + EscapeSql(dt.Rows[i]["TypeID_"].ToString()) + "','" + EscapeSql(dt.Rows[i]["ParID"].ToString()) + "','" + EscapeSql(dt.Rows[i]["Leveal"].ToString()) + "',");
                strSql.Append("   '" + EscapeSql(dt.Rows[i]["Sonnum"].ToString()) + "','" + EscapeSql(dt.Rows[i]["Soncount"].ToString()) + "','" + EscapeSql(dt.Rows[i]["UserCode"].ToString()) + "',");
                strSql.Append("    '" + EscapeSql(dt.Rows[i]["FullName"].ToString()) + "','" + EscapeSql(dt.Rows[i]["namepy"].ToString()) + "','" + EscapeSql(dt.Rows[i]["rowindex"].ToString()) + "');");
                strSql.Append(" ");
                // For an ID longer than five characters, the last five are removed, and the
                // remainder is looked up as a RightID in Belrator_BRight. Example: "0000100002"
                // gives "00001". IDs of five characters or fewer produce only the customer INSERT.
                // This issues one database query per qualifying row while the batch text is still
                // being built.
                if (dt.Rows[i]["TypeID_"].ToString().Length > 5)
                {
                    DataTable Newdt = GetBtypeZT(dt.Rows[i]["TypeID_"].ToString().Substring(0, dt.Rows[i]["TypeID_"].ToString().Length - 5));
                    if (Newdt.Rows.Count > 0)
                    {
                        for (int k = 0; k < Newdt.Rows.Count; k++)
                        {
                            // Only existing rights with RState "2" are copied. Each copy keeps the
                            // same Etypeid, points RightID at the new customer ID, and sets RState
                            // '2' with the current local time as text.
                            if (Newdt.Rows[k]["RState"].ToString() == "2")
                            {
                                strSql.Append(" insert into Belrator_BRight(Etypeid,RightID,RState,zalteliotime) ");
                                strSql.Append(" VALUES('" + EscapeSql(Newdt.Rows[k]["Etypeid"].ToString()) + "','" + EscapeSql(dt.Rows[i]["TypeID_"].ToString()) + "','2','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "');");
                            }
                        }
                    }
                }

            }
            // Statements are joined with semicolons into a single string. An empty table returns
            // an empty string, and nothing is executed here.
            return strSql.ToString();
        }

        /// <summary>
        /// Runs a SELECT for Etypeid, RightID and RState where RightID equals the escaped argument.
        /// It returns the first result table, which is empty when no row matches.
        /// </summary>
        public DataTable GetBtypeZT(string ptypeid)
        {
            DataTable dt = new DataTable();
            string strSql = " select Etypeid,RightID,RState from Belrator_BRight where RightID='" + EscapeSql(ptypeid) + "'   ";
            return dt = Maticsoft.DBUtility.DbHelperSQL.Query(strSql).Tables[0];
        }
    }
}
