/*
 * Runs T-SQL lookups and route edits for customer rows in btype and the Belrator_ plan, route,
 * type and location tables through Maticsoft.DBUtility.DbHelperSQL, and returns the results as
 * DataTables or booleans. Most methods switch on an edition name to pick one of several column
 * layouts. The HH editions read b-prefixed columns such as btypeid, bfullname and bsonnum, while
 * the ERP, Food and CMB groups read typeid, fullname and sonnum, and the queries alias these to
 * shared names like TypeID_, fullname and sonnum. Each string value placed in the SQL text first
 * goes through SqlSafe and is then concatenated into a quoted literal. The class keeps no fields,
 * so its methods share only database state: the route methods read the current maximum sort before
 * inserting, and UpdateSort and UpdateDoenSort shift the sort values those inserts hand out.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace LanvaTro
{
	/// <summary>
	/// 数据访问类:Belrator_Customer
	/// </summary>
	public class Belrator_Customer
	{
        /// <summary>
        /// 查看是否存在
        /// </summary>
        /// <param name="etypeid"></param>
        /// <param name="date"></param>
        /// <returns></returns>
        public DataTable IfExistDate(string etypeid, string date)
        {
            // Looks up at most one plan header in Belrator_EmBaiCusPlan for the given ETypeid and
            // BillDate pair. date is placed as a quoted literal, so the caller decides its text
            // format. The result is empty when no header matches; otherwise row 0 carries the
            // BillId, and top 1 keeps the result to one row even when several headers share the
            // pair.
            string sqlifExistDate = " select top 1 BillId from Belrator_EmBaiCusPlan where  ETypeid='" + SqlSafe(etypeid) + "' and BillDate='" + SqlSafe(date) + "'   ";
            // Query returns a DataSet and only its first table is used; because of top 1 that
            // table has zero or one row.
            DataTable dtifExitDate = Maticsoft.DBUtility.DbHelperSQL.Query(sqlifExistDate).Tables[0];

            return dtifExitDate;
        }
        /// <summary>
        /// Reports whether a customer is already a line of the given plan. The matching rows are
        /// fetched only to be counted, so one or many lines give true and none gives false.
        /// GetCustomersdByloginid reads the same Belrator_EmBaiCusPlan_list table to leave such
        /// listed customers out of a route listing.
        /// </summary>
        public bool IfExistCus(string BILLID, string cUSID)
        {
            // Starts false, so an empty result needs no else branch and returns false as it
            // stands.
            bool ifexitsgoods = false;

            string sqlifExistGoods = " select * from Belrator_EmBaiCusPlan_list where   BillId='" + SqlSafe(BILLID) + "' AND Customerid='" + SqlSafe(cUSID) + "'  ";
            DataTable dtifExitGoods = Maticsoft.DBUtility.DbHelperSQL.Query(sqlifExistGoods).Tables[0];
            // Duplicate lines for the same bill and customer still give true; the count is only
            // compared with zero.
            if (dtifExitGoods.Rows.Count > 0)
            {
                ifexitsgoods = true;
            }
            return ifexitsgoods;
        }
      	/// <summary>
		/// 客户是否存在子户
		/// </summary>
		public DataTable CusIfSonnum(string typeid)
		{
            // An empty table means no Belrator_Customer row for typeid. top 1 returns a single
            // Sonnum even when the id appears more than once.
            string sqlIfSon = " select top 1 Sonnum from Belrator_Customer where TypeID_ = '" + SqlSafe(typeid) + "'   ";
			// Rows[0][0] exists only when the id was found, so a caller has to check Rows.Count
			// before reading the Sonnum value.
			DataTable dtIfSon = Maticsoft.DBUtility.DbHelperSQL.Query(sqlIfSon).Tables[0];

            return dtIfSon;
		}
        /// <summary>
        /// 查询
        /// </summary>
        /// <returns></returns>
        public DataTable GetCustomerbyusercode(string editionname, string usercode)
        {
            // Stays empty when editionname matches none of the cases below, and that empty text is
            // what reaches Query.
            string sqlstr = "";
            // Resolves a customer code to its id and name. The HH editions match busercode and
            // also skip stopped customers; the ERP, Food and CMB groups run one identical
            // statement matching usercode and skip only deleted rows. top 1 returns a single row
            // even when several customers share a code, and with no ORDER BY the database picks
            // which one.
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
                    // Aliasing btypeid and bfullname to TypeID_ and fullname gives this result the
                    // same column names as the other branches, so a caller reads TypeID_ and
                    // fullname regardless of edition.
                    sqlstr = "   select top 1 btypeid TypeID_,bfullname fullname from btype  where btype.busercode= '" + SqlSafe(usercode) + "' and btype.deleted=0 and btype.isstop=0";
                    break;
                // This ERP list and the Food and CMB lists below all assign the same statement
                // text; only the edition names that reach each one differ.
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
                case "ERPV3IITop815":
                case "ERPA8Top82":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                    sqlstr = "   select top 1 btype.typeid TypeID_,btype.fullname fullname from btype  where btype.usercode= '" + SqlSafe(usercode) + "'  and btype.deleted=0 ";
                    break;
                // The Food editions use the ERP column names here, so this branch is the same
                // query as the one above.
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "FoodTop64":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                    sqlstr = "   select top 1 btype.typeid TypeID_,btype.fullname fullname from btype  where btype.usercode= '" + SqlSafe(usercode) + "'  and btype.deleted=0 ";
                    break;
                // The CMB editions also share that statement; a code with no live customer gives
                // an empty table in every branch.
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
                    sqlstr = "   select top 1 btype.typeid TypeID_,btype.fullname fullname from btype  where btype.usercode= '" + SqlSafe(usercode) + "'  and btype.deleted=0 ";
                    break;
            }
            // An empty table means no live customer has that code; the caller reads TypeID_ and
            // fullname from row 0 otherwise.
            DataTable dt = Maticsoft.DBUtility.DbHelperSQL.Query(sqlstr).Tables[0];
            return dt;
        }
		/// <summary>
		/// 查询
		/// </summary>
		/// <returns></returns>
		public DataTable GetCustomernotsonnum(string editionname,string parid)
		{

            // Each branch assigns the whole statement rather than appending, so exactly one
            // branch's text runs.
            string sqlstr = "";
            // Lists the direct children of parid that have children of their own, that is sonnum
            // other than 0, with address, phone, region and comment columns. Leaves under parid
            // are left out; GetCustomer returns them too. Deleted children are dropped in every
            // branch, and only the HH branch also drops stopped ones.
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
                    // In this layout the address alias holds TelAndAddress, Tel holds area and
                    // area holds the region name from AreaType joined through rtypeid. The left
                    // join keeps customers that have no region, with a null area.
                    sqlstr = "   select btypeid TypeID_,btype.parid,bsonnum sonnum,busercode usercode,bfullname fullname,TelAndAddress address,area Tel,rfullname area,bcomment comment from btype left join AreaType on AreaType.rtypeid=btype.AreaTypeID  where 1=1 and btype.deleted='0' and btype.isstop='0'  and btype.parid= '" + SqlSafe(parid) + "' and btype.bsonnum!='0' ";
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
                case "ERPV3IITop815":
                case "ERPA8Top82":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                    // This layout adds Person and takes the region name from AreaType.FullName
                    // through AreaTypeID and typeId. It has no Tel column, so a reader of Tel has
                    // to allow for its absence in these editions.
                    sqlstr = "   select btype.typeid TypeID_,btype.TelAndAddress address, btype.parid,btype.sonnum sonnum,btype.Person ,btype.usercode usercode,btype.fullname fullname,btype.comment comment,AreaType.FullName area from btype left join AreaType on  btype.AreaTypeID=AreaType.typeId where 1=1 and btype.deleted='0' and btype.parid= '" + SqlSafe(parid) + "'  and btype.sonnum!='0' ";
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
                    // The Food editions join the area table on rec to btype.Area and return
                    // Address and Tel under their own names; the region name comes back as Area.
                    sqlstr = "  select btype.typeid TypeID_,btype.Address,btype.parid,btype.sonnum sonnum,Tel,btype.usercode usercode,btype.fullname fullname,area.Fullname Area ,btype.comment comment from btype left join  area on area.rec=btype.Area where 1=1 and btype.deleted='0' and btype.parid= '" + SqlSafe(parid) + "'  and btype.sonnum!='0' ";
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
                    // The CMB layout joins AreaType on btype.Area rather than AreaTypeID, and
                    // returns btype.area again as tel beside the region name.
                    sqlstr = "select btype.typeid TypeID_,btype.TelAndAddress Address,btype.parid,btype.area tel, btype.sonnum sonnum,btype.usercode usercode,btype.fullname fullname,AreaType.Fullname Area ,btype.comment comment from btype left join  AreaType on AreaType.typeid=btype.Area  where 1=1 and btype.deleted='0' and btype.parid= '" + SqlSafe(parid) + "'  and btype.sonnum!='0' ";
                    break;
            }
            // None of the statements has an ORDER BY, so the children come back in whatever order
            // the database yields.
            DataTable dt = Maticsoft.DBUtility.DbHelperSQL.Query(sqlstr).Tables[0];
            return dt;
		}
        /// <summary>
        /// 查询
        /// </summary>
        /// <returns></returns>
        public DataTable GetCustomer(string editionname, string parid)
        {

            string sqlstr = "";
            // Uses the same four layouts as GetCustomernotsonnum but without the sonnum test, so
            // both parent and leaf children of parid come back. Only the HH branch also drops
            // stopped customers; the others drop only deleted ones. A parid with no live children
            // gives an empty table.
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
                    // HH children that are deleted or stopped are left out; the region name comes
                    // from AreaType through rtypeid and is null for customers without a region.
                    sqlstr = "   select btypeid TypeID_,btype.parid,bsonnum sonnum,busercode usercode,bfullname fullname,TelAndAddress address,area Tel,rfullname area,bcomment comment from btype left join AreaType on AreaType.rtypeid=btype.AreaTypeID  where 1=1 and btype.deleted='0' and  btype.isStop=0  and btype.parid= '" + SqlSafe(parid) + "' ";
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
                case "ERPV3IITop815":
                case "ERPA8Top82":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                    // Deleted children are dropped here, while stopped ones stay because this
                    // layout has no isstop test.
                    sqlstr = "   select btype.typeid TypeID_,btype.TelAndAddress address, btype.parid,btype.sonnum sonnum,btype.Person ,btype.usercode usercode,btype.fullname fullname,btype.comment comment,AreaType.FullName area from btype left join AreaType on  btype.AreaTypeID=AreaType.typeId where 1=1 and btype.deleted='0' and btype.parid= '" + SqlSafe(parid) + "' ";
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
                    // Food children are joined to their region by area.rec; Address and Tel are
                    // read straight from btype.
                    sqlstr = "  select btype.typeid TypeID_,btype.Address,btype.parid,btype.sonnum sonnum,Tel,btype.usercode usercode,btype.fullname fullname,area.Fullname Area ,btype.comment comment from btype left join  area on area.rec=btype.Area where 1=1 and btype.deleted='0' and btype.parid= '" + SqlSafe(parid) + "' ";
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
                    // CMB children are joined to AreaType through btype.Area, the same join as in
                    // GetCustomernotsonnum.
                    sqlstr = "select btype.typeid TypeID_,btype.TelAndAddress Address,btype.parid,btype.area tel, btype.sonnum sonnum,btype.usercode usercode,btype.fullname fullname,AreaType.Fullname Area ,btype.comment comment from btype left join  AreaType on AreaType.typeid=btype.Area  where 1=1 and btype.deleted='0' and btype.parid= '" + SqlSafe(parid) + "' ";
                    break;
            }
            DataTable dt = Maticsoft.DBUtility.DbHelperSQL.Query(sqlstr).Tables[0];
            return dt;
        }
		/// <summary>
		/// 查询
		/// </summary>
		/// <returns></returns>
		public bool IfHaveZi(string editionname, string typeid)
		{
            string sqlstr = "";
            // Picks the sonnum column for one customer id. Only the HH branch reads bsonnum by
            // btypeid; the ERP, Food and CMB groups run one identical statement on typeid. No
            // deleted or stopped filter appears in any branch, so a deleted customer still reports
            // its stored value.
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
                    // The id is matched exactly, so only the row with that btypeid contributes its
                    // bsonnum.
                    sqlstr = " select bsonnum sonnum  from btype where btypeid='" + SqlSafe(typeid) + "'  ";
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
                case "ERPA8Top94":
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPV3IITop815":
                case "ERPA8Top82":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                case "ERPA8Top97":
                case "ERPA8Top98":
                case "ERPA8Top981":
                case "ERPA8Top982":
                    sqlstr = " select sonnum sonnum from btype where typeid='" + SqlSafe(typeid) + "'  ";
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
                    sqlstr = " select sonnum sonnum from btype where typeid='" + SqlSafe(typeid) + "'  ";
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
                    sqlstr = " select sonnum sonnum from btype where typeid='" + SqlSafe(typeid) + "'  ";
                    break;
            }

            // Defaults to false, so an unknown id, which returns no row, reads as having no
            // children.
            bool ifhaveson = false;
            DataTable dt = Maticsoft.DBUtility.DbHelperSQL.Query(sqlstr).Tables[0];
            if (dt.Rows.Count > 0)
            {
                // The first row's first column is compared as text: "0" gives false and any other
                // value, for example "3", gives true. When the id matches several rows, only the
                // first one returned decides.
                if (dt.Rows[0][0].ToString() == "0")
                {
                    ifhaveson = false;
                }
                else
                {
                    ifhaveson = true;
                }
            }
            return ifhaveson;
		}

        /// <summary>
        /// 查询客户通过父ID
        /// </summary>
        /// <returns></returns>
        public DataTable GetdiCustomerBYsONYM(string editionname, string parid)
        {

            string sqlstr = "";
            // Fetches the detail row of one leaf customer, joined to its region, to its customer
            // type through Belrator_CustomerUnionType and Belrator_CustomerSetType, and to its
            // stored coordinates. A customer linked to several types comes back once per link,
            // because each left join can multiply rows. Each branch maps the columns to btypeid,
            // bfullname, typefullname, Address, Tel or tel, area and Person.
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
                    // This matches the customer whose own id equals parid, not its children, and
                    // returns it only when it is a leaf. Deleted rows are not filtered. Latitude
                    // and Longitude are null when no Belrator_Latitude row exists.
                    sqlstr = " select c.btypeid  btypeid,c.bfullname bfullname,typee.fullname typefullname,c.Area  Address,c.TelAndAddress Tel,AreaType.rfullname area,Person,la.Latitude,la.Longitude  from btype c left join AreaType on AreaType.rtypeid=c.AreaTypeID left join  Belrator_CustomerUnionType ct on ct.BTypeid=c.btypeid left join   Belrator_CustomerSetType typee on typee.TypeId_=ct.TypeID left join Belrator_Latitude la on c.btypeid=la.btypeid   where c.btypeid='" + SqlSafe(parid) + "' and c.bsonnum='0'  ";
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
                case "ERPA8Top94":
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPV3IITop815":
                case "ERPA8Top82":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                case "ERPA8Top97":
                case "ERPA8Top98":
                case "ERPA8Top981":
                case "ERPA8Top982":
                    // Here Tel joins LinkTel1, three spaces and Tel1 with +; under SQL Server's
                    // default null handling a null in either column makes the whole Tel null.
                    sqlstr = " select c.typeid  btypeid,c.fullname bfullname,typee.fullname typefullname,c.TelAndAddress Address,AreaType.name area,c.LinkMan1 Person,c.LinkTel1+'   '+c.Tel1  Tel,la.Latitude,la.Longitude  from btype c left join AreaType on  c.AreaTypeID=AreaType.typeId left join  Belrator_CustomerUnionType ct on ct.BTypeid=c.typeid left join   Belrator_CustomerSetType typee on typee.TypeId_=ct.TypeID  left join Belrator_Latitude la on c.typeid=la.btypeid where c.typeid='" + SqlSafe(parid) + "' and c.sonnum='0'  ";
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
                    // The Food layout takes area from the area table by rec and reads tel and
                    // Person directly from btype.
                    sqlstr = " select c.typeid  btypeid,c.fullname bfullname,typee.fullname typefullname,c.Address Address,area.Fullname area,c.tel,c.Person,la.Latitude,la.Longitude  from btype c left join  area on area.rec=c.Area left join  Belrator_CustomerUnionType ct on ct.BTypeid=c.typeid left join   Belrator_CustomerSetType typee on typee.TypeId_=ct.TypeID  left join Belrator_Latitude la on c.typeid=la.btypeid where c.typeid='" + SqlSafe(parid) + "' and c.sonnum='0'  ";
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
                    // The CMB layout joins the region through btype.Area, and tel carries
                    // btype.area.
                    sqlstr = " select c.typeid  btypeid,c.fullname bfullname,typee.fullname typefullname,c.TelAndAddress Address,c.Person,c.area tel,AreaType.FullName area,la.Latitude,la.Longitude from btype c left join  AreaType on AreaType.typeid=c.Area left join  Belrator_CustomerUnionType ct on ct.BTypeid=c.typeid left join   Belrator_CustomerSetType typee on typee.TypeId_=ct.TypeID left join Belrator_Latitude la on c.typeid=la.btypeid  where c.typeid='" + SqlSafe(parid) + "' and c.sonnum='0'  ";
                    break;

            }

            // The table is empty when the id does not exist or belongs to a customer that has
            // children.
            DataTable dt = Maticsoft.DBUtility.DbHelperSQL.Query(sqlstr).Tables[0];
            return dt;
        }


        /// <summary>
        /// 查询客户通过条件
        /// </summary>
        /// <returns></returns>
        public DataTable GetdiCustomerByid(string editionname, string custypeid, string typeid,string area)
        {

            // Collects the optional " and ..." filters that are appended after the fixed WHERE of
            // the chosen layout, while wherestr receives the full statement that is finally run.
            string sqlstr = "";
            string wherestr = "";
            // Searches leaf customers by any combination of customer id, customer type id and
            // region id. The filters combine with AND, so giving custypeid and area returns that
            // customer only when it lies in that region. Each filter is appended in a fixed order
            // after the leaf test, and the coordinates come first in every layout's column list.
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

                    // Trim on a null argument throws, so custypeid, typeid and area must all
                    // be non-null. Blank or whitespace-only arguments add no filter; with all
                    // three blank, every leaf customer comes back.
                    if (custypeid.Trim() != "")
                    {
                        // Each filter value goes in trimmed, so " 001 " matches the id 001.
                        sqlstr += " and  c.btypeid='" + SqlSafe(custypeid.Trim()) + "' ";
                    }
                    if (typeid.Trim() != "")
                    {
                        sqlstr += " and typee.TypeId_='" + SqlSafe(typeid.Trim()) + "' ";
                    }
                    if (area.Trim() != "")
                    {
                        // The HH region filter compares AreaType.rtypeid, the same key this layout
                        // joins on.
                        sqlstr += " and AreaType.rtypeid='" + SqlSafe(area.Trim()) + "' ";
                    }

                    // Only this layout filters deleted and stopped customers; the other three keep
                    // them and test only for leaves.
                    wherestr = " select la.Longitude,la.Latitude, c.btypeid  btypeid,c.bfullname bfullname,typee.fullname typefullname,c.Area  Address,c.TelAndAddress Tel,AreaType.rfullname area,Person  from btype c left join AreaType on AreaType.rtypeid=c.AreaTypeID left join  Belrator_CustomerUnionType ct on ct.BTypeid=c.btypeid left join   Belrator_CustomerSetType typee on typee.TypeId_=ct.TypeID left join Belrator_Latitude la on la.Btypeid=c.btypeid    where  c.bsonnum='0' and c.deleted=0 and c.isstop=0   " + sqlstr + "";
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
                case "ERPA8Top94":
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPV3IITop815":
                case "ERPA8Top82":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                case "ERPA8Top97":
                case "ERPA8Top98":
                case "ERPA8Top981":
                case "ERPA8Top982":
         // The ERP layout filters the region on AreaType.typeId and returns LinkMan1 as Person and
         // LinkTel1 alone as Tel.
         if (custypeid.Trim() != "")
                    {
                        sqlstr += " and c.typeid='" + SqlSafe(custypeid.Trim()) + "' ";
                    }
                    if (typeid.Trim() != "")
                    {
                        sqlstr += " and typee.TypeId_='" + SqlSafe(typeid.Trim()) + "' ";
                    }
                    if (area.Trim() != "")
                    {
                        sqlstr += " and AreaType.typeId='" + SqlSafe(area.Trim()) + "' ";
                    }
                    wherestr = " select la.Longitude,la.Latitude, c.typeid  btypeid,c.fullname bfullname,typee.fullname typefullname,c.TelAndAddress Address,AreaType.name area,c.LinkMan1  Person,c.LinkTel1 Tel  from btype c left join AreaType on  c.AreaTypeID=AreaType.typeId left join  Belrator_CustomerUnionType ct on ct.BTypeid=c.typeid left join   Belrator_CustomerSetType typee on typee.TypeId_=ct.TypeID left join Belrator_Latitude la on la.Btypeid=c.typeid   where c.sonnum='0'    " + sqlstr + "";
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
         if (custypeid.Trim() != "")
                    {
                        sqlstr += " and c.typeid='" + SqlSafe(custypeid.Trim()) + "' ";
                    }
                    if (typeid.Trim() != "")
                    {
                        sqlstr += " and typee.TypeId_='" + SqlSafe(typeid.Trim()) + "' ";
                    }
                    if (area.Trim() != "")
                    {
                        // The Food region filter matches area.rec, the key that joins area to
                        // btype.Area.
                        sqlstr += " and area.rec='" + SqlSafe(area.Trim()) + "' ";
                    }
                    wherestr = " select la.Longitude,la.Latitude, c.typeid  btypeid,c.fullname bfullname,typee.fullname typefullname,c.Address,area.Fullname area,c.tel,c.Person  from btype c left join  area on area.rec=c.Area left join  Belrator_CustomerUnionType ct on ct.BTypeid=c.typeid left join   Belrator_CustomerSetType typee on typee.TypeId_=ct.TypeID left join Belrator_Latitude la on la.Btypeid=c.typeid    where   c.sonnum='0'   " + sqlstr + "";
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
                     if (custypeid.Trim() != "")
                    {
                        sqlstr += " and c.typeid='" + SqlSafe(custypeid.Trim()) + "' ";
                    }
                    if (typeid.Trim() != "")
                    {
                        sqlstr += " and typee.TypeId_='" + SqlSafe(typeid.Trim()) + "' ";
                    }
                    if (area.Trim() != "")
                    {
                        // The CMB region filter uses AreaType.typeid, which this layout joins to
                        // btype.Area.
                        sqlstr += " and AreaType.typeid='" + SqlSafe(area.Trim()) + "' ";
                    }
                    wherestr = " select la.Longitude,la.Latitude, c.typeid  btypeid,c.fullname bfullname,typee.fullname typefullname,c.TelAndAddress Address,c.Person,c.area tel,AreaType.FullName area  from btype c left join  AreaType on AreaType.typeid=c.Area left join  Belrator_CustomerUnionType ct on ct.BTypeid=c.typeid left join   Belrator_CustomerSetType typee on typee.TypeId_=ct.TypeID  left join Belrator_Latitude la on la.Btypeid=c.typeid   where  c.sonnum='0'  " + sqlstr + "";
                    break;

            }

          
            // The type and region filters test left-joined columns, so a customer with no type
            // link or no region drops out as soon as that filter is given. A customer with several
            // type links can still appear once per link when no type filter is set.
            DataTable dt = Maticsoft.DBUtility.DbHelperSQL.Query(wherestr).Tables[0];
            return dt;
        }

        /// <summary>
        /// 查询客户通过ID
        /// </summary>
        /// <returns></returns>
        public DataTable GetdiCustomer(string editionname, string contion)
        {

            string sqlstr = "";
            // Lists one level of customers below contion plus contion itself when it is a leaf,
            // with type, coordinates and image1. QPTopV40 has its own branch, identical to the ERP
            // one except that it is ordered by usercode; no other branch orders its rows.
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
                    // Every occurrence of the text typeid inside contion becomes btypeid before
                    // contion goes into the query; an id without that text passes through
                    // unchanged.
                    contion = contion.Replace("typeid",  "btypeid");
                    // AND binds tighter than OR, so this matches every child of contion whatever
                    // its sonnum, plus contion itself only when it is a leaf. Only this family
                    // also drops stopped rows. image1 is null when the customer has no
                    // Belrator_UpdateCustomer row.
                    sqlstr = " select c.btypeid  btypeid,c.bfullname bfullname,typee.fullname typefullname,c.Area  Address,c.TelAndAddress Tel,AreaType.rfullname area,c.Person,la.Latitude,la.Longitude,Belrator_UpdateCustomer.image1  from btype c left join AreaType on AreaType.rtypeid=c.AreaTypeID left join  Belrator_CustomerUnionType ct on ct.BTypeid=c.btypeid left join   Belrator_CustomerSetType typee on typee.TypeId_=ct.TypeID left join Belrator_Latitude la on c.btypeid=la.btypeid  left join  Belrator_UpdateCustomer on  Belrator_UpdateCustomer.btypeid=c.btypeid  where  (c.parid= '" + SqlSafe(contion) + "'or  c.btypeid='" + SqlSafe(contion) + "'and c.bsonnum='0')  and c.deleted='0' and c.isstop='0'    ";
                    break;
                case "ERPV3IITop95":
                case "ERPV3IITop97":
                case "ERPV3IITop98":
                case "ERPV3IITop981":
                case "ERPV3IITop982":
                case "ERPV1V12":
                case "ERPV1V10":
                case "ERPV3IITop96":
                case "ERPA8Top95":
                case "ERPA8Top96":
                case "ERPA8Top94":
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPV3IITop815":
                case "ERPA8Top82":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                case "ERPA8Top97":
                case "ERPA8Top98":
                case "ERPA8Top981":
                case "ERPA8Top982":
                    
                    // Deleted rows are excluded, but stopped ones are kept in this branch and in
                    // the remaining ones.
                    sqlstr = " select c.typeid  btypeid,c.fullname bfullname,typee.fullname typefullname,c.TelAndAddress Address,AreaType.name area,c.LinkMan1 Person,c.LinkTel1+'   '+c.Tel1  Tel,la.Latitude,la.Longitude,Belrator_UpdateCustomer.image1   from btype c left join AreaType on  c.AreaTypeID=AreaType.typeId left join  Belrator_CustomerUnionType ct on ct.BTypeid=c.typeid left join   Belrator_CustomerSetType typee on typee.TypeId_=ct.TypeID  left join Belrator_Latitude la on c.typeid=la.btypeid left join  Belrator_UpdateCustomer on  Belrator_UpdateCustomer.btypeid=c.typeid where  (c.parid= '" + SqlSafe(contion) + "'or  c.typeid='" + SqlSafe(contion) + "'and c.sonnum='0')   and c.deleted='0'  ";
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
                      sqlstr = " select c.typeid  btypeid,c.fullname bfullname,typee.fullname typefullname,c.Address Address,area.Fullname area,c.tel,c.Person,la.Latitude,la.Longitude,Belrator_UpdateCustomer.image1  from btype c left join  area on area.rec=c.Area left join  Belrator_CustomerUnionType ct on ct.BTypeid=c.typeid left join   Belrator_CustomerSetType typee on typee.TypeId_=ct.TypeID  left join Belrator_Latitude la on c.typeid=la.btypeid left join  Belrator_UpdateCustomer on  Belrator_UpdateCustomer.btypeid=c.typeid where  (c.parid= '" + SqlSafe(contion) + "'or  c.typeid='" + SqlSafe(contion) + "'and c.sonnum='0')    and c.deleted='0' ";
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
                     // Belrator_UpdateCustomer is left-joined, so more than one image row for a
                     // customer yields repeated customer rows, and a customer with none gets a
                     // null image1.
                     sqlstr = " select c.typeid  btypeid,c.fullname bfullname,typee.fullname typefullname,c.TelAndAddress Address,c.Person,c.area tel,AreaType.FullName area,la.Latitude,la.Longitude,Belrator_UpdateCustomer.image1 from btype c left join  AreaType on AreaType.typeid=c.Area left join  Belrator_CustomerUnionType ct on ct.BTypeid=c.typeid left join   Belrator_CustomerSetType typee on typee.TypeId_=ct.TypeID left join Belrator_Latitude la on c.typeid=la.btypeid left join  Belrator_UpdateCustomer on  Belrator_UpdateCustomer.btypeid=c.typeid  where  (c.parid= '" + SqlSafe(contion) + "'or  c.typeid='" + SqlSafe(contion) + "' and c.sonnum='0' )  and c.deleted='0' ";
                    break;
                case "QPTopV40":
                     // Same statement as the ERP branch with order by c.usercode appended, so
                     // these rows come back sorted by customer code.
                     sqlstr = " select c.typeid  btypeid,c.fullname bfullname,typee.fullname typefullname,c.TelAndAddress Address,AreaType.name area,c.LinkMan1 Person,c.LinkTel1+'   '+c.Tel1  Tel,la.Latitude,la.Longitude,Belrator_UpdateCustomer.image1   from btype c left join AreaType on  c.AreaTypeID=AreaType.typeId left join  Belrator_CustomerUnionType ct on ct.BTypeid=c.typeid left join   Belrator_CustomerSetType typee on typee.TypeId_=ct.TypeID  left join Belrator_Latitude la on c.typeid=la.btypeid left join  Belrator_UpdateCustomer on  Belrator_UpdateCustomer.btypeid=c.typeid where (c.parid= '" + SqlSafe(contion) + "'or  c.typeid='" + SqlSafe(contion) + "' and c.sonnum='0')  and c.deleted='0' order by c.usercode ";
                    break;

            }

           
            DataTable dt = Maticsoft.DBUtility.DbHelperSQL.Query(sqlstr).Tables[0];
            return dt;
        }
        /// <summary>
        /// 查询客户通过父ID
        /// </summary>
        /// <returns></returns>
        public DataTable GetdiCustomerbyparidnot(string editionname, string parid)
        {

            string sqlstr = "";
            // Lists every direct child of parid, leaf or parent, with the same detail columns as
            // GetdiCustomerBYsONYM. No deleted or stopped filter appears in any branch, so removed
            // customers are listed too. The parid match is exact, so grandchildren are not
            // included.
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

                    sqlstr = " select c.btypeid  btypeid,c.bfullname bfullname,typee.fullname typefullname,c.Area  Address,c.TelAndAddress Tel,AreaType.rfullname area,Person,la.Latitude,la.Longitude  from btype c left join AreaType on AreaType.rtypeid=c.AreaTypeID left join  Belrator_CustomerUnionType ct on ct.BTypeid=c.btypeid left join   Belrator_CustomerSetType typee on typee.TypeId_=ct.TypeID left join Belrator_Latitude la on c.btypeid=la.btypeid   where c.parid='" + SqlSafe(parid) + "'  ";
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
                case "ERPA8Top94":
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPV3IITop815":
                case "ERPA8Top82":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                case "ERPA8Top97":
                case "ERPA8Top98":
                case "ERPA8Top981":
                case "ERPA8Top982":
                    // The ERP layout builds Tel from LinkTel1 and Tel1 in the same way as
                    // GetdiCustomerBYsONYM.
                    sqlstr = " select c.typeid  btypeid,c.fullname bfullname,typee.fullname typefullname,c.TelAndAddress Address,AreaType.name area,c.LinkMan1 Person,c.LinkTel1+'   '+c.Tel1  Tel,la.Latitude,la.Longitude  from btype c left join AreaType on  c.AreaTypeID=AreaType.typeId left join  Belrator_CustomerUnionType ct on ct.BTypeid=c.typeid left join   Belrator_CustomerSetType typee on typee.TypeId_=ct.TypeID  left join Belrator_Latitude la on c.typeid=la.btypeid where c.parid='" + SqlSafe(parid) + "'   ";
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
                    sqlstr = " select c.typeid  btypeid,c.fullname bfullname,typee.fullname typefullname,c.Address Address,area.Fullname area,c.tel,c.Person,la.Latitude,la.Longitude  from btype c left join  area on area.rec=c.Area left join  Belrator_CustomerUnionType ct on ct.BTypeid=c.typeid left join   Belrator_CustomerSetType typee on typee.TypeId_=ct.TypeID  left join Belrator_Latitude la on c.typeid=la.btypeid where c.parid='" + SqlSafe(parid) + "'  ";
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
                    sqlstr = " select c.typeid  btypeid,c.fullname bfullname,typee.fullname typefullname,c.TelAndAddress Address,c.Person,c.area tel,AreaType.FullName area,la.Latitude,la.Longitude from btype c left join  AreaType on AreaType.typeid=c.Area left join  Belrator_CustomerUnionType ct on ct.BTypeid=c.typeid left join   Belrator_CustomerSetType typee on typee.TypeId_=ct.TypeID left join Belrator_Latitude la on c.typeid=la.btypeid  where c.parid='" + SqlSafe(parid) + "'  ";
                    break;

            }

           
            // Customers with several type links appear once per link, as in the other detail
            // queries.
            DataTable dt = Maticsoft.DBUtility.DbHelperSQL.Query(sqlstr).Tables[0];
            return dt;
        }

        /// <summary>
        /// 查询客户
        /// </summary>
        /// <returns></returns>
        public DataTable GetCustomers(string editionname, string parid)
        {
            string sqlstr = "";
            // Lists the children of parid in a reduced form: those that have children, plus leaves
            // whose soncount is 0; leaves with any other soncount are left out. The columns shrink
            // to id, parent, sonnum, code and name, with address and more added in some layouts.
            // Only deleted rows are filtered and isstop is not tested.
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
                    // The condition reads as parent rows (bsonnum not 0) or, among leaves, only
                    // those with soncount 0.
                    sqlstr = " select btypeid TypeID_,parid,bsonnum sonnum,busercode usercode,bfullname fullname from btype   where 1=1 and  parid='" + SqlSafe(parid) + "' and (bsonnum!='0'  OR (bsonnum ='0' AND  soncount='0')) and btype.deleted='0' ";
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
                    // The ERP editions are split into three groups here; the first two run the
                    // same statement and differ only in spacing.
                    sqlstr = "select btype.typeid TypeID_, btype.parid,btype.sonnum sonnum,btype.usercode usercode,btype.fullname fullname  from btype   where 1=1   and  parid='" + SqlSafe(parid) + "' and (sonnum!='0'  OR (sonnum ='0' AND  soncount='0'))  and btype.deleted='0' ";
                    break;
                case "ERPA8Top94":
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                    sqlstr = "select btype.typeid TypeID_,btype.parid,btype.sonnum sonnum,btype.usercode usercode,btype.fullname fullname  from btype    where 1=1  and  parid='" + SqlSafe(parid) + "' and (sonnum!='0'  OR (sonnum ='0' AND  soncount='0'))  and btype.deleted='0'  ";
                    break;
                case "ERPV3IITop815":
                case "ERPA8Top82":
                    // This group returns TelAndAddress as address and has no usercode column, so a
                    // reader of usercode must allow for its absence.
                    sqlstr = "select btype.typeid TypeID_,TelAndAddress address, btype.parid,btype.sonnum sonnum, btype.fullname fullname   from btype     where 1=1  and btype.deleted='0' and  parid='" + SqlSafe(parid) + "' and (sonnum!='0'  OR (sonnum ='0' AND  soncount='0'))  ";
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
                    // The Food layout adds Address under its own name and keeps usercode.
                    sqlstr = "select btype.typeid TypeID_,Address,btype.parid,btype.sonnum sonnum,btype.usercode usercode,btype.fullname fullname  from btype     where 1=1  and  parid='" + SqlSafe(parid) + "' and (sonnum!='0'  OR (sonnum ='0' AND  soncount='0'))  and btype.deleted='0'   ";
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
                    // The CMB layout also returns address, Area and comment; Area here is read
                    // from btype.FullName rather than from a region table.
                    sqlstr = "select btype.typeid TypeID_,TelAndAddress address,btype.parid,btype.sonnum sonnum,btype.usercode usercode,btype.fullname fullname,btype.FullName Area ,btype.comment comment from btype    where 1=1 and btype.deleted='0' and  parid='" + SqlSafe(parid) + "' and (sonnum!='0'  OR (sonnum ='0' AND  soncount='0'))  and btype.deleted='0'   ";
                    break;
                    

            }
             DataTable dt = Maticsoft.DBUtility.DbHelperSQL.Query(sqlstr).Tables[0];
            return dt;
        }

        /// <summary>
        /// 查询客户
        /// </summary>
        /// <returns></returns>
        public DataTable GetCustomersd(string editionname, string lode)
        {
            string sqlstr = "";
            // Lists the customers on route lode from Belrator_BtypeCusLode, joined to btype for
            // name and code. The left join keeps route entries whose customer row no longer
            // exists, with null FullName and UserCode. All non-HH branches run the same text; the
            // HH one joins on btypeId and reads bFullName and bUserCode. There is no ORDER BY, so
            // the sort column does not order these rows.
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
                    // Lodeid is returned as well, so each row carries the route it came from; the
                    // Btypeid is taken from the route table, not from btype.
                    sqlstr = " select lode.Lodeid, lode.Btypeid TypeID_,bFullName FullName,bUserCode UserCode from Belrator_BtypeCusLode lode LEFT JOIN btype on btype.btypeId=lode.Btypeid where lodeid='" + SqlSafe(lode) + "' ";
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
                    // btype is joined on typeId here, while the route table keeps its own Btypeid
                    // column in every edition.
                    sqlstr = " select lode.Lodeid,  lode.Btypeid TypeID_,FullName FullName,UserCode UserCode from Belrator_BtypeCusLode lode LEFT JOIN btype on btype.typeId=lode.Btypeid where lodeid='" + SqlSafe(lode) + "' ";
                    break;
                case "ERPA8Top94":
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                    sqlstr = " select lode.Lodeid, lode.Btypeid TypeID_,FullName FullName,UserCode UserCode from Belrator_BtypeCusLode lode LEFT JOIN btype on btype.typeId=lode.Btypeid where lodeid='" + SqlSafe(lode) + "' ";
                    break;
                case "ERPV3IITop815":
                case "ERPA8Top82":
                    sqlstr = " select lode.Lodeid, lode.Btypeid TypeID_,FullName FullName,UserCode UserCode from Belrator_BtypeCusLode lode LEFT JOIN btype on btype.typeId=lode.Btypeid where lodeid='" + SqlSafe(lode) + "' ";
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
                    sqlstr = " select lode.Lodeid, lode.Btypeid TypeID_,FullName FullName,UserCode UserCode from Belrator_BtypeCusLode lode LEFT JOIN btype on btype.typeId=lode.Btypeid where lodeid='" + SqlSafe(lode) + "' ";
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
                    sqlstr = " select lode.Lodeid, lode.Btypeid TypeID_,FullName FullName,UserCode UserCode from Belrator_BtypeCusLode lode LEFT JOIN btype on btype.typeId=lode.Btypeid where lodeid='" + SqlSafe(lode) + "' ";
                    break;


            }

            DataTable dt = Maticsoft.DBUtility.DbHelperSQL.Query(sqlstr).Tables[0];
            return dt;
        }

        /// <summary>
        /// 查询客户
        /// </summary>
        /// <returns></returns>
        public DataTable GetCustomersdByloginid(string editionname, string lode, string billid)
        {
            string sqlstr = "";
            // Gives the same route listing as GetCustomersd, without Lodeid, minus every customer
            // already listed on plan billid in Belrator_EmBaiCusPlan_list. A billid with no lines
            // excludes nothing, so the whole route comes back. As in GetCustomersd, the rows are
            // unordered.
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
                    // The exclusion matches Customerid against the route's Btypeid; IfExistCus
                    // tests the same pair one customer at a time.
                    sqlstr = " select lode.Btypeid TypeID_,bFullName FullName,bUserCode UserCode from Belrator_BtypeCusLode lode LEFT JOIN btype on btype.btypeId=lode.Btypeid where lodeid='" + SqlSafe(lode) + "' and  lode.Btypeid not in (select Customerid from Belrator_EmBaiCusPlan_list where BillId='" + SqlSafe(billid) + "') ";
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
                    sqlstr = " select lode.Btypeid TypeID_,FullName FullName,UserCode UserCode from Belrator_BtypeCusLode lode LEFT JOIN btype on btype.typeId=lode.Btypeid where lodeid='" + SqlSafe(lode) + "' and  lode.Btypeid not in (select Customerid from Belrator_EmBaiCusPlan_list where BillId='" + SqlSafe(billid) + "') ";
                    break;
                case "ERPA8Top94":
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                    sqlstr = " select lode.Btypeid TypeID_,FullName FullName,UserCode UserCode from Belrator_BtypeCusLode lode LEFT JOIN btype on btype.typeId=lode.Btypeid where lodeid='" + SqlSafe(lode) + "' and  lode.Btypeid not in (select Customerid from Belrator_EmBaiCusPlan_list where BillId='" + SqlSafe(billid) + "') ";
                    break;
                case "ERPV3IITop815":
                case "ERPA8Top82":
                    sqlstr = " select lode.Btypeid TypeID_,FullName FullName,UserCode UserCode from Belrator_BtypeCusLode lode LEFT JOIN btype on btype.typeId=lode.Btypeid where lodeid='" + SqlSafe(lode) + "' and  lode.Btypeid not in (select Customerid from Belrator_EmBaiCusPlan_list where BillId='" + SqlSafe(billid) + "') ";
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
                    sqlstr = " select lode.Btypeid TypeID_,FullName FullName,UserCode UserCode from Belrator_BtypeCusLode lode LEFT JOIN btype on btype.typeId=lode.Btypeid where lodeid='" + SqlSafe(lode) + "' and  lode.Btypeid not in (select Customerid from Belrator_EmBaiCusPlan_list where BillId='" + SqlSafe(billid) + "') ";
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
                    sqlstr = " select lode.Btypeid TypeID_,FullName FullName,UserCode UserCode from Belrator_BtypeCusLode lode LEFT JOIN btype on btype.typeId=lode.Btypeid where lodeid='" + SqlSafe(lode) + "' and  lode.Btypeid not in (select Customerid from Belrator_EmBaiCusPlan_list where BillId='" + SqlSafe(billid) + "') ";
                    break;


            }

            DataTable dt = Maticsoft.DBUtility.DbHelperSQL.Query(sqlstr).Tables[0];
            return dt;
        }


        /// <summary>
        /// 查询客户区域
        /// </summary>
        /// <returns></returns>
        public DataTable GetMOHUAreaSelect(string editionname, string typetext, string type)
        {
            // Handed to DbHelperSQL.sql_table together with the query text, and that call's result
            // is what the method returns.
            DataTable dt = new DataTable();
            string wherestrrec = "";
            string wherestr = "";
            // Searches customers by code or by name. type "4" keeps leaves whose usercode contains
            // typetext and "5" keeps leaves whose fullname contains it; any other type leaves
            // wherestrrec empty, so every non-deleted row, parents included, comes back. For
            // example, type "5" with typetext "shop" finds leaves whose name contains shop
            // anywhere.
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
                    if (type == "4")
                    {
                        // The % on both sides makes this a contains match; a % or _ inside
                        // typetext still acts as a LIKE wildcard, because SqlSafe only doubles
                        // quotes.
                        wherestrrec = " and  busercode like '%" + SqlSafe(typetext) + "%'  and bsonnum='0' ";
                    }
                
            
                    // Both tests assign rather than append, and type can equal only one of them,
                    // so at most one filter applies.
                    if (type == "5")
                    {
                        wherestrrec = " and  bfullname like '%" + SqlSafe(typetext) + "%' and bsonnum='0' ";
                    }
                    // HH rows are ordered by ROWINDEX; the ERP groups use bid, QPTopV40 uses
                    // usercode and Food uses RowIndex, while ERPV3IITop815, ERPA8Top82 and the CMB
                    // editions set no order.
                    wherestr += " select btypeid TypeID_,parid,bsonnum sonnum,busercode usercode,bfullname fullname,Area address,bcomment comment from btype  where 1=1 and deleted='0' " + wherestrrec + " order by ROWINDEX";
                    break;
                case "ERPV3IITop95":
                case "ERPV3IITop97":
                case "ERPV3IITop98":
                case "ERPV3IITop981":
                case "ERPV3IITop982":
                case "ERPV1V12":
                case "ERPV1V10":
                case "ERPV3IITop96":
                case "ERPA8Top95":
                case "ERPA8Top96":
                case "ERPA8Top97":
                case "ERPA8Top98":
                case "ERPA8Top981":
                case "ERPA8Top982":

                    if (type == "4")
                    {
                        wherestrrec = " and  usercode like '%" + SqlSafe(typetext) + "%' and sonnum='0' ";
                    }
                    if (type == "5")
                    {
                        wherestrrec = " and  fullname like '%" + SqlSafe(typetext) + "%' and sonnum='0' ";
                    }
                    wherestr = "select typeid TypeID_,TelAndAddress address, parid,sonnum sonnum,usercode usercode,fullname fullname,Area ,comment comment from btype  where 1=1 and deleted='0' " + wherestrrec + " order by bid";
                    break;
                // QPTopV40 has its own branch here only to order by usercode; its filters match
                // the ERP ones.
                case "QPTopV40":

                    if (type == "4")
                    {

                        wherestrrec = " and  usercode like '%" + SqlSafe(typetext) + "%' and sonnum='0' ";
                    }
                    if (type == "5")
                    {
                        wherestrrec = " and  fullname like '%" + SqlSafe(typetext) + "%' and sonnum='0' ";
                    }

                    wherestr = "select typeid TypeID_,TelAndAddress address, parid,sonnum sonnum,usercode usercode,fullname fullname,Area ,comment comment from btype  where 1=1 and deleted='0' " + wherestrrec + " order by usercode";
                    break;
                case "ERPA8Top94":
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                    if (type == "4")
                    {
                        wherestrrec = " and  usercode like '%" + SqlSafe(typetext) + "%' and sonnum='0' ";
                    }
                    if (type == "5")
                    {
                        wherestrrec = " and  fullname like '%" + SqlSafe(typetext) + "%' and sonnum='0' ";
                    }
                    wherestr = "select typeid TypeID_,TelAndAddress address,parid,sonnum sonnum,usercode usercode,fullname fullname,Area ,comment comment from btype  where 1=1 and deleted='0' " + wherestrrec + " order by bid ";
                    break;
                case "ERPV3IITop815":
                case "ERPA8Top82":

                    if (type == "4")
                    {
                        wherestrrec = " and  usercode like '%" + SqlSafe(typetext) + "%' and sonnum='0' ";
                    }


                    if (type == "5")
                    {
                        wherestrrec = " and  fullname like '%" + SqlSafe(typetext) + "%' and sonnum='0' ";
                    }


                    // No ORDER BY follows the filter here, so rows come back unordered for these
                    // two editions.
                    wherestr = "select typeid TypeID_,parid,TelAndAddress address,sonnum sonnum,usercode usercode,fullname fullname,Area ,comment comment from btype  where 1=1  and deleted='0' " + wherestrrec;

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
                    if (type == "4")
                    {
                        wherestrrec = " and  usercode like '%" + SqlSafe(typetext) + "%' and sonnum='0' ";
                    }
                    if (type == "5")
                    {
                        wherestrrec = " and  fullname like '%" + SqlSafe(typetext) + "%' and sonnum='0' ";
                    }
                    wherestr = "select typeid TypeID_,Address,parid,sonnum sonnum,usercode usercode,fullname fullname,Area ,comment comment from btype  where 1=1 and deleted='0' " + wherestrrec + "  order by RowIndex ";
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
                    if (type == "4")
                    {
                        wherestrrec = " and  usercode like '%" + SqlSafe(typetext) + "%' and sonnum='0' ";
                    }
                    if (type == "5")
                    {
                        wherestrrec = " and  fullname like '%" + SqlSafe(typetext) + "%' and sonnum='0' ";
                    }
                    wherestr = "select typeid TypeID_,TelAndAddress address,parid,sonnum sonnum,usercode usercode,fullname fullname,Area ,comment comment from btype  where 1=1 and deleted='0'  " + wherestrrec;

                    break;

            }
            return DbHelperSQL.sql_table(wherestr, dt);
        }
        /// <summary>
        /// Adds one customer strWhere to route BtypeLode at the end of its order, unless that pair
        /// is already present; editionname is not used. Returns true only when an INSERT ran and
        /// ExecuteSql reported more than zero affected rows, and false when the customer was
        /// already on the route.
        /// </summary>
        public bool GetOneAreaSelectByLode(string editionname, string strWhere, string loginid, string BtypeLode)
        {
            string wherestr = "";

            // isnull turns an empty route into 0, so the first customer added gets sort 1; with
            // sorts 1 to 4 already present, the next one gets 5.
            string sqlstrr = "  select isnull(max(sort),'0') sort from Belrator_BtypeCusLode where Lodeid='" + SqlSafe(BtypeLode) + "'";

            DataTable dtsort = DbHelperSQL.Query(sqlstrr).Tables[0];
            // An aggregate with no GROUP BY returns one row, so Rows[0] exists; int.Parse needs
            // the stored maximum to print as a whole number.
            int maxsort =int.Parse(dtsort.Rows[0][0].ToString());


            // Counting the pair of customer and route keeps duplicates out; the count query
            // returns one row even when the count is 0.
            string sqlstrr2 = " select count(*) countt from  Belrator_BtypeCusLode where Btypeid='" + SqlSafe(strWhere) + "' and  Lodeid='" + SqlSafe(BtypeLode) + "'  ";
            DataTable dtold = DbHelperSQL.Query(sqlstrr2).Tables[0];
            if (dtold.Rows.Count > 0)
            {
                // A count above zero leaves wherestr empty, so the customer keeps the sort it
                // already has.
                if (int.Parse(dtold.Rows[0][0].ToString()) > 0)
                {
                }
                else
                {
                    maxsort++;
                    // The new row records the next sort, the customer, the route, loginid and the
                    // local time as yyyy-MM-dd HH:mm:ss text. Reading the maximum and inserting
                    // are separate statements, and nothing here holds a lock between them.
                    wherestr = "  INSERT INTO Belrator_BtypeCusLode(sort,Btypeid,Lodeid,loginid,zalteliotime) values('" +maxsort+ "','" + SqlSafe(strWhere) + "','" + SqlSafe(BtypeLode) + "','" + SqlSafe(loginid) + "','" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')   ";
                }
            }
            else
            {
                maxsort++;
                wherestr = "  INSERT INTO Belrator_BtypeCusLode(sort,Btypeid,Lodeid,loginid,zalteliotime) values('" + maxsort + "','" + SqlSafe(strWhere) + "','" + SqlSafe(BtypeLode) + "','" + SqlSafe(loginid) + "','" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')   ";
            }

            // When the customer is already on the route, wherestr is still empty at this point and
            // nothing is run, so the method returns false.
            return wherestr != "" ? DbHelperSQL.ExecuteSql(wherestr) > 0 : false;
        }

        /// <summary>
        /// 调序
        /// </summary>
        public bool UpdateSort(string oldbtypeid, string newbtypeid, string lodeid)
        {
            // Moves oldbtypeid one place later and newbtypeid one place earlier on route lodeid,
            // in one batch. This swaps them only when new sits right after old: old at 2 and new
            // at 3 become 3 and 2. With any other gap both values just shift by one, which can
            // leave two customers on the same sort.
            string oldsql = "  update  Belrator_BtypeCusLode set sort=sort+1  where  Btypeid='" + SqlSafe(oldbtypeid) + "' and  Lodeid='" + SqlSafe(lodeid) + "';update  Belrator_BtypeCusLode set sort=sort-1  where  Btypeid='" + SqlSafe(newbtypeid) + "' and  Lodeid='" + SqlSafe(lodeid) + "';  ";

            // Gives true when ExecuteSql reports more than zero affected rows for the batch; an id
            // not on the route updates nothing for its half.
            return DbHelperSQL.ExecuteSql(oldsql) > 0 ? true : false;
        }
        /// <summary>
        /// 调序
        /// </summary>
        public bool UpdateDoenSort(string oldbtypeid, string newbtypeid, string lodeid)
        {
            // Mirror of UpdateSort: old moves one place earlier and new one place later, so old at
            // 3 and new at 2 become 2 and 3. The same gap rule applies, and the result follows the
            // same ExecuteSql count.
            string oldsql = "  update  Belrator_BtypeCusLode set sort=sort-1  where  Btypeid='" + SqlSafe(oldbtypeid) + "' and  Lodeid='" + SqlSafe(lodeid) + "';update  Belrator_BtypeCusLode set sort=sort+1  where  Btypeid='" + SqlSafe(newbtypeid) + "' and  Lodeid='" + SqlSafe(lodeid) + "';  ";

            return DbHelperSQL.ExecuteSql(oldsql) > 0 ? true : false;
        }
        /// <summary>
        /// 查询客户区域
        /// </summary>
        /// <returns></returns>
        public bool GetAreaSelectoneByLode(string editionname, string strWhere, string loginid, string BtypeLode)
        {
            // Stays empty except in the first ERP group, where it gains a parent-prefix filter.
            string wherestrrec = "";
            string wherestr = "";
            // Adds to route BtypeLode every non-deleted leaf whose id begins with strWhere,
            // appending them after the current maximum sort in the order the query returns them.
            // Customers already on the route are skipped. The ERPV3IITop815, ERPA8Top82, Food and
            // CMB branches differ from the second ERP group only in where the deleted test sits.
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
                     // HH candidates are matched on btypeid by prefix, so strWhere 0001 also picks
                     // 00010, 00012 and any other leaf id starting with 0001.
                     wherestr += " select btypeid TypeID_ from btype   where 1=1   " + wherestrrec + " and btype.deleted='0'  and btypeid like '" + SqlSafe(strWhere) + "%' and bsonnum='0' ";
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
                    // In this group both parid and typeid must begin with strWhere; when strWhere
                    // is blank only the typeid prefix applies.
                    if (strWhere.Trim() != "")
                    {
                      wherestrrec += " and btype.parid like'" + SqlSafe(strWhere) + "%' and btype.sonnum='0' ";
                    }
                   wherestr = "select btype.typeid TypeID_ from btype   where 1=1  " + wherestrrec + " and btype.deleted='0'  and typeid like '" + SqlSafe(strWhere) + "%' and sonnum='0'  ";
                    break;
                case "ERPA8Top94":
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":

                     wherestr = "select btype.typeid TypeID_ from btype    where 1=1  " + wherestrrec + " and btype.deleted='0'  and typeid like '" + SqlSafe(strWhere) + "%' and sonnum='0'   ";
                    break;
                case "ERPV3IITop815":
                case "ERPA8Top82":
                    wherestr = "select btype.typeid TypeID_ from btype  where 1=1  and btype.deleted='0'  and typeid like '" + SqlSafe(strWhere) + "%' and sonnum='0'  ";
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
                    wherestr = "select btype.typeid TypeID_ from btype    where 1=1 and typeid like '" + SqlSafe(strWhere) + "%' and sonnum='0' and btype.deleted='0'   ";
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
                    wherestr = "select btype.typeid TypeID_ from btype   where 1=1 and btype.deleted='0' and typeid like '" + SqlSafe(strWhere) + "%' and sonnum='0'  ";

                    break;

            }

            // Holds the outcome of the most recent INSERT only; it stays false when no candidate
            // matched or every candidate was already present.
            bool flog = false;

            DataTable dtnew = DbHelperSQL.Query(wherestr).Tables[0];
            string sqlstrr = "  select isnull(max(sort),'0') sort from Belrator_BtypeCusLode where Lodeid='" + SqlSafe(BtypeLode) + "'  ";
            DataTable dtsort = DbHelperSQL.Query(sqlstrr).Tables[0];
            // Read once before the loop, so new rows take numbers counting up from it; with a
            // maximum of 4 and three new candidates, 5, 6 and 7 are used.
            int maxsort = int.Parse(dtsort.Rows[0][0].ToString());
            if (dtnew.Rows.Count > 0)
            {
                for (int j = 0; j < dtnew.Rows.Count; j++)
                {
                    // Incremented before the duplicate test, so a candidate already on the route
                    // still uses up a number: candidates A, B and C with B present get 5 and 7.
                    maxsort++;
                    // Each candidate costs one count query and possibly one INSERT, so the number
                    // of database round trips grows with the number of matches.
                    string sqlstrr2 = " select count(*) countt from  Belrator_BtypeCusLode where Btypeid='" + SqlSafe(dtnew.Rows[j][0].ToString()) + "' and  Lodeid='" + SqlSafe(BtypeLode) + "'  ";
                    DataTable dtold = DbHelperSQL.Query(sqlstrr2).Tables[0];
                    if (dtold.Rows.Count > 0)
                    {
                        if (int.Parse(dtold.Rows[0][0].ToString()) > 0)
                        {
                        }
                        else
                        {
                            // wherestr is reused: after the candidate query it holds each INSERT
                            // text in turn.
                            wherestr = " INSERT INTO Belrator_BtypeCusLode(Sort,Btypeid,Lodeid,loginid,zalteliotime) values('" + maxsort + "','" + SqlSafe(dtnew.Rows[j][0].ToString()) + "','" + SqlSafe(BtypeLode) + "','" + SqlSafe(loginid) + "','" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')   ";

                            // A later false can overwrite an earlier true; only the last INSERT
                            // run decides the return value.
                            flog = DbHelperSQL.ExecuteSql(wherestr) > 0 ? true : false;
                        }
                    }
                    else
                    {
                        wherestr = " INSERT INTO Belrator_BtypeCusLode(Sort,Btypeid,Lodeid,loginid,zalteliotime) values('" + maxsort + "','" + SqlSafe(dtnew.Rows[j][0].ToString()) + "','" + SqlSafe(BtypeLode) + "','" + SqlSafe(loginid) + "','" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')   ";

                        flog = DbHelperSQL.ExecuteSql(wherestr) > 0 ? true : false;
                    }
                }
            }
            return flog;
        }
        /// <summary>
        /// 查询客户区域
        /// </summary>
        /// <returns></returns>
        public DataTable GetAreaSelectone(string editionname, string strWhere)
        {
            DataTable dt = new DataTable();
            string sqlstr = "";
            string wherestr = "";
            // Lists non-deleted customers whose parid begins with strWhere, limited to leaves, or
            // every non-deleted customer when strWhere is blank. Each layout also returns an empty
            // PriceType column, so that column exists in every edition's result. The order is
            // ROWINDEX, bid or RowIndex depending on the branch, and none for ERPV3IITop815,
            // ERPA8Top82 and CMB.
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
                    // strWhere must not be null, since Trim on null throws; a whitespace-only
                    // value counts as blank and adds no filter.
                    if (strWhere.Trim() != "")
                    {
                        // parid like with a trailing % also matches parents whose id only starts
                        // with strWhere, for example parid 00012 for strWhere 0001.
                        wherestr += " and btype.parid like'" + SqlSafe(strWhere) + "%' and btype.bsonnum='0' ";
                    }
                    sqlstr += " select btypeid TypeID_,btype.parid,bsonnum sonnum,busercode usercode,bfullname fullname,Area address,rfullname area,bcomment comment ,'' PriceType from btype left join AreaType on AreaType.rtypeid=btype.AreaTypeID  where 1=1   " + wherestr + " and btype.deleted='0' order by btype.ROWINDEX";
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
                    if (strWhere.Trim() != "")
                    {
                        wherestr += " and btype.parid like'" + SqlSafe(strWhere) + "%' and btype.sonnum='0' ";
                    }
                    // This group returns both the raw Area column and the region name from
                    // AreaType as area.
                    sqlstr = "select btype.typeid TypeID_,TelAndAddress address, btype.parid,btype.sonnum sonnum,btype.usercode usercode,btype.fullname fullname,Area ,btype.comment comment,AreaType.FullName area ,'' PriceType from btype left join AreaType on  btype.AreaTypeID=AreaType.typeId   where 1=1  " + wherestr + " and btype.deleted='0' order by btype.bid";
                    break;
                case "ERPA8Top94":
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":

                    if (strWhere.Trim() != "")
                    {
                        wherestr += " and btype.parid like'" + SqlSafe(strWhere) + "%' and btype.sonnum='0' ";
                    }
                    sqlstr = "select btype.typeid TypeID_,TelAndAddress address, btype.parid,btype.sonnum sonnum,btype.usercode usercode,btype.fullname fullname ,btype.comment comment,AreaType.FullName area ,'' PriceType from btype left join AreaType on  btype.AreaTypeID=AreaType.typeId   where 1=1  " + wherestr + " and btype.deleted='0' order by btype.bid ";
                    break;
                case "ERPV3IITop815":
                case "ERPA8Top82":
               if (strWhere.Trim() != "")
                    {
                        wherestr += " and btype.parid like'" + SqlSafe(strWhere) + "%' and btype.sonnum='0' ";
                    }
                    // The filter is appended after the deleted test and no ORDER BY follows.
                    sqlstr = "select btype.typeid TypeID_,TelAndAddress address, btype.parid,btype.sonnum sonnum,btype.usercode usercode,btype.fullname fullname ,btype.comment comment,AreaType.FullName area ,'' PriceType from btype left join AreaType on  btype.AreaTypeID=AreaType.typeId   where 1=1  and btype.deleted='0' " + wherestr;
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
                    if (strWhere.Trim() != "")
                    {
                        wherestr += " and btype.parid like'" + SqlSafe(strWhere) + "%' and btype.sonnum='0' ";
                    }
                    sqlstr = "select btype.typeid TypeID_,Address,btype.parid,btype.sonnum sonnum,btype.usercode usercode,btype.fullname fullname,area.Fullname Area ,btype.comment comment ,'' PriceType from btype left join  area on area.rec=btype.Area   where 1=1 " + wherestr + " and btype.deleted='0'  order by btype.RowIndex ";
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
                     if (strWhere.Trim() != "")
                    {
                        wherestr += " and btype.parid like'" + SqlSafe(strWhere) + "%' and btype.sonnum='0' ";
                    }
                    // The CMB layout joins AreaType on AreaTypeID here and returns the region name
                    // as Area.
                    sqlstr = "select btype.typeid TypeID_,TelAndAddress address,btype.parid,btype.sonnum sonnum,btype.usercode usercode,btype.fullname fullname,AreaType.FullName Area ,btype.comment comment ,'' PriceType from btype left JOIN AreaType on AreaType.TypeID=Btype.AreaTypeID  where 1=1 and btype.deleted='0'  " + wherestr;

                    break;

            }


            return DbHelperSQL.sql_table(sqlstr, dt);
        }
        /// <summary>
        /// 查询客户区域
        /// </summary>
        /// <returns></returns>
        public DataTable GetAreaSelect(string editionname,string strWhere)
        {
            DataTable dt = new DataTable();
            string sqlstr = "";
            string wherestr = "";
            // Lists non-deleted direct children of strWhere by an exact parid match, parents and
            // leaves alike, or all non-deleted customers when strWhere is blank. Only the HH
            // branch also drops stopped ones. QPTopV40 is handled last, apart from the ERP lists,
            // so that it can order by usercode.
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
                case "HHPuJI120":
                case "HHIIOrTop120":
                case "HHPuJI916":
                    if (strWhere.Trim() != "")
                    {
                        // An exact match here, unlike the prefix match in GetAreaSelectone, so
                        // only the first level below strWhere is returned.
                        wherestr += " and btype.parid='" + SqlSafe(strWhere) + "'  ";
                    }
                    sqlstr += " select btypeid TypeID_,btype.parid,bsonnum sonnum,busercode usercode,bfullname fullname,Area address,rfullname area,bcomment comment from btype left join AreaType on AreaType.rtypeid=btype.AreaTypeID  where 1=1   " + wherestr + " and btype.deleted='0' and btype.isstop='0'  order by btype.ROWINDEX";
                    break;
                case "ERPV3IITop95":
                case "ERPV3IITop97":
                case "ERPV3IITop98":
                case "ERPV3IITop981":
                case "ERPV3IITop982":
                case "ERPV1V12":
                case "ERPV1V10":
                case "ERPV3IITop96":
                case "ERPA8Top95":
                case "ERPA8Top96":
                case "ERPA8Top97":
                case "ERPA8Top98":
                case "ERPA8Top981":
                case "ERPA8Top982":
                    if (strWhere.Trim() != "")
                    {
                        wherestr += " and btype.parid ='" + SqlSafe(strWhere) + "'  ";
                    }
                    // Both ERP groups order by typeid; ERPV3IITop815, ERPA8Top82 and CMB set no
                    // order, and Food uses RowIndex.
                    sqlstr = "select btype.typeid TypeID_,TelAndAddress address, btype.parid,btype.sonnum sonnum,btype.usercode usercode,btype.fullname fullname,Area ,btype.comment comment,AreaType.FullName area from btype left join AreaType on  btype.AreaTypeID=AreaType.typeId   where 1=1  " + wherestr + " and btype.deleted='0' order by btype.typeid";
                    break;
                case "ERPA8Top94":
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                    if (strWhere.Trim() != "")
                    {
                        wherestr += " and btype.parid ='" + SqlSafe(strWhere) + "'  ";
                    }
                    sqlstr = "select btype.typeid TypeID_,TelAndAddress address, btype.parid,btype.sonnum sonnum,btype.usercode usercode,btype.fullname fullname ,btype.comment comment,AreaType.FullName area from btype left join AreaType on  btype.AreaTypeID=AreaType.typeId   where 1=1  " + wherestr + " and btype.deleted='0' order by btype.typeid ";
                    break;
                case "ERPV3IITop815":
                case "ERPA8Top82":
                if (strWhere.Trim() != "")
                    {
                        wherestr += " and btype.parid ='" + SqlSafe(strWhere) + "'  ";
                    }
                    sqlstr = "select btype.typeid TypeID_,TelAndAddress address, btype.parid,btype.sonnum sonnum,btype.usercode usercode,btype.fullname fullname ,btype.comment comment,AreaType.FullName area from btype left join AreaType on  btype.AreaTypeID=AreaType.typeId   where 1=1  and btype.deleted='0' " + wherestr;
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
                    if (strWhere.Trim() != "")
                    {
                        wherestr += " and btype.parid ='" + SqlSafe(strWhere) + "' ";
                    }
                    sqlstr = "select btype.typeid TypeID_,Address,btype.parid,btype.sonnum sonnum,btype.usercode usercode,btype.fullname fullname,area.Fullname Area ,btype.comment comment from btype left join  area on area.rec=btype.Area   where 1=1 " + wherestr + " and btype.deleted='0'  order by btype.RowIndex ";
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
                    if (strWhere.Trim() != "")
                    {
                        wherestr += " and btype.parid ='" + SqlSafe(strWhere) + "'  ";
                    }
                    // CMB joins AreaType on AreaTypeID here, unlike the btype.Area join used in
                    // GetCustomer.
                    sqlstr = "select btype.typeid TypeID_,TelAndAddress address,btype.parid,btype.sonnum sonnum,btype.usercode usercode,btype.fullname fullname,AreaType.FullName Area ,btype.comment comment from btype left JOIN AreaType on AreaType.TypeID=Btype.AreaTypeID  where 1=1 and btype.deleted='0'  " + wherestr;

                    break;
                case "QPTopV40":
                    if (strWhere.Trim() != "")
                    {
                        wherestr += " and btype.parid ='" + SqlSafe(strWhere) + "'  ";
                    }
                    sqlstr = "select btype.typeid TypeID_,TelAndAddress address, btype.parid,btype.sonnum sonnum,btype.usercode usercode,btype.fullname fullname,Area ,btype.comment comment,AreaType.FullName area from btype left join AreaType on  btype.AreaTypeID=AreaType.typeId   where 1=1  " + wherestr + " and btype.deleted='0' order by btype.usercode";
                    break;

            }


            return DbHelperSQL.sql_table(sqlstr, dt);
        }

        /// <summary>
        /// 通过地址查询
        /// </summary>
        /// <returns></returns>
        public DataTable GetSelectAddress(string editiontype, string strWhere)
        {
            DataTable dt = new DataTable();
            string sqlstr = "";
            string wherestr = "";
            // Filters on the customer id rather than on any address column: a non-blank strWhere
            // keeps leaves whose id begins with it. A blank strWhere returns every non-deleted
            // row, parents included. strWhere must not be null, since Trim on null throws.
            switch (editiontype)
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
                    if (strWhere.Trim() != "")
                    {
                      // For example, strWhere 0003 keeps the leaves 00031 and 00032, and 0003
                      // itself when it is a leaf.
                      wherestr += " and btype.btypeid like '" + SqlSafe(strWhere) + "%' and btype.bsonnum='0' ";
                    }
                    sqlstr += " select btype.btypeid TypeID_,btype.parid,bsonnum sonnum,busercode usercode,bfullname fullname,Area address,rfullname area,bcomment comment from btype left join AreaType on AreaType.rtypeid=btype.AreaTypeID   where 1=1 and btype.deleted='0'  " + wherestr + " order by btype.ROWINDEX";

                    break;
                case "ERPV3IITop95":
                case "ERPV3IITop97":
                case "ERPV3IITop98":
                case "ERPV3IITop981":
                case "ERPV3IITop982":
                case "ERPV1V12":
                case "ERPV1V10":
                case "ERPV3IITop96":
                case "ERPA8Top95":
                case "ERPA8Top96":
                case "ERPA8Top97":
                case "ERPA8Top98":
                case "ERPA8Top981":
                case "ERPA8Top982":
                    if (strWhere.Trim() != "")
                    {
                       wherestr += " and btype.typeid like '" + SqlSafe(strWhere) + "%' and btype.sonnum='0'  ";
                    }


                    // The ERP rows are ordered by bid, QPTopV40 by usercode and Food by RowIndex;
                    // ERPV3IITop815, ERPA8Top82 and CMB set no order.
                    sqlstr = "select btype.typeid TypeID_,TelAndAddress address, btype.parid,btype.sonnum sonnum,btype.usercode usercode,btype.fullname fullname,btype.comment comment,AreaType.FullName area from btype left join AreaType on  btype.AreaTypeID=AreaType.typeId  where 1=1 and btype.deleted='0' " + wherestr + " order by btype.bid";
                    break;
                case "QPTopV40":

                    if (strWhere.Trim() != "")
                    {
                        wherestr += " and btype.typeid like '" + SqlSafe(strWhere) + "%' and btype.sonnum='0'  ";

                    }

                    sqlstr = "select btype.typeid TypeID_,TelAndAddress address, btype.parid,btype.sonnum sonnum,btype.usercode usercode,btype.fullname fullname,btype.comment comment,AreaType.FullName area from btype left join AreaType on  btype.AreaTypeID=AreaType.typeId  where 1=1 and btype.deleted='0' " + wherestr + " order by btype.usercode";
                    break;
                case "ERPA8Top94":
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                    if (strWhere.Trim() != "")
                    {
                        wherestr += " and btype.typeid like '" + SqlSafe(strWhere) + "%' and btype.sonnum='0'  ";
                    }
                    sqlstr = "select btype.typeid TypeID_,TelAndAddress address, btype.parid,btype.sonnum sonnum,btype.usercode usercode,btype.fullname fullname,btype.comment comment,AreaType.FullName area from btype left join AreaType on  btype.AreaTypeID=AreaType.typeId  where 1=1 and btype.deleted='0' " + wherestr + " order by btype.bid ";

                    break;
                case "ERPV3IITop815":
                case "ERPA8Top82":

                   if (strWhere.Trim() != "")
                    {
                            wherestr += " and btype.typeid like '" + SqlSafe(strWhere) + "%' and btype.sonnum='0' ";
                       
                    }

                    sqlstr = "select btype.typeid TypeID_,TelAndAddress address, btype.parid,btype.sonnum sonnum,btype.usercode usercode,btype.fullname fullname,btype.comment comment,AreaType.FullName area from btype left join AreaType on  btype.AreaTypeID=AreaType.typeId  where 1=1 and btype.deleted='0' " + wherestr;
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
                    if (strWhere.Trim() != "")
                    {
                        wherestr += " and btype.typeid like '" + SqlSafe(strWhere) + "%' and btype.sonnum='0'  ";
                    }
                    sqlstr = "select btype.typeid TypeID_,Address,btype.parid,btype.sonnum sonnum,btype.usercode usercode,btype.fullname fullname,area.Fullname Area ,btype.comment comment from btype left join  area on area.rec=btype.Area   where 1=1 " + wherestr + " and btype.deleted='0'  order by btype.RowIndex ";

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

                    if (strWhere.Trim() != "")
                    {
                        wherestr += " and btype.typeid like '" + SqlSafe(strWhere) + "%' and btype.sonnum='0' ";
                    }

                    sqlstr = "select btype.typeid TypeID_,TelAndAddress address,btype.parid,btype.sonnum sonnum,btype.usercode usercode,btype.fullname fullname,AreaType.FullName Area ,btype.comment comment from btype left JOIN AreaType on AreaType.TypeID=Btype.AreaTypeID  where 1=1 and btype.deleted='0'  " + wherestr;
                    break;

            }


            return DbHelperSQL.sql_table(sqlstr, dt);
        }
        /// <summary>
        /// 查询客户区域
        /// </summary>
        /// <returns></returns>
        public DataTable GetOneAreaSelect(string editionname, string strWhere)
        {
            DataTable dt = new DataTable();
            string sqlstr = "";
            string wherestr = "";
            // Fetches one leaf customer by exact id, or every non-deleted row when strWhere is
            // blank; a parent id gives an empty table because of the sonnum test. No join is made,
            // so region names are not returned and Area comes back raw.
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
                    if (strWhere.Trim() != "")
                    {
                        // The exact id and the leaf test go in together, and only when strWhere is
                        // not blank.
                        wherestr += " and btypeid ='" + SqlSafe(strWhere) + "' and bsonnum='0' ";
                    }
                    sqlstr += " select btypeid TypeID_,parid,bsonnum sonnum,busercode usercode,bfullname fullname,Area address,bcomment comment from btype  where 1=1   " + wherestr + " and deleted='0' order by ROWINDEX";
                    break;
                case "ERPV3IITop95":
                case "ERPV3IITop97":
                case "ERPV3IITop98":
                case "ERPV3IITop981":
                case "ERPV3IITop982":
                case "ERPV1V12":
                case "ERPV1V10":
                case "ERPV3IITop96":
                case "ERPA8Top95":
                case "ERPA8Top96":
                case "ERPA8Top97":
                case "ERPA8Top98":
                case "ERPA8Top981":
                case "ERPA8Top982":
                    if (strWhere.Trim() != "")
                    {
                        wherestr += " and typeid ='" + SqlSafe(strWhere) + "' and sonnum='0'  ";
                    }
                    sqlstr = "select typeid TypeID_,TelAndAddress address, parid,sonnum sonnum,usercode usercode,fullname fullname,Area ,comment comment from btype  where 1=1  " + wherestr + " and deleted='0' order by bid";
                    break;
                case "QPTopV40":
                    if (strWhere.Trim() != "")
                    {
                        wherestr += " and typeid ='" + SqlSafe(strWhere) + "' and sonnum='0'  ";
                    }
                    sqlstr = "select typeid TypeID_,TelAndAddress address, parid,sonnum sonnum,usercode usercode,fullname fullname,Area ,comment comment from btype  where 1=1  " + wherestr + " and deleted='0' order by usercode";
                    break;
                case "ERPA8Top94":
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                    if (strWhere.Trim() != "")
                    {
                        wherestr += " and typeid ='" + SqlSafe(strWhere) + "'  and sonnum='0' ";
                    }
                    sqlstr = "select typeid TypeID_,TelAndAddress address,parid,sonnum sonnum,usercode usercode,fullname fullname,Area ,comment comment from btype  where 1=1  " + wherestr + " and deleted='0' order by bid ";

                    break;
                case "ERPV3IITop815":
                case "ERPA8Top82":
                    if (strWhere.Trim() != "")
                    {
                        wherestr += " and typeid ='" + SqlSafe(strWhere) + "' and sonnum='0' ";
                    }
                    sqlstr = "select typeid TypeID_,parid,TelAndAddress address,sonnum sonnum,usercode usercode,fullname fullname,Area ,comment comment from btype  where 1=1  and deleted='0' " + wherestr;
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
                    if (strWhere.Trim() != "")
                    {
                        wherestr += " and typeid ='" + SqlSafe(strWhere) + "' and sonnum='0' ";
                    }
                    // The Food layout returns Address and the raw Area column and orders by
                    // RowIndex.
                    sqlstr = "select typeid TypeID_,Address,parid,sonnum sonnum,usercode usercode,fullname fullname,Area ,comment comment from btype  where 1=1 " + wherestr + " and deleted='0'  order by RowIndex ";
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
                    if (strWhere.Trim() != "")
                    {
                        wherestr += " and typeid ='" + SqlSafe(strWhere) + "' and sonnum='0' ";
                    }
                    sqlstr = "select typeid TypeID_,TelAndAddress address,parid,sonnum sonnum,usercode usercode,fullname fullname,Area ,comment comment from btype  where 1=1 and deleted='0'  " + wherestr;
                    break;

            }


            return DbHelperSQL.sql_table(sqlstr, dt);
        }


        /// <summary>
        /// 查询客户区域
        /// </summary>
        /// <returns></returns>
        public DataTable GetAreaSelectByParid(string editionname,string strWhere)
        {
            DataTable dt = new DataTable();
            string sqlstr = "";
            string wherestr = "";
            // Lists non-deleted direct children of strWhere with no leaf test and no joins, or
            // every non-deleted row when strWhere is blank. QPTopV40 stays in the ERP group here,
            // so it orders by bid like the others in that group.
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
                case "HHPuJI120":
                case "HHIIOrTop110":
                case "HHIIOrTop120":
                case "HHPuJI916":
                    if (strWhere.Trim() != "")
                    {
                        wherestr += " and parid ='" + SqlSafe(strWhere) + "' ";
                    }
                    sqlstr += " select btypeid TypeID_,parid,bsonnum sonnum,busercode usercode,bfullname fullname,Area address,bcomment comment from btype  where 1=1   " + wherestr + " and deleted='0' order by ROWINDEX";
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
                    if (strWhere.Trim() != "")
                    {
                        wherestr += " and parid ='" + SqlSafe(strWhere) + "' ";
                    }
                    sqlstr = "select typeid TypeID_,TelAndAddress address, parid,sonnum sonnum,usercode usercode,fullname fullname,Area ,comment comment from btype  where 1=1  " + wherestr + " and deleted='0' order by bid";
                    break;
                case "ERPA8Top94":
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                    if (strWhere.Trim() != "")
                    {
                        wherestr += " and parid ='" + SqlSafe(strWhere) + "' ";
                    }
                    sqlstr = "select typeid TypeID_,TelAndAddress address,parid,sonnum sonnum,usercode usercode,fullname fullname,Area ,comment comment from btype  where 1=1  " + wherestr + " and deleted='0' order by bid ";

                    break;
                case "ERPV3IITop815":
                case "ERPA8Top82":
                    if (strWhere.Trim() != "")
                    {
                        wherestr += " and parid ='" + SqlSafe(strWhere) + "' ";
                    }
                    sqlstr = "select typeid TypeID_,parid,TelAndAddress address,sonnum sonnum,usercode usercode,fullname fullname,Area ,comment comment from btype  where 1=1  and deleted='0' " + wherestr;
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
                    if (strWhere.Trim() != "")
                    {
                        wherestr += " and parid ='" + SqlSafe(strWhere) + "' ";
                    }
                    sqlstr = "select typeid TypeID_,Address,parid,sonnum sonnum,usercode usercode,fullname fullname,Area ,comment comment from btype  where 1=1 " + wherestr + " and deleted='0'  order by RowIndex ";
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
                    if (strWhere.Trim() != "")
                    {
                        wherestr += " and parid ='" + SqlSafe(strWhere) + "' ";
                    }
                    sqlstr = "select typeid TypeID_,TelAndAddress address,parid,sonnum sonnum,usercode usercode,fullname fullname,Area ,comment comment from btype  where 1=1 and deleted='0'  " + wherestr;
                    break;

            }


            return DbHelperSQL.sql_table(sqlstr, dt);
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlSafe(string value)
        {
            // Doubles each single quote so the value stays inside its quoted literal: O'Neil
            // becomes O''Neil. A null comes back as null, and concatenating null into the SQL text
            // adds nothing between the quotes. Other characters, such as the LIKE wildcards % and
            // _, pass through unchanged.
            return value == null ? null : value.Replace("'", "''");
        }
	}
}
