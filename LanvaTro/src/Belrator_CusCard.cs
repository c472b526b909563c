/*
 * Reads and reports customer card bills stored in two tables, Belrator_BtypeCardBillindex for
 * headers and Belrator_BtypeCardBillindex_list for product lines, using the static DbHelperSQL
 * helper for every database call. GetBillList returns the lines of one bill, and GetList returns
 * bill headers filtered by customer, login and date range. GetBillListData builds a per-customer
 * pivot of product quantities through a uniquely named work table that it creates, fills, queries
 * and drops within one call. The editionname argument picks which customer and employee columns
 * and join keys to use, because each group of editions stores them differently.
 */
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace LanvaTro
{
    /// <summary>
    ///客户铭片.
    /// </summary>
    public class Belrator_CusCard
    {
        /// <summary>
        /// 查看客户铭片
        /// </summary>
        /// <param name="billnumberid"></param>
        /// <returns></returns>
        public DataTable GetBillList(string billnumberid)
        {
            // The bill number is always sent as a parameter, never spliced into the text; a null
            // id becomes an empty string so the parameter still carries a value, and it then
            // matches only rows whose Billnumberid is empty.
            string strSql = " select ptypename,qty,comment from   Belrator_BtypeCardBillindex_list  where Billnumberid =@billnumberid ";
            DataTable dt = DbHelperSQL.Query(strSql, new SqlParameter("@billnumberid", billnumberid ?? string.Empty)).Tables[0];
            return dt;
        }


        /// <summary>
        /// 获取客户铭片统计表
        /// </summary>
        /// <returns></returns>
        public DataTable GetBillListData(string editionname, string btypeid, string loginid)
        {
            string strWhere = "";
            List<SqlParameter> parameters = new List<SqlParameter>();
            // Each filter is added only when its argument is non-empty, and its parameter is added
            // in the same step, so the text and the parameter list always agree; with both empty,
            // every bill line is counted.
            if (btypeid.ToString() != "")
            {
                // The leading "and" lets this fragment follow the join condition in the insert
                // below.
                strWhere = "  and  billindex.btypeid=@btypeid ";
                parameters.Add(new SqlParameter("@btypeid", btypeid));
            }
            if (loginid.ToString() != "")
            {
                strWhere = strWhere + "  and  billindex.loginid=@loginid ";
                parameters.Add(new SqlParameter("@loginid", loginid));
            }
            StringBuilder strSql = new StringBuilder();
            // A fresh table name per call never exists yet, so nothing is dropped first.
            string tbl = "BtypeCardCount" + System.Guid.NewGuid().ToString("N");


            strSql = new StringBuilder();
            // Num is an identity key that only numbers the copied rows; Btypeid and Ptypename are
            // wide nvarchar columns to hold any customer id or product name.
            strSql.Append(" CREATE TABLE " + tbl + "( ");
            strSql.Append(" [Num] INT PRIMARY KEY IDENTITY(1,1),");
            strSql.Append(" [Btypeid] [nvarchar](1500),");
            strSql.Append(" [Ptypename] [nvarchar](1500),");
            strSql.Append(" [Qty] [float] );");
            int iCount = DbHelperSQL.ExecuteSql(strSql.ToString());

            // Copies one row per bill line, taking the customer id from the header and the product
            // name and quantity from the line, limited by the optional customer and login filters.
            string s = " insert into " + tbl + " (btypeid,Ptypename,Qty) select btypeid,ptypename,qty from  Belrator_BtypeCardBillindex billindex,Belrator_BtypeCardBillindex_list list   where billindex.billnumberid=list.billnumberid   " + strWhere;
            iCount = DbHelperSQL.ExecuteSql(s, parameters.ToArray());

            strSql = new StringBuilder();
            s = "";
            // Every edition group builds the same dynamic pivot and differs only in the btype
            // name, address, contact and phone columns and in the key joined to Btypeid (btypeid
            // for the HH group, typeid for the rest); the output headers stay the same Chinese
            // names in every group.
            switch (editionname)
            {

                case "HHPuJI916":      // 普及专业超市版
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
                case "HHIIOrTop110":   //普及（全功能）专业超市版 2014版
                case "HHIIOrTop120":
                case "HHPuJI120":
                    strSql.Append("    declare @sql nvarchar(max); ");
                    // The Chinese aliases are the output headers for customer name, address,
                    // contact and phone.
                    strSql.Append("   SET @sql='select btype.bfullname 客户名称,  Area 地址,person 联系人,Telandaddress 电话 '  ");
                    // Adds one column per distinct product name; for example, products A and B
                    // give ",max(case Ptypename when 'A' then QTY else 0 end)[A],max(case
                    // Ptypename when 'B' then QTY else 0 end)[B]". A quote in a name is doubled so
                    // the literal stays valid, and a closing bracket is doubled so the column name
                    // stays a valid identifier.
                    strSql.Append("   SELECT @sql=@sql+',max(case Ptypename when '''+REPLACE(Ptypename,'''','''''')+''' then QTY else 0 end)['+REPLACE(Ptypename,']',']]')+']' ");
                    strSql.Append("   from(SELECT DISTINCT Ptypename FROM " + tbl + ") a ");
                    // Inside @sql the doubled quotes turn into bfullname!='' and deleted='0', so
                    // customers with an empty name or a deleted flag are left out; rows whose
                    // Btypeid matches no btype row get a NULL name, fail the test and are dropped
                    // as well. Grouping by customer makes max keep the largest quantity per
                    // product: lines of 3 and 5 for product A give 5.
                    strSql.Append("   SET @sql=@sql+' from " + tbl + " left join  btype on btype.btypeid=" + tbl + ".Btypeid   where 1=1   and btype.bfullname!=''''      and btype.deleted=''0'' group by btype.bfullname   ,Area ,person ,Telandaddress   '  ");
                    // The generated statement is run with exec, and its result is the only result
                    // set returned.
                    strSql.Append("  exec(@sql); ");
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
                    strSql.Append("    declare @sql nvarchar(max); ");
                    // In these editions TelAndAddress fills the address column, LinkMan1 the
                    // contact column and Tel1 the phone column.
                    strSql.Append("   SET @sql='select btype.fullname 客户名称, TelAndAddress 地址,LinkMan1 联系人 ,Tel1 电话 '  ");
                    strSql.Append("   SELECT @sql=@sql+',max(case Ptypename when '''+REPLACE(Ptypename,'''','''''')+''' then QTY else 0 end)['+REPLACE(Ptypename,']',']]')+']' ");
                    strSql.Append("   from(SELECT DISTINCT Ptypename FROM " + tbl + ") a ");
                    strSql.Append("   SET @sql=@sql+' from " + tbl + " left join  btype on btype.typeid=" + tbl + ".Btypeid   where 1=1 and btype.fullname!=''''        and btype.deleted=''0''  group by btype.fullname   ,TelAndAddress ,LinkMan1  ,Tel1      ' ");
                    strSql.Append("  exec(@sql); ");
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
                    strSql.Append("    declare @sql nvarchar(max); ");
                    // These editions keep Address, Person and Tel as separate btype columns.
                    strSql.Append("   SET @sql='select btype.fullname 客户名称,  Address 地址,Person 联系人 ,Tel 电话 '  ");
                    strSql.Append("   SELECT @sql=@sql+',max(case Ptypename when '''+REPLACE(Ptypename,'''','''''')+''' then QTY else 0 end)['+REPLACE(Ptypename,']',']]')+']' ");
                    strSql.Append("   from(SELECT DISTINCT Ptypename FROM " + tbl + ") a ");
                    strSql.Append("   SET @sql=@sql+' from " + tbl + " left join  btype on btype.typeid=" + tbl + ".Btypeid   where 1=1   and btype.fullname!=''''      and btype.deleted=''0'' group by btype.fullname , Address ,Person ,Tel          ' ");
                    strSql.Append("  exec(@sql); ");
                    break;
                case "CMBV111":
                case "CMBV111PLUSPLUS":
                case "CMBV111PLUS":
                case "CMBV13":
                case "CMBNETV135":
                case "GMBV13":  // 高级版
                case "GMBV148":
                case "CMBV145":
                case "CMBV148":
                case "CMBV145J":
                case "CMNET148":
                case "CMBV151":
                case "CMBV155":
                case "CMBV158":
                case "CMBV160":
                case "CMBV165":
                case "CMBV170":
                case "CMBV175":
                case "GMBV165": //企业版
                    strSql.Append("    declare @sql nvarchar(max); ");
                    // Here TelAndAddress fills the address column and Area is shown under the
                    // phone header.
                    strSql.Append("   SET @sql='select btype.fullname 客户名称,  TelAndAddress 地址,Person 联系人 ,Area 电话 '  ");
                    strSql.Append("   SELECT @sql=@sql+',max(case Ptypename when '''+REPLACE(Ptypename,'''','''''')+''' then QTY else 0 end)['+REPLACE(Ptypename,']',']]')+']' ");
                    strSql.Append("   from(SELECT DISTINCT Ptypename FROM " + tbl + ") a ");
                    strSql.Append("   SET @sql=@sql+' from " + tbl + " left join  btype on btype.typeid=" + tbl + ".Btypeid   where 1=1   and btype.fullname!=''''   and btype.deleted=''0''  group by btype.fullname , TelAndAddress ,Person  ,Area          ' ");
                    strSql.Append("  exec(@sql); ");
                    break;
            }

            try
            {
                // The finally block drops the work table both when the pivot query succeeds and
                // when it throws, so no table is left behind after this point.
                return DbHelperSQL.Query(strSql.ToString()).Tables[0];
            }
            finally
            {
                DbHelperSQL.ExecuteSql(" drop table " + tbl + ";");
            }
        }

        /// <summary>
        /// 获取列表
        /// </summary>
        public DataTable GetList(string editionname, string begindate, string enddate, string btypeid, string loginid)
        {
            string strWhere = "";
            List<SqlParameter> parameters = new List<SqlParameter>();
            // The filters are added in a fixed order, customer, login, begin date and end date,
            // each with its matching parameter; when all four are empty, every bill header is
            // returned.
            if (btypeid.ToString() != "")
            {
                strWhere = strWhere + " and bill.btypeid=@btypeid ";
                parameters.Add(new SqlParameter("@btypeid", btypeid));
            }
            if (loginid.ToString() != "")
            {
                strWhere = strWhere + " and bill.loginid=@loginid ";
                parameters.Add(new SqlParameter("@loginid", loginid));
            }
            if (begindate.ToString() != "")
            {
                // The dates are sent as string parameters, and both bounds are inclusive.
                strWhere = strWhere + " and bill.date>=@begindate ";
                parameters.Add(new SqlParameter("@begindate", begindate));
            }
            if (enddate.ToString() != "")
            {
                strWhere = strWhere + " and bill.date<=@enddate ";
                parameters.Add(new SqlParameter("@enddate", enddate));
            }
            string sql = " ";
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
                case "HHIIOrTop110":   //普及（全功能）专业超市版 2014版
                case "HHIIOrTop120":
                case "HHPuJI916":         // 普及专业超市版     
                case "HHPuJI120":
                    // For the HH editions, isstop='0' is part of the join condition and not the
                    // where clause, so bills of stopped customers still appear, with a NULL
                    // customer name; the employee is joined on etypeid.
                    sql = " select billnumberid,bill.btypeid, date,bill.loginid,bill.loginname,bill.comment,btype.bfullname,employee.efullname from Belrator_BtypeCardBillindex bill left join btype on bill.btypeid=btype.btypeid  and btype.isstop='0' left  join employee on employee.etypeid=bill.etypeid  where 1=1    " + strWhere;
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
                case "ERPV3IITop815":
                case "ERPA8Top82":
                    // These editions join both btype and employee on typeid and alias fullname as
                    // bfullname and efullname, so callers see the same column names as in the HH
                    // branch.
                    sql = " select billnumberid,bill.btypeid, date,bill.loginid,bill.loginname,bill.comment,btype.fullname bfullname,employee.fullname efullname from Belrator_BtypeCardBillindex bill left join btype on bill.btypeid=btype.typeid    left  join employee on employee.typeid=bill.etypeid  where 1=1   " + strWhere;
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
                    // This query text is the same as the branch above.
                    sql = " select billnumberid,bill.btypeid, date,bill.loginid,bill.loginname,bill.comment,btype.fullname bfullname,employee.fullname efullname from Belrator_BtypeCardBillindex bill left join btype on bill.btypeid=btype.typeid    left  join employee on employee.typeid=bill.etypeid  where 1=1   " + strWhere;
                    break;
                case "CMBV111":
                case "CMBV111PLUSPLUS":
                case "CMBV111PLUS":
                case "CMBV13":
                case "CMBNETV135":
                case "GMBV13":  // 高级版
                case "GMBV148":
                case "CMBV145":
                case "CMBV148":
                case "CMBV145J":
                case "CMNET148":
                case "CMBV151":
                case "CMBV155":
                case "CMBV158":
                case "CMBV160":
                case "CMBV165":
                case "CMBV170":
                case "CMBV175":
                case "GMBV165": //企业版
                    // This query text is the same as the two branches above.
                    sql = " select billnumberid,bill.btypeid, date,bill.loginid,bill.loginname,bill.comment,btype.fullname bfullname,employee.fullname efullname from Belrator_BtypeCardBillindex bill left join btype on bill.btypeid=btype.typeid    left  join employee on employee.typeid=bill.etypeid  where 1=1   " + strWhere;
                    break;
            }
            // All parameters gathered above are sent with the chosen query, and the first result
            // set is returned.
            DataTable dt = DbHelperSQL.Query(sql, parameters.ToArray()).Tables[0];
            return dt;
        }

    }
}
