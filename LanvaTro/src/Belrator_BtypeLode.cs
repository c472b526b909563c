/*
 * Reads and writes delivery routes (Belrator_BtypeLode), the customers attached to them
 * (Belrator_Customer and the Belrator_BtypeCusLode link table) and salesperson grants on customers
 * (Belrator_BRight). Every method builds SQL text and hands it to DbHelperSQL. Many methods switch
 * on an edition name to choose the table and column names of the btype, AreaType or area schema,
 * and alias them to one shared set of column names so callers can read results the same way for
 * every edition. Customer sync has two paths: UpdateCustomer refreshes Belrator_Customer from
 * btype in one batch, and the DataTable from GetInsertData is handed to InsertStrsql, which
 * inserts each missing row, raises its parent's Sonnum and copies the parent's grants through
 * GetBtypeZT and GetIfRalmevelBtype. The class has no fields, so calls share nothing but the
 * database.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Maticsoft.DBUtility;

namespace LanvaTro
{
    /// <summary>
    /// Stateless data-access class; create it freely and call its methods in any order, apart from
    /// feeding GetInsertData's table into InsertStrsql.
    /// </summary>
    public	class Belrator_BtypeLode
    {
        public Belrator_BtypeLode()
		{}

        /// <summary>
        /// Doubles each single quote so the value cannot close the '...' literal it is placed in. A
        /// null input returns null, and concatenating null gives an empty string, so a null
        /// argument ends up as the empty literal ''.
        /// </summary>
        private static string SafeSql(object value)
        {
            // Any object is turned to text with its own ToString before quoting, so a non-string
            // value reaches SQL in whatever format ToString gives it.
            return value == null ? null : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Returns area ids as typeid_ plus their names, read from the area table of the given
        /// edition. An unmatched edition runs with empty query text.
        /// </summary>
        public DataTable GetArea(string editionname)
        {
            string sql = "";
            StringBuilder strSql = new StringBuilder();
            // C# string switches match ordinally and case-sensitively, so an edition name that
            // differs only in letter case, or has extra spaces, falls through every case.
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
                    #region HH
                    // These editions keep the area id and name in rtypeid and rfullname; the alias
                    // typeid_ gives callers the same column name the other branches produce.
                    sql = " select rtypeid typeid_,rfullname fullname from AreaType ";
                    break;
                    #endregion
                case "ERPA8Top82":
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
                case "ERPV1V10":
                case "ERPV1V12":
                case "ERPV3IITop815":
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
                case "QPTopV40":
                    #region ERP
                    // The column comes back as FullName here and fullname in the HH branch;
                    // DataTable column lookup ignores case when the name is unique, so callers can
                    // read either spelling.
                    sql = "  select typeId typeid_,FullName from AreaType ";
                    break;
                    #endregion
                case "FoodTop64":
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                case "SYLSV90":
                    #region 食源多
                    // These editions keep areas in a table named area whose key column is Rec.
                    sql = "  select Rec typeid_,FullName  from area  ";
                    break;
                #endregion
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
                    #region 进明堂
                    // Same query text as the ERP branch apart from spacing.
                    sql = "  select typeId typeid_,FullName  from AreaType   ";
                    break;
                    #endregion
            }
            // Only the first result set of the query is returned.
            DataTable dt = DbHelperSQL.Query(sql).Tables[0];
            return dt;
        }

        /// <summary>
        /// Lists the customer set types with no edition switch and no filter, so every row of
        /// Belrator_CustomerSetType is returned.
        /// </summary>
        public DataTable GetCusType()
        {
            string  sql =" select TypeId_,fullname from Belrator_CustomerSetType ";
            DataTable dt = DbHelperSQL.Query(sql).Tables[0];
            return dt;
        }

        /// <summary>
        /// Tells whether an active route with this full name already exists; the parameter is
        /// matched against fullname.
        /// </summary>
        public bool ifexist(string usercode)
        {
            bool result = false;
            // Under default SQL Server NULL handling, a route whose obligate1 is NULL fails
            // obligate1!='1' and is not counted, so its name can be reused.
            string sql = " select * from Belrator_BtypeLode where fullname='"+SafeSql(usercode)+"' and obligate1!='1'  ";
            // Any number of matching rows above zero gives true, so duplicate names already stored
            // still report a single "exists".
            result = DbHelperSQL.Query(sql).Tables[0].Rows.Count > 0 ? true : false;
            return result;
        }
        public DataTable GetTable()
        {
            DataTable dt = new DataTable();
            StringBuilder strSql = new StringBuilder();
            // LoginId and EName are aliases that callers read; EName is the salesperson's
            // LoginName from Belrator_User.
            strSql.Append("select a.Num,a.UserCode,a.FullName,a.Comment,a.ETypeId LoginId,b.LoginName EName,a.Date ");
            // The filters on b are in WHERE, so routes whose salesperson is missing, deleted or
            // stopped are left out, just like routes marked obligate1 '1'. Rows with a NULL
            // obligate1 are also left out.
            strSql.Append(" FROM Belrator_BtypeLode a LEFT JOIN Belrator_User b on a.EtypeId=b.LoginId where b.deleted!='1' and b.isstop!='1'  and a.obligate1!='1' ");
            // Grouping by every selected column folds identical rows into one, for example when
            // Belrator_User holds the same LoginId twice; the newest Num values come first.
            strSql.Append(" group by a.Num,a.UserCode,a.FullName,a.Comment,a.ETypeId ,b.LoginName,date   order by a.Num desc   ");
            return DbHelperSQL.sql_table(strSql.ToString(), dt);
        }
        /// <summary>
        /// Same as GetTable, limited to the routes of one salesperson and sorted by Num in
        /// ascending order.
        /// </summary>
        public DataTable GetTableBy(string loginid)
        {
            DataTable dt = new DataTable();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select a.Num,a.UserCode,a.FullName,a.Comment,a.ETypeId LoginId,b.LoginName EName,a.Date ");
            // The salesperson filter compares ETypeId as text, so loginid must match the stored
            // value exactly, leading zeros included.
            strSql.Append(" FROM Belrator_BtypeLode a LEFT JOIN Belrator_User b on a.EtypeId=b.LoginId where b.deleted!='1' and b.isstop!='1' and a.obligate1!='1' and a.ETypeId='" + SafeSql(loginid) + "' ");
            strSql.Append(" group by a.Num,a.UserCode,a.FullName,a.Comment,a.ETypeId ,b.LoginName,date   order by a.Num    ");
            return DbHelperSQL.sql_table(strSql.ToString(), dt);
        }
        /// <summary>
        /// Same as GetTable but leaves out the route with the given Num.
        /// </summary>
        public DataTable GetTableByid(string id)
        {
            DataTable dt = new DataTable();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select a.Num,a.UserCode,a.FullName,a.Comment,a.ETypeId LoginId,b.LoginName EName,a.Date  ");
            strSql.Append(" FROM Belrator_BtypeLode a LEFT JOIN Belrator_User b on a.EtypeId=b.LoginId where b.deleted!='1' and b.isstop!='1'");
            // Num is compared with a quoted value; an id that matches no route gives the same rows
            // as GetTable.
            strSql.Append(" and a.Num!='" + SafeSql(id) + "' and a.obligate1!='1'  group by a.Num,a.UserCode,a.FullName,a.Comment,a.ETypeId ,b.LoginName,date    order by a.Num desc   ");

            
            return DbHelperSQL.sql_table(strSql.ToString(), dt);
        }
        /// <summary>
        /// Lists customers whose id starts with parid, excluding the ones whose parent is '00000'.
        /// </summary>
        public DataTable GetAllCusByParid(string parid)
        {
            // The LIKE prefix takes in the whole subtree: parid '00001' matches '00001',
            // '0000100003' and so on, and an empty parid matches every customer. The route is
            // left-joined with no filter on it, so customers whose route row is missing or marked
            // still appear, with a NULL Date.
            string sql = "select TypeID_,BtypeLode,a.Date  from Belrator_Customer left join Belrator_BtypeLode a on a.Num=BtypeLode where TypeID_ like '"+ SafeSql(parid) +"%' and parid!='00000' group by TypeID_,BtypeLode,a.Date ";
            DataTable dt = DbHelperSQL.Query(sql).Tables[0];
            return dt;
        }
        /// <summary>
        /// Returns at most one row of the customer on that route; the caller reads the row itself,
        /// while GetifCusByTypeid runs the same check and returns only a bool.
        /// </summary>
        public DataTable GetifCusByidd(string cusid, string lodeid)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("  select top 1 * from Belrator_Customer ");
            strSql.Append(" where BtypeLode='"+SafeSql(lodeid)+"' and TypeID_='"+SafeSql(cusid)+"'  ");
            DataTable dt = DbHelperSQL.Query(strSql.ToString()).Tables[0];
            return dt;
        }

        /// <summary>
        /// Lists each distinct route and customer pair for leaf customers (sonnum '0').
        /// </summary>
        public DataTable GetifCus()
        {
            StringBuilder strSql = new StringBuilder();
            // Grouping on both columns returns each route and customer pair once, however many
            // rows the pair has.
            strSql.Append("  select BtypeLode,TypeID_ from Belrator_Customer where sonnum='0' group by BtypeLode,TypeID_ ");
            DataTable dt = DbHelperSQL.Query(strSql.ToString()).Tables[0];
            return dt;
        }
        /// <summary>
        /// Returns the customers on route lode in Sort order, with the edition's names for address,
        /// phone, area and contact. Rows whose customer is deleted or missing have a NULL or empty
        /// name, so the fullname filter drops them.
        /// </summary>
        public DataTable Getlodecus(string editionname ,string lode)
        {
            string sql = "";
            StringBuilder strSql = new StringBuilder();
            // An edition that matches no case leaves sql empty, and that empty text is what
            // reaches DbHelperSQL.Query.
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
                    #region HH
                    // In these editions the address comes from btype.Area and the phone from
                    // TelAndAddress; area names come from AreaType.rfullname matched on rtypeid.
                    sql = "  select lode.num,lode.lodeid,lode.Sort,btype.btypeid  TypeID_,btype.bfullname FullName,btype.Area  Address,btype.TelAndAddress Tel,AreaType.rfullname area,btype.Person  from Belrator_BtypeCusLode lode left join btype on btype.btypeid=lode.Btypeid  and btype.deleted='0' left join AreaType on AreaType.rtypeid=btype.AreaTypeID   where lode.Lodeid='" + SafeSql(lode) + "' and  btype.bfullname!=''   order  by lode.Sort ";
                    break;
                    #endregion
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
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                case "ERPA8Top82":
                    #region ERP
                    // Tel is built as LinkTel1 plus three spaces plus Tel1, so the result is NULL
                    // if either of them is NULL.
                    sql = "  select lode.num,lode.lodeid,lode.Sort,btype.typeid  TypeID_,btype.fullname FullName,btype.TelAndAddress Address,AreaType.name area,btype.LinkMan1 Person,btype.LinkTel1+'   '+btype.Tel1  Tel from Belrator_BtypeCusLode lode left join btype on btype.typeid=lode.Btypeid  and btype.deleted='0' left join AreaType on  btype.AreaTypeID=AreaType.typeId  where lode.Lodeid='" + SafeSql(lode) + "'  and  btype.fullname!=''   order  by lode.Sort ";
                    break;
                    #endregion
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "FoodTop64":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                    #region 食源多
                    // These editions read address and tel straight from btype and look up the area
                    // name in the area table by its rec key.
                    sql = "  select lode.num,lode.lodeid,lode.Sort,btype.typeid  TypeID_,btype.fullname FullName,btype.Address Address,area.Fullname area,btype.tel,btype.Person  from Belrator_BtypeCusLode lode left join btype on btype.typeid=lode.Btypeid  and btype.deleted='0' left join  area on area.rec=btype.Area   where lode.Lodeid='" + SafeSql(lode) + "' and btype.fullname!=''  order  by lode.Sort ";
                    break;
                    #endregion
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
                    #region 进明堂
                    // In these editions the tel column is filled from btype.area.
                    sql = "  select lode.num,lode.lodeid,lode.Sort,btype.typeid  TypeID_,btype.fullname FullName,btype.TelAndAddress Address,btype.Person,btype.area tel,AreaType.FullName area  from Belrator_BtypeCusLode lode left join btype on btype.typeid=lode.Btypeid  and btype.deleted='0'  left join  AreaType on AreaType.typeid=btype.Area  where lode.Lodeid='" + SafeSql(lode) + "'  and btype.fullname!='' order  by lode.Sort  ";
                    break;
                    #endregion
            }
            // Rows come back in lode.Sort order, which is the order customers were placed on the
            // route.
            DataTable dt = DbHelperSQL.Query(sql).Tables[0];
            return dt;
        }

        /// <summary>
        /// Tells whether the route has at least one customer linked in Belrator_BtypeCusLode.
        /// </summary>
        public bool GetifCus(string id)
        {
            bool result = false;
            StringBuilder strSql = new StringBuilder();
            // Every column of every link row is read only to be counted.
            strSql.Append("  SELECT * from Belrator_BtypeCusLode WHERE LODEID='"+SafeSql(id)+"' ");
            DataTable dt = DbHelperSQL.Query(strSql.ToString()).Tables[0];
            if (dt.Rows.Count > 0)
            {
                result = true;
            }
            else
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// With top 1 the count is 0 or 1, so 1 means the customer is already on this route.
        /// </summary>
        public bool GetifCusByTypeid(string id, string lodeid)
        {
            bool result = false;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("  select top 1 * from Belrator_Customer ");
            strSql.Append(" where TypeID_='" + SafeSql(id) + "' and BtypeLode='" + SafeSql(lodeid) + "' ");
            DataTable dt = DbHelperSQL.Query(strSql.ToString()).Tables[0];
            // The query is capped at one row with top 1, so Count is 0 or 1.
            if (dt.Rows.Count == 1)
            {
                result = true;
            }
            else
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Tells whether the customer has a row that is not assigned to any route (BtypeLode
        /// empty).
        /// </summary>
        public bool GetifCusTypeid(string id)
        {
            bool result = false;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("  select top 1 * from Belrator_Customer ");
            // BtypeLode='' does not match NULL, so a customer whose route column is NULL does not
            // count as unassigned here.
            strSql.Append(" where TypeID_='" + SafeSql(id) + "' and BtypeLode='' ");
            DataTable dt = DbHelperSQL.Query(strSql.ToString()).Tables[0];
            if (dt.Rows.Count == 1)
            {
                result = true;
            }
            else
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// For every customer on route newlodeid that has no row on route oldlodeid, that
        /// customer's rows of newlodeid are copied under oldlodeid with ETypeID_ set to newetypeid. The result
        /// only reflects the last loop pass. It is true when newlodeid has no customers.
        /// </summary>
        public bool GetCusLodeid(string oldlodeid, string newlodeid ,string newetypeid)
        {
            bool result = false;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("  select TypeID_,ParID,Leveal,Sonnum,Soncount,usercode,FullName,NamePy,CustomerID,AreaID_,rec,ParRec,Address,tel,person,Explain,Comment,MonSignNum,RowIndex from Belrator_Customer ");
            // Grouping by every selected column folds identical customer rows on newlodeid into
            // one, so each distinct row drives one pass of the loop.
            strSql.Append(" where BtypeLode='"+ SafeSql(newlodeid) +"' group by TypeID_,ParID,Leveal,Sonnum,Soncount,usercode,FullName,NamePy,CustomerID,AreaID_,rec,ParRec,Address,tel,person,Explain,Comment,MonSignNum,RowIndex  ");
            DataTable dt = DbHelperSQL.Query(strSql.ToString()).Tables[0];
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    strSql = new StringBuilder();
                    strSql.Append("  select TypeID_,ParID,Leveal,Sonnum,Soncount,usercode,FullName,NamePy,CustomerID,AreaID_,rec,ParRec,Address,tel,person,Explain,Comment,MonSignNum,RowIndex from Belrator_Customer ");
                    // A customer may have rows on several routes; this check asks only whether it
                    // already has one on oldlodeid.
                    strSql.Append(" where BtypeLode='" + SafeSql(oldlodeid) + "' and TypeID_='" + SafeSql(dt.Rows[i]["TypeID_"].ToString()) + "'  ");
                    DataTable dt1 = DbHelperSQL.Query(strSql.ToString()).Tables[0];
                    if (dt1.Rows.Count > 0)
                    {
                        // The customer is already on oldlodeid, so nothing is copied and this pass
                        // counts as success.
                        result = true;
                    }
                    else//3.2 老地方没信息
                    {
                        strSql = new StringBuilder();
                        strSql.Append(" insert into Belrator_Customer(TypeID_,ParID,Leveal,Sonnum,Soncount,usercode,FullName,NamePy,CustomerID,ETypeID_,AreaID_,rec,ParRec,Address,tel,person,Explain,Comment,BtypeLode,MonSignNum,RowIndex) ");
                        // Copies the rows of the customer found missing, keeping all other columns as they are.
                        strSql.Append("  select TypeID_,ParID,Leveal,Sonnum,Soncount,usercode,FullName,NamePy,CustomerID,'" + SafeSql(newetypeid) + "',AreaID_,rec,ParRec,Address,tel,person,Explain,Comment,'" + SafeSql(oldlodeid) + "',MonSignNum,RowIndex from Belrator_Customer ");
                        // With a non-empty newlodeid, BtypeLode!='' changes nothing. With
                        // newlodeid '' the outer query finds unassigned rows, but this filter
                        // makes the insert copy none of them, so that pass sets result to false.
                        strSql.Append(" where BtypeLode='" + SafeSql(newlodeid) + "' and BtypeLode!='' and TypeID_='" + SafeSql(dt.Rows[i]["TypeID_"].ToString()) + "'  ");
                        // A count above zero sets true and zero sets false, overwriting whatever
                        // earlier passes set.
                        result = DbHelperSQL.ExecuteSql(strSql.ToString()) > 0 ? true : false;
                        
                    }
                }
            }
            else//没有收集客户信息
            {
                // No customers on newlodeid means nothing to copy, which counts as success.
                result = true;
            }
            
            return result;
        }

        /// <summary>
        /// Removes the customer from every route, then moves up the Sort of the rows in lodeid that
        /// come after num. num is quoted, so that comparison happens as text in SQL. The return
        /// value reflects only the delete.
        /// </summary>
        public bool UpdateLode(string cusid, string lodeid,string num)
        {
            bool result = false;
            // Btypeid holds the customer id here, so the customer is removed from every route's
            // link rows, not only from lodeid.
            string sql = " delete from Belrator_BtypeCusLode where Btypeid='"+SafeSql(cusid)+"'  ";
            result = DbHelperSQL.ExecuteSql(sql) > 0 ? true : false;
            // Runs after the delete so the gap left in Sort is closed; it runs even when nothing
            // was deleted.
            sql = "update Belrator_BtypeCusLode set sort=sort-1 where lodeid='"+SafeSql(lodeid)+"' and num>'"+SafeSql(num)+"'";
            DbHelperSQL.ExecuteSql(sql);
            return result;
        }
        /// <summary>
        /// The first row has an empty num and fullname, placed before all active routes.
        /// </summary>
        public DataTable GetALLlODE()
        {
            // The column names of the result come from the first SELECT, so callers read num and
            // fullname; the blank row comes first because of the UNION ALL order.
            string sql = " select '' num,'' fullname union all "+
                         " select num,FullName from Belrator_BtypeLode where obligate1!='1' ";
            DataTable dt = DbHelperSQL.Query(sql).Tables[0];
            return dt;
        }
        /// <summary>
        /// Active routes owned by one salesperson.
        /// </summary>
        public DataTable Getdata(string loginid)
        {
            // loginid is compared as text with ETypeId; routes marked obligate1 '1' or with a NULL
            // obligate1 are left out.
            string sql = "   select num,FullName from Belrator_BtypeLode where ETypeId='" + SafeSql(loginid) + "' and obligate1!='1' ";
            DataTable dt = DbHelperSQL.Query(sql).Tables[0];
            return dt;
        }

        #region 获取老板收集的详细信息
        /// <summary>
        /// Blank filters are skipped; each filter given narrows the list further with AND. A null
        /// argument throws on Trim. Only leaf customers (Sonnum '0') are listed.
        /// </summary>
        public DataTable GetBLodeTable(string lodeid, string bid, string eid,string EditionType)
        {
            // Collects the optional filter fragments that are appended to each edition's query.
            // For example lodeid "3", bid "" and eid "e1" give " and c.num='3' and
            // d.LoginId='e1'".
            string sql = "";
            // The emptiness test trims the value, but the untrimmed value is what goes into SQL,
            // so "3 " filters on c.num='3 '.
            if (lodeid.Trim() != "")
            {
                sql = sql + " and c.num='" + SafeSql(lodeid) + "'";
            }
            if (bid.Trim() != "")
            {
                sql = sql + " and  b.TypeID_='" + SafeSql(bid) + "'";
            }
            if (eid.Trim() != "")
            {
                sql = sql + " and  d.LoginId='" + SafeSql(eid) + "'";
            }
            DataTable dt=new DataTable();
            StringBuilder strSql = new StringBuilder();
            // An edition that matches no case leaves strSql empty, and sql_table is given empty
            // query text.
            switch (EditionType)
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
                    #region HH
                    // The salesperson join carries deleted='0' and isstop='0' in its ON clause, so
                    // customers of a deleted or stopped salesperson stay in the list with NULL
                    // LoginId and LoginName; an eid filter then drops them.
                    strSql.Append(" SELECT b.TypeID_ BtypeId, b.FullName BName,b.UserCode BCode,c.num BLodeId,c.fullName LName,c.UserCode LCode,MonSignNum,a.rfullname address, d.LoginId,d.LoginName,b.Sonnum,b.ParId FROM dbo.Belrator_Customer b  left join  Belrator_BtypeLode c  ");
                    // The test on c.obligate1 is in WHERE, so customers with no matching route are
                    // dropped as well, because NULL != '1' is not true.
                    strSql.Append(" on b.BtypeLode=c.num left join Belrator_user d on b.ETypeId_=d.LoginId and d.deleted='0' and d.isstop='0' left join AreaType a on b.AreaID_=a.rtypeid WHERE 1=1 and c.obligate1!='1' and b.Sonnum='0' " + sql + "  order by c.num");
                    break;
                    #endregion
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
                case "ERPV3IITop815":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                case "ERPA8Top82":
                    #region ERP
                    // Same shape as the HH query, but the area name comes from AreaType.fullname
                    // matched on typeid.
                    strSql.Append(" SELECT b.TypeID_ BtypeId, b.FullName BName,b.UserCode BCode,c.num BLodeId,c.fullName LName,a.fullname address,c.UserCode LCode,MonSignNum,d.LoginId,d.LoginName,b.Sonnum,b.ParId FROM dbo.Belrator_Customer b left join Belrator_BtypeLode c  ");
                    strSql.Append(" on b.BtypeLode=c.num left join Belrator_user d on b.ETypeId_=d.LoginId and d.deleted='0' and d.isstop='0' left join AreaType a on b.AreaID_=a.typeid WHERE 1=1  and c.obligate1!='1' and b.Sonnum='0'   " + sql + "  order by c.num");
                    break;
                    #endregion
                case "CMBV111PLUS":
                case "CMBV111PLUSPLUS":
                case "CMBV111":
                case "CMBV12":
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
                    #region 进明堂
                    // Query text identical to the ERP branch.
                    strSql.Append(" SELECT b.TypeID_ BtypeId, b.FullName BName,b.UserCode BCode,c.num BLodeId,c.fullName LName,a.fullname address,c.UserCode LCode,MonSignNum,d.LoginId,d.LoginName,b.Sonnum,b.ParId FROM dbo.Belrator_Customer b left join Belrator_BtypeLode c  ");
                    strSql.Append(" on b.BtypeLode=c.num left join Belrator_user d on b.ETypeId_=d.LoginId and d.deleted='0' and d.isstop='0' left join AreaType a on b.AreaID_=a.typeid WHERE 1=1 and c.obligate1!='1' and b.Sonnum='0'   " + sql + "  order by c.num");
                    break;
                    #endregion
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "FoodTop64":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                case "QFBJII72":
                    #region 食源多
                    strSql.Append(" SELECT b.TypeID_ BtypeId, b.FullName BName,b.UserCode BCode,c.num BLodeId,c.fullName LName,a.fullname address,c.UserCode LCode,MonSignNum,d.LoginId,d.LoginName,b.Sonnum,b.ParId FROM dbo.Belrator_Customer b left join Belrator_BtypeLode c  ");
                    // These editions join the Area table on typeid to read the area name.
                    strSql.Append(" on b.BtypeLode=c.num left join Belrator_user d on b.ETypeId_=d.LoginId and d.deleted='0' and d.isstop='0' left join Area a on b.AreaID_=a.typeid WHERE 1=1 and c.obligate1!='1' and b.Sonnum='0'  " + sql + " order by c.num ");
                    break;
                    #endregion

            }
            return DbHelperSQL.sql_table(strSql.ToString(), dt);
        }

        #endregion
        #region 改变老板等级

        /// <summary>
        /// Tells whether the customer is on any route. The int is placed in the SQL without quotes.
        /// </summary>
        public bool UpBtypeLode(int BtypeId)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from Belrator_Customer");
            // The int goes in with its default formatting and no quotes, so an id of 1 becomes
            // TypeID_=1 rather than a zero-padded text. BtypeLode!='' also rejects NULL, so only
            // rows with a real route count.
            strSql.Append(" where TypeID_=" + BtypeId + " and BtypeLode!='' ");
            return DbHelperSQL.Exists(strSql.ToString());
        }

        #endregion
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int Num)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from Belrator_BtypeLode");
            // Routes marked obligate1 '1', or with NULL obligate1, report as not existing even
            // when the row is there.
            strSql.Append(" where Num=" + Num + "  and obligate1!='1'");
            return DbHelperSQL.Exists(strSql.ToString());
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Model.Belrator_BtypeLode model)
        {
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            StringBuilder strSql2 = new StringBuilder();
            // Only non-null fields enter the column and value lists, so null fields are left out
            // of the INSERT and take whatever the table gives by default.
            if (model.UserCode != null)
            {
                strSql1.Append("Usercode,");
                strSql2.Append("'" + SafeSql(model.UserCode) + "',");
            }
            if (model.FullName != null)
            {
                strSql1.Append("Fullname,");
                strSql2.Append("'" + SafeSql(model.FullName) + "',");
            }
            if (model.Date != null)
            {
                strSql1.Append("Date,");
                strSql2.Append("'" + SafeSql(model.Date) + "',");
            }
            if (model.Comment != null)
            {
                strSql1.Append("Comment,");
                strSql2.Append("'" + SafeSql(model.Comment) + "',");
            }
            if (model.ETypeId != null)
            {
                strSql1.Append("EtypeId,");
                strSql2.Append("'" + SafeSql(model.ETypeId) + "',");
            }
            // zalteliotime is always added, so both lists end up non-empty with a trailing comma,
            // and the Remove calls below always have a comma to cut.
            strSql1.Append("zalteliotime,");
            // Local server time is written as text in the yyyy-MM-dd HH:mm:ss format.
            strSql2.Append("'" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "',");
            strSql.Append("insert into Belrator_BtypeLode(");
            // Drops the trailing comma. For example, UserCode "A1" with every other field null
            // gives the columns "Usercode,zalteliotime" and the values "'A1','<current time>'".
            strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
            strSql.Append(");");
            // 返回新线路的 Num
            strSql.Append("select @@IDENTITY");
            // The INSERT and the SELECT run as one batch, so @@IDENTITY reads the last identity
            // value made in that session.
            object obj = DbHelperSQL.GetSingle(strSql.ToString());
            if (obj == null)
            {
                // Zero is returned when no value came back, so callers can tell a failed insert
                // from a real Num.
                return 0;
            }
            else
            {
                // Convert.ToInt32 accepts the numeric type that @@IDENTITY returns.
                return Convert.ToInt32(obj);
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model.Belrator_BtypeLode model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Belrator_BtypeLode set ");
            // Unlike Add, a null field is written as NULL instead of being skipped, so the model
            // must carry every field's current value or the stored value is cleared.
            if (model.UserCode != null)
            {
                strSql.Append("Usercode='" + SafeSql(model.UserCode) + "',");
            }
            else
            {
                strSql.Append("Usercode= null ,");
            }
            if (model.FullName != null)
            {
                strSql.Append("Fullname='" + SafeSql(model.FullName) + "',");
            }
            else
            {
                strSql.Append("Fullname= null ,");
            }
            if (model.Date != null)
            {
                strSql.Append("Date='" + SafeSql(model.Date) + "',");
            }
            else
            {
                strSql.Append("Date= null ,");
            }
            if (model.Comment != null)
            {
                strSql.Append("Comment='" + SafeSql(model.Comment) + "',");
            }
            else
            {
                strSql.Append("Comment= null,");
            }
            if (model.ETypeId != null)
            {
                strSql.Append("EtypeId='" + SafeSql(model.ETypeId) + "',");
            }
            else
            {
                strSql.Append("EtypeId= null,");
            }
            strSql.Append("zalteliotime=");
            strSql.Append("'" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "',");
            // The timestamp has no comma in it, so the last comma is always the one after it, and
            // removing it leaves a valid SET list.
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            // Num goes in without quotes, formatted by its own ToString.
            strSql.Append(" where Num=" + model.Num + "");
            // True only when at least one route row was updated; a Num that matches no row gives
            // false.
            int rows = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string Num)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from Belrator_BtypeLode ");
            // Unlike the reads, which skip routes marked obligate1 '1', this removes the route row
            // itself.
            strSql.Append(" where Num='" + SafeSql(Num) + "'");
            int rows = DbHelperSQL.ExecuteSql(strSql.ToString());
            strSql = new StringBuilder();
            // Link rows for this route are removed whether or not a route row was found. Customer
            // rows whose BtypeLode holds this Num are not changed here.
            strSql.Append("delete from Belrator_BtypeCusLode ");
            strSql.Append(" where Lodeid='" + SafeSql(Num) + "'");
            DbHelperSQL.ExecuteSql(strSql.ToString());
            // The result reflects only the route delete, not the link delete.
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        #region 收集客户信息

        /// <summary>
        /// An empty ParId lists the top-level customers (Leveal '1'); otherwise it lists the direct
        /// children of ParId. ETypeID_ and BtypeLode come back as empty placeholders.
        /// </summary>
        public DataTable GetCustomer(string ParId ,string EditionType)
        {
            string sql = "";
            // Only an exact empty string selects the top level. A null ParId goes to the other
            // branch, and SafeSql(null) turns the filter into b.ParId='', which the other branch
            // then runs.
            if (ParId == "")
            {
                sql = " and b.Leveal='1'";
            }
            else
            {
                sql = " and b.ParId='" + SafeSql(ParId) + "'";
            }
            DataTable dt = new DataTable();
            StringBuilder strSql = new StringBuilder();
            switch (EditionType)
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
                case "HHPuJI916":
                case "HHPuJI120":
                case "HHIIOrTopOnline100":
                    #region HH
                    // Grouping by the customer columns collapses the several rows a customer has
                    // when it sits on more than one route, so each customer is listed once.
                    strSql.Append(" SELECT b.TypeID_ BtypeId,'' ETypeID_, b.Address Address , b.FullName BName,b.UserCode BCode,b.Sonnum,b.ParId,'' BtypeLode   ");
                    strSql.Append(" FROM dbo.Belrator_Customer b left join AreaType a on b.AreaID_=a.rtypeid  WHERE 1=1 " + sql + "  group by b.TypeID_ ,b.Address  , b.FullName ,b.UserCode ,MonSignNum,b.Sonnum,b.ParId ");
                    break;
                    #endregion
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
                case "ERPV3IITop815":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                case "ERPA8Top82":
                    #region ERP
                    strSql.Append(" SELECT b.TypeID_ BtypeId,b.Address Address ,''  ETypeID_, b.FullName BName,b.UserCode BCode,MonSignNum,b.Sonnum,b.ParId,'' BtypeLode   ");
                    // These editions only list customers whose id starts with '00001'.
                    strSql.Append(" FROM dbo.Belrator_Customer b  left join AreaType a on b.AreaID_=a.typeid   WHERE 1=1  and b.TypeID_ LIKE '00001%'" + sql + "  group by b.TypeID_ ,b.Address  , b.FullName ,b.UserCode ,MonSignNum,b.Sonnum,b.ParId ");
                    break;
                    #endregion
                case "CMBV111PLUS":
                case "CMBV111PLUSPLUS":
                case "CMBV111":
                case "CMBV12":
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
                    #region 进明堂
                    strSql.Append(" SELECT b.TypeID_ BtypeId, b.Address Address ,'' ETypeID_, b.FullName BName,b.UserCode BCode,b.Sonnum,b.ParId ,'' BtypeLode  ");
                    // Same query as the HH branch, except that AreaType is joined on typeid.
                    strSql.Append(" FROM dbo.Belrator_Customer b left join AreaType a on b.AreaID_=a.typeid WHERE 1=1 " + sql + "  group by b.TypeID_ ,b.Address  , b.FullName ,b.UserCode ,MonSignNum,b.Sonnum,b.ParId ");
                    break;
                    #endregion
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "FoodTop64":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                case "QFBJII72":
                    #region 食源多
                    strSql.Append(" SELECT b.TypeID_ BtypeId, b.Address Address ,'' ETypeID_, b.FullName BName,b.UserCode BCode,b.Sonnum,b.ParId,'' BtypeLode   ");
                    // These editions join the Area table in place of AreaType.
                    strSql.Append(" FROM dbo.Belrator_Customer b left join Area a on b.AreaID_=a.typeid WHERE 1=1 " + sql + " group by b.TypeID_ ,b.Address  , b.FullName ,b.UserCode ,MonSignNum,b.Sonnum,b.ParId   ");
                    break;
                    #endregion
            }
            return DbHelperSQL.sql_table(strSql.ToString(), dt);
        }



        public void UpdateCustomer(string EditionType)
        {
            // An edition that matches no case leaves strSql empty, and that empty text is passed
            // to ExecuteSql.
            StringBuilder strSql = new StringBuilder();
            switch (EditionType)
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
                case "HHPuJI916":
                case "HHPuJI120":
                case "HHIIOrTopOnline100":
                    #region HH
                    // One batch in this order: drop customers deleted upstream, refresh names and
                    // areas of the ones still there, then insert new ones. The insert skips ids
                    // already present, so running it after the update means refreshed rows are
                    // never inserted twice. The root id '00000' is always excluded.
                    strSql.Append("  delete from Belrator_Customer where TypeID_  in (select btypeid from btype where deleted='1' and bsonnum='0' ");
                    strSql.Append(" and btypeid<>'00000' and isstop!='1') ");
                    // Only FullName, AreaID_ and zalteliotime are refreshed; ParID, Sonnum and the
                    // route columns of existing rows keep their values.
                    strSql.Append(" update Belrator_Customer  set zalteliotime='" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "', FullName =b.bfullname,AreaID_=AreaTypeID ");
                    strSql.Append(" from  btype b ");
                    strSql.Append(" where b.btypeid=Belrator_Customer .TypeID_   and deleted ='0' and sonnum='0' and isstop!='1' and b.btypeid<>'00000' ");
                    // New rows start with Rec and ParRec at '0'.
                    strSql.Append(" insert into Belrator_Customer (TypeID_ ,ParID ,Leveal ,Sonnum ,Soncount ,UserCode ,FullName ,NamePy,Rec,ParRec,AreaID_  ) ");
                    strSql.Append(" select btypeid,parid,leveal,bsonnum ,soncount ,busercode,bfullname,bnamepy,'0','0',AreaTypeID from btype  where  ");
                    strSql.Append(" deleted ='0' and isstop!='1' and bsonnum='0' and btypeid<>'00000'  ");
                    // NOT IN against this subquery returns no rows if any TypeID_ in
                    // Belrator_Customer is NULL, so TypeID_ must stay non-null for new customers
                    // to be added.
                    strSql.Append(" and btypeid not in(select TypeID_ from Belrator_Customer  )  ");
                    break;
                    #endregion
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
                case "ERPV3IITop815":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                case "ERPA8Top82":
                    #region ERP
                    // In these editions only btype rows with client=1 count as customers.
                    strSql.Append(" delete from Belrator_Customer where TypeID_  in  ");
                    // The delete, the refresh and the insert all filter on the client flag, so
                    // btype rows without it are never added or refreshed.
                    strSql.Append(" (select typeId from btype where deleted='1' and sonnum='0' and typeId<>'00000'  and  client=1 ) ");
                    strSql.Append("  update Belrator_Customer  set FullName =b.FullName,zalteliotime='" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "',AreaID_=AreaTypeID ");
                    strSql.Append(" from  btype b ");
                    strSql.Append(" where b.typeId =Belrator_Customer .TypeID_   and deleted ='0' and b.sonnum ='0' and b. client='1'  ");
                    strSql.Append(" and b.typeId <>'00000' ");
                    strSql.Append(" insert into Belrator_Customer (TypeID_ ,ParID ,Leveal ,Sonnum ,Soncount ,UserCode ,FullName ,NamePy,Rec,ParRec,AreaID_  ) ");
                    // These editions have no NamePy column in btype; their Name column fills
                    // NamePy.
                    strSql.Append(" select typeId ,parid,leveal,sonnum  ,soncount ,UserCode ,FullName ,Name,'0','0',AreaTypeID from btype  where ");
                    strSql.Append(" deleted ='0' and sonnum ='0' and typeId <>'00000' and Client='1' ");
                    strSql.Append(" and typeId not in(select TypeID_ from Belrator_Customer  ) ");

                    break;
                    #endregion
                case "CMBV111PLUS":
                case "CMBV111PLUSPLUS":
                case "CMBV111":
                case "CMBV12":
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
                    #region 进明堂
                    // In these editions the customer flag is isclient.
                    strSql.Append("  delete from Belrator_Customer where TypeID_  in (select typeId  from btype where deleted='1' and sonnum='0' ");
                    strSql.Append(" and typeId <>'00000'  and isclient='1') ");
                    strSql.Append(" update Belrator_Customer  set FullName =b.FullName ,zalteliotime='" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "',AreaID_=AreaTypeID ");
                    strSql.Append(" from  btype b ");
                    strSql.Append(" where b.typeId =Belrator_Customer .TypeID_   and deleted ='0' and b.sonnum ='0'  and b.typeId <>'00000' and isclient='1' ");
                    strSql.Append(" insert into Belrator_Customer (TypeID_ ,ParID ,Leveal ,Sonnum ,Soncount ,UserCode ,FullName ,NamePy,Rec,ParRec,AreaID_  ) ");
                    // Namepy feeds NamePy for these editions.
                    strSql.Append(" select typeId ,parid,leveal,sonnum  ,soncount ,UserCode ,FullName ,Namepy,'0','0',AreaTypeID from btype  where  ");
                    strSql.Append(" deleted ='0'  and sonnum ='0' and typeId <>'00000' and isclient='1' ");
                    strSql.Append(" and typeId  not in(select TypeID_ from Belrator_Customer  ) ");
                    break;
                    #endregion
            }
            // The three statements go to the server as one text, separated only by spaces, which
            // T-SQL accepts as a batch.
            DbHelperSQL.ExecuteSql(strSql.ToString());
        }
        #endregion

        #region 获取应该插入的数据

        /// <summary>
        /// Lists BType rows, except '00000' and deleted ones, that have no Belrator_Customer row
        /// yet. The column names match what InsertStrsql reads. An unmatched edition runs with
        /// empty query text.
        /// </summary>
        public DataTable GetInsertData(string editionname)
        {
            // The aliases in every branch match the columns InsertStrsql reads: TypeID_, ParID,
            // Leveal, Sonnum, Soncount, UserCode, FullName, namepy, rowindex, Address and tel.
            // Differences in case, such as sonnum against Sonnum, resolve because DataTable lookup
            // ignores case.
            DataTable dt = new DataTable();
            StringBuilder strSql = new StringBuilder();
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
                case "HHIIOrTopOnline103":
                case "HHIIOrTop107":
                case "HHIIOrTop110":
                case "HHIIOrTop120":
                case "HHPuJI916":
                case "HHPuJI120":
                case "HHIIOrTopOnline100":
                    #region
                    // There is no leaf filter here, unlike UpdateCustomer, so parent nodes that
                    // are not yet in Belrator_Customer are listed too. NOT EXISTS is not affected
                    // by NULL TypeID_ values the way NOT IN is.
                    strSql.Append(" Select A.BTypeID TypeID_,a.ParID,a.Leveal,a.Bsonnum Sonnum,a.Soncount,a.BUserCode UserCode,a.BFullName FullName,a.bNamePy namepy,a.rowindex,area address,Telandaddress tel From BType A where not exists(select b.TypeID_ from Belrator_Customer b where b.TypeID_=a.BTypeID)and a.BTypeID<>'00000'  and a.deleted!='1' ;  ");
                    break;
                #endregion
                case "CMBV111":
                case "CMBV111PLUS":
                case "CMBV111PLUSPLUS":
                case "CMBV12":
                case "CMBV13":
                case "CMBNETV135":
                case "GMBV13":
                    #region
                    // rowindex comes back empty for these editions.
                    strSql.Append("   Select A.TypeID TypeID_,a.ParID,a.Leveal,a.sonnum,a.Soncount,a.UserCode,a.FullName,a.NamePy,'' rowindex,area address,Telandaddress tel From BType A  where not exists(select b.TypeID_ from Belrator_Customer b where b.TypeID_=a.TypeID)and a.TypeID<>'00000'   and a.deleted!='1' ;  ");
                    break;
                #endregion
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
                    #region
                    // GROUP BY over every selected column collapses duplicate BType rows in these
                    // editions.
                    strSql.Append("   Select A.TypeID TypeID_,a.ParID,a.Leveal,a.sonnum,a.Soncount,a.UserCode,a.FullName,a.NamePy,'' rowindex,area address,Telandaddress tel From BType A  where not exists(select b.TypeID_ from Belrator_Customer b where b.TypeID_=a.TypeID)and a.TypeID<>'00000'   and a.deleted!='1'  GROUP BY   A.TypeID  ,a.ParID,a.Leveal,a.sonnum,a.Soncount,a.UserCode,a.FullName,a.NamePy, area  ,Telandaddress  ;  ");
                    break;
                #endregion
                case "ERPV3IITop815":
                case "ERPV3IITop82":
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPA8Top94":
                    #region
                    // These editions read NamePy from Name; rowindex is empty.
                    strSql.Append(" Select A.TypeID TypeID_,a.ParID,a.Leveal,a.sonnum,a.Soncount,a.UserCode,a.FullName,a.Name namepy,'' rowindex,area address,Telandaddress tel From BType A where not exists(select b.TypeID_ from Belrator_Customer b where b.TypeID_=a.TypeID)and a.TypeID<>'00000'  and a.deleted!='1' ;   ");
                    break;
                #endregion
                case "FoodTop64":
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                    #region
                    // These editions read address and tel straight from their own columns, not
                    // from area and Telandaddress.
                    strSql.Append(" Select A.TypeID TypeID_,a.ParID,a.Leveal,a.sonnum,a.Soncount,a.UserCode,a.FullName,a.Name namepy,'' rowindex,address,tel From BType A where not exists(select b.TypeID_ from Belrator_Customer b where b.TypeID_=a.TypeID)and a.TypeID<>'00000'  and a.deleted!='1' ;   ");
                    break;
                #endregion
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
                case "ERPV3IITop96":
                    #region
                    // These editions fill rowindex from bid; the other editions leave it empty.
                    strSql.Append(" Select A.TypeID TypeID_,a.ParID,a.Leveal,a.sonnum,a.Soncount,a.UserCode,a.FullName,a.Name namepy,bid rowindex,area address,Telandaddress tel From BType A where not exists(select b.TypeID_ from Belrator_Customer b where b.TypeID_=a.TypeID)and a.TypeID<>'00000'  and a.deleted!='1' ;   ");
                    break;
                #endregion
                case "QPTopV40":
                    #region
                    // Same query as the ERPV3IITop815 group.
                    strSql.Append(" Select A.TypeID TypeID_,a.ParID,a.Leveal,a.sonnum,a.Soncount,a.UserCode,a.FullName,a.Name namepy,'' rowindex,area address,Telandaddress tel From BType A where not exists(select b.TypeID_ from Belrator_Customer b where b.TypeID_=a.TypeID)and a.TypeID<>'00000'  and a.deleted!='1' ;   ");
                    break;
                #endregion
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                    // Same query as QPTopV40; this case has no region block.
                    strSql.Append(" Select A.TypeID TypeID_,a.ParID,a.Leveal,a.sonnum,a.Soncount,a.UserCode,a.FullName,a.Name namepy,'' rowindex,area address,Telandaddress tel From BType A where not exists(select b.TypeID_ from Belrator_Customer b where b.TypeID_=a.TypeID)and a.TypeID<>'00000'  and a.deleted!='1' ;   ");
                    break;
            }
            // An edition that matches no case sends empty query text.
            dt = DbHelperSQL.Query(strSql.ToString()).Tables[0];
            return dt;
        }


        /// <summary>
        /// Same shape as GetALLlODE but includes routes marked obligate1 '1'.
        /// </summary>
        public DataTable GetAllLode()
        {
            DataTable dt = new DataTable();
            // Every route row follows the blank first row, with nothing filtered out.
            string sql = "select '' num,'' fullname   union all select num,fullname from Belrator_BtypeLode ";
            dt = DbHelperSQL.Query(sql).Tables[0];
            return dt;
        }

        /// <summary>
        /// insert剩余未插入新数据
        /// </summary>
        /// <param name="editionname"></param>
        /// <param name="dt"></param>
        /// <returns></returns>
        public string InsertStrsql(string editionname, DataTable dt)
        {
            // Holds the parent lookup for the current row; it is overwritten on each pass.
            DataTable dt1 = new DataTable();
            StringBuilder strSql = new StringBuilder();
            // dt must have the columns GetInsertData produces. Each row is inserted by its own
            // statement, so an empty dt runs nothing and returns "".
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                

                
                strSql = new StringBuilder();
                // Each branch repeats that edition's GetInsertData query but looks up the row's
                // ParID in BType instead of listing missing rows. An edition that matches no case
                // sends empty query text.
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
                    case "HHIIOrTopOnline103":
                    case "HHIIOrTop107":
                    case "HHIIOrTop110":
                    case "HHIIOrTop120":
                    case "HHPuJI916":
                    case "HHPuJI120":
                    case "HHIIOrTopOnline100":
                        #region
                        // HH editions key BType on BTypeID.
                        strSql.Append(" Select A.BTypeID TypeID_,a.ParID,a.Leveal,a.Bsonnum Sonnum,a.Soncount,a.BUserCode UserCode,a.BFullName FullName,a.bNamePy namepy,a.rowindex,area address,Telandaddress tel From BType A where  a.BTypeID ='" + SafeSql(dt.Rows[i]["ParID"].ToString()) + "' and a.BTypeID<>'00000'  and a.deleted!='1' ;  ");
                        break;
                    #endregion
                    case "CMBV111":
                    case "CMBV111PLUS":
                    case "CMBV111PLUSPLUS":
                    case "CMBV12":
                    case "CMBV13":
                    case "CMBNETV135":
                    case "GMBV13":
                        #region
                        strSql.Append("   Select A.TypeID TypeID_,a.ParID,a.Leveal,a.sonnum,a.Soncount,a.UserCode,a.FullName,a.NamePy,'' rowindex,area address,Telandaddress tel From BType A  where    a.TypeID='" + SafeSql(dt.Rows[i]["ParID"].ToString()) + "' and a.TypeID<>'00000'   and a.deleted!='1' ;  ");
                        break;
                    #endregion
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
                        #region
                        strSql.Append("   Select A.TypeID TypeID_,a.ParID,a.Leveal,a.sonnum,a.Soncount,a.UserCode,a.FullName,a.NamePy,'' rowindex,area address,Telandaddress tel From BType A  where   a.TypeID='" + SafeSql(dt.Rows[i]["ParID"].ToString()) + "' and a.TypeID<>'00000'   and a.deleted!='1' ;  ");
                        break;
                    #endregion
                    case "ERPV3IITop815":
                    case "ERPV3IITop82":
                    case "ERPV3IITop90":
                    case "ERPV3IITop91":
                    case "ERPV3IITop92":
                    case "ERPV3IITop94":
                    case "ERPA8Top94":
                        #region
                        strSql.Append(" Select A.TypeID TypeID_,a.ParID,a.Leveal,a.sonnum,a.Soncount,a.UserCode,a.FullName,a.Name namepy,'' rowindex,area address,Telandaddress tel From BType A where  a.TypeID='" + SafeSql(dt.Rows[i]["ParID"].ToString()) + "' and a.TypeID<>'00000'  and a.deleted!='1' ;   ");
                        break;
                    #endregion
                    case "FoodTop64":
                    case "FoodTopV81":
                    case "FoodTopV82":
                    case "FoodTopV85":
                    case "FoodTopV94":
                    case "SYLSV90":
                    case "QFBJII74":
                    case "QFBJII90":
                    case "QFBJII80":
                        #region
                        strSql.Append(" Select A.TypeID TypeID_,a.ParID,a.Leveal,a.sonnum,a.Soncount,a.UserCode,a.FullName,a.Name namepy,'' rowindex,address,tel From BType A where   a.TypeID='" + SafeSql(dt.Rows[i]["ParID"].ToString()) + "' and a.TypeID<>'00000'  and a.deleted!='1' ;   ");
                        break;
                    #endregion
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
                    case "ERPV3IITop96":
                        #region
                        strSql.Append(" Select A.TypeID TypeID_,a.ParID,a.Leveal,a.sonnum,a.Soncount,a.UserCode,a.FullName,a.Name namepy,bid rowindex,area address,Telandaddress tel From BType A where  a.TypeID='" + SafeSql(dt.Rows[i]["ParID"].ToString()) + "' and a.TypeID<>'00000'  and a.deleted!='1' ;   ");
                        break;
                    #endregion
                    case "QPTopV40":
                        #region
                        strSql.Append(" Select A.TypeID TypeID_,a.ParID,a.Leveal,a.sonnum,a.Soncount,a.UserCode,a.FullName,a.Name namepy,'' rowindex,area address,Telandaddress tel From BType A where  a.TypeID='" + SafeSql(dt.Rows[i]["ParID"].ToString()) + "' and a.TypeID<>'00000'  and a.deleted!='1' ;   ");
                        break;
                    #endregion
                    case "ERPA8Top90":
                    case "ERPA8Top91":
                    case "ERPA8Top92":
                        strSql.Append(" Select A.TypeID TypeID_,a.ParID,a.Leveal,a.sonnum,a.Soncount,a.UserCode,a.FullName,a.Name namepy,'' rowindex,area address,Telandaddress tel From BType A where  a.TypeID='" + SafeSql(dt.Rows[i]["ParID"].ToString()) + "' and a.TypeID<>'00000'  and a.deleted!='1' ;   ");
                        break;
                }
                dt1 = DbHelperSQL.Query(strSql.ToString()).Tables[0];
                // The parent's Sonnum is raised only when the parent exists in BType and is not
                // deleted. Sonnum is stored as text, so it is cast to int before adding 1 (e.g.
                // '3' becomes 4).
                if (dt1.Rows.Count > 0)
                {
                    strSql = new StringBuilder();
                    // The increment hits the parent's own Belrator_Customer row; if the parent has
                    // no row there yet, nothing changes and the new child is not counted.
                    strSql.Append(" UPDATE Belrator_Customer SET Sonnum =cast( Sonnum as int)+1 WHERE TypeID_='" + SafeSql(dt.Rows[i]["ParID"].ToString()) + "' ");
                    DbHelperSQL.ExecuteSql(strSql.ToString());
                }
                // The child is inserted whether or not its parent was found, so a row can arrive
                // whose ParID points at no parent.
                strSql = new StringBuilder();
                strSql.Append("");
                strSql.Append(" Insert Into Belrator_Customer(TypeID_,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,namepy,rowindex,Address,tel)  ");
                // Every value is quoted as text. A DBNull cell turns into "" through ToString, so
                // NULL source columns arrive as empty strings.
                strSql.Append(" values('" + SafeSql(dt.Rows[i]["TypeID_"].ToString()) + "','" + SafeSql(dt.Rows[i]["ParID"].ToString()) + "','" + SafeSql(dt.Rows[i]["Leveal"].ToString()) + "',");
                strSql.Append("   '" + SafeSql(dt.Rows[i]["Sonnum"].ToString()) + "','" + SafeSql(dt.Rows[i]["Soncount"].ToString()) + "','" + SafeSql(dt.Rows[i]["UserCode"].ToString()) + "',");
                strSql.Append("    '" + SafeSql(dt.Rows[i]["FullName"].ToString()) + "','" + SafeSql(dt.Rows[i]["namepy"].ToString()) + "','" + SafeSql(dt.Rows[i]["rowindex"].ToString()) + "','" + SafeSql(dt.Rows[i]["Address"].ToString()) + "','" + SafeSql(dt.Rows[i]["tel"].ToString()) + "');");
                strSql.Append(" ");
                DbHelperSQL.ExecuteSql(strSql.ToString());
                // The builder is reset here, so when no grant is copied for this row the method
                // returns "".
                strSql = new StringBuilder();
                // Ids longer than five characters get their five-character parent id by dropping
                // the last five characters, e.g. "0000100003" gives "00001". Ids of five
                // characters or fewer have no parent grants to copy.
                if (dt.Rows[i]["TypeID_"].ToString().Length > 5)
                {
                    // GetBtypeZT returns the grants held on the parent id found this way.
                    DataTable dt2 =GetBtypeZT(dt.Rows[i]["TypeID_"].ToString().Substring(0, dt.Rows[i]["TypeID_"].ToString().Length - 5));
                    if (dt2.Rows.Count > 0)
                    {
                        // Each grant on the parent is checked separately, so one salesperson can
                        // receive the child grant once for each qualifying parent grant, but the
                        // check below stops repeats.
                        for (int j = 0; j < dt2.Rows.Count; j++)
                        {
                            // Only grants in RState "2" on the parent are copied to the new child,
                            // and the copy is also stored with RState '2'.
                            if (dt2.Rows[j]["RState"].ToString() == "2")
                            {
                                DataTable dt3 = GetIfRalmevelBtype(dt2.Rows[j]["Etypeid"].ToString(), dt.Rows[i]["TypeID_"].ToString());
                                // Skips salespeople who already hold a grant for this child, so
                                // rerunning does not duplicate Belrator_BRight rows.
                                if (dt3.Rows.Count > 0)
                                {
                                  //已经存在这个老板
                                }
                                else
                                {
                                    strSql = new StringBuilder();
                                    strSql.Append(" insert into Belrator_BRight(Etypeid,RightID,RState,zalteliotime) ");
                                    // RightID is the new child's TypeID_, so the copied grant
                                    // points at the child, not at the parent.
                                    strSql.Append(" VALUES('" + SafeSql(dt2.Rows[j]["Etypeid"].ToString()) + "','" + SafeSql(dt.Rows[i]["TypeID_"].ToString()) + "','2','" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "');");
                                    if (strSql.ToString() == "")
                                    { 
                                    
                                    }
                                    else
                                    {
                                        // The text is never empty at this point, so this runs for
                                        // every grant that gets past the checks above.
                                        DbHelperSQL.ExecuteSql(strSql.ToString());
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Returns the text of the last builder, not a log of every statement that was run.
            return strSql.ToString();
        }
        #endregion

        #region 根据业务员ID和客户ID 查询出这个客户是否与这个业务员相关
        /// <summary>
        /// Returns the grant rows that link this salesperson to this customer.
        /// </summary>
        public DataTable GetIfRalmevelBtype(string etypeid,string Btypeid)
        {
            // Both values are compared as text, and every matching row is returned, duplicates
            // included.
            string sql = " select * from Belrator_BRight where  Etypeid='"+SafeSql(etypeid)+"' and RightID='"+SafeSql(Btypeid)+"' ";
            return DbHelperSQL.Query(sql).Tables[0];
        }
        #endregion

        #region 获取直系老板
        /// <summary>
        /// Returns every grant (salesperson and state) held on customer ptypeid.
        /// </summary>
        public DataTable GetBtypeZT(string ptypeid)
        {
            // Callers compare RState as text, for example against "2" in InsertStrsql.
            string sql = " select Etypeid,RightID,RState from Belrator_BRight where RightID='" + SafeSql(ptypeid) + "'   ";
            return DbHelperSQL.Query(sql).Tables[0];
        }

        #endregion
    }
}
