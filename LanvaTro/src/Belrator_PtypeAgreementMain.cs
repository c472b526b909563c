/*
 * Reads and updates quotation bills, each stored as a header row in Belrator_HttpBillindex and
 * line rows in Belrator_HttpBillindex_list, linked by BillId. Several lookups choose their SQL by
 * editionname. One list of editions joins btype on bTypeID and reads its b-prefixed columns, a
 * second list joins on TypeID, and GetHttpBillindexlist adds a separate QPTopV40 query. Rows are
 * never removed: deldata, TingData and QiData set the deleted or isstop flags on the header and
 * its lines together, and the queries filter on those flags. Optional filters are appended to the
 * WHERE clause as text, while their values always travel as parameters through MakeParameter.
 */
using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace LanvaTro
{
	/// <summary>
	/// 数据访问类:Belrator_PtypeAgreementMain
	/// </summary>
	public class Belrator_PtypeAgreementMain
	{
      
        /// <summary>
        /// 报价记录主界面查询
        /// </summary>
        /// <param name="btypeid"></param>
        /// <param name="edate"></param>
        /// <param name="enddate"></param>
        /// <returns></returns>
        public DataTable Getlist(string btypeid, string ename,string edate, string enddate)
        {
            DataTable dt = new DataTable();
            // Starting with 1=1 lets each optional filter below be appended with a leading and,
            // whichever of them are present.
            string addsql = " where 1=1 ";
            // Only an exact empty string skips a filter. A null btypeid passes this test, and
            // MakeParameter then sends '', so the filter matches BTypeid=''.
            if (btypeid != "")
            {
                addsql += " and g.BTypeid =@btypeid ";
            }

           
            if (ename != "")
            {
                // u is a left join, so filtering on its LoginName also drops lines whose Etypeid
                // has no active user.
                addsql += " and u.LoginName =@ename ";
            }
            if (edate != "" || enddate != "")
            {
                // Either date turns on date filtering. With enddate set, the between range is used
                // even if edate is empty, in which case @edate is sent as an empty string. With
                // only edate set, everything from that date on is kept.
                addsql += enddate != "" ? " and BillDate between @edate and @enddate " : " and BillDate >= @edate ";
            }
            // The inner query pairs each live header with its lines, so the result has one row per
            // bill line, not per bill. The product name comes from Belrator_PType and the login
            // name from the active user in Etypeid. Belrator_Customer is joined, but none of its
            // columns are selected.
            string sql = " select g.*,p.FullName,u.LoginName from(select b.BillId, Billhttpname,BTypeid,b.BillDate,b.BillArriveDate, Etypeid,PTypeid from Belrator_HttpBillindex b,Belrator_HttpBillindex_list l  where b.BillId=l.BillId and b.deleted!='1' and b.isstop!='1'  )g left join  Belrator_PType  p on p.TypeID_=g.PTypeid left join (select * from Belrator_User where deleted!='1' and isstop!='1') u on u.LoginID=g.Etypeid  left join Belrator_Customer c on c.CustomerID=g.BTypeid  " + addsql + "";

            // All four parameters are passed every time, even when addsql references none of them.
            dt = DbHelperSQL.Query(sql, MakeParameter("@btypeid", btypeid), MakeParameter("@ename", ename), MakeParameter("@edate", edate), MakeParameter("@enddate", enddate)).Tables[0];
            return dt;
        }
        /// <summary>
        /// 查询列表
        /// </summary>
        /// <returns></returns>
        public DataTable GetHttpBillindex(string editionname,string btypeid,string date,string endate)
        {
            DataTable dt = new DataTable();
            // No 1=1 is needed here: each query string below already has a WHERE clause before
            // addsql, so every filter starts with and.
            string addsql = "";
            if (btypeid != "")
            {
                addsql = "  and b.BTypeid =@btypeid  ";
            }

            // Only date switches date filtering on, so an endate given without date is ignored.
            // Example: date set and endate empty gives b.BillDate >= @date.
            if (date != "")
            {
                addsql += endate != "" ? " and b.BillDate  between  @date and @endate  " : " and b.BillDate >= @date  ";
            }

            string sql = "";
            // The two case lists differ only in how btype is joined and named. The first uses
            // bTypeID, bUserCode and bFullName, the second TypeID, UserCode and FullName, and both
            // alias the output to UserCode and FullName.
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
                    // Only deleted bills drop out; stopped bills stay and isstop is returned with
                    // them. The group by over every selected column returns each combination once.
                    sql = " select b.billid,c.bUserCode UserCode, b.Billhttpname ,b.BillDate,b.BillArriveDate,c.bFullName FullName,b.isstop from Belrator_HttpBillindex b left  join btype c   on b.BTypeid =c.bTypeID where  b.deleted ='0'  " + addsql + "  group by  b.billid,c.bUserCode, b.Billhttpname ,b.BillDate,b.BillArriveDate,c.bFullName,b.isstop";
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
                case "ERPV3IITop82":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                case "ERPA8Top82":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "FoodTopV81":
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
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                    sql = " select b.billid,c.UserCode, b.Billhttpname ,b.BillDate,b.BillArriveDate,c.FullName,b.isstop from Belrator_HttpBillindex b left  join btype c   on b.BTypeid =c.TypeID where  b.deleted ='0'  " + addsql + "  group by  b.billid,c.UserCode, b.Billhttpname ,b.BillDate,b.BillArriveDate,c.FullName,b.isstop";
                    break;
                // An editionname in neither list leaves sql empty, and that empty string is still
                // passed to DbHelperSQL.Query below, so a new edition needs its name added to one
                // of the lists to get a query.
                default:
                    break;
            }
            dt = DbHelperSQL.Query(sql, MakeParameter("@btypeid", btypeid), MakeParameter("@date", date), MakeParameter("@endate", endate)).Tables[0];
            return dt;
        }

        /// <summary>
        /// 报价单子表查询
        /// </summary>
        /// <param name="editionname"></param>
        /// <param name="billid"></param>
        /// <returns></returns>
        public DataTable GetHttpBillindexlist(string editionname,string billid)
        {
            DataTable dt = new DataTable();
            string sql = "";
            // This switch has a QPTopV40 case that GetHttpBillindex and GetbillindexlistAllData
            // lack, and no default, so any other name leaves sql empty.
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
                    // In HH editions, each product's base unit is found by matching the trimmed
                    // Unit1 text of xw_PtypeUnit to a Belrator_Units name, with IsBase=1. UnitNum
                    // is OrdID+1, so an OrdID of 0 is shown as unit 1.
                    sql = "select l.BillId,p.TypeID_ PTypeid,unit.UnitName,p.parid, p.FullName pNAME,p.UserCode,b.BillDate,b.BillArriveDate ,l.httpprice ,l.httpqty,l.comment  from Belrator_HttpBillindex b, Belrator_HttpBillindex_list l left join Belrator_PType p on p.TypeID_=l.PTypeid left join (Select A.PTypeID as PTypeID_,B.UnitID_,OrdID+1 as UnitNum,B.FullName as UnitName, C.URate as UnitRate,'0' as RateType,IsBase as IsDefault,C.Comment as Comment From PType A,Belrator_Units B,xw_PtypeUnit C where A.PTypeID = C.PTypeID And B.FullName = LTrim(RTrim(C.Unit1)) and IsBase=1) unit on unit.PTypeID_=p.TypeID_ where l.BillId=@billid and l.BillId=b.BillId and   b.deleted ='0' and b.isstop!='1' ";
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
                case "ERPV3IITop82":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                case "ERPA8Top82":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "FoodTopV81":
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
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                    // Other editions take the unit directly from Belrator_PTypeUnits, using the
                    // row flagged IsDefault=1.
                    sql = " select l.BillId,p.TypeID_ PTypeid,unit.UnitName,p.parid, p.FullName pNAME,p.UserCode,b.BillDate,unit.UnitName,b.BillArriveDate ,l.httpprice ,l.httpqty,l.comment  from Belrator_HttpBillindex b, Belrator_HttpBillindex_list l left join Belrator_PType p on p.TypeID_=l.PTypeid left join (Select PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault,Comment From Belrator_PTypeUnits where IsDefault=1) unit on unit.PTypeID_=p.TypeID_  where l.BillId=@billid and l.BillId=b.BillId  and   b.deleted ='0' and b.isstop!='1'  ";
                    break;
                // QPTopV40 uses the same joins as the case above but groups by every selected
                // column, so identical line rows of a bill come back once.
                case "QPTopV40":
                    sql = @" select l.BillId,p.TypeID_ PTypeid,unit.UnitName,p.parid, p.FullName pNAME,p.UserCode,b.BillDate,unit.UnitName,b.BillArriveDate ,
                            l.httpprice ,l.httpqty,l.comment  from Belrator_HttpBillindex b, Belrator_HttpBillindex_list l left join Belrator_PType p on p.TypeID_=l.PTypeid 
                            left join (Select PTypeID_,UnitID_,UnitNum,UnitName,UnitRate,RateType,IsDefault,Comment From Belrator_PTypeUnits where IsDefault=1) unit on 
                            unit.PTypeID_=p.TypeID_  where l.BillId=@billid and l.BillId=b.BillId  and   b.deleted ='0' and b.isstop!='1'  group by l.BillId,p.TypeID_ ,unit.UnitName,p.parid, p.FullName ,p.UserCode,b.BillDate,unit.UnitName,b.BillArriveDate ,l.httpprice ,l.httpqty,l.comment  ";
                    break;
            }
            // Only headers with deleted '0' and isstop other than '1' qualify, so a stopped bill
            // returns no lines here.
            dt = DbHelperSQL.Query(sql, MakeParameter("@billid", billid)).Tables[0];
            return dt;
        }
        /// <summary>
        /// 查询列表,模糊查询
        /// </summary>
        /// <returns></returns>
        public DataTable GetMoHuData(string name)
        {
            DataTable dt = new DataTable();
            string addsql = "";
            if (name != "")
            {
                // The pattern is built in SQL around the parameter, so name is matched as a
                // substring of the customer's FullName; any % or _ inside name still acts as a
                // LIKE wildcard.
                addsql = "  and c.FullName like '%' + @name + '%'  " ;
            }
            // Customers are joined on TypeID_ of Belrator_Customer, not btype. With an empty name,
            // every live bill is returned.
            string sql = " select b.billid, b.Billhttpname ,b.BillDate,b.BillArriveDate,c.FullName from Belrator_HttpBillindex b left  join Belrator_Customer c   on b.BTypeid =c.TypeID_ where isstop!='1' and deleted ='0'" + addsql;
            dt = DbHelperSQL.Query(sql, MakeParameter("@name", name)).Tables[0];
            return dt;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="billid"></param>
        /// <returns></returns>
        public int deldata(string billid)
        {
            int res = 0;
            string sql;
            // One batch marks the header and all its lines deleted, using the same @billid in both
            // statements. The rows stay in the tables and are only excluded by the deleted filters
            // of the queries above.
            sql = "  update Belrator_HttpBillindex set deleted='1' where BillId =@billid ; update Belrator_HttpBillindex_list set deleted='1' where BillId =@billid ; ";
            res = DbHelperSQL.ExecuteSql(sql, MakeParameter("@billid", billid));
            return res;
        }
        /// <summary>
        /// 停用数据
        /// </summary>
        /// <param name="billid"></param>
        /// <returns></returns>
        public int TingData(string billid)
        {
            int res = 0;
            string sql;
            // Stopping sets isstop on the header and its lines. GetHttpBillindex still lists the
            // bill, but Getlist, GetMoHuData and the detail and print queries leave it out.
            sql = "  update Belrator_HttpBillindex set isstop='1' where BillId =@billid ; update Belrator_HttpBillindex_list set isstop='1' where BillId =@billid ; ";
            res = DbHelperSQL.ExecuteSql(sql, MakeParameter("@billid", billid));
            return res;
        }
        /// <summary>
        /// 启用数据
        /// </summary>
        /// <param name="billid"></param>
        /// <returns></returns>
        public int QiData(string billid)
        {
            int res = 0;
            string sql;
            // Reverses TingData by putting isstop back to '0' on the header and its lines. deleted
            // is not touched, so a deleted bill stays hidden.
            sql = "  update Belrator_HttpBillindex set isstop='0' where BillId =@billid ; update Belrator_HttpBillindex_list set isstop='0' where BillId =@billid ; ";
            res = DbHelperSQL.ExecuteSql(sql, MakeParameter("@billid", billid));
            return res;
        }

        /// <summary>
        /// 打印主表数据
        /// </summary>
        /// <param name="billid"></param>
        /// <returns></returns>
        public DataTable GetbillindexAllData(string billid)
        {
            DataTable dt = new DataTable();
            // Returns the header with the customer name from Belrator_Customer. A stopped or
            // deleted bill yields zero rows.
            string sql=" select d.* ,c.FullName cusname from (select b.BillId,b.Billhttpname ,b.BTypeid ,b.BillDate,b.BillArriveDate,b.Etypeid ,b.comment ,b.deleted,b.isstop   from Belrator_HttpBillindex b)d  left join Belrator_Customer c on  c.TypeID_ =d.BTypeid   where d.BillId=@billid and d.isstop!='1' and d.deleted!='1'  ";
            dt = DbHelperSQL.Query(sql, MakeParameter("@billid", billid)).Tables[0];
            return dt;
        }
        /// <summary>
        /// 打印子表
        /// </summary>
        /// <param name="editionname"></param>
        /// <param name="billid"></param>
        /// <returns></returns>
        public DataTable GetbillindexlistAllData(string editionname, string billid)
        {
            DataTable dt = new DataTable();
            string sql = "";
            // Both queries return the bill's header columns, not its lines, with cusname taken
            // from btype. They use the same per-edition join as GetHttpBillindex.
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
                    // top 1 caps the result at one row even if the btype join matches more than
                    // one row.
                    sql = " select top 1 d.* ,c.bFullName cusname from (select b.BillId,b.Billhttpname ,b.BTypeid ,b.BillDate,b.BillArriveDate,b.Etypeid ,b.comment ,b.deleted,b.isstop   from Belrator_HttpBillindex b)d  left join btype c on  c.bTypeID  =d.BTypeid   where d.BillId=@billid   and   d.deleted ='0' and d.isstop!='1'   ";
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
                case "ERPV3IITop82":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                case "ERPA8Top82":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "FoodTopV81":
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
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                    sql = " select top 1 d.* ,c.FullName cusname from (select b.BillId,b.Billhttpname ,b.BTypeid ,b.BillDate,b.BillArriveDate,b.Etypeid ,b.comment ,b.deleted,b.isstop   from Belrator_HttpBillindex b)d  left join btype c on  c.TypeID =d.BTypeid   where d.BillId=@billid   and   d.deleted ='0' and d.isstop!='1'   ";
                    break;
                // An unknown edition leaves sql empty here, as in GetHttpBillindex.
                default:
                    break;
            }
            dt = DbHelperSQL.Query(sql, MakeParameter("@billid", billid)).Tables[0];
            return dt;
        }

        private static SqlParameter MakeParameter(string name, string value)
        {
            // This helper behaves the same as the one in Belrator_Imagetype: a null value becomes
            // an empty string so the parameter is never treated as missing.
            return new SqlParameter(name, value ?? string.Empty);
        }
    }
}
