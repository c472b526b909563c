/*
 * Reads and edits visit plans. Each plan row in Belrator_EmBaiCusPlan belongs to one employee
 * (ETypeid) and one bill date, and its customers sit in Belrator_EmBaiCusPlan_list with a sort
 * value. The three write methods take ids only. Each read method switches on an edition string,
 * and the branch it picks decides the SQL text: how btype is joined (typeid or btypeid) and which
 * columns supply the customer name, address and area. That text goes to DbHelperSQL, and the first
 * result table is returned. Visits come from Belrator_Signing, and most queries drop sign-ins
 * whose obligate2 is '1'. Every string argument that is concatenated into SQL first passes through
 * SqlText, and GetXuyifanglicheng alone creates, fills, reads and drops a fixed-name table,
 * BaiLicheng.
 */
using System;
using System.Data;
using System.Text;
using Maticsoft.DBUtility;//Please add references

namespace LanvaTro
{
	/// <summary>
	/// 数据访问类:Belrator_EmBaiCusPlanDAL
	/// </summary>
    public class Belrator_EmBaiCusPlan
    {
        /// <summary>
        /// 删除计划中的客户
        /// </summary>
        /// <returns></returns>
        public bool deldata(string billid,string etypeid,string cusid,string date)
        {
            // Deletes every list row of bill billid whose Customerid equals cusid, and returns
            // true when ExecuteSql reports at least one affected row. Removing a customer that is
            // not on the bill therefore returns false. The other rows keep their sort values, so
            // removing the customer at sort 3 from 1, 2, 3, 4 leaves 1, 2, 4. That gap matters to
            // UpdateSort and UpdateDoenSort, which move rows by exactly one.
            billid = SqlText(billid);
            cusid = SqlText(cusid);
            // Only the list row is removed; the plan row in Belrator_EmBaiCusPlan stays even when
            // its last customer goes. GetDataByLoginidLode then still returns that bill once, with
            // null list columns from its left join.
            string sql = " delete  from Belrator_EmBaiCusPlan_list  where BillId='" + billid + "'  and Customerid='" + cusid + "' ";
            int rows = Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(sql);
            return rows > 0 ? true : false;
        }
        public bool UpdateSort(string oldbtypeid, string newbtypeid,string billid)
        {
            // Moves customer oldbtypeid one place earlier in bill billid by lowering its sort by
            // one, and raises newbtypeid's sort by one. The pair is swapped only when newbtypeid
            // sits directly before oldbtypeid: old at 3 and new at 2 become old 2 and new 3. If
            // the sorts differ by more than one, both still move by one and can collide with a
            // third row. If an id is not on the bill, only the other row moves.
            oldbtypeid = SqlText(oldbtypeid);
            newbtypeid = SqlText(newbtypeid);
            billid = SqlText(billid);
            // Both UPDATE statements travel in one batch through a single ExecuteSql call. The
            // result is true whenever the reported count is above zero, so the method does not
            // check that both statements matched a row. Customer ids are matched only inside the
            // given bill, so the same customer on another bill keeps its sort.
            string sql = "  update  Belrator_EmBaiCusPlan_list set sort=sort-1  where  customerid='" + oldbtypeid + "' and  BillId='" + billid + "' update  Belrator_EmBaiCusPlan_list set sort=sort+1  where  customerid='" + newbtypeid + "' and  BillId ='" + billid + "'";

            int rows = Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(sql);
            return rows > 0 ? true : false;
        }
        public bool UpdateDoenSort(string oldbtypeid, string newbtypeid, string billid)
        {
            // Mirror of UpdateSort: oldbtypeid moves one place later (sort plus one) and
            // newbtypeid one place earlier (sort minus one). With old at 2 and new at 3 the pair
            // becomes old 3 and new 2. The same adjacency rule applies. Calling UpdateSort and
            // then UpdateDoenSort with the same three arguments returns both rows to their
            // starting values, since each step exactly undoes the other.
            oldbtypeid = SqlText(oldbtypeid);
            newbtypeid = SqlText(newbtypeid);
            billid = SqlText(billid);
            // As in UpdateSort, the two statements run as one batch, and a missing customer id
            // leaves only the other row changed without any error being raised here.
            string sql = "  update  Belrator_EmBaiCusPlan_list set sort=sort+1  where  customerid='" + oldbtypeid + "' and  BillId ='" + billid + "' update  Belrator_EmBaiCusPlan_list set sort=sort-1  where  customerid='" + newbtypeid + "' and  BillId='" + billid + "'";

            int rows = Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(sql);
            return rows > 0 ? true : false;
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetDataByLoginidLode(string editionname,string loginid,string date)
        {
            // Returns the customers on the plans that employee loginid owns for exactly the bill
            // date date, ordered by list.sort. The route code and name come from the
            // Belrator_BtypeCusLode pairing, alongside customer type, address and area. Only
            // loginid and date reach the SQL, after SqlText; editionname is used just to choose a
            // branch and is never concatenated.
            loginid = SqlText(loginid);
            date = SqlText(date);
            // Each branch appends its own SELECT. When editionname matches none of the labels the
            // builder stays empty, and that empty text is still passed to Query at the end of the
            // method.
            StringBuilder strSql = new StringBuilder();
           // All four branches return the same thirteen columns in the same order: BillId,
           // ETypeid, LoginName, BillDate, UserCode, FullName, Customerid, CustomerName, typename,
           // Address, area, sort and num. Callers therefore see one table shape whatever the
           // edition. The branches differ only in the btype key, the column aliased as Address and
           // the lookup that supplies area.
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
                 case "HHPuJI120":
                 case "HHPuJI916":
                           // In this branch btype is joined on btypeid, Address is btype.Area, and
                           // area is AreaType.rfullname, found through AreaType.rtypeid =
                           // btype.AreaTypeID. The route subquery d and the user checks are the
                           // same as in the other branches.
                           strSql.Append("   select billindex.BillId,billindex.ETypeid,LoginName,billindex.BillDate,d.UserCode,d.FullName,list.Customerid,list.CustomerName,typee.fullname typename,btype.Area  Address,AreaType.rfullname area,list.sort,list.num  FROm Belrator_EmBaiCusPlan billindex     ");
            // A plan with no list rows still yields one row, with null Customerid, sort and num.
            // In SQL Server's ascending order a null sort comes before every numbered row, so such
            // a row appears first.
            strSql.Append("    left join Belrator_EmBaiCusPlan_list list on list.BillId=billindex.BillId ");
            // d pairs each list row with Belrator_BtypeCusLode rows for the same customer, the
            // same loginid and the same Lodeid as the list row. UserCode and FullName come from
            // Belrator_Btypelode. A list row with no matching pair still appears, with those two
            // columns null.
            strSql.Append("      left join (select lode.Btypeid,lode.Lodeid,UserCode,FullName,lode.loginid from Belrator_BtypeCusLode lode  left join Belrator_Btypelode on lode.Lodeid=Belrator_BtypeLode.num)d on d.Btypeid=list.Customerid  and d.loginid=billindex.ETypeid   AND  list.Lodeid=d.Lodeid  ");
            // The user tests sit in WHERE, so even though Belrator_User is left-joined, plans of a
            // user who is deleted, stopped or absent from Belrator_User return no rows. BillDate
            // must equal date as exact text. Rows are ordered by list.sort, the value UpdateSort
            // and UpdateDoenSort change.
            strSql.Append("   left join Belrator_User on Belrator_User.LoginID=billindex.ETypeid  left JOIN Belrator_CustomerUnionType custype on  custype.BTypeid=list.Customerid left join Belrator_CustomerSetType typee on typee.TypeId_=custype.TypeID    left join  btype on btype.btypeid=list.Customerid  left join AreaType on AreaType.rtypeid=btype.AreaTypeID   where 1=1 and billindex.BillDate='" + date + "' and billindex.ETypeid='" + loginid + "'  and Belrator_User.Deleted='0' and  Belrator_User.IsStop='0' order by  list.sort ");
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
                 case "ERPV3IITop815":
                 case "ERPA8Top82":
                          // Here btype is joined on typeid, Address is btype.TelAndAddress, and
                          // area is AreaType.name, found through AreaType.typeId =
                          // btype.AreaTypeID. The rest of the statement, including the route
                          // pairing and the Deleted and IsStop tests, matches the branch above.
                          strSql.Append("   select billindex.BillId,billindex.ETypeid,LoginName,billindex.BillDate,d.UserCode,d.FullName,list.Customerid,list.CustomerName,typee.fullname typename,btype.TelAndAddress Address,AreaType.name area,list.sort,list.num   FROm Belrator_EmBaiCusPlan billindex     ");
            // The plan-to-list join is the same in every branch. A list row links to its plan only
            // through BillId, so the list carries no employee or date of its own, and both filters
            // act on billindex.
            strSql.Append("    left join Belrator_EmBaiCusPlan_list list on list.BillId=billindex.BillId ");
            strSql.Append("   left join (select lode.Btypeid,lode.Lodeid,UserCode,FullName,lode.loginid from Belrator_BtypeCusLode lode  left join Belrator_Btypelode on lode.Lodeid=Belrator_BtypeLode.num)d on d.Btypeid=list.Customerid  and d.loginid=billindex.ETypeid    AND  list.Lodeid=d.Lodeid ");
            // A customer linked to several types in Belrator_CustomerUnionType produces one row
            // per type, because that join is a left join with no grouping. Such a customer appears
            // more than once with the same sort and num. The same holds in every branch of this
            // method.
            strSql.Append("   left join Belrator_User on Belrator_User.LoginID=billindex.ETypeid  left JOIN Belrator_CustomerUnionType custype on  custype.BTypeid=list.Customerid left join Belrator_CustomerSetType typee on typee.TypeId_=custype.TypeID    left join  btype on btype.typeid=list.Customerid  left join AreaType on  btype.AreaTypeID=AreaType.typeId    where 1=1 and billindex.BillDate='" + date + "' and billindex.ETypeid='" + loginid + "'   and Belrator_User.Deleted='0' and  Belrator_User.IsStop='0' order by  list.sort   ");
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
            // This branch takes Address from btype.Address and area from area.Fullname. It finds
            // the area by matching area.rec to btype.Area rather than going through AreaType.
            // btype is joined on typeid.
            strSql.Append("   select billindex.BillId,billindex.ETypeid,LoginName,billindex.BillDate,d.UserCode,d.FullName,list.Customerid,list.CustomerName,typee.fullname typename,btype.Address Address,area.Fullname area,list.sort,list.num   FROm Belrator_EmBaiCusPlan billindex     ");
            strSql.Append("    left join Belrator_EmBaiCusPlan_list list on list.BillId=billindex.BillId ");
            // Same pairing through Belrator_BtypeCusLode as in the HH branch: customer, loginid
            // and Lodeid must all match.
            strSql.Append("      left join (select lode.Btypeid,lode.Lodeid,UserCode,FullName,lode.loginid from Belrator_BtypeCusLode lode  left join Belrator_Btypelode on lode.Lodeid=Belrator_BtypeLode.num)d on d.Btypeid=list.Customerid  and d.loginid=billindex.ETypeid    AND  list.Lodeid=d.Lodeid  ");
            // loginid is compared with billindex.ETypeid, and the same ETypeid keys
            // Belrator_User.LoginID. The one value therefore selects both the plan owner and the
            // user whose Deleted and IsStop flags are checked.
            strSql.Append("   left join Belrator_User on Belrator_User.LoginID=billindex.ETypeid  left JOIN Belrator_CustomerUnionType custype on  custype.BTypeid=list.Customerid left join Belrator_CustomerSetType typee on typee.TypeId_=custype.TypeID    left join  btype on btype.typeid=list.Customerid left join  area on area.rec=btype.Area    where 1=1 and billindex.BillDate='" + date + "' and billindex.ETypeid='" + loginid + "'   and Belrator_User.Deleted='0' and  Belrator_User.IsStop='0' order by  list.sort    ");
                         break;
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
                            // Address is btype.TelAndAddress and area is AreaType.FullName. Here
                            // AreaType.typeid is matched to btype.Area, not to btype.AreaTypeID as
                            // in the branch that uses AreaType.name, and btype is joined on
                            // typeid.
                            strSql.Append("   select billindex.BillId,billindex.ETypeid,LoginName,billindex.BillDate,d.UserCode,d.FullName,list.Customerid,list.CustomerName,typee.fullname typename,btype.TelAndAddress Address,AreaType.FullName area,list.sort,list.num   FROm Belrator_EmBaiCusPlan billindex     ");
            strSql.Append("    left join Belrator_EmBaiCusPlan_list list on list.BillId=billindex.BillId ");
            strSql.Append("      left join (select lode.Btypeid,lode.Lodeid,UserCode,FullName,lode.loginid from Belrator_BtypeCusLode lode  left join Belrator_Btypelode on lode.Lodeid=Belrator_BtypeLode.num)d on d.Btypeid=list.Customerid  and d.loginid=billindex.ETypeid    AND  list.Lodeid=d.Lodeid  ");
            // Every lookup after the list is a left join. A planned customer missing from btype
            // therefore keeps its row, with null Address and area, while a missing route pairing
            // nulls only UserCode and FullName.
            strSql.Append("   left join Belrator_User on Belrator_User.LoginID=billindex.ETypeid  left JOIN Belrator_CustomerUnionType custype on  custype.BTypeid=list.Customerid left join Belrator_CustomerSetType typee on typee.TypeId_=custype.TypeID    left join  btype on btype.typeid=list.Customerid left join  AreaType on AreaType.typeid=btype.Area    where 1=1 and billindex.BillDate='" + date + "' and billindex.ETypeid='" + loginid + "'   and Belrator_User.Deleted='0' and  Belrator_User.IsStop='0'  order by  list.sort  ");
                        break;
            }
            // Only Tables[0] of the returned set is read, and each branch produces a single
            // SELECT, so that is the whole result.
            return Maticsoft.DBUtility.DbHelperSQL.Query(strSql.ToString()).Tables[0];
        }
        public DataTable GetList(string employeename,string EditionType, string date, string endtime)
        {
            // Builds one summary row per plan whose bill date, first eleven characters, lies
            // between date and endtime inclusive. TOTALCOUNT is the planned customer count,
            // FINISHCOUNT the planned customers signed in that same day, WEICOUNT the remainder,
            // and WAICOUNT the distinct customers signed in that day who are on no active plan in
            // the range. Example: a plan of 5 customers, 3 of them signed in, plus 2 unplanned
            // sign-ins, gives 5, 3, 2 and 2.
            employeename = SqlText(employeename);
            date = SqlText(date);
            // date and endtime bound inclusive text comparisons against the first eleven
            // characters of BillDate and of the sign-in Time. The result follows calendar order
            // only when both bounds and the stored values use the same fixed-width form.
            endtime = SqlText(endtime);
            // MaxOrDer starts as an empty table with no columns. When EditionType matches no label
            // it is returned as is, and no query runs.
            DataTable MaxOrDer = new DataTable();
            string name = "";
            // An empty employeename leaves name empty, so the summary covers every employee.
            // Otherwise a.ETypeid must equal the value. A null employeename is not equal to ""
            // here: it adds the filter with nothing between the quotes, so only plans with an
            // empty ETypeid match.
            if (employeename != "")
            {
                name = "  and a.ETypeid ='" + employeename + "' ";
            }
            switch (EditionType)
            {
                // Every label in this group shares one SQL text. The group below uses the same
                // text except the column that joins employee, which contributes no selected column
                // in either case.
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
                case "QPTopV40":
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
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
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
                    // B counts, per employee and bill date, the list rows on active plans whose
                    // customer the same employee signed in the same day. A sign-in qualifies when
                    // the first eleven characters of Time equal BillDate, BtypeID is not empty and
                    // obligate2 is not '1'. C subtracts that count from the planned count. Both
                    // pair the two counts with an inner join, so a day without any matched sign-in
                    // has no B or C row. FINISHCOUNT then falls back to 0 and WEICOUNT to
                    // F.counts: 5 planned and none signed gives 0 and 5.
                    string strList = "  SELECT distinct a.billdate,a.name,a.ETypeid,a.ETypeName,a.billid, F.counts   TOTALCOUNT,isnull(b.num,'0')    FINISHCOUNT,  case when c.UnNum is null then  F.counts else c.UnNum end AS WEICOUNT,  COUNT(DISTINCT D.BtypeID) WAICOUNT   FROM Belrator_EmBaiCusPlan  A LEFT JOIN (   SELECT cc.ETypeid,d.num Num,cc.BillDate   from  (SELECT a.etypeid,COUNT(*) num,a.BillDate FROM Belrator_EmBaiCusPlan a, Belrator_EmBaiCusPlan_list b WHERE   a.billid=b.billid and ((a.deleted!='1' and a.isstop!='1'))  and SUBSTRING(a.billdate,1,11) between '" + date + "' and '" + endtime + "'   GROUP BY a.etypeid,a.BillDate)  cc,  (SELECT a.etypeid, COUNT(*) num,a.BillDate FROM (SELECT a.etypeid, b.Customerid,a.BillDate FROM Belrator_EmBaiCusPlan a,  Belrator_EmBaiCusPlan_list b WHERE a.billid=b.billid and ((a.deleted!='1' and a.isstop!='1') )  and SUBSTRING(a.billdate,1,11) between '" + date + "' and  '" + endtime + "' ) a,  (SELECT  EmployeeID,BtypeID,COUNT(*) Num,SUBSTRING(Time,1,11) datetime FROM Belrator_Signing WHERE BtypeID!='' and obligate2!='1' and  SUBSTRING(Time,1,11) between '" + date + "' and '" + endtime + "'  group BY EmployeeID,BtypeID,SUBSTRING(Time,1,11) ) b   WHERE a.ETypeid=b.EmployeeID AND a.Customerid=b.BtypeID and b.datetime=a.BillDate  GROUP BY a.etypeid,a.BillDate ) d WHERE cc.etypeid=d.etypeid and cc.BillDate =d.BillDate )   B on a.ETypeid=b.ETypeid  and a.BillDate=b.BillDate   left join (  SELECT cc.ETypeid,(cc.num-d.num) UnNum,cc.BillDate  from  (SELECT a.etypeid,COUNT(*) num,a.BillDate   FROM Belrator_EmBaiCusPlan a, Belrator_EmBaiCusPlan_list b WHERE a.billid=b.billid and ((a.deleted!='1' and a.isstop!='1') ) and SUBSTRING(a.billdate,1,11)    between '" + date + "' and '" + endtime + "'   GROUP BY a.etypeid,a.BillDate ) cc,   (SELECT a.etypeid, COUNT(*) num,a.billdate FROM  (SELECT a.etypeid,b.Customerid,a.BillDate  FROM Belrator_EmBaiCusPlan a, Belrator_EmBaiCusPlan_list b WHERE   a.billid=b.billid and ((a.deleted!='1' and a.isstop!='1') ) and  SUBSTRING(a.billdate,1,11) between '" + date + "' and '" + endtime + "' ) a,  (SELECT  EmployeeID,BtypeID,COUNT(*) Num,SUBSTRING(Time,1,11) datetime FROM  Belrator_Signing WHERE BtypeID!='' and obligate2!='1' and SUBSTRING(Time,1,11) between '" + date + "' and '" + endtime + "'  group BY EmployeeID,  BtypeID,SUBSTRING(Time,1,11) ) b  WHERE a.ETypeid=b.EmployeeID AND a.Customerid=b.BtypeID and b.datetime=a.BillDate GROUP BY a.etypeid,a.BillDate) d WHERE   cc.etypeid=d.etypeid   and cc.BillDate =d.BillDate    )c on c.ETypeid=a.ETypeid and c.BillDate=a.BillDate       LEFT JOIN       (      select distinct  S.EmployeeID,S.BtypeID,SUBSTRING(s.Time,1,11) datetime   from Belrator_Signing s where obligate2!='1' and   SUBSTRING(s.Time,1,11) between '" + date + "' and '" + endtime + "'   AND S.BtypeID!='' AND S.BtypeID NOT IN    (select distinct l.customerid billdate  from Belrator_EmBaiCusPlan_list l,Belrator_EmBaiCusPlan p  where     l.billid=p.billid and ((p.deleted!='1' and p.isstop!='1') ) and SUBSTRING(p.billdate,1,11) between '" + date + "' and '" + endtime + "'  ))D ON D.EmployeeID=    A.ETypeid  and d.datetime=a.BillDate     LEFT JOIN (select distinct P.ETypeid, SUBSTRING(p.billdate,1,11) billdate,count(l.Customerid) counts from Belrator_EmBaiCusPlan_list l,    Belrator_EmBaiCusPlan p    where l.billid=p.billid and ((p.deleted!='1' and p.isstop!='1') )  and SUBSTRING(p.billdate,1,11) between  '" + date + "' and    '" + endtime + "' group by p.ETypeid, p.BillDate      )F ON F.ETypeid=A.ETypeid and f.billdate=a.BillDate  left join employee on employee.typeid =a.ETypeid where    SUBSTRING(a.billdate,1,11) between'" + date + "'and '" + endtime + "'    " + name + "  group by A.ETypeid,a.billdate,c.UnNum,a.ETypeName,b.num ,a.BillDate,a.billid,a.name, F.counts   ";
                    // F and cc group by employee and bill date, not by bill. Two bills of one
                    // employee on one day therefore each show the combined figures: bills of 3 and
                    // 4 customers both report TOTALCOUNT 7. D keeps a sign-in only when its
                    // customer is on no active plan of any employee anywhere in the range. A visit
                    // to a customer planned on another day of the range does not count toward
                    // WAICOUNT.
                    MaxOrDer = Maticsoft.DBUtility.DbHelperSQL.Query(strList).Tables[0];
                    break;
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
                case "HHPuJI916":
                    // Same figures and subqueries as the group above, with employee joined on
                    // etypeid. Each inner count takes only plans whose deleted and isstop are not
                    // '1', and a.ETypeid is filtered by name when employeename is given.
                    string strList8 = "  SELECT distinct a.billdate,a.name,a.ETypeid,a.ETypeName,a.billid,F.counts   TOTALCOUNT,isnull(b.num,'0')    FINISHCOUNT,  case when c.UnNum is null then  F.counts else c.UnNum end AS WEICOUNT,  COUNT(DISTINCT D.BtypeID) WAICOUNT   FROM Belrator_EmBaiCusPlan  A LEFT JOIN (   SELECT cc.ETypeid,d.num Num,cc.BillDate   from  (SELECT a.etypeid,COUNT(*) num,a.BillDate FROM Belrator_EmBaiCusPlan a, Belrator_EmBaiCusPlan_list b WHERE   a.billid=b.billid and a.deleted!='1' and a.isstop!='1'  and SUBSTRING(a.billdate,1,11) between '" + date + "' and '" + endtime + "'   GROUP BY a.etypeid,a.BillDate)  cc,  (SELECT a.etypeid, COUNT(*) num,a.BillDate FROM (SELECT a.etypeid, b.Customerid,a.BillDate FROM Belrator_EmBaiCusPlan a,  Belrator_EmBaiCusPlan_list b WHERE a.billid=b.billid and a.deleted!='1' and a.isstop!='1' and SUBSTRING(a.billdate,1,11) between '" + date + "' and  '" + endtime + "' ) a,  (SELECT  EmployeeID,BtypeID,COUNT(*) Num,SUBSTRING(Time,1,11) datetime FROM Belrator_Signing WHERE BtypeID!='' and obligate2!='1' and  SUBSTRING(Time,1,11) between '" + date + "' and '" + endtime + "'  group BY EmployeeID,BtypeID,SUBSTRING(Time,1,11) ) b   WHERE a.ETypeid=b.EmployeeID AND a.Customerid=b.BtypeID and b.datetime=a.BillDate  GROUP BY a.etypeid,a.BillDate ) d WHERE cc.etypeid=d.etypeid and cc.BillDate =d.BillDate )   B on a.ETypeid=b.ETypeid  and a.BillDate=b.BillDate   left join (  SELECT cc.ETypeid,(cc.num-d.num) UnNum,cc.BillDate  from  (SELECT a.etypeid,COUNT(*) num,a.BillDate   FROM Belrator_EmBaiCusPlan a, Belrator_EmBaiCusPlan_list b WHERE a.billid=b.billid AND A.deleted!='1' and A.isstop!='1' and SUBSTRING(a.billdate,1,11)    between '" + date + "' and '" + endtime + "'   GROUP BY a.etypeid,a.BillDate ) cc,   (SELECT a.etypeid, COUNT(*) num,a.billdate FROM  (SELECT a.etypeid,b.Customerid,a.BillDate  FROM Belrator_EmBaiCusPlan a, Belrator_EmBaiCusPlan_list b WHERE   a.billid=b.billid AND A.deleted!='1' and A.isstop!='1' and  SUBSTRING(a.billdate,1,11) between '" + date + "' and '" + endtime + "' ) a,  (SELECT  EmployeeID,BtypeID,COUNT(*) Num,SUBSTRING(Time,1,11) datetime FROM  Belrator_Signing WHERE BtypeID!='' AND obligate2!='1' and SUBSTRING(Time,1,11) between '" + date + "' and '" + endtime + "'  group BY EmployeeID,  BtypeID,SUBSTRING(Time,1,11) ) b  WHERE a.ETypeid=b.EmployeeID AND a.Customerid=b.BtypeID  and b.datetime=a.BillDate GROUP BY a.etypeid,a.BillDate) d WHERE   cc.etypeid=d.etypeid    and cc.BillDate =d.BillDate    )c on c.ETypeid=a.ETypeid and c.BillDate=a.BillDate       LEFT JOIN       (      select distinct  S.EmployeeID,S.BtypeID,SUBSTRING(s.Time,1,11) datetime   from Belrator_Signing s where   obligate2!='1' AND    SUBSTRING(s.Time,1,11) between '" + date + "' and '" + endtime + "'   AND S.BtypeID!='' AND S.BtypeID NOT IN    (select distinct l.customerid billdate  from Belrator_EmBaiCusPlan_list l,Belrator_EmBaiCusPlan p  where     l.billid=p.billid AND P.deleted!='1' and P.isstop!='1' and SUBSTRING(p.billdate,1,11) between '" + date + "' and '" + endtime + "'  ))D ON D.EmployeeID=    A.ETypeid  and d.datetime=a.BillDate         LEFT JOIN (select distinct P.ETypeid, SUBSTRING(p.billdate,1,11) billdate,count(l.Customerid) counts from Belrator_EmBaiCusPlan_list l,    Belrator_EmBaiCusPlan p    where l.billid=p.billid AND P.deleted!='1' and P.isstop!='1' and SUBSTRING(p.billdate,1,11) between  '" + date + "' and    '" + endtime + "' group by p.ETypeid, BillDate      )F ON F.ETypeid=A.ETypeid and f.billdate=a.BillDate  left join employee on employee.etypeid =a.ETypeid where    SUBSTRING(a.billdate,1,11) between'" + date + "'and '" + endtime + "'    " + name + "  group by A.ETypeid,a.billdate,c.UnNum,a.ETypeName,b.num ,a.BillDate,a.billid,a.name, F.counts   ";
                    MaxOrDer = Maticsoft.DBUtility.DbHelperSQL.Query(strList8).Tables[0];
                    break;


            }
            // Neither SQL text has an ORDER BY, so rows come back in no stated order. Callers
            // wanting date or employee order must sort the table themselves.
            return MaxOrDer;
        }
        public DataTable GetAllList(string EditionType)
        {
            // No argument other than EditionType is used, so nothing here passes through SqlText.
            // An unlisted EditionType returns the empty, column-less table without any query.
            DataTable MaxOrDer = new DataTable();
       
            switch (EditionType)
            {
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
                case "QPTopV40":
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
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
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
                    // Same figures as GetList, but over every bill date and every employee with no
                    // filter. TOTALCOUNT and the WEICOUNT fallback are wrapped in isnull, so a
                    // plan with no list rows reports 0 instead of null. The employee name comes
                    // from belrator_user.FullName, not the ETypeName stored on the plan.
                    string strList = "  SELECT distinct a.billdate,a.name,a.ETypeid,u.FullName ETypeName,a.billid,isnull( F.counts,'0')   TOTALCOUNT,isnull(b.num,'0')    FINISHCOUNT,  case when c.UnNum is null then isnull( F.counts,'0') else c.UnNum end AS WEICOUNT,  COUNT(DISTINCT D.BtypeID) WAICOUNT   FROM Belrator_EmBaiCusPlan  A LEFT JOIN (   SELECT cc.ETypeid,d.num Num,cc.BillDate   from  (SELECT a.etypeid,COUNT(*) num,a.BillDate FROM Belrator_EmBaiCusPlan a, Belrator_EmBaiCusPlan_list b WHERE   a.billid=b.billid  and a.deleted!='1' and a.isstop!='1'   GROUP BY a.etypeid,a.BillDate)  cc,  (SELECT a.etypeid, COUNT(*) num,a.BillDate FROM (SELECT a.etypeid, b.Customerid,a.BillDate FROM Belrator_EmBaiCusPlan a,  Belrator_EmBaiCusPlan_list b WHERE a.billid=b.billid and a.deleted!='1' and a.isstop!='1'   ) a,  (SELECT  EmployeeID,BtypeID,COUNT(*) Num,SUBSTRING(Time,1,11) datetime FROM Belrator_Signing WHERE BtypeID!='' and obligate2!='1'     group BY EmployeeID,BtypeID,SUBSTRING(Time,1,11) ) b   WHERE a.ETypeid=b.EmployeeID AND a.Customerid=b.BtypeID and b.datetime=a.BillDate  GROUP BY a.etypeid,a.BillDate ) d WHERE cc.etypeid=d.etypeid and cc.BillDate =d.BillDate  )   B on a.ETypeid=b.ETypeid  and a.BillDate=b.BillDate   left join (  SELECT cc.ETypeid,(cc.num-d.num) UnNum,cc.BillDate  from  (SELECT a.etypeid,COUNT(*) num,a.BillDate   FROM Belrator_EmBaiCusPlan a, Belrator_EmBaiCusPlan_list b WHERE a.billid=b.billid and a.deleted!='1' and a.isstop!='1'      GROUP BY a.etypeid,a.BillDate ) cc,   (SELECT a.etypeid, COUNT(*) num,a.billdate FROM  (SELECT a.etypeid,b.Customerid,a.BillDate  FROM Belrator_EmBaiCusPlan a, Belrator_EmBaiCusPlan_list b WHERE   a.billid=b.billid and a.deleted!='1' and a.isstop!='1'   ) a,  (SELECT  EmployeeID,BtypeID,COUNT(*) Num,SUBSTRING(Time,1,11) datetime FROM  Belrator_Signing WHERE BtypeID!='' and obligate2!='1'   group BY EmployeeID,  BtypeID,SUBSTRING(Time,1,11) ) b  WHERE a.ETypeid=b.EmployeeID AND a.Customerid=b.BtypeID and b.datetime=a.BillDate  GROUP BY a.etypeid,a.BillDate) d WHERE   cc.etypeid=d.etypeid  and cc.BillDate =d.BillDate        )c on c.ETypeid=a.ETypeid and c.BillDate=a.BillDate       LEFT JOIN       (      select distinct  S.EmployeeID,S.BtypeID,SUBSTRING(s.Time,1,11) datetime   from Belrator_Signing s where     S.BtypeID!='' and s.obligate2!='1' AND S.BtypeID NOT IN    (select distinct l.customerid billdate  from Belrator_EmBaiCusPlan_list l,Belrator_EmBaiCusPlan p  where     l.billid=p.billid and p.deleted!='1' and p.isstop!='1'   ))D ON D.EmployeeID=    A.ETypeid  and d.datetime=a.BillDate            LEFT JOIN (select distinct P.ETypeid, SUBSTRING(p.billdate,1,11) billdate,count(l.Customerid) counts from Belrator_EmBaiCusPlan_list l,    Belrator_EmBaiCusPlan p    where l.billid=p.billid and p.deleted!='1' and p.isstop!='1'      group by p.ETypeid, p.BillDate      )F ON F.ETypeid=A.ETypeid and f.billdate=a.BillDate  left join employee on employee.typeid =a.ETypeid  left join belrator_user u on u.LoginID=A.ETypeid      group by A.ETypeid,a.billdate,c.UnNum,a.ETypeName,b.num ,a.BillDate,a.billid,a.name, F.counts,u.FullName      ";
                    // Without a date range, D drops a signed customer whenever any active plan of
                    // any date lists it. WAICOUNT therefore counts only signed customers that no
                    // active plan names at all. Example: if customer X is on a plan for one day
                    // and the employee visits X on a day with a different plan, X still adds
                    // nothing to WAICOUNT.
                    MaxOrDer = Maticsoft.DBUtility.DbHelperSQL.Query(strList).Tables[0];
                    break;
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
                case "HHPuJI916":
                    // Same SQL as the group above apart from the employee join column, which is
                    // etypeid here. The plan's own ETypeName is still in the GROUP BY, but the
                    // name returned is u.FullName. That is null when no Belrator_user row has the
                    // plan's ETypeid as LoginID.
                    string str = "  SELECT distinct a.billdate,a.name,a.ETypeid,u.FullName ETypeName,a.billid,isnull( F.counts,'0')   TOTALCOUNT,isnull(b.num,'0')    FINISHCOUNT,  case when c.UnNum is null then  isnull(F.counts,'0') else c.UnNum end AS WEICOUNT,  COUNT(DISTINCT D.BtypeID) WAICOUNT   FROM Belrator_EmBaiCusPlan  A LEFT JOIN (   SELECT cc.ETypeid,d.num Num,cc.BillDate   from  (SELECT a.etypeid,COUNT(*) num,a.BillDate FROM Belrator_EmBaiCusPlan a, Belrator_EmBaiCusPlan_list b WHERE   a.billid=b.billid   and a.deleted!='1' and a.isstop!='1'    GROUP BY a.etypeid,a.BillDate)  cc,  (SELECT a.etypeid, COUNT(*) num,a.BillDate FROM (SELECT a.etypeid, b.Customerid,a.BillDate FROM Belrator_EmBaiCusPlan a,  Belrator_EmBaiCusPlan_list b WHERE a.billid=b.billid  and a.deleted!='1' and a.isstop!='1'    ) a,  (SELECT  EmployeeID,BtypeID,COUNT(*) Num,SUBSTRING(Time,1,11) datetime FROM Belrator_Signing WHERE BtypeID!='' and obligate2!='1'     group BY EmployeeID,BtypeID,SUBSTRING(Time,1,11) ) b   WHERE a.ETypeid=b.EmployeeID AND a.Customerid=b.BtypeID and b.datetime=a.BillDate   GROUP BY a.etypeid,a.BillDate ) d WHERE cc.etypeid=d.etypeid and cc.BillDate =d.BillDate  )   B on a.ETypeid=b.ETypeid  and a.BillDate=b.BillDate  left join (  SELECT cc.ETypeid,(cc.num-d.num) UnNum,cc.BillDate  from  (SELECT a.etypeid,COUNT(*) num,a.BillDate   FROM Belrator_EmBaiCusPlan a, Belrator_EmBaiCusPlan_list b WHERE a.billid=b.billid   and a.deleted!='1' and a.isstop!='1'        GROUP BY a.etypeid,a.BillDate ) cc,   (SELECT a.etypeid, COUNT(*) num,a.billdate FROM  (SELECT a.etypeid,b.Customerid,a.BillDate  FROM Belrator_EmBaiCusPlan a, Belrator_EmBaiCusPlan_list b WHERE   a.billid=b.billid and a.deleted!='1' and a.isstop!='1'    ) a,  (SELECT  EmployeeID,BtypeID,COUNT(*) Num,SUBSTRING(Time,1,11) datetime FROM  Belrator_Signing WHERE BtypeID!='' and obligate2!='1'   group BY EmployeeID,  BtypeID,SUBSTRING(Time,1,11) ) b  WHERE a.ETypeid=b.EmployeeID AND a.Customerid=b.BtypeID  and b.datetime=a.BillDate GROUP BY a.etypeid,a.BillDate) d WHERE   cc.etypeid=d.etypeid    and cc.BillDate =d.BillDate    )c on c.ETypeid=a.ETypeid and c.BillDate=a.BillDate       LEFT JOIN       (      select distinct  S.EmployeeID,S.BtypeID,SUBSTRING(s.Time,1,11) datetime   from Belrator_Signing s where       S.BtypeID!='' and obligate2!='1' AND S.BtypeID NOT IN    (select distinct l.customerid billdate  from Belrator_EmBaiCusPlan_list l,Belrator_EmBaiCusPlan p  where     l.billid=p.billid  and p.deleted!='1' and p.isstop!='1'  ))D ON D.EmployeeID=    A.ETypeid    and d.datetime=a.BillDate     LEFT JOIN (select distinct P.ETypeid, SUBSTRING(p.billdate,1,11) billdate,count(l.Customerid) counts from Belrator_EmBaiCusPlan_list l,    Belrator_EmBaiCusPlan p    where l.billid=p.billid and  p.deleted!='1' and p.isstop!='1'     group by p.ETypeid, BillDate     )F ON F.ETypeid=A.ETypeid and f.billdate=a.BillDate  left join employee on employee.etypeid =a.ETypeid   left join belrator_user u on u.LoginID=A.ETypeid            group by A.ETypeid,a.billdate,c.UnNum,a.ETypeName,b.num ,a.BillDate,a.billid,a.name, F.counts,u.FullName      ";
                    MaxOrDer = Maticsoft.DBUtility.DbHelperSQL.Query(str).Tables[0];
                    break;

            }
            // As in GetList, the rows are unordered, and an unmatched EditionType yields the empty
            // table created at the top.
            return MaxOrDer;
        }
        public DataTable GetXuBaifang(string EditionType, string ename, string edate)
        {
            // Lists the customers on the active plans of the user whose Belrator_user.LoginName
            // equals ename, for the bill date edate. Each row gives bill id, line comment,
            // employee id, customer id, the name from Belrator_Customer and an edition-specific
            // address. qiandaoadd is an empty string in every branch. ename is matched to the
            // login name, not to the plan's ETypeName.
            ename = SqlText(ename);
            edate = SqlText(edate);
            DataTable MaxOrDer = new DataTable();
            // strxian stays empty for an unlisted EditionType, and that empty text is still sent
            // to Query after the switch.
            string strxian = "";
            switch (EditionType)
            {
                // This group, which in this method also holds QFBJII74, QFBJII90 and QFBJII80,
                // takes the address from btype.TelAndAddress, with btype joined on typeid. The
                // user subquery u keeps only users whose deleted and isstop are not '1'. Because
                // u.LoginName is tested in WHERE, plans of other users never appear.
                case "CMBV111":
                case "CMBV111PLUSPLUS":
                case "CMBV111PLUS":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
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
                    // The left join to Belrator_Signing adds no column but repeats each row once
                    // per sign-in of that employee. DISTINCT and the GROUP BY collapse them back
                    // to one row per bill, comment and customer.
                    strxian = "  select distinct  g.billid,g.comment,  g.ETypeid, g.customerid,Belrator_Customer.FullName,btype .TelAndAddress Address,'' as qiandaoadd from  (select distinct p.billid, P.ETypeid, l.customerid,p.BillDate,l.comment from Belrator_EmBaiCusPlan_list l,Belrator_EmBaiCusPlan p where l.billid=p.billid and p.deleted!='1' and p.isstop!='1')g  left join Belrator_Customer on Belrator_Customer.TypeID_=g.customerid left join(select * from Belrator_user where deleted!='1' and isstop!='1' )u on u.LoginID =g.ETypeid  left join Belrator_Signing s on s.EmployeeID=g.ETypeid and s.obligate2!='1' left join btype on g.Customerid =btype.typeid   where    u.LoginName ='" + ename + "' and g.BillDate='" + edate + "'     group by  g.billid,g.comment, g.ETypeid, g.customerid,Belrator_Customer.FullName,btype .TelAndAddress ";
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
                case "QPTopV40":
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
                    // Same query as the group above, except Address is btype.Area. A customer
                    // missing from Belrator_Customer keeps its row with a null FullName, since
                    // that join is a left join and nothing in WHERE tests it.
                    strxian = "  select distinct  g.billid,g.comment,  g.ETypeid, g.customerid,Belrator_Customer.FullName,btype .Area Address,'' as qiandaoadd from  (select distinct p.billid, P.ETypeid, l.customerid,p.BillDate,l.comment from Belrator_EmBaiCusPlan_list l,Belrator_EmBaiCusPlan p where l.billid=p.billid and p.deleted!='1' and p.isstop!='1')g  left join Belrator_Customer on Belrator_Customer.TypeID_=g.customerid left join(select * from Belrator_user where deleted!='1' and isstop!='1' )u on u.LoginID =g.ETypeid  left join Belrator_Signing s on s.EmployeeID=g.ETypeid and s.obligate2!='1' left join btype on g.Customerid =btype.typeid   where    u.LoginName ='" + ename + "' and g.BillDate='" + edate + "'     group by  g.billid,g.comment, g.ETypeid, g.customerid,Belrator_Customer.FullName,btype .Area ";
                    break;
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
                case "HHPuJI916":
                      // Only the btype key differs from the group above: btypeid here instead of
                      // typeid. The address is btype.Area.
                      strxian = "  select distinct  g.billid,g.comment,  g.ETypeid, g.customerid,Belrator_Customer.FullName,btype .Area Address,'' as qiandaoadd from  (select distinct p.billid, P.ETypeid, l.customerid,p.BillDate,l.comment from Belrator_EmBaiCusPlan_list l,Belrator_EmBaiCusPlan p where l.billid=p.billid and p.deleted!='1' and p.isstop!='1')g  left join Belrator_Customer on Belrator_Customer.TypeID_=g.customerid left join(select * from Belrator_user where deleted!='1' and isstop!='1' )u on u.LoginID =g.ETypeid  left join Belrator_Signing s on s.EmployeeID=g.ETypeid and s.obligate2!='1' left join btype on g.Customerid =btype.btypeid   where u.LoginName ='" + ename + "' and g.BillDate='" + edate + "'    group by  g.billid,g.comment, g.ETypeid, g.customerid,Belrator_Customer.FullName,btype .Area ";
                      break;
            }
            // comment is part of both the DISTINCT and the GROUP BY. A customer listed twice on
            // one bill with different comments therefore gives two rows, while identical comments
            // collapse to one.
            MaxOrDer = Maticsoft.DBUtility.DbHelperSQL.Query(strxian).Tables[0];
            return MaxOrDer;
        }
        /// <summary>
        /// Returns each sign-in that matches a customer on the same employee's active plan for the
        /// same day within the date range, newest first. Grouping by the full Time keeps one row
        /// per distinct sign-in time, so two visits to one customer on one day give two rows. Users
        /// who are stopped, deleted or absent from Belrator_user are removed by the WHERE on u.
        /// </summary>
        public DataTable GetXuyifangtype(string EditionType, string ename, string begindate, string enddate)
        {
            // ename is an employee id here. It filters the plan side on a.etypeid and the sign-in
            // side on EmployeeID, and an empty ename drops both filters so every employee is
            // returned. The range bounds are compared as text with the first eleven characters of
            // BillDate and Time.
            ename = SqlText(ename);
            begindate = SqlText(begindate);
            enddate = SqlText(enddate);
            string orderbyby = "order by ff.Time desc";
            DataTable MaxOrDer = new DataTable();
            string strxian = "";
            switch (EditionType)
            {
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
                case "QPTopV40":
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
                    string strename = "";
                    string dname = "";
                    // Both filters are built from the same ename in one step, so the plan subquery
                    // and the sign-in subquery always restrict to the same employee before they
                    // are joined on ETypeid = EmployeeID.
                    if (ename != "")
                    {
                        strename = " and  a.etypeid='" + ename + "' ";
                        dname = " and  EmployeeID='" + ename + "' ";
                    }
                    // In this branch btype is joined on typeid, area is AreaType.fullname through
                    // AreaType.typeid = btype.AreaTypeID, and address is btype.Area. The verbatim
                    // string keeps its line breaks, which SQL treats as whitespace.
                    strxian = @"select ff.Time,ff.BillDate,ff.ETypeName,btype.fullname fullname,
                                  typee.fullname typename,AreaType.fullname area,btype .Area address from 
                                  ( SELECT a.ETypeName,a.etypeid,b.BtypeID,a.BillDate,b.Time FROM (
                                  SELECT a.etypeid,a.ETypeName, b.Customerid,a.BillDate FROM Belrator_EmBaiCusPlan a,   
                                  Belrator_EmBaiCusPlan_list b WHERE a.billid=b.billid and a.deleted!='1' and a.isstop!='1' 
                                  and SUBSTRING(a.billdate,1,11) >='{0}' and SUBSTRING(a.billdate,1,11) <='{1}' {3} ) a,  
                                  (SELECT  EmployeeID,BtypeID,COUNT(*) Num,Time FROM Belrator_Signing 
                                  WHERE BtypeID!='' and obligate2!='1' and   SUBSTRING(Time,1,11) >='{0}' and SUBSTRING(Time,1,11) <='{1}'   {2} 
                                  group BY EmployeeID,BtypeID,Time ) b    
                                  WHERE a.ETypeid=b.EmployeeID AND a.Customerid=b.BtypeID and SUBSTRING(b.Time,1,11)=a.BillDate  
                                  GROUP BY a.etypeid,a.BillDate,a.ETypeName,b.BtypeID,b.Time)ff left join    
                                  btype on btype.typeid =ff.BtypeID   left join Belrator_CustomerUnionType custype on 
                                  custype.BTypeid=btype.typeid left JOIN   Belrator_CustomerSetType typee on typee.TypeId_=custype.TypeID   
                                  left join AreaType on AreaType.typeid=btype.AreaTypeID   left join Belrator_user u on u.LoginID=ff.etypeid  where   u.isstop=0 and u.deleted=0   order by ff.Time desc";
                    // string.Format fills {0} and {1} with the inclusive range, {2} with the
                    // sign-in filter dname and {3} with the plan filter strename. Any literal
                    // brace added to this template must be doubled. Braces inside the arguments
                    // are left alone, because Format parses only the template.
                    strxian = string.Format(strxian, begindate,enddate, dname, strename);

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
                    string strename1 = "";
                    string dname1 = "";
                    if (ename != "")
                    {
                        strename1 = " and  a.etypeid='" + ename + "' ";
                        dname1 = " and  EmployeeID='" + ename + "' ";
                    }
                    // Same structure written with concatenation instead of a template: strename1
                    // limits the plan subquery and dname1 the sign-in subquery. In this branch
                    // area comes from btype.name and address from btype.Area, and orderbyby
                    // supplies the newest-first ordering.
                    strxian = "  select ff.Time,ff.BillDate,ff.ETypeName,btype.fullname fullname, typee.fullname typename,btype.name area, btype .Area address from ( SELECT a.ETypeName,a.etypeid,b.BtypeID,a.BillDate,b.Time FROM (SELECT a.etypeid,a.ETypeName, b.Customerid,a.BillDate FROM Belrator_EmBaiCusPlan a,   Belrator_EmBaiCusPlan_list b WHERE a.billid=b.billid AND A.deleted!='1' and A.isstop!='1' and SUBSTRING(a.billdate,1,11) >='" + begindate + "' and SUBSTRING(a.billdate,1,11) <='" + enddate + "' " + strename1 + " ) a,  (SELECT  EmployeeID,BtypeID,COUNT(*) Num,Time FROM Belrator_Signing WHERE BtypeID!='' and  obligate2!='1' and   SUBSTRING(Time,1,11) >='" + begindate + "' and SUBSTRING(Time,1,11) <='" + enddate + "' " + dname1 + "  group BY EmployeeID,BtypeID,Time ) b    WHERE a.ETypeid=b.EmployeeID AND a.Customerid=b.BtypeID and SUBSTRING(b.Time,1,11)=a.BillDate  GROUP BY a.etypeid,a.BillDate,b.BtypeID,a.ETypeName,b.Time)ff left join    btype on btype.typeid =ff.BtypeID   left join Belrator_CustomerUnionType custype on custype.BTypeid=btype.typeid left JOIN   Belrator_CustomerSetType typee on typee.TypeId_=custype.TypeID   left join  area on area.rec=btype.Area   left join Belrator_user u on u.LoginID=ff.etypeid  where   u.isstop=0 and u.deleted=0    " + orderbyby;
                    break;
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
                    string strename11 = "";
                    string dname11 = "";
                    if (ename != "")
                    {
                        strename11 = " and  a.etypeid='" + ename + "' ";
                        dname11 = " and  EmployeeID='" + ename + "' ";
                    }
                    // address is btype.TelAndAddress and area is AreaType.name, through
                    // AreaType.typeid = btype.Area. btype is joined on typeid, and the ordering
                    // again comes from orderbyby.
                    strxian = "      select  ff.Time,ff.BillDate,ff.ETypeName,btype.fullname fullname, typee.fullname typename,AreaType.name area, btype .TelAndAddress address  from ( SELECT a.ETypeName,a.etypeid,b.BtypeID,a.BillDate,b.Time FROM (SELECT a.etypeid,a.ETypeName, b.Customerid,a.BillDate FROM Belrator_EmBaiCusPlan a,   Belrator_EmBaiCusPlan_list b WHERE a.billid=b.billid AND A.deleted!='1' and A.isstop!='1' and SUBSTRING(a.billdate,1,11) >='" + begindate + "' and SUBSTRING(a.billdate,1,11) <='" + enddate + "' " + strename11 + " ) a,  (SELECT  EmployeeID,BtypeID,COUNT(*) Num,Time FROM Belrator_Signing WHERE BtypeID!='' and  obligate2!='1' and   SUBSTRING(Time,1,11) >='" + begindate + "' and  SUBSTRING(Time,1,11) <='" + enddate + "'  " + dname11 + "  group BY EmployeeID,BtypeID,Time ) b    WHERE a.ETypeid=b.EmployeeID AND a.Customerid=b.BtypeID and SUBSTRING(b.Time,1,11)=a.BillDate  GROUP BY a.etypeid,a.BillDate,a.ETypeName,b.BtypeID,b.Time)ff left join    btype on btype.typeid =ff.BtypeID   left join Belrator_CustomerUnionType custype on custype.BTypeid=btype.typeid left JOIN   Belrator_CustomerSetType typee on typee.TypeId_=custype.TypeID   left join  AreaType on AreaType.typeid=btype.Area     left join Belrator_user u on u.LoginID=ff.etypeid  where   u.isstop=0 and u.deleted=0    " + orderbyby;
                    break;
                case "HHIIOrTop102":
                case "HHIIOrTop103":
                case "HHIIOrTop101":
                case "HHIIOrTop125":
                case "HHIIOrTop126":
                case "HHIIOrTop127":
                case "HHIIOrTop105":
                case "HHIIOrTop106":
                case "HHIIOrTopOnline100":
                case "HHIIOrTopOnline103":
                case "HHIIOrTop107":
                case "HHIIOrTop110":
                case "HHIIOrTop120":
                case "HHPuJI120":
                case "HHPuJI916":
                    string strename8 = "";
                    string dname8 = "";
                    if (ename != "")
                    {
                        strename8 = " and  a.etypeid='" + ename + "' ";
                        dname8 = " and  EmployeeID='" + ename + "' ";
                    }
                     // btype is joined on btypeid, the customer name comes from bfullname, and
                     // area is AreaType.rfullname through AreaType.rtypeid = btype.AreaTypeID. The
                     // ORDER BY is written inline here rather than taken from orderbyby.
                     strxian = "      select ff.Time,ff.BillDate,ff.ETypeName,btype.bfullname fullname,typee.fullname typename,AreaType.rfullname area,btype .Area address from ( SELECT a.ETypeName,a.etypeid,b.BtypeID,a.BillDate,b.Time FROM (SELECT a.etypeid,a.ETypeName, b.Customerid,a.BillDate FROM Belrator_EmBaiCusPlan a,   Belrator_EmBaiCusPlan_list b WHERE a.billid=b.billid and a.deleted!='1' and a.isstop!='1' and SUBSTRING(a.billdate,1,11) >='" + begindate + "' and SUBSTRING(a.billdate,1,11) <='" + enddate + "' " + strename8 + " ) a,  (SELECT  EmployeeID,BtypeID,COUNT(*) Num,Time FROM Belrator_Signing WHERE BtypeID!='' and obligate2!='1' and   SUBSTRING(Time,1,11) >='" + begindate + "' and SUBSTRING(Time,1,11) <='" + enddate + "'  " + dname8 + "  group BY EmployeeID,BtypeID,Time ) b    WHERE a.ETypeid=b.EmployeeID AND a.Customerid=b.BtypeID and SUBSTRING(b.Time,1,11)=a.BillDate  GROUP BY a.etypeid,a.BillDate,a.ETypeName,b.BtypeID,b.Time)ff left join    btype on btype.btypeid =ff.BtypeID   left join Belrator_CustomerUnionType custype on custype.BTypeid=btype.btypeid left JOIN   Belrator_CustomerSetType typee on typee.TypeId_=custype.TypeID   left join AreaType on AreaType.rtypeid=btype.AreaTypeID     left join Belrator_user u on u.LoginID=ff.etypeid  where   u.isstop=0 and u.deleted=0   order by ff.Time desc";
                     break;
            }
            // An unlisted EditionType leaves strxian empty, and that empty text is still passed to
            // Query.
            MaxOrDer = Maticsoft.DBUtility.DbHelperSQL.Query(strxian).Tables[0];
            return MaxOrDer;
        }
        public DataTable WeiBaiFangData(string EditionType, string eid, string begindate, string enddate)
        {
            // Lists planned customers in the range that were not visited. A row of c is a plan
            // list row whose BillDate lies between begindate and enddate by text comparison, and
            // whose customer is not in the set of customers visited by the plan's own employee
            // within the range. The Time column of the result is the bill date, and qiandaoadd is
            // an empty string in every branch.
            eid = SqlText(eid);
            begindate = SqlText(begindate);
            enddate = SqlText(enddate);
            StringBuilder strxian = new StringBuilder();
            DataTable MaxOrDer = new DataTable();
            // Every branch appends this ORDER BY, so the newest bill date comes first. Rows with
            // equal dates have no further ordering.
            string orderbyby = "order by c.billdate desc";
            switch (EditionType)
            {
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
                case "QPTopV40":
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
                    string etypeid = "";
                    string strename = "";
                    // IsNullOrEmpty treats null and empty eid alike: both leave the filters empty,
                    // so both plan subqueries and the sign-in subquery cover every employee. Any
                    // other value restricts all three to that employee id.
                    if (!string.IsNullOrEmpty(eid))
                    {
                        etypeid = " and p.ETypeid='" + eid + "' ";
                        strename = " and EmployeeID='" + eid + "'  ";
                    }
                    // In this branch Address is g.Area, area is AreaType.fullname through
                    // AreaType.typeId = g.AreaTypeID, and btype is joined on TypeID. typename
                    // comes through Belrator_CustomerUnionType, so a customer with several types
                    // repeats.
                    strxian.Append(" select c.billdate as Time,c.ETypeName,typee.fullname typename,AreaType.fullname area,g.Area  Address,c.Customerid,c.ETypeid,g.FullName FullName,'' as  qiandaoadd  from(  ");
                    strxian.Append(" select p.ETypeName,p.BillDate,list.Customerid,p.ETypeid, list.BillId from belrator_EmBaiCusPlan p,  belrator_EmBaiCusPlan_list list ");
                    strxian.Append(" where  p.BillId=list.BillId and p.BillDate >='" + begindate + "'  " + etypeid + "");
                    // The NOT IN list holds customer ids only, without employee or day, so
                    // exclusion covers the whole range. If customer X is planned on day 1 and day
                    // 3 and the planning employee visited X on day 1, X disappears from both days.
                    // X also disappears from any other employee's plan rows in the range.
                    strxian.Append(" and  p.BillDate  <='" + enddate + "' and list.Customerid not in ( ");
                    strxian.Append("  select signdata.BtypeID from  ");
                    strxian.Append(" (select p.ETypeName,p.BillDate,list.Customerid,p.ETypeid, list.BillId from belrator_EmBaiCusPlan p,  belrator_EmBaiCusPlan_list list ");
                    strxian.Append("  where  p.BillId=list.BillId and p.BillDate >='" + begindate + "'  " + etypeid + "");
                    // A sign-in counts as a visit here only when its EndTime is not empty. Its
                    // time window comes from SUBSTRING(time,0,11) compared with the two bounds,
                    // and with eid set only that employee's sign-ins are read.
                    strxian.Append(" and  p.BillDate  <='" + enddate + "'  ) baifang,(select btypeid,EmployeeID from Belrator_Signing where SUBSTRING( time,0,11) >='" + begindate + "' ");
                    strxian.Append("  and SUBSTRING( time,0,11) <='" + enddate + "'  " + strename + "  and EndTime!='')signdata where signdata.btypeid=baifang.Customerid   ");
                    strxian.Append("  and signdata.EmployeeID=baifang.ETypeid  )  )c  left join btype g on c.Customerid =g.TypeID left join Belrator_CustomerUnionType custype on  ");
                    strxian.Append("  custype.BTypeid=g.typeid left JOIN   Belrator_CustomerSetType typee on typee.TypeId_=custype.TypeID    left join AreaType on  g.AreaTypeID=AreaType.typeId  ");
                    // The Belrator_user tests sit in WHERE, so rows of employees that are stopped,
                    // deleted or missing from Belrator_user are dropped despite the left join.
                    strxian.Append("  left join Belrator_user u on u.LoginID=c.etypeid  where   u.isstop=0 and u.deleted=0  " + orderbyby + "");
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
                    string etypeid1 = "";
                    string strename1 = "";
                    if (!string.IsNullOrEmpty(eid))
                    {
                        etypeid1 = " and p.ETypeid='" + eid + "' ";
                        strename1 = " and EmployeeID='" + eid + "'  ";
                    }
                    // Address comes from g.area and area from area.Fullname through area.rec =
                    // g.Area. This select names g.area Address twice. btype is joined on TypeID.
                    strxian.Append("  select  c.billdate as Time,c.ETypeName,typee.fullname typename, area.Fullname area,g.area Address , c.Customerid,c.ETypeid,g.FullName ,g.area Address,'' as  qiandaoadd  from(      ");
                    strxian.Append("  select p.ETypeName,p.BillDate,list.Customerid,p.ETypeid, list.BillId from belrator_EmBaiCusPlan p,  belrator_EmBaiCusPlan_list list ");
                    strxian.Append("  where  p.BillId=list.BillId and p.BillDate >='" + begindate + "'   " + etypeid1 + "");
                    strxian.Append("  and  p.BillDate  <='" + enddate + "' and list.Customerid not in (  ");
                    strxian.Append("  select signdata.BtypeID from   ");
                    strxian.Append("  (select p.ETypeName,p.BillDate,list.Customerid,p.ETypeid, list.BillId from belrator_EmBaiCusPlan p,  belrator_EmBaiCusPlan_list list   ");
                    strxian.Append("  where  p.BillId=list.BillId and p.BillDate >='" + begindate + "'   " + etypeid1 + "");
                    strxian.Append("  and  p.BillDate  <='" + enddate + "'  ) baifang,(select btypeid,EmployeeID from Belrator_Signing where SUBSTRING( time,0,11) >='" + begindate + "'  ");
                    strxian.Append("  and SUBSTRING( time,0,11) <='" + enddate + "' " + strename1 + " and EndTime!='')signdata where signdata.btypeid=baifang.Customerid    ");
                    strxian.Append("   and signdata.EmployeeID=baifang.ETypeid  )  )c  left join btype g on c.Customerid =g.TypeID left join Belrator_CustomerUnionType custype on   ");
                    strxian.Append("  custype.BTypeid=g.typeid left JOIN   Belrator_CustomerSetType typee on typee.TypeId_=custype.TypeID    left join  area on area.rec=g.Area ");
                    strxian.Append("   left join Belrator_user u on u.LoginID=c.etypeid  where   u.isstop=0 and u.deleted=0  " + orderbyby + " ");
                    break;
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
                    string etypeid11 = "";
                    string strename11 = "";
                    if (!string.IsNullOrEmpty(eid))
                    {
                        etypeid11 = " and p.ETypeid='" + eid + "' ";
                        strename11 = " and EmployeeID='" + eid + "'  ";
                    }
                    // Address is g.TelAndAddress and area is AreaType.FullName through
                    // AreaType.typeid = g.Area. btype is joined on TypeID.
                    strxian.Append("  select c.billdate as Time,c.ETypeName,typee.fullname typename,  AreaType.FullName area, g.TelAndAddress Address,  c.Customerid,c.ETypeid,g.FullName FullName ,'' as  qiandaoadd  from (  ");
                    strxian.Append("  select p.ETypeName,p.BillDate,list.Customerid,p.ETypeid, list.BillId from belrator_EmBaiCusPlan p,  belrator_EmBaiCusPlan_list list ");
                    strxian.Append("  where  p.BillId=list.BillId and p.BillDate >='" + begindate + "'  " + etypeid11 + "");
                    strxian.Append("  and  p.BillDate  <='" + enddate + "' and list.Customerid not in ( ");
                    strxian.Append("  select signdata.BtypeID from  ");
                    strxian.Append("  (select p.ETypeName,p.BillDate,list.Customerid,p.ETypeid, list.BillId from belrator_EmBaiCusPlan p,  belrator_EmBaiCusPlan_list list ");
                    strxian.Append("  where  p.BillId=list.BillId and p.BillDate >='" + begindate + "'  " + etypeid11 + "");
                    strxian.Append("  and  p.BillDate  <='" + enddate + "'  ) baifang,(select btypeid,EmployeeID from Belrator_Signing where SUBSTRING( time,0,11) >='" + begindate + "' ");
                    strxian.Append("   and SUBSTRING( time,0,11) <='" + enddate + "' " + strename11 + " and EndTime!='')signdata where signdata.btypeid=baifang.Customerid   ");
                    strxian.Append("  and signdata.EmployeeID=baifang.ETypeid  )  )c  left join btype g on c.Customerid =g.TypeID left join Belrator_CustomerUnionType custype on   ");
                    strxian.Append("  custype.BTypeid=g.typeid left JOIN   Belrator_CustomerSetType typee on typee.TypeId_=custype.TypeID   ");
                    strxian.Append("  left join  AreaType on AreaType.typeid=g.Area  left join Belrator_user u on u.LoginID=c.etypeid  where   u.isstop=0 and u.deleted=0  " + orderbyby + " ");
                    break;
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
                    string queren8 = "";
                    string nname8 = "";
                    if (!string.IsNullOrEmpty(eid))
                    {
                        queren8 = " and p.ETypeid='" + eid + "' ";
                        nname8 = " and EmployeeID='" + eid + "'  ";
                    }
                    // btype is joined on bTypeID, the name comes from bFullName, and area is
                    // AreaType.rfullname through AreaType.rtypeid = g.AreaTypeID. The EndTime and
                    // employee filters are the same as in the other branches.
                    strxian.Append("  select c.billdate as Time,c.ETypeName,typee.fullname typename,AreaType.rfullname area,g.Area  Address,c.Customerid,c.ETypeid,g.bFullName FullName,'' as  qiandaoadd  from ( ");
                    strxian.Append(" select p.ETypeName,p.BillDate,list.Customerid,p.ETypeid, list.BillId from belrator_EmBaiCusPlan p,  belrator_EmBaiCusPlan_list list ");
                    strxian.Append(" where  p.BillId=list.BillId and p.BillDate >='" + begindate + "'  " + queren8 + "");
                    strxian.Append(" and  p.BillDate  <='" + enddate + "' and list.Customerid not in ( ");
                    strxian.Append("  select signdata.BtypeID from  ");
                    strxian.Append(" (select p.ETypeName,p.BillDate,list.Customerid,p.ETypeid, list.BillId from belrator_EmBaiCusPlan p,  belrator_EmBaiCusPlan_list list ");
                    strxian.Append("  where  p.BillId=list.BillId and p.BillDate >='" + begindate + "'  " + queren8 + "");
                    strxian.Append(" and  p.BillDate  <='" + enddate + "'  ) baifang,(select btypeid,EmployeeID from Belrator_Signing where SUBSTRING( time,0,11) >='" + begindate + "' ");
                    strxian.Append("  and SUBSTRING( time,0,11) <='" + enddate + "' and EndTime!='' " + nname8 + ")signdata where signdata.btypeid=baifang.Customerid   ");
                    strxian.Append("  and signdata.EmployeeID=baifang.ETypeid  )  )c  left join btype g on c.Customerid =g.bTypeID left join Belrator_CustomerUnionType custype on  ");
                    strxian.Append("  custype.BTypeid=g.btypeid left JOIN   Belrator_CustomerSetType typee on typee.TypeId_=custype.TypeID   left join AreaType ");
                    strxian.Append("   on AreaType.rtypeid=g.AreaTypeID   left join Belrator_user u on u.LoginID=c.etypeid  where   u.isstop=0 and u.deleted=0  " + orderbyby + " ");
                    break;
            }

            // An unlisted EditionType leaves the builder empty, and that empty text is sent to
            // Query.
            MaxOrDer = Maticsoft.DBUtility.DbHelperSQL.Query(strxian.ToString()).Tables[0];
            return MaxOrDer;
        }
        public DataTable GetWeifangbytiaojian(string EditionType, string ename, string begindate, string enddate)
        {
            // Lists, for the employee named ename, the customers on active plans with BillDate
            // between begindate and enddate that the employee has not signed in at within the
            // range. ename is compared with the plan's ETypeName and the sign-in's EmployeeName,
            // both names rather than ids. Rows are grouped to one per customer, employee and bill
            // date, and no ORDER BY is given.
            ename = SqlText(ename);
            begindate = SqlText(begindate);
            enddate = SqlText(enddate);
            DataTable MaxOrDer = new DataTable();
            string strxian = "";
            switch (EditionType)
            {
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
                case "QPTopV40":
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
                    // This first query only decides which SQL to build. With at least one
                    // qualifying sign-in in the range, the main query excludes signed customers
                    // and joins Belrator_Signing; with none, it lists every planned customer.
                    // Example: plans hold A, B and C and the employee signed in at A, so B and C
                    // come back. With no sign-ins, A, B and C all come back.
                    string nweifangxian = " select BtypeID from Belrator_Signing where SUBSTRING([Time],1,11)>='" + begindate + "' and SUBSTRING([Time],1,11)<='" + enddate + "' and  EmployeeName ='" + ename + "' and btypeid!='' and   obligate2!='1' ";
                    DataTable ndt = Maticsoft.DBUtility.DbHelperSQL.Query(nweifangxian).Tables[0];
                    if (ndt.Rows.Count > 0)
                    {
                        // Rows[0][0] is the BtypeID of the first returned sign-in. The btypeid!=''
                        // filter in the query already keeps empty and null values out of it, so
                        // this test follows the row-count test.
                        if (ndt.Rows[0][0].ToString() != "")
                        {
                            // The left join to Belrator_Signing has its date test in WHERE, so
                            // rows survive only if the employee signed in during the range; the
                            // check above has already confirmed this. The join adds no column, and
                            // the GROUP BY collapses the repeated rows it creates. g.deleted is
                            // also tested in WHERE, which drops plan rows whose customer is absent
                            // from btype or marked deleted.
                            strxian = "      select c.billdate,g.TelAndAddress Address,AreaType.name area,typee.fullname typename,c.Customerid,c.ETypeid,g.FullName ,c.ETypeName,g.area Address,'' as  qiandaoadd  from(       SELECT aa.billdate,aa.etypeid,aa.ETypeName,b.Customerid FROM Belrator_EmBaiCusPlan aa,  Belrator_EmBaiCusPlan_list b WHERE aa.billid=b.billid and aa.deleted!='1' and aa.isstop!='1' and aa.ETypeName ='" + ename + "' and aa.BillDate>='" + begindate + "' and aa.BillDate<='" + enddate + "'   and b.Customerid not in (select BtypeID from Belrator_Signing where SUBSTRING([Time],1,11)>='" + begindate + "' and SUBSTRING([Time],1,11)<='" + enddate + "' and  EmployeeName ='" + ename + "' and btypeid!='' and   obligate2!='1' )  group by aa.etypeid,b.Customerid,aa.ETypeName, aa.billdate) c left join btype g on c.Customerid =g.TypeID  left join Belrator_CustomerUnionType custype on custype.BTypeid=g.typeid left JOIN   Belrator_CustomerSetType typee on typee.TypeId_=custype.TypeID    left join AreaType on  g.AreaTypeID=AreaType.typeId  left join Belrator_Signing s  on s.EmployeeID=c.ETypeid where SUBSTRING(s.[Time],1,11)>='" + begindate + "' and SUBSTRING(s.[Time],1,11)<='" + enddate + "' and g.deleted!='1' group by c.Customerid,c.ETypeName,c.ETypeid,g.FullName ,g.area,g.TelAndAddress ,AreaType.name ,typee.fullname,c.billdate   ";
                        }
                        else
                        {
                            // Same text as the query for no sign-ins below, with ETypeName as the
                            // first column. The query used when sign-ins exist puts billdate first
                            // instead.
                            strxian = "      select c.ETypeName,c.billdate,g.TelAndAddress Address,AreaType.name area,typee.fullname typename,c.Customerid,c.ETypeid,g.FullName ,g.area Address,'' as  qiandaoadd  from(       SELECT aa.billdate,aa.etypeid,aa.ETypeName,b.Customerid FROM Belrator_EmBaiCusPlan aa,  Belrator_EmBaiCusPlan_list b WHERE aa.billid=b.billid and aa.deleted!='1' and aa.isstop!='1'  and aa.ETypeName ='" + ename + "' and aa.BillDate>='" + begindate + "' and aa.BillDate<='" + enddate + "'   group by aa.etypeid,b.Customerid,aa.ETypeName,aa.billdate) c left join btype g on c.Customerid =g.TypeID left join Belrator_CustomerUnionType custype on custype.BTypeid=g.typeid left JOIN   Belrator_CustomerSetType typee on typee.TypeId_=custype.TypeID    left join AreaType on  g.AreaTypeID=AreaType.typeId  where  g.deleted!='1'  group by c.Customerid,c.ETypeid,g.FullName ,g.area,g.TelAndAddress ,AreaType.name ,typee.fullname,c.billdate ,c.ETypeName  ";
                        }

                    }
                    else
                    {
                        // With no sign-in in the range no customer is excluded. Every customer on
                        // the employee's active plans comes back, except those missing from btype
                        // or marked deleted there, which the WHERE on g.deleted removes.
                        strxian = "      select c.ETypeName,c.billdate,g.TelAndAddress Address,AreaType.name area,typee.fullname typename,c.Customerid,c.ETypeid,g.FullName ,g.area Address,'' as  qiandaoadd  from(       SELECT aa.billdate,aa.ETypeName,aa.etypeid,b.Customerid FROM Belrator_EmBaiCusPlan aa,  Belrator_EmBaiCusPlan_list b WHERE aa.billid=b.billid  and aa.deleted!='1' and aa.isstop!='1'  and aa.ETypeName ='" + ename + "' and aa.BillDate>='" + begindate + "'  and aa.BillDate<='" + enddate + "'   group by aa.etypeid,b.Customerid,aa.ETypeName,aa.billdate) c left join btype g on c.Customerid =g.TypeID left join Belrator_CustomerUnionType custype on custype.BTypeid=g.typeid left JOIN   Belrator_CustomerSetType typee on typee.TypeId_=custype.TypeID    left join AreaType on  g.AreaTypeID=AreaType.typeId where  g.deleted!='1'     group by c.Customerid,c.ETypeid,g.FullName ,g.area,g.TelAndAddress ,AreaType.name ,typee.fullname ,c.billdate,c.ETypeName  ";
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
                    // Same three-way choice as the group above. area comes from area.Fullname
                    // through area.rec = g.Area, and the two Address columns come from
                    // g.TelAndAddress and g.area.
                    string nweifangxian1 = " select BtypeID from Belrator_Signing where SUBSTRING([Time],1,11)>='" + begindate + "' and SUBSTRING([Time],1,11)<='" + enddate + "' and  EmployeeName ='" + ename + "' and btypeid!='' and   obligate2!='1' ";
                    DataTable ndt1 = Maticsoft.DBUtility.DbHelperSQL.Query(nweifangxian1).Tables[0];
                    if (ndt1.Rows.Count > 0)
                    {
                        if (ndt1.Rows[0][0].ToString() != "")
                        {
                            // The sign-in list is checked per customer over the whole range, not
                            // per day. A visit on any day in the range therefore removes that
                            // customer from all of its plan days, e.g. a customer planned on days
                            // 1 and 2 and visited on day 2 is missing from both.
                            strxian = "      select c.ETypeName, c.billdate,g.TelAndAddress Address,area.Fullname area,typee.fullname typename,c.Customerid,c.ETypeid,g.FullName ,g.area Address,'' as  qiandaoadd  from(       SELECT aa.billdate,aa.ETypeName,aa.etypeid,b.Customerid FROM Belrator_EmBaiCusPlan aa,  Belrator_EmBaiCusPlan_list b WHERE aa.billid=b.billid and aa.deleted!='1' and aa.isstop!='1' and aa.ETypeName ='" + ename + "' and aa.BillDate>='" + begindate + "' and aa.BillDate<='" + enddate + "'   and b.Customerid not in (select BtypeID from Belrator_Signing where SUBSTRING([Time],1,11)>='" + begindate + "' and SUBSTRING([Time],1,11)<='" + enddate + "' and  EmployeeName ='" + ename + "' and btypeid!='' and   obligate2!='1' )  group by aa.etypeid,b.Customerid,aa.ETypeName,aa.billdate) c left join btype g on c.Customerid =g.TypeID  left join Belrator_CustomerUnionType custype on custype.BTypeid=g.typeid left JOIN   Belrator_CustomerSetType typee on typee.TypeId_=custype.TypeID   left join  area on area.rec=g.Area left join Belrator_Signing s  on s.EmployeeID=c.ETypeid where SUBSTRING(s.[Time],1,11)>='" + begindate + "' and SUBSTRING(s.[Time],1,11)<='" + enddate + "' and g.deleted!='1' group by c.Customerid,c.ETypeName,c.ETypeid,g.FullName ,g.area ,g.TelAndAddress ,area.Fullname ,typee.fullname,c.billdate  ";
                        }
                        else
                        {
                            strxian = "      select c.ETypeName, c.billdate,g.TelAndAddress Address,area.Fullname area,typee.fullname typename,c.Customerid,c.ETypeid,g.FullName ,g.area Address,'' as  qiandaoadd  from(       SELECT aa.billdate,aa.ETypeName,aa.etypeid,b.Customerid FROM Belrator_EmBaiCusPlan aa,  Belrator_EmBaiCusPlan_list b WHERE aa.billid=b.billid and aa.deleted!='1' and aa.isstop!='1' and aa.ETypeName ='" + ename + "' and aa.BillDate>='" + begindate + "' and aa.BillDate<='" + enddate + "'   group by aa.etypeid,b.Customerid,aa.ETypeName,aa.billdate) c left join btype g on c.Customerid =g.TypeID left join Belrator_CustomerUnionType custype on custype.BTypeid=g.typeid left JOIN   Belrator_CustomerSetType typee on typee.TypeId_=custype.TypeID   left join  area on area.rec=g.Area  where  g.deleted!='1'  group by c.Customerid,c.ETypeid,g.FullName ,g.area , g.TelAndAddress ,area.Fullname ,typee.fullname,c.billdate ,c.ETypeName ";
                        }
                    }
                    else
                    {
                        strxian = "      select c.ETypeName,c.billdate, g.TelAndAddress Address,area.Fullname area,typee.fullname typename,c.Customerid,c.ETypeid,g.FullName ,g.area Address,'' as  qiandaoadd  from(       SELECT aa.billdate,aa.ETypeName,aa.etypeid,b.Customerid FROM Belrator_EmBaiCusPlan aa,  Belrator_EmBaiCusPlan_list b WHERE aa.billid=b.billid and aa.deleted!='1' and aa.isstop!='1'  and aa.ETypeName ='" + ename + "' and aa.BillDate>='" + begindate + "' and aa.BillDate<='" + enddate + "'   group by aa.etypeid,b.Customerid,aa.ETypeName,aa.billdate) c left join btype g on c.Customerid =g.TypeID left join Belrator_CustomerUnionType custype on custype.BTypeid=g.typeid left JOIN   Belrator_CustomerSetType typee on typee.TypeId_=custype.TypeID   left join  area on area.rec=g.Area  where  g.deleted!='1'     group by c.Customerid,c.ETypeid,g.FullName ,g.area,g.TelAndAddress ,area.Fullname ,typee.fullname ,c.billdate,c.ETypeName ";
                    }
                    break;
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
                    // Same choice again. area is AreaType.FullName through AreaType.typeid =
                    // g.Area, and both Address columns come from g.TelAndAddress.
                    string nweifangxian11 = " select BtypeID from Belrator_Signing where SUBSTRING([Time],1,11)>='" + begindate + "' and  SUBSTRING([Time],1,11)<='" + enddate + "' and  EmployeeName ='" + ename + "' and btypeid!='' and   obligate2!='1' ";
                    DataTable ndt11 = Maticsoft.DBUtility.DbHelperSQL.Query(nweifangxian11).Tables[0];
                    if (ndt11.Rows.Count > 0)
                    {
                        if (ndt11.Rows[0][0].ToString() != "")
                        {
                            // typee.fullname is part of the grouping, so a customer with several
                            // types in Belrator_CustomerUnionType still gives one row per type
                            // after the GROUP BY.
                            strxian = "      select c.ETypeName,c.billdate,g.TelAndAddress Address,AreaType.FullName area, typee.fullname typename,c.Customerid,c.ETypeid,g.FullName ,g.TelAndAddress Address,'' as  qiandaoadd  from(       SELECT aa.billdate,aa.ETypeName,aa.etypeid,b.Customerid FROM Belrator_EmBaiCusPlan aa,  Belrator_EmBaiCusPlan_list b WHERE aa.billid=b.billid and aa.deleted!='1' and aa.isstop!='1' and aa.ETypeName ='" + ename + "' and aa.BillDate>='" + begindate + "'  and aa.BillDate<='" + enddate + "'   and b.Customerid not in (select BtypeID from Belrator_Signing where SUBSTRING([Time],1,11)>='" + begindate + "' and SUBSTRING([Time],1,11)<='" + enddate + "' and  EmployeeName ='" + ename + "' and btypeid!='' and   obligate2!='1' )  group by aa.etypeid,b.Customerid,aa.ETypeName,aa.billdate) c left join btype g on c.Customerid =g.TypeID left join Belrator_CustomerUnionType custype on custype.BTypeid=g.typeid left JOIN   Belrator_CustomerSetType typee on typee.TypeId_=custype.TypeID   left join  AreaType on AreaType.typeid=g.Area   left join Belrator_Signing s  on s.EmployeeID=c.ETypeid where SUBSTRING(s.[Time],1,11)>='" + begindate + "' and SUBSTRING(s.[Time],1,11)<='" + enddate + "' and g.deleted!='1' group by c.Customerid,c.ETypeName,c.ETypeid,g.FullName,c.billdate ,g.TelAndAddress,g.TelAndAddress ,AreaType.FullName , typee.fullname   ";
                        }
                        else
                        {
                            strxian = "      select c.ETypeName,c.billdate,g.TelAndAddress Address,AreaType.FullName area, typee.fullname typename,c.Customerid,c.ETypeid,g.FullName ,g.TelAndAddress Address,'' as  qiandaoadd  from(       SELECT aa.billdate,aa.ETypeName,aa.etypeid,b.Customerid FROM Belrator_EmBaiCusPlan aa,  Belrator_EmBaiCusPlan_list b WHERE aa.billid=b.billid and aa.deleted!='1' and aa.isstop!='1'  and aa.ETypeName ='" + ename + "' and aa.BillDate>='" + begindate + "' and aa.BillDate<='" + enddate + "'   group by aa.etypeid,b.Customerid,aa.ETypeName,aa.billdate) c left join btype g on c.Customerid =g.TypeID left join Belrator_CustomerUnionType custype on custype.BTypeid=g.typeid left JOIN   Belrator_CustomerSetType typee on typee.TypeId_=custype.TypeID   left join  AreaType on AreaType.typeid=g.Area  where  g.deleted!='1'  group by c.Customerid,c.ETypeid,g.FullName ,g.TelAndAddress,g.TelAndAddress ,AreaType.FullName , typee.fullname ,c.billdate,c.ETypeName ";
                        }
                    }
                    else
                    {
                        strxian = "      select c.ETypeName,c.billdate,g.TelAndAddress Address,AreaType.FullName area, typee.fullname typename,c.Customerid,c.ETypeid,g.FullName ,g.TelAndAddress Address,'' as  qiandaoadd  from(       SELECT aa.billdate,aa.ETypeName,aa.etypeid,b.Customerid FROM Belrator_EmBaiCusPlan aa,  Belrator_EmBaiCusPlan_list b WHERE aa.billid=b.billid and aa.deleted!='1' and aa.isstop!='1'  and aa.ETypeName ='" + ename + "' and aa.BillDate>='" + begindate + "' and aa.BillDate<='" + enddate + "'   group by aa.etypeid,b.Customerid,aa.ETypeName,aa.billdate) c left join btype g on c.Customerid =g.TypeID left join Belrator_CustomerUnionType custype on custype.BTypeid=g.typeid left JOIN   Belrator_CustomerSetType typee on typee.TypeId_=custype.TypeID   left join  AreaType on AreaType.typeid=g.Area  where  g.deleted!='1'     group by c.Customerid,c.ETypeid,g.FullName ,g.TelAndAddress,g.TelAndAddress ,AreaType.FullName , typee.fullname ,c.billdate,c.ETypeName  ";
                    }
                    break;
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
                    // btype is joined on bTypeID, the name comes from bFullName, and area is
                    // AreaType.rfullname through rtypeid. Both Address columns come from g.area.
                    string nweifangxian111 = " select BtypeID from Belrator_Signing where SUBSTRING([Time],1,11)>='" + begindate + "' and SUBSTRING([Time],1,11)<='" + enddate + "' and  EmployeeName ='" + ename + "' and btypeid!='' and   obligate2!='1' ";
                    DataTable ndt111 = Maticsoft.DBUtility.DbHelperSQL.Query(nweifangxian111).Tables[0];
                    if (ndt111.Rows.Count > 0)
                    {
                        if (ndt111.Rows[0][0].ToString() != "")
                        {
                            strxian = "      select c.ETypeName,c.billdate,g.Area  Address,AreaType.rfullname area, typee.fullname typename,c.Customerid,c.ETypeid,g.bFullName FullName,g.area Address,'' as  qiandaoadd  from(       SELECT aa.billdate,aa.ETypeName,aa.etypeid,b.Customerid FROM Belrator_EmBaiCusPlan aa,  Belrator_EmBaiCusPlan_list b WHERE aa.billid=b.billid and aa.deleted!='1' and aa.isstop!='1' and aa.ETypeName ='" + ename + "' and aa.BillDate>='" + begindate + "' and aa.BillDate<='" + enddate + "'   and b.Customerid not in (select BtypeID from Belrator_Signing where    obligate2!='1' and SUBSTRING([Time],1,11)>='" + begindate + "'  and SUBSTRING([Time],1,11)<='" + enddate + "' and  EmployeeName ='" + ename + "' and btypeid!='')  group by aa.etypeid,b.Customerid,aa.ETypeName,aa.billdate) c left join btype g on c.Customerid =g.bTypeID left join Belrator_CustomerUnionType custype on custype.BTypeid=g.btypeid left JOIN   Belrator_CustomerSetType typee on typee.TypeId_=custype.TypeID   left join AreaType on AreaType.rtypeid=g.AreaTypeID   left join Belrator_Signing s  on s.EmployeeID=c.ETypeid where  g.deleted!='1' and SUBSTRING(s.[Time],1,11)>='" + begindate + "' and SUBSTRING(s.[Time],1,11)<='" + enddate + "'  group by c.Customerid,c.ETypeName,c.ETypeid,g.bFullName ,g.area,g.Area  ,AreaType.rfullname , typee.fullname ,c.billdate  ";
                        }
                        else
                        {
                            strxian = "      select c.ETypeName,c.billdate,g.Area  Address,AreaType.rfullname area, typee.fullname typename,c.Customerid,c.ETypeid,g.bFullName FullName,g.area Address,'' as  qiandaoadd  from(       SELECT aa.billdate,aa.ETypeName,aa.etypeid,b.Customerid FROM Belrator_EmBaiCusPlan aa,  Belrator_EmBaiCusPlan_list b WHERE aa.billid=b.billid and aa.deleted!='1' and aa.isstop!='1' and aa.ETypeName ='" + ename + "' and aa.BillDate>='" + begindate + "'  and aa.BillDate<='" + enddate + "'    group by aa.etypeid,b.Customerid,aa.ETypeName,aa.billdate) c left join btype g on c.Customerid =g.bTypeID left join Belrator_CustomerUnionType custype on custype.BTypeid=g.btypeid left JOIN   Belrator_CustomerSetType typee on typee.TypeId_=custype.TypeID   left join AreaType on AreaType.rtypeid=g.AreaTypeID  where g.deleted!='1'  group by c.Customerid,c.ETypeid,g.bFullName ,g.area,g.Area  ,AreaType.rfullname , typee.fullname,c.billdate,c.ETypeName   ";
                        }

                    }
                    else
                    {
                        strxian = "      select c.ETypeName,c.billdate,g.Area  Address,AreaType.rfullname area, typee.fullname typename,c.Customerid,c.ETypeid,g.bFullName FullName,g.area Address,'' as  qiandaoadd  from(       SELECT aa.billdate,aa.ETypeName,aa.etypeid,b.Customerid FROM Belrator_EmBaiCusPlan aa,  Belrator_EmBaiCusPlan_list b WHERE aa.billid=b.billid and aa.deleted!='1' and aa.isstop!='1' and aa.ETypeName ='" + ename + "' and aa.BillDate>='" + begindate + "'  and aa.BillDate<='" + enddate + "'    group by aa.etypeid,b.Customerid,aa.ETypeName,aa.billdate) c left join btype g on c.Customerid =g.bTypeID left join Belrator_CustomerUnionType custype on custype.BTypeid=g.btypeid left JOIN   Belrator_CustomerSetType typee on typee.TypeId_=custype.TypeID   left join AreaType on AreaType.rtypeid=g.AreaTypeID  where g.deleted!='1'  group by c.Customerid,c.ETypeid,g.bFullName ,g.area,g.Area  ,AreaType.rfullname , typee.fullname,c.billdate,c.ETypeName   ";
                    }
                    break;
            }
            // An unlisted EditionType skips the pre-check entirely and sends an empty strxian to
            // Query.
            MaxOrDer = Maticsoft.DBUtility.DbHelperSQL.Query(strxian).Tables[0];
            return MaxOrDer;
        }
        public DataTable GetXuyifang(string EditionType, string ename, string edate)
        {
            // Lists, for one day, the customers that are on an active plan of the employee named
            // ename with BillDate equal to edate and that the same employee signed in at that day.
            // There is one row per employee, day and customer: ff.* gives etypeid, BtypeID and
            // BillDate, followed by the name and address from btype.
            ename = SqlText(ename);
            edate = SqlText(edate);
            DataTable MaxOrDer = new DataTable();
            string strxian = "";
            switch (EditionType)
            {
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
                case "QPTopV40":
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
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                    // The plan side matches a.ETypeName and the sign-in side EmployeeName, so
                    // ename must be the name as stored in both tables; the sides are then linked
                    // by ETypeid = EmployeeID. Example: a plan of A, B and C with sign-ins at A
                    // twice and at D once returns a single row for A.
                    strxian = "      select ff.*,btype.fullname fullname,btype .Area address from ( SELECT a.etypeid,b.BtypeID,a.BillDate FROM (SELECT a.etypeid, b.Customerid,a.BillDate FROM Belrator_EmBaiCusPlan a,   Belrator_EmBaiCusPlan_list b WHERE a.billid=b.billid AND A.deleted!='1' and A.isstop!='1' and SUBSTRING(a.billdate,1,11) ='" + edate + "' and a.ETypeName='" + ename + "' ) a,  (SELECT  EmployeeID,BtypeID,COUNT(*) Num,SUBSTRING(Time,1,11) datetime FROM Belrator_Signing WHERE BtypeID!='' and  obligate2!='1' and   SUBSTRING(Time,1,11) ='" + edate + "' and EmployeeName ='" + ename + "'  group BY EmployeeID,BtypeID,SUBSTRING(Time,1,11) ) b    WHERE a.ETypeid=b.EmployeeID AND a.Customerid=b.BtypeID and b.datetime=a.BillDate  GROUP BY a.etypeid,a.BillDate,b.BtypeID)ff left join    btype on btype.typeid =ff.BtypeID  ";

                    break;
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
                    // Same query, with btype.TelAndAddress as the address and btype joined on
                    // typeid.
                    strxian = "      select ff.*,btype.fullname fullname,btype .TelAndAddress address from ( SELECT a.etypeid,b.BtypeID,a.BillDate FROM (SELECT a.etypeid, b.Customerid,a.BillDate FROM Belrator_EmBaiCusPlan a,   Belrator_EmBaiCusPlan_list b WHERE a.billid=b.billid AND A.deleted!='1' and A.isstop!='1' and SUBSTRING(a.billdate,1,11) ='" + edate + "' and a.ETypeName='" + ename + "' ) a,  (SELECT  EmployeeID,BtypeID,COUNT(*) Num,SUBSTRING(Time,1,11) datetime FROM Belrator_Signing WHERE BtypeID!='' and  obligate2!='1' and   SUBSTRING(Time,1,11) ='" + edate + "' and EmployeeName ='" + ename + "'  group BY EmployeeID,BtypeID,SUBSTRING(Time,1,11) ) b    WHERE a.ETypeid=b.EmployeeID AND a.Customerid=b.BtypeID and b.datetime=a.BillDate  GROUP BY a.etypeid,a.BillDate,b.BtypeID)ff left join    btype on btype.typeid =ff.BtypeID  ";

                    break;
                case "HHIIOrTop102":
                case "HHIIOrTop103":
                case "HHIIOrTop101":
                case "HHIIOrTop125":
                case "HHIIOrTop126":
                case "HHIIOrTop127":
                case "HHIIOrTop105":
                case "HHIIOrTop106":
                case "HHIIOrTopOnline100":
                case "HHIIOrTopOnline103":
                case "HHIIOrTop107":
                case "HHIIOrTop110":
                case "HHIIOrTop120":
                case "HHPuJI120":
                case "HHPuJI916":
                    // Same query, with btype joined on btypeid and the name taken from bfullname.
                    strxian = "      select ff.*,btype.bfullname fullname,btype .Area address from ( SELECT a.etypeid,b.BtypeID,a.BillDate FROM (SELECT a.etypeid, b.Customerid,a.BillDate FROM Belrator_EmBaiCusPlan a,   Belrator_EmBaiCusPlan_list b WHERE a.billid=b.billid and a.deleted!='1' and a.isstop!='1' and SUBSTRING(a.billdate,1,11) ='" + edate + "' and a.ETypeName='" + ename + "' ) a,  (SELECT  EmployeeID,BtypeID,COUNT(*) Num,SUBSTRING(Time,1,11) datetime FROM Belrator_Signing WHERE BtypeID!='' and obligate2!='1' and   SUBSTRING(Time,1,11) ='" + edate + "' and EmployeeName ='" + ename + "'  group BY EmployeeID,BtypeID,SUBSTRING(Time,1,11) ) b    WHERE a.ETypeid=b.EmployeeID AND a.Customerid=b.BtypeID and b.datetime=a.BillDate  GROUP BY a.etypeid,a.BillDate,b.BtypeID)ff left join    btype on btype.btypeid =ff.BtypeID  ";
                    break;
            }
            // An unlisted EditionType leaves strxian empty, and that empty text is still sent to
            // Query.
            MaxOrDer = Maticsoft.DBUtility.DbHelperSQL.Query(strxian).Tables[0];
            return MaxOrDer;
        }
        public DataTable GetXuyifanglicheng(string EditionType, string ename, string edate)
        {
            // Returns the day's sign-ins of the employee named ename, one row per distinct sign-in
            // time. Only the first row of each EmployeeID keeps its value in qiandaoadd; the rest
            // hold an empty string. The work goes through the scratch table BaiLicheng, whose
            // IDENTITY column Num sets which row counts as first.
            ename = SqlText(ename);
            edate = SqlText(edate);
            DataTable MaxOrDer = new DataTable();
            string strxian = "";
            switch (EditionType)
            {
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
                    // A sign-in whose customer is absent from btype is dropped, because c.deleted
                    // is tested in WHERE after a left join. The same filters appear in the insert
                    // below.
                    strxian = "        select s.EmployeeID, s.BtypeID,c.FullName,s.time as qiandaoadd,c.TelAndAddress Address  from Belrator_Signing s  left join btype c on c.TypeID =s.BtypeID  where  SUBSTRING(s.Time,1,11)='" + edate + "'  and s.EmployeeName='" + ename + "'  and s.BtypeID!='' and  s.obligate2!='1' and c.deleted!='1' group by s.EmployeeID,s.BtypeID,c.FullName,s.time ,c.TelAndAddress ";

                    DataTable dt = new DataTable();
                    dt = Maticsoft.DBUtility.DbHelperSQL.Query(strxian).Tables[0];
                    StringBuilder strSql111 = new StringBuilder();
                    string muber = "";
                    // BaiLicheng has a fixed name, so every call, in any branch, works on the same
                    // database table, and the steps from this check to the final drop must not
                    // overlap with another call. The check reads sysobjects, and its text result
                    // is compared with "1". Only then is an old table dropped, since CREATE TABLE
                    // would otherwise meet an existing name.
                    string strSql1 = "Select Count(*) From sysobjects where name='BaiLicheng'";
                    muber = Maticsoft.DBUtility.DbHelperSQL.sqltoname(strSql1, 0);
                    if (muber == "1")
                    {
                        strSql111 = new StringBuilder();
                        strSql111.Append(" drop table BaiLicheng;");
                        Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(strSql111.ToString());
                    }
                    strSql111 = new StringBuilder();
                    // Num is an IDENTITY starting at 1, so each inserted row gets the next number
                    // in insert order. The lowest Num of an employee marks that employee's first
                    // inserted row.
                    strSql111.Append(" CREATE TABLE BaiLicheng( ");
                    strSql111.Append(" [Num] INT PRIMARY KEY IDENTITY(1,1),");
                    strSql111.Append(" [qiandaoadd] [nvarchar](150),");
                    strSql111.Append(" [EmployeeID] [nvarchar](150),");
                    strSql111.Append(" [BtypeID] [nvarchar](150),");
                    strSql111.Append(" [FullName] [nvarchar](150),");
                    strSql111.Append(" [Address] [numeric](18, 4) default '0');");
                    Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(strSql111.ToString());
                    strSql111 = new StringBuilder();
                    // The insert repeats the filters of the query above: the day is the first
                    // eleven characters of Time, the sign-in must name a customer, obligate2 must
                    // not be '1', and the customer must be in btype and not deleted. Grouping on
                    // the full time keeps two sign-ins at different times as two rows.
                    strSql111.Append(" insert into BaiLicheng(EmployeeID,BtypeID,FullName,qiandaoadd,Address) ");
                    strSql111.Append("  select s.EmployeeID, s.BtypeID,c.FullName,s.time as qiandaoadd,c.area Address  from Belrator_Signing s  left join btype c on c.TypeID =s.BtypeID");
                    strSql111.Append("  where  SUBSTRING(s.Time,1,11)='" + edate + "'  and s.EmployeeName='" + ename + "' ");
                    strSql111.Append(" and s.BtypeID!=''and  s.obligate2!='1' and c.deleted!='1'  group by s.EmployeeID,s.BtypeID,c.FullName,s.time ,c.area ");
                    Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(strSql111.ToString());
                    strSql111 = new StringBuilder();
                    // Blanks qiandaoadd on every row except the lowest Num of each EmployeeID.
                    // Example: one employee with rows Num 1, 2 and 3 keeps the value on 1 and gets
                    // '' on 2 and 3. A second employee whose rows start at Num 4 keeps it on 4.
                    strSql111.Append(" UPDATE dbo.BaiLicheng SET qiandaoadd='' from BaiLicheng where Num IN (SELECT Num FROM dbo.BaiLicheng WHERE Num NOT IN (SELECT MIN(Num) FROM dbo.BaiLicheng  GROUP BY EmployeeID)) ;");
                    Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(strSql111.ToString());
                    strSql111 = new StringBuilder();
                    // Rows are read back ordered by employee and Num, which puts the row that kept
                    // qiandaoadd first in each employee's group.
                    strSql111.Append(" select * from BaiLicheng order by EmployeeID,num;");
                    MaxOrDer = Maticsoft.DBUtility.DbHelperSQL.sql_table(strSql111.ToString(), MaxOrDer);
                    strSql111 = new StringBuilder();
                    // The table is dropped only after its rows have been read into MaxOrDer;
                    // dropping it before the select would leave nothing to return.
                    strSql111.Append(" drop table BaiLicheng;");
                    Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(strSql111.ToString());
                    break;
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
                case "QPTopV40":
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
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                    // Same steps as the branch above. Here Address is filled from c.area in both
                    // the query and the insert, and btype is joined on TypeID.
                    strxian = "        select s.EmployeeID, s.BtypeID,c.FullName,s.time as qiandaoadd,c.area Address  from Belrator_Signing s  left join btype c on c.TypeID =s.BtypeID  where  SUBSTRING(s.Time,1,11)='" + edate + "'  and s.EmployeeName='" + ename + "'  and s.BtypeID!='' and  s.obligate2!='1' and c.deleted!='1' group by s.EmployeeID,s.BtypeID,c.FullName,s.time ,c.area ";

                    DataTable dt1 = new DataTable();
                    dt1 = Maticsoft.DBUtility.DbHelperSQL.Query(strxian).Tables[0];
                    StringBuilder strSql1111 = new StringBuilder();
                    string muber1 = "";
                    string strSql11 = "Select Count(*) From sysobjects where name='BaiLicheng'";
                    muber1 = Maticsoft.DBUtility.DbHelperSQL.sqltoname(strSql11, 0);
                    if (muber1 == "1")
                    {
                        strSql1111 = new StringBuilder();
                        strSql1111.Append(" drop table BaiLicheng;");
                        Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(strSql1111.ToString());
                    }
                    strSql1111 = new StringBuilder();
                    strSql1111.Append(" CREATE TABLE BaiLicheng( ");
                    strSql1111.Append(" [Num] INT PRIMARY KEY IDENTITY(1,1),");
                    strSql1111.Append(" [qiandaoadd] [nvarchar](150),");
                    strSql1111.Append(" [EmployeeID] [nvarchar](150),");
                    strSql1111.Append(" [BtypeID] [nvarchar](150),");
                    strSql1111.Append(" [FullName] [nvarchar](150),");
                    strSql1111.Append(" [Address] [numeric](18, 4) default '0');");
                    Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(strSql1111.ToString());
                    strSql1111 = new StringBuilder();
                    strSql1111.Append(" insert into BaiLicheng(EmployeeID,BtypeID,FullName,qiandaoadd,Address) ");
                    strSql1111.Append("  select s.EmployeeID, s.BtypeID,c.FullName,s.time as qiandaoadd,c.area Address  from Belrator_Signing s  left join btype c on c.TypeID =s.BtypeID");
                    strSql1111.Append("  where  SUBSTRING(s.Time,1,11)='" + edate + "'  and s.EmployeeName='" + ename + "' ");
                    strSql1111.Append(" and s.BtypeID!=''and  s.obligate2!='1' and c.deleted!='1'  group by s.EmployeeID,s.BtypeID,c.FullName,s.time ,c.area ");
                    Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(strSql1111.ToString());
                    strSql1111 = new StringBuilder();
                    strSql1111.Append(" UPDATE dbo.BaiLicheng SET qiandaoadd='' from BaiLicheng where Num IN (SELECT Num FROM dbo.BaiLicheng WHERE Num NOT IN (SELECT MIN(Num) FROM dbo.BaiLicheng  GROUP BY EmployeeID)) ;");
                    Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(strSql1111.ToString());
                    strSql1111 = new StringBuilder();
                    strSql1111.Append(" select * from BaiLicheng order by EmployeeID,num;");
                    MaxOrDer = Maticsoft.DBUtility.DbHelperSQL.sql_table(strSql1111.ToString(), MaxOrDer);
                    strSql1111 = new StringBuilder();
                    strSql1111.Append(" drop table BaiLicheng;");
                    Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(strSql1111.ToString());
                    break;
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
                case "HHPuJI916":
                    // Same scratch-table steps, without a preliminary query. The name comes from
                    // bFullName and btype is joined on btypeid. The CREATE in this branch declares
                    // Address as nvarchar(150).
                    StringBuilder strSql11111 = new StringBuilder();
                    string muber11 = "";
                    string strSql111111 = "Select Count(*) From sysobjects where name='BaiLicheng'";
                    muber11 = Maticsoft.DBUtility.DbHelperSQL.sqltoname(strSql111111, 0);
                    if (muber11 == "1")
                    {
                        strSql11111 = new StringBuilder();
                        strSql11111.Append(" drop table BaiLicheng;");
                        Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(strSql11111.ToString());
                    }
                    strSql11111 = new StringBuilder();
                    strSql11111.Append(" CREATE TABLE BaiLicheng( ");
                    strSql11111.Append(" [Num] INT PRIMARY KEY IDENTITY(1,1),");
                    strSql11111.Append(" [qiandaoadd] [nvarchar](150),");
                    strSql11111.Append(" [EmployeeID] [nvarchar](150),");
                    strSql11111.Append(" [BtypeID] [nvarchar](150),");
                    strSql11111.Append(" [FullName] [nvarchar](150),");
                    strSql11111.Append(" [Address] [nvarchar](150));");
                    Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(strSql11111.ToString());
                    strSql11111 = new StringBuilder();
                    strSql11111.Append(" insert into BaiLicheng(EmployeeID,BtypeID,FullName,qiandaoadd,Address) ");
                    // qiandaoadd here holds only the first eleven characters of Time. The GROUP BY
                    // still uses the full time, so two sign-ins on one day stay two rows with the
                    // same qiandaoadd before the UPDATE blanks the later one.
                    strSql11111.Append("   select s.EmployeeID, s.BtypeID,c.bFullName FullName,SUBSTRING(s.Time,1,11) as qiandaoadd,c.area Address  from Belrator_Signing s  left join btype c on c.btypeid =s.BtypeID ");
                    strSql11111.Append("  where  SUBSTRING(s.Time,1,11)='" + edate + "'  and s.EmployeeName='" + ename + "'");
                    strSql11111.Append("  and s.BtypeID!='' and  s.obligate2!='1' and c.deleted!='1' group by s.EmployeeID,s.BtypeID,c.bFullName,s.time ,c.area ");

                    Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(strSql11111.ToString());
                    strSql11111 = new StringBuilder();
                    strSql11111.Append(" UPDATE dbo.BaiLicheng SET qiandaoadd='' from BaiLicheng where Num IN (SELECT Num FROM dbo.BaiLicheng WHERE Num NOT IN (SELECT MIN(Num) FROM dbo.BaiLicheng  GROUP BY EmployeeID)) ;");
                    Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(strSql11111.ToString());
                    strSql11111 = new StringBuilder();
                    strSql11111.Append(" select * from BaiLicheng order by EmployeeID,num;");
                    MaxOrDer = Maticsoft.DBUtility.DbHelperSQL.sql_table(strSql11111.ToString(), MaxOrDer);
                    strSql11111 = new StringBuilder();
                    strSql11111.Append(" drop table BaiLicheng;");
                    Maticsoft.DBUtility.DbHelperSQL.ExecuteSql(strSql11111.ToString());
                    break;

            }
            // An unlisted EditionType returns the empty table without touching BaiLicheng.
            return MaxOrDer;
        }
        public DataTable GetGuihua(string EditionType, string ename, string edate)
        {
            // Lists sign-ins by the employee named ename on day edate whose customer is on no
            // active plan at all, of any employee or date. DISTINCT leaves one row per employee,
            // customer and day. Example: sign-ins at A and B, where A is on some active plan,
            // return only B.
            ename = SqlText(ename);
            edate = SqlText(edate);
            DataTable MaxOrDer = new DataTable();
            string strxian = "";
            switch (EditionType)
            {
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
                case "QPTopV40":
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
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                    // btype.deleted is tested in WHERE, so sign-ins whose customer is missing from
                    // btype or marked deleted there are dropped. The address is btype.Area and
                    // btype is joined on typeid.
                    strxian = " select distinct  S.EmployeeID,S.BtypeID,SUBSTRING(s.Time,1,11) datetime,btype.fullname fullname,btype.Area address   from Belrator_Signing s  left join btype on btype.typeid =s.BtypeID  where      S.BtypeID!='' and  s.obligate2!='1' and btype.deleted!='1' AND S.BtypeID NOT IN    (select distinct l.customerid billdate  from Belrator_EmBaiCusPlan_list l,Belrator_EmBaiCusPlan p  where     l.billid=p.billid and p.deleted!='1' and p.isstop!='1'   ) and s.EmployeeName='" + ename + "' and SUBSTRING(s.Time,1,11)='" + edate + "'";
                    break;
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
                    // Same query, with btype.TelAndAddress as the address.
                    strxian = " select distinct  S.EmployeeID,S.BtypeID,SUBSTRING(s.Time,1,11) datetime,btype.fullname fullname,btype.TelAndAddress address   from Belrator_Signing s  left join btype on btype.typeid =s.BtypeID  where      S.BtypeID!='' and  s.obligate2!='1' and btype.deleted!='1' AND S.BtypeID NOT IN    (select distinct l.customerid billdate  from Belrator_EmBaiCusPlan_list l,Belrator_EmBaiCusPlan p  where     l.billid=p.billid and p.deleted!='1' and p.isstop!='1'   ) and s.EmployeeName='" + ename + "' and SUBSTRING(s.Time,1,11)='" + edate + "'";
                    break;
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
                case "HHPuJI916":
                    // btype is joined on btypeid and the name comes from bfullname. This branch
                    // has no btype.deleted test, so a sign-in whose customer is missing from btype
                    // stays, with a null name and address.
                    strxian = " select distinct  S.EmployeeID,S.BtypeID,SUBSTRING(s.Time,1,11) datetime,btype.bfullname fullname,btype.Area address   from Belrator_Signing s  left join btype on btype.btypeid =s.BtypeID  where      S.BtypeID!='' and  s.obligate2!='1' AND S.BtypeID NOT IN    (select distinct l.customerid billdate  from Belrator_EmBaiCusPlan_list l,Belrator_EmBaiCusPlan p  where     l.billid=p.billid and p.deleted!='1' and p.isstop!='1'   ) and s.EmployeeName='" + ename + "' and SUBSTRING(s.Time,1,11)='" + edate + "'";
                    break;
            }
            // An unlisted EditionType leaves strxian empty, and that empty text is sent to Query.
            MaxOrDer = Maticsoft.DBUtility.DbHelperSQL.Query(strxian).Tables[0];
            return MaxOrDer;
        }
        public DataTable GetWeifang(string EditionType, string ename, string edate)
        {
            // Single-day form of GetWeifangbytiaojian: customers on the active plans of the
            // employee named ename with BillDate equal to edate that the employee did not sign in
            // at that day. The result has Customerid, ETypeid, FullName, Address and an empty
            // qiandaoadd, one row per customer and employee.
            ename = SqlText(ename);
            edate = SqlText(edate);
            DataTable MaxOrDer = new DataTable();
            string strxian = "";
            switch (EditionType)
            {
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
                case "QPTopV40":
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
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                    // Decides between two SQL texts. With at least one qualifying sign-in that
                    // day, signed customers are excluded and Belrator_Signing is joined; with
                    // none, every planned customer is listed. Example: a plan of A, B and C with a
                    // sign-in at B returns A and C.
                    string nweifangxian = " select BtypeID from Belrator_Signing where SUBSTRING([Time],1,11)='" + edate + "' and  EmployeeName ='" + ename + "' and btypeid!='' and   obligate2!='1' ";
                    DataTable ndt = Maticsoft.DBUtility.DbHelperSQL.Query(nweifangxian).Tables[0];
                    if (ndt.Rows.Count > 0)
                    {
                        if (ndt.Rows[0][0].ToString() != "")
                        {
                            // The join to Belrator_Signing with its date test in WHERE keeps rows
                            // only when the employee signed in that day, which the check above
                            // ensures. The GROUP BY removes the repeats the join produces.
                            // g.deleted in WHERE drops plan rows whose customer is absent from
                            // btype.
                            strxian = "      select c.Customerid,c.ETypeid,g.FullName ,g.area Address,'' as  qiandaoadd  from(       SELECT aa.etypeid,b.Customerid FROM Belrator_EmBaiCusPlan aa,  Belrator_EmBaiCusPlan_list b WHERE aa.billid=b.billid and aa.deleted!='1' and aa.isstop!='1' and aa.ETypeName ='" + ename + "' and aa.BillDate='" + edate + "'   and b.Customerid not in (select BtypeID from Belrator_Signing where SUBSTRING([Time],1,11)='" + edate + "' and  EmployeeName ='" + ename + "' and btypeid!='' and   obligate2!='1' )  group by aa.etypeid,b.Customerid) c left join btype g on c.Customerid =g.TypeID left join Belrator_Signing s  on s.EmployeeID=c.ETypeid where SUBSTRING(s.[Time],1,11)='" + edate + "' and g.deleted!='1' group by c.Customerid,c.ETypeid,g.FullName ,g.area  ";
                        }
                        else
                        {
                            // Text equal to the query for no sign-ins below apart from spacing;
                            // without any exclusion it returns every customer on the day's active
                            // plans that btype holds as not deleted.
                            strxian = "      select c.Customerid,c.ETypeid,g.FullName ,g.area Address,'' as  qiandaoadd  from(       SELECT aa.etypeid,b.Customerid FROM Belrator_EmBaiCusPlan aa,  Belrator_EmBaiCusPlan_list b WHERE aa.billid=b.billid and aa.deleted!='1' and aa.isstop!='1'  and aa.ETypeName ='" + ename + "' and aa.BillDate='" + edate + "'   group by aa.etypeid,b.Customerid) c left join btype g on c.Customerid =g.TypeID  where  g.deleted!='1'  group by c.Customerid,c.ETypeid,g.FullName ,g.area  ";
                        }

                    }
                    else
                    {
                        // With no sign-in that day no customer is excluded. Only customers missing
                        // from btype or marked deleted there drop out.
                        strxian = "      select c.Customerid,c.ETypeid,g.FullName ,g.area Address,'' as  qiandaoadd  from(       SELECT aa.etypeid,b.Customerid FROM Belrator_EmBaiCusPlan aa,  Belrator_EmBaiCusPlan_list b WHERE aa.billid=b.billid and aa.deleted!='1' and aa.isstop!='1'  and aa.ETypeName ='" + ename + "' and aa.BillDate='" + edate + "'   group by aa.etypeid,b.Customerid) c left join btype g on c.Customerid =g.TypeID where  g.deleted!='1'     group by c.Customerid,c.ETypeid,g.FullName ,g.area  ";
                    }
                    break;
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
                    // Same choice between the two texts, with g.TelAndAddress as Address and btype
                    // joined on TypeID.
                    string nweifangxian11 = " select BtypeID from Belrator_Signing where SUBSTRING([Time],1,11)='" + edate + "' and  EmployeeName ='" + ename + "' and btypeid!='' and   obligate2!='1' ";
                    DataTable ndt11 = Maticsoft.DBUtility.DbHelperSQL.Query(nweifangxian11).Tables[0];
                    if (ndt11.Rows.Count > 0)
                    {
                        if (ndt11.Rows[0][0].ToString() != "")
                        {
                            strxian = "      select c.Customerid,c.ETypeid,g.FullName ,g.TelAndAddress Address,'' as  qiandaoadd  from(       SELECT aa.etypeid,b.Customerid FROM Belrator_EmBaiCusPlan aa,  Belrator_EmBaiCusPlan_list b WHERE aa.billid=b.billid and aa.deleted!='1' and aa.isstop!='1' and aa.ETypeName ='" + ename + "' and aa.BillDate='" + edate + "'   and b.Customerid not in (select BtypeID from Belrator_Signing where SUBSTRING([Time],1,11)='" + edate + "' and  EmployeeName ='" + ename + "' and btypeid!='' and   obligate2!='1' )  group by aa.etypeid,b.Customerid) c left join btype g on c.Customerid =g.TypeID left join Belrator_Signing s  on s.EmployeeID=c.ETypeid where SUBSTRING(s.[Time],1,11)='" + edate + "' and g.deleted!='1' group by c.Customerid,c.ETypeid,g.FullName ,g.TelAndAddress  ";
                        }
                        else
                        {
                            strxian = "      select c.Customerid,c.ETypeid,g.FullName ,g.TelAndAddress Address,'' as  qiandaoadd  from(       SELECT aa.etypeid,b.Customerid FROM Belrator_EmBaiCusPlan aa,  Belrator_EmBaiCusPlan_list b WHERE aa.billid=b.billid and aa.deleted!='1' and aa.isstop!='1'  and aa.ETypeName ='" + ename + "' and aa.BillDate='" + edate + "'   group by aa.etypeid,b.Customerid) c left join btype g on c.Customerid =g.TypeID where  g.deleted!='1'  group by c.Customerid,c.ETypeid,g.FullName ,g.TelAndAddress  ";
                        }

                    }
                    else
                    {
                        strxian = "      select c.Customerid,c.ETypeid,g.FullName ,g.TelAndAddress Address,'' as  qiandaoadd  from(       SELECT aa.etypeid,b.Customerid FROM Belrator_EmBaiCusPlan aa,  Belrator_EmBaiCusPlan_list b WHERE aa.billid=b.billid and aa.deleted!='1' and aa.isstop!='1'  and aa.ETypeName ='" + ename + "' and aa.BillDate='" + edate + "'   group by aa.etypeid,b.Customerid) c left join btype g on c.Customerid =g.TypeID where  g.deleted!='1'     group by c.Customerid,c.ETypeid,g.FullName ,g.TelAndAddress  ";
                    }
                    break;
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
                    // Same choice, with btype joined on bTypeID and the name taken from bFullName.
                    // The sign-in filters are listed in a different order but match the other
                    // branches.
                    string nweifangxian111 = " select BtypeID from Belrator_Signing where SUBSTRING([Time],1,11)='" + edate + "' and  EmployeeName ='" + ename + "' and btypeid!='' and   obligate2!='1' ";
                    DataTable ndt111 = Maticsoft.DBUtility.DbHelperSQL.Query(nweifangxian111).Tables[0];
                    if (ndt111.Rows.Count > 0)
                    {
                        if (ndt111.Rows[0][0].ToString() != "")
                        {
                            strxian = "      select c.Customerid,c.ETypeid,g.bFullName FullName,g.area Address,'' as  qiandaoadd  from(       SELECT aa.etypeid,b.Customerid FROM Belrator_EmBaiCusPlan aa,  Belrator_EmBaiCusPlan_list b WHERE aa.billid=b.billid and aa.deleted!='1' and aa.isstop!='1' and aa.ETypeName ='" + ename + "' and aa.BillDate='" + edate + "'   and b.Customerid not in (select BtypeID from Belrator_Signing where    obligate2!='1' and SUBSTRING([Time],1,11)='" + edate + "' and  EmployeeName ='" + ename + "' and btypeid!='')  group by aa.etypeid,b.Customerid) c left join btype g on c.Customerid =g.bTypeID left join Belrator_Signing s  on s.EmployeeID=c.ETypeid where  g.deleted!='1' and SUBSTRING(s.[Time],1,11)='" + edate + "' group by c.Customerid,c.ETypeid,g.bFullName ,g.area  ";
                        }
                        else
                        {
                            strxian = "      select c.Customerid,c.ETypeid,g.bFullName FullName,g.area Address,'' as  qiandaoadd  from(       SELECT aa.etypeid,b.Customerid FROM Belrator_EmBaiCusPlan aa,  Belrator_EmBaiCusPlan_list b WHERE aa.billid=b.billid and aa.deleted!='1' and aa.isstop!='1' and aa.ETypeName ='" + ename + "' and aa.BillDate='" + edate + "'   group by aa.etypeid,b.Customerid) c left join btype g on c.Customerid =g.bTypeID where g.deleted!='1' group by c.Customerid,c.ETypeid,g.bFullName ,g.area  ";
                        }

                    }
                    else
                    {
                        strxian = "      select c.Customerid,c.ETypeid,g.bFullName FullName,g.area Address,'' as  qiandaoadd  from(       SELECT aa.etypeid,b.Customerid FROM Belrator_EmBaiCusPlan aa,  Belrator_EmBaiCusPlan_list b WHERE aa.billid=b.billid and aa.deleted!='1' and aa.isstop!='1'  and aa.ETypeName ='" + ename + "' and aa.BillDate='" + edate + "'   group by aa.etypeid,b.Customerid) c left join btype g on c.Customerid =g.bTypeID where g.deleted!='1' group by c.Customerid,c.ETypeid,g.bFullName ,g.area  ";
                    }
                    break;
            }
            // An unlisted EditionType leaves strxian empty, and that empty text is sent to Query.
            MaxOrDer = Maticsoft.DBUtility.DbHelperSQL.Query(strxian).Tables[0];
            return MaxOrDer;
        }
        public DataTable GetDitu(string EditionType, string billid)
        {
            // Returns the customers of one bill, with code, name, address, line comment and area
            // name. List rows marked deleted or stopped, and customers missing from btype or
            // marked deleted there, are left out, because those tests sit in WHERE after the left
            // joins.
            billid = SqlText(billid);

            DataTable MaxOrDer = new DataTable();
            string strxian = "";
            switch (EditionType)
            {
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
                case "QPTopV40":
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
                    // Address is btype.area in every branch of this method. This branch finds the
                    // area name through AreaType.typeId = c.AreaTypeID, with btype joined on
                    // TypeID.
                    strxian = "  select l.Customerid,c.usercode usercode,c.FullName ,c.area Address,l.comment,AreaType.FullName area  from Belrator_EmBaiCusPlan_list l left join btype c on l.Customerid=c.TypeID left join AreaType on  c.AreaTypeID=AreaType.typeId  where BillId='" + billid + "' and c.deleted!='1' and l.deleted!='1' and l.isstop!='1' ";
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
                    // The area name comes from area.Fullname through area.rec = c.Area, and the
                    // column is aliased Area.
                    strxian = "  select l.Customerid,c.usercode usercode,c.FullName ,c.area Address,l.comment,area.Fullname Area  from Belrator_EmBaiCusPlan_list l left join btype c on l.Customerid=c.TypeID left join  area on area.rec=c.Area  where BillId='" + billid + "' and c.deleted!='1' and l.deleted!='1' and l.isstop!='1' ";
                    break;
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
                    // The area name comes from AreaType.FullName through AreaType.TypeID =
                    // c.AreaTypeID.
                    strxian = "  select l.Customerid,c.usercode usercode,c.FullName ,c.area Address,l.comment,AreaType.FullName Area  from Belrator_EmBaiCusPlan_list l left join btype c on l.Customerid=c.TypeID left JOIN AreaType on AreaType.TypeID=c.AreaTypeID  where BillId='" + billid + "' and c.deleted!='1' and l.deleted!='1' and l.isstop!='1' ";
                    break;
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
                case "HHPuJI916":
                    // btype is joined on bTypeID, the code and name come from busercode and
                    // bFullName, and the area name is rfullname through AreaType.rtypeid =
                    // c.AreaTypeID.
                    strxian = "  select l.Customerid,c.busercode usercode,c.bFullName FullName ,c.area Address,l.comment,rfullname area  from Belrator_EmBaiCusPlan_list l left join btype c on l.Customerid=c.bTypeID left join AreaType on AreaType.rtypeid=c.AreaTypeID  where BillId='" + billid + "'  and c.deleted!='1' and l.deleted!='1' and l.isstop!='1' ";
                    break;
            }

            // No ORDER BY is given, so rows do not follow list.sort. Callers needing plan order
            // must sort the table themselves.
            MaxOrDer = Maticsoft.DBUtility.DbHelperSQL.Query(strxian).Tables[0];
            return MaxOrDer;
        }
        /// <summary>
        /// Header of one bill, with the owner's LoginName returned as fullname. A bill whose user
        /// is deleted, stopped or absent from Belrator_User returns no row, because those tests sit
        /// in WHERE despite the left join. The bill itself is tested only for deleted.
        /// </summary>
        public DataTable GetDituBy(string EditionType, string billid)
        {
            billid = SqlText(billid);

            DataTable MaxOrDer = new DataTable();
            string strxian = "";
            switch (EditionType)
            {
                case "ERPV3IITop82":
                case "ERPV3IITop815":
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
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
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
                    // Both branches send the same SQL apart from spacing, and neither joins btype.
                    // EditionType therefore only decides whether any query text is built; an
                    // unlisted value sends an empty string to Query.
                    strxian = " select l.BillId,l.BillDate,l.Name,l.ETypeid,Belrator_User.LoginName fullname   from Belrator_EmBaiCusPlan l left join Belrator_User on Belrator_User.LoginID  =l.ETypeid where l.BillId='" + billid + "'  and l.deleted!='1' and Belrator_User.deleted!='1' and Belrator_User.isstop!='1' ";
                    break;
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
                case "HHPuJI916":
                    strxian = "  select l.BillId,l.BillDate,l.Name,l.ETypeid,Belrator_User.LoginName fullname   from Belrator_EmBaiCusPlan l left join Belrator_User on Belrator_User.LoginID =l.ETypeid where l.BillId='" + billid + "' and l.deleted!='1' and Belrator_User.deleted!='1' and Belrator_User.isstop!='1'  ";
                    break;
            }

            MaxOrDer = Maticsoft.DBUtility.DbHelperSQL.Query(strxian).Tables[0];
            // At most one row per bill id is expected, plus repeats if several Belrator_User rows
            // share the LoginID.
            return MaxOrDer;
        }
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Every single quote is doubled, so "a'b" becomes "a''b" and the value stays inside
            // the surrounding quotes of the SQL literal. No other character is changed. A null
            // stays null, and when the callers concatenate it, it adds nothing, so the SQL
            // compares against ''.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
