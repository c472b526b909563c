/*
 * Builds SQL text and runs it through DbHelperSQL to read Belrator_PigeonConfig,
 * Belrator_ManageNotice and Belrator_DevicePigeon, to update rows in Belrator_DevicePigeon, and,
 * for a given edition name, to read the latest bill or order, audit levels, bill state, bill types
 * and a bill's creator. Edition-dependent methods switch on editionname, which groups edition
 * codes into families whose databases use different table and column names. They alias most
 * columns to shared names so a caller reads one shape whatever the family. Each call runs its own
 * queries, and every caller value placed in SQL passes through SqlText first. The update methods
 * report true when at least one row changed. The deleted column links the methods: deleted() and
 * ifdeleted() write it, and the joined registration lookups return only rows where it is '1'.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
using System.Data;
using System.Data.Sql;

namespace LanvaTro
{
    /// <summary>
    /// Pigeon holds no fields, so separate instances behave the same and its methods may be called
    /// in any order.
    /// </summary>
    public class Pigeon
    {
        /// <summary>
        /// Doubles each single quote so the value stays inside the quoted SQL literal it is pasted
        /// into; for example a'b becomes a''b, and the quote cannot close the literal early. Null
        /// comes back as null, and C# string concatenation then puts nothing between the quotes.
        /// Every method below wraps each caller value with this before building SQL.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 根据单据类型查询提醒
        /// </summary>
        public DataTable GetBillPigeonBytype(string type)
        {
            DataTable dt = new DataTable();
            // Matches BillType as text. An unknown type yields a table with no rows rather than an
            // error. The rows carry the raw Belrator_PigeonConfig columns, the same table
            // GetBillIfTui filters by type and zt.
            string sql = " SELECT * FROM  Belrator_PigeonConfig where BillType='" + SqlText(type) + "'";
            // Every read in this class follows this pattern: Tables[0] of the returned DataSet
            // holds the rows of the single SELECT.
            dt = DbHelperSQL.Query(sql).Tables[0];

            return dt;
        }

        /// <summary>
        /// 查询所有推送设置
        /// </summary>
        public DataTable GetBillPigeon()
        {
            DataTable dt = new DataTable();
            // No filter, so this returns the rows GetBillPigeonBytype would return for every type
            // combined.
            string sql = " SELECT * FROM  Belrator_PigeonConfig";
            dt = DbHelperSQL.Query(sql).Tables[0];

            return dt;
        }

        /// <summary>
        /// 查询最新公告 title content
        /// </summary>
        public DataTable GetNoticeById()
        {
            DataTable dt = new DataTable();
            // Takes no argument. It returns at most one row, the notice with the greatest num, and
            // an empty table when Belrator_ManageNotice has no rows. Only NoticeTitle, Content and
            // EmployeeID are selected.
            string sql = " SELECT top 1 NoticeTitle,Content, EmployeeID FROM  Belrator_ManageNotice order by num desc ";
            dt = DbHelperSQL.Query(sql).Tables[0];
            return dt;
        }


        /// <summary>
        /// 设置不通知
        /// </summary>
        public bool deleted(string nub)
        {
            StringBuilder strSql = new StringBuilder();
            // Sets deleted='0' on every registration with this IMIE. GetPigeonByid,
            // GetBillPigeonByid and GetBillPigeonByempid keep only deleted='1', so after this call
            // the device drops out of those lookups until ifdeleted() sets it back.
            strSql.Append(" update Belrator_DevicePigeon set deleted='0' where IMIE='" + SqlText(nub) + "'");
            int Result = DbHelperSQL.ExecuteSql(strSql.ToString());
            // The count of changed rows from ExecuteSql decides the result: true when at least one
            // row matched the IMIE, false when none did. For example, an IMIE that was never
            // registered gives 0 and so false.
            if (Result > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 设置通知
        /// </summary>
        public bool ifdeleted(string nub)
        {
            // Mirror of deleted(): writes '1' to every registration with this IMIE, with the same
            // return rule.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" update Belrator_DevicePigeon set deleted='1' where IMIE='" + SqlText(nub) + "'");
            int Result = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (Result > 0)
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// 所有注册码
        /// </summary>
        public DataTable GetPigeon()
        {
            DataTable dt = new DataTable();
            // Returns every registration row whatever its deleted value. Unlike the joined lookups
            // below, it applies no deleted='1' filter.
            string sql = " SELECT * FROM  Belrator_DevicePigeon";
            dt = DbHelperSQL.Query(sql).Tables[0];

            return dt;
        }
        /// <summary>
        /// 根据loginid查注册码
        /// </summary>
        public DataTable GetPigeonLoginId(string loginid)
        {
            DataTable dt = new DataTable();
            // Matches loginid exactly and, like GetPigeon, ignores deleted, so a device switched
            // off by deleted() still appears here. Update() rewrites LoginId by IMIE, which
            // changes which rows this finds.
            string sql = " SELECT * FROM  Belrator_DevicePigeon where loginid='" + SqlText(loginid) + "' ";
            dt = DbHelperSQL.Query(sql).Tables[0];

            return dt;
        }




        /// <summary>
        /// 根据职员查询注册码
        /// </summary>
        public DataTable GetPigeonByid(string eid)
        {
            DataTable dt = new DataTable();
            // The WHERE on wu.TypeID_ drops registrations with no matching user, so the left join
            // acts as an inner join here. Only rows with deleted='1' are returned; deleted()
            // writes '0' and ifdeleted() writes '1'. SELECT * returns the columns of both tables.
            string sql = " select * from Belrator_DevicePigeon p left join belrator_user  wu on  wu.LoginID=p.loginid where wu.TypeID_='" + SqlText(eid) + "'  and P.deleted='1' ";

            // The result has one row per matching registration, so an employee whose login has two
            // registered devices yields two rows, each with both tables' columns.
            dt = DbHelperSQL.Query(sql).Tables[0];

            return dt;
        }



        /// <summary>
        /// 根据登录id查询注册码  
        /// </summary>
        public DataTable GetBillPigeonByid(string lid)
        {
            DataTable dt = new DataTable();
            // Same join and deleted='1' rule as GetPigeonByid, keyed on wu.LoginID instead of
            // wu.TypeID_. Because the join already equates wu.LoginID with p.loginid, this finds
            // the registrations GetPigeonLoginId finds for lid, less those not marked '1' and
            // those with no belrator_user row.
            string sql = " select * from Belrator_DevicePigeon p left join belrator_user  wu on  wu.LoginID=p.loginid where wu.LoginID='" + SqlText(lid) + "'  and P.deleted='1'  ";

            dt = DbHelperSQL.Query(sql).Tables[0];

            return dt;
        }

        /// <summary>
        /// 根据empid 查注册码
        /// </summary>
        public DataTable GetBillPigeonByempid(string lid)
        {
            DataTable dt = new DataTable();
            // Third variant of the same join. The parameter named lid is compared with the user
            // column ETypeID_, not with a login id.
            string sql = " select * from Belrator_DevicePigeon p left join belrator_user  wu on  wu.LoginID=p.loginid where wu.ETypeID_='" + SqlText(lid) + "'  and P.deleted='1'  ";

            dt = DbHelperSQL.Query(sql).Tables[0];
            return dt;
        }


        /// <summary>
        /// Returns at most one row: the order with the highest id in the edition's order table
        /// (OrderIndex, DlyNdxOrder or DlyndxOrder). Its columns are aliased to Billcode,
        /// BillNumberId, btypeid, BillDate, Comment, VchType, vfullname, FullName and zt, so one
        /// reader handles every family. GetBillInfo does the same over BillIndex and Dlyndx.
        /// </summary>
        public System.Data.DataTable GetOrderBillInfo(string editionname)//获取老订单账套的最后账号ID
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            string sql = "";
            // editionname selects a schema family, and each case list groups the edition codes
            // whose databases share table and column names.
            switch (editionname)
            {
                    ///////     --V3软件产品编罗。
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
                    // OrderIndex family: BillNumberId orders the rows, the employee is joined
                    // through checke, and the type name comes from BillName. zt is the constant
                    // '保存' here, while GetBillInfo derives it from draft.
                    sql = " select top 1 OrderIndex.Billcode,OrderIndex.billNumberId,OrderIndex.btypeid,OrderIndex.BillDate,OrderIndex.comment, OrderIndex.BillType VchType,BillName.BillName vfullname,employee.FullName,'保存' zt  from OrderIndex  left join employee on employee.typeId=OrderIndex.checke  left join BillName on BillName.Billtype=OrderIndex.BillType order by BillNumberId desc ";
                    break;
                    ////////------------------------V1=188的软件 
                      case "HHIIOrTop102":
                        case "HHIIOrTop101":
                        case "HHIIOrTop125":
                        case "HHIIOrTop126":
                        case "HHIIOrTop127":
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
                        // HH family: DlyNdxOrder's Number and Vchcode become Billcode and
                        // BillNumberId, and the creator comes from InputNo matched to
                        // employee.etypeid with eFullName. zt is '保存' when draft='1' and '过账'
                        // otherwise, so a row with draft 0 reads '过账'.
                        sql = "   select top 1 DlyNdxOrder.Number Billcode,DlyNdxOrder.Vchcode BillNumberId,DlyNdxOrder.btypeid,DlyNdxOrder.Date BillDate,DlyNdxOrder.Comment, DlyNdxOrder.VchType,Vchtype.vname vfullname, employee.eFullName FullName,case when draft='1' then '保存' else '过账' end zt  from DlyNdxOrder  left join employee on employee.etypeid=DlyNdxOrder.InputNo left join Vchtype on Vchtype.vchtype=DlyNdxOrder.VchType   order by Vchcode desc  ";
                        break;
                    ///////========================================================================================================================================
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
                    // CMB family: same DlyndxOrder shape as HH, but the comment text is read from
                    // summary, the type name from Vchtype.fullname, and the employee key is typeid
                    // rather than etypeid. zt is always '保存'.
                    sql = " select top 1 DlyndxOrder.Number Billcode,DlyndxOrder.Vchcode BillNumberId,DlyndxOrder.btypeid,DlyndxOrder.Date BillDate,DlyndxOrder.summary Comment,Vchtype. fullname vfullname, DlyndxOrder.VchType,employee.FullName FullName,'保存' zt  from DlyndxOrder  left join employee on employee.typeid=DlyndxOrder.InputNo left join Vchtype on Vchtype.vchtype=DlyndxOrder.VchType  order by Vchcode desc ";
                    break;
                    ///////=============================================================================================================================                 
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
                    // Food family: BillID is the sort key and becomes BillNumberId. btypeid is not
                    // read from the order row: brec is matched to btype.rec to get btype.typeId,
                    // so an order with no matching btype row returns a null btypeid. The creator
                    // comes from CheckEID here.
                    sql = "  select top 1 OrderIndex.Billcode,OrderIndex.BillID BillNumberId,btype.typeId btypeid,OrderIndex.BillDate,OrderIndex.comment,BillType.billName vfullname, OrderIndex.BillType VchType,employee.FullName,'保存' zt  from OrderIndex  left join employee on employee.typeId=OrderIndex.CheckEID left join BillType on OrderIndex.BillType=BillType.billtype left join btype on btype.rec=OrderIndex.brec  order by BillID desc ";
                    break;

                default:
                    break;
            }
            // Left joins keep the order row even when the employee or type name is missing, and
            // those columns are then null. Because the query is top 1 by descending id, an empty
            // order table yields an empty DataTable.
            dt = DbHelperSQL.Query(sql).Tables[0];

            return dt;
        }


        /// <summary>
        /// 修改账套对应的登录ID
        /// </summary>
        public bool Update(string loginid, string loginname, string imie)
        {
            StringBuilder strSql = new StringBuilder();
            // Rebinds a device: sets LoginId and LoginName on every registration whose imie
            // matches, so the loginid-keyed lookups above start finding it under the new login.
            // The deleted column is left as it was.
            strSql.Append("update Belrator_DevicePigeon set LoginId='" + SqlText(loginid) + "' ," + "LoginName='" + SqlText(loginname) + "' ");
            strSql.Append(" where imie='" + SqlText(imie) + "' ");
            int Result = DbHelperSQL.ExecuteSql(strSql.ToString());
            // Same result rule as deleted(): true when at least one row had that imie, false when
            // none did. This method therefore never adds a registration.
            if (Result > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Counterpart of GetOrderBillInfo over BillIndex (ERP and Food families) and Dlyndx (HH
        /// and CMB families), returning the same nine column aliases. Unlike the order version,
        /// every family here derives zt from draft: '保存' when draft='1', '过账' otherwise.
        /// </summary>
        public DataTable GetBillInfo(string editionname)//获取最后账号ID
        {
            DataTable dt = new DataTable();
            string sql = "";
            switch (editionname)
            {
                    ///////     --V3软件产品编罗。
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
                    // ERP family reads BillIndex, newest by BillNumberId. The creator comes from
                    // checke matched to employee.typeId, and the type name from BillName.
                    sql = "  select top 1 BillIndex.Billcode,BillIndex.BillNumberId,BillIndex.btypeid,BillIndex.BillDate,BillIndex.Comment, billindex.BillType VchType,BillName.BillName vfullname, employee.FullName,case when draft='1' then '保存' else '过账' end zt  from BillIndex  left join employee on employee.typeId=billindex.checke left join BillName on BillName.Billtype=BillIndex.BillType  order by BillNumberId desc ";
                    break;
                    ////////------------------------V1=188的软件 
                      case "HHIIOrTop102":
                        case "HHIIOrTop101":
                        case "HHIIOrTop125":
                        case "HHIIOrTop126":
                        case "HHIIOrTop127":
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
                        // HH family reads Dlyndx with the same aliases as the HH order query, so
                        // BillNumberId is Vchcode in both methods.
                        sql = "   select top 1 Dlyndx.Number Billcode,Dlyndx.Vchcode BillNumberId,Dlyndx.btypeid,Dlyndx.Date BillDate,Dlyndx.Comment,Vchtype.vname vfullname, Dlyndx.VchType,employee.eFullName FullName,case when draft='1' then '保存' else '过账' end zt  from Dlyndx  left join employee on employee.etypeid=Dlyndx.InputNo left join Vchtype on Vchtype.vchtype=Dlyndx.VchType  order by Vchcode desc   ";
                        break;
                    ///////========================================================================================================================================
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
                    // CMB family: Dlyndx.summary becomes Comment and Vchtype.fullname becomes
                    // vfullname, the same choices the CMB order query makes.
                    sql = " select top 1 Dlyndx.Number Billcode,Dlyndx.Vchcode BillNumberId,Dlyndx.btypeid,Dlyndx.DATE BillDate,Dlyndx.summary Comment, Vchtype.fullname vfullname, Dlyndx.VchType,employee.FullName FullName,case when draft='1' then '保存' else '过账' end zt  from Dlyndx  left join employee on employee.typeid=Dlyndx.InputNo left join Vchtype on Vchtype.vchtype=Dlyndx.VchType  order by Vchcode desc ";
                    break;
                    ///////=============================================================================================================================                 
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
                    // Food family: BillID becomes BillNumberId, and btypeid is read through
                    // btype.rec = brec as in the order query. The creator comes from checke,
                    // whereas the Food order query uses CheckEID.
                    sql = " select top 1 BillIndex.Billcode,BillIndex.BillID BillNumberId,btype.typeId btypeid,BillIndex.billdate,BillIndex.Comment, BillType.billName vfullname, billindex.BillType VchType,employee.FullName,case when draft='1' then '保存' else '过账' end zt  from BillIndex  left join employee on employee.typeId=billindex.checke left join BillType on BillIndex.BillType=BillType.billtype left join btype on btype.rec=billindex.brec  order by BillID desc  ";
                    break;

                default:
                    break;
            }

            // As in GetOrderBillInfo, an empty bill table gives an empty result, and a failed left
            // join leaves nulls rather than dropping the row.
            dt = DbHelperSQL.Query(sql).Tables[0];

            return dt;
        }
        /// <summary>
        /// 获取地域版的最后账号信息
        /// </summary>
        public DataTable GetOURBillInfo(string editionname)
        {

            // Every edition reads Belrator_BillIndex; only the join for the type name differs.
            // FullName is the stored LoginName, and zt is always '保存'.
            DataTable dt = new DataTable();
            string sql = "";
            switch (editionname)
            {
                    ////////     --V3软件产品编罗。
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
                    // ERP family names the type through BillName on BillTypeID. BTypeID_ is
                    // aliased to btypeid, so callers read the same nine names as from GetBillInfo.
                    sql = "  select top 1 Belrator_BillIndex.billcode Billcode,Belrator_BillIndex.Vchcode BillNumberId,BELRATOR_BILLINDEX.BTypeID_ btypeid, Belrator_BillIndex.BillDate  BillDate,Belrator_BillIndex.Comment,BillName.BillName vfullname, Belrator_BillIndex.BillTypeID VchType,LoginName FullName,'保存'  zt   from Belrator_BillIndex  left join BillName on BillName.Billtype =Belrator_BillIndex.BillTypeID  order by Belrator_BillIndex.Vchcode desc   ";
                    break;
                    //////-------------------------------------------------------
                      case "HHIIOrTop102":
                        case "HHIIOrTop101":
                        case "HHIIOrTop125":
                        case "HHIIOrTop126":
                        case "HHIIOrTop127":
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
                        // HH family takes the type name from Vchtype.vname, matching on
                        // BillTypeID.
                        sql = "   select top 1 Belrator_BillIndex.billcode Billcode,Belrator_BillIndex.Vchcode BillNumberId,BELRATOR_BILLINDEX.BTypeID_ btypeid, Belrator_BillIndex.BillDate  BillDate,Belrator_BillIndex.Comment,Vchtype.vname vfullname, Belrator_BillIndex.BillTypeID VchType,LoginName FullName,'保存' zt   from Belrator_BillIndex  left join Vchtype on Vchtype.vchtype=Belrator_BillIndex.BillTypeID  order by Belrator_BillIndex.Vchcode desc    ";
                        break;
                    ///////========================================================================================================================================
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
                    // CMB family reads vchtype.name here, where the CMB query in GetBillInfo reads
                    // Vchtype.fullname.
                    sql = " select top 1 Belrator_BillIndex.billcode Billcode,Belrator_BillIndex.Vchcode BillNumberId,BELRATOR_BILLINDEX.BTypeID_ btypeid, Belrator_BillIndex.BillDate  BillDate,Belrator_BillIndex.Comment,vchtype.name vfullname, Belrator_BillIndex.BillTypeID VchType,LoginName FullName,'保存' zt   from Belrator_BillIndex  left join Vchtype  on Vchtype.vchtype =Belrator_BillIndex.BillTypeID  order by Belrator_BillIndex.Vchcode desc   ";
                    break;
                    ///////=============================================================================================================================                 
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
                    // Food family names the type through BillType.billName. btypeid comes straight
                    // from BTypeID_, with no btype join.
                    sql = " select top 1 Belrator_BillIndex.billcode Billcode,Belrator_BillIndex.Vchcode BillNumberId,BELRATOR_BILLINDEX.BTypeID_ btypeid, Belrator_BillIndex.BillDate  BillDate,Belrator_BillIndex.Comment,BillType.billName vfullname, Belrator_BillIndex.BillTypeID VchType,LoginName FullName,'保存'  zt   from Belrator_BillIndex  left join BillType  on BillType.billtype =Belrator_BillIndex.BillTypeID  order by Belrator_BillIndex.Vchcode desc   ";
                    break;
                default:
                    break;
            }
            // For every family, descending Vchcode with top 1 returns the highest-numbered
            // Belrator_BillIndex row. An empty table gives no rows.
            dt = DbHelperSQL.Query(sql).Tables[0];

            return dt;
        }
        /// <summary>
        /// 审核级数(审核人)
        /// </summary>
        public DataTable GetShenHe(string editionname, string vchtype)
        {
            DataTable dt = new DataTable();
            string sql = "";

            // Each family returns InputLevel, ETypeID and efullname. The ERP and CMB branches keep
            // only level 1, while the HH branch keeps every level for the vchtype, the same query
            // GetShenHeAll runs. ERPV3IITop82, ERPV3IITop815, ERPA8Top82, the CMB codes before
            // CMBV145 and the Food codes are not listed here.
            switch (editionname)
            {
                ////---------------------V1=188-------------------------------------
                      case "HHIIOrTop102":
                        case "HHIIOrTop101":
                        case "HHIIOrTop125":
                        case "HHIIOrTop126":
                        case "HHIIOrTop127":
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
                        // HH: InputLevel rows for the vchtype, ordered by level, with the name
                        // taken from employee.efullname through etypeid. A type with no InputLevel
                        // rows returns an empty table.
                        sql = "select InputLevel,InputLevel.ETypeID,efullname from InputLevel left join employee on employee.etypeid=InputLevel.ETypeID   where VchType='" + SqlText(vchtype) + "' order BY InputLevel ";
                        break;
                    //---------------------=====================-------------------------------------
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
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                    // ERP: AuditingFlowdetail is keyed by BillType and filtered to AuditingStep
                    // '1'. AuditingStep is renamed InputLevel and FullName is renamed efullname,
                    // to match the HH columns.
                    sql = " select AuditingStep InputLevel,ETypeID,FullName efullname from AuditingFlowdetail left join employee on employee.typeId=ETypeID where BillType='" + SqlText(vchtype) + "'  AND AuditingStep='1'  order by AuditingStep ";
                    break;
                //---------------------=====================-------------------------------------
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
                    // CMB: [AuditDetail-E] needs brackets because its name contains a hyphen.
                    // Leveal is the level column, aliased to InputLevel, and only level 1 is kept.
                    sql = " select [AuditDetail-E].Leveal InputLevel,ETypeID,FullName efullname from [AuditDetail-E] left join Employee on employee.typeId=EtypeID where Vchtype='" + SqlText(vchtype) + "'and  [AuditDetail-E].Leveal=1  order by [AuditDetail-E].Leveal ";
                    break;




                //---------------------=====================-------------------------------------
                default:
                    break;
            }
            // An empty table means no first-level auditor is configured for the type; for HH it
            // means no level at all.
            dt = DbHelperSQL.Query(sql).Tables[0];

            return dt;
        }
        /// <summary>
        /// Same edition lists, columns and HH query as GetShenHe, but the ERP and CMB branches
        /// return every audit step for the type in ascending order. For example, a type with steps
        /// 1, 2 and 3 yields three rows with InputLevel 1, 2 and 3.
        /// </summary>
        public DataTable GetShenHeAll(string editionname, string vchtype)
        {
            DataTable dt = new DataTable();
            string sql = "";

            switch (editionname)
            {
                ////---------------------V1=188-------------------------------------
                      case "HHIIOrTop102":
                        case "HHIIOrTop101":
                        case "HHIIOrTop125":
                        case "HHIIOrTop126":
                        case "HHIIOrTop127":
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
                        sql = "select InputLevel,InputLevel.ETypeID,efullname from InputLevel left join employee on employee.etypeid=InputLevel.ETypeID   where VchType='" + SqlText(vchtype) + "' order BY InputLevel ";
                        break;
                    //---------------------=====================-------------------------------------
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
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                    // ERP: no AuditingStep filter, so each configured step yields a row.
                    sql = " select AuditingStep InputLevel,ETypeID,FullName efullname from AuditingFlowdetail left join employee on employee.typeId=ETypeID where BillType='" + SqlText(vchtype) + "'   order by AuditingStep ";
                    break;
                //---------------------=====================-------------------------------------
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
                    // CMB: every Leveal row for the Vchtype, lowest level first.
                    sql = " select [AuditDetail-E].Leveal InputLevel,ETypeID,FullName efullname from [AuditDetail-E] left join Employee on employee.typeId=EtypeID where Vchtype='" + SqlText(vchtype) + "' order by [AuditDetail-E].Leveal ";
                    break;




                //---------------------=====================-------------------------------------
                default:
                    break;
            }
            // Every family orders by level, so the first row is always the lowest configured
            // level.
            dt = DbHelperSQL.Query(sql).Tables[0];

            return dt;
        }
        #region 获取单据状态
        /// <summary>
        /// Returns one bill's audit state in a column named AudType. The HH and ERP families
        /// compute it in SQL. The CMB family runs three queries, builds the table in C# and returns
        /// early. operatorid limits the HH query to bills the operator entered, audits or can
        /// audit; the other branches do not read it.
        /// </summary>
        public DataTable GetBillState(string editionname, string vchcode, string operatorid)
        {
            DataTable dt = new DataTable();
            StringBuilder strSql = new StringBuilder();

            switch (editionname)
            {
                #region 1 -哈哈|易付通|B8Mobile
                case "HHIIOrTop102":
                case "HHIIOrTop101":
                case "HHIIOrTop125":
                case "HHIIOrTop126":
                case "HHIIOrTop127":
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
                    // The CASE tests StateCode & LevelCode in this order: 1 gives '普通单据', 0 gives
                    // '待审核', a value equal to LevelCode gives '审核完成', and anything else gives
                    // '审核中'. Because WHEN 1 comes first and StateCode is always odd, a type with
                    // LevelCode 1 always reads '普通单据'.
                    strSql.Append(" select  AudType = (CASE StateCode & LevelCode WHEN 1 THEN '普通单据'  ");
                    strSql.Append("\t WHEN 0         THEN '待审核' ");
                    strSql.Append("\t WHEN LevelCode THEN '审核完成' "); ;
                    strSql.Append("\t ELSE '审核中' END)  from ( ");
                    // LevelCode sets one bit for each audit level above the first: InputN 2 gives
                    // 2, 3 gives 6 (bits 1 and 2), 4 gives 14 and 5 gives 30. Any other InputN
                    // gives 1.
                    strSql.Append(" SELECT  LevelCode = (CASE c.InputN WHEN 2 THEN 2 ");
                    strSql.Append("   WHEN 3 THEN 6 ");
                    strSql.Append("  WHEN 4 THEN 14 ");
                    strSql.Append("  WHEN 5 THEN 30 ");
                    strSql.Append("   ELSE 1 END   ), ");
                    // StateCode starts at 1 and adds 2, 4, 8 or 16 for each of InputNo2 to
                    // InputNo5 that is not ''. With InputN 3 (LevelCode 6): InputNo2 set and
                    // InputNo3 not gives 1+2=3, and 3&6=2, so '审核中'. Both set gives 7, and 7&6=6,
                    // so '审核完成'. Neither set gives 1, and 1&6=0, so '待审核'.
                    strSql.Append(" StateCode = 1  ");
                    strSql.Append("  + CASE a.InputNo2 WHEN '' THEN 0 ELSE 2 END ");
                    strSql.Append(" + CASE a.InputNo3 WHEN '' THEN 0 ELSE 4 END ");
                    strSql.Append(" + CASE a.InputNo4 WHEN '' THEN 0 ELSE 8 END ");
                    strSql.Append(" + CASE a.InputNo5 WHEN '' THEN 0 ELSE 16 END ");
                    // The comma joins are inner joins. The bill must appear in BakDly, where
                    // DISTINCT keeps one row per Vchcode so the bill is not repeated. It must also
                    // have a Vchtype row and Draft = 1; otherwise no row comes back.
                    strSql.Append(" FROM Dlyndx a,(SELECT DISTINCT Vchcode FROM BakDly ) b, Vchtype c    ");
                    strSql.Append(" WHERE a.vchcode = b.vchcode and a.vchtype = c.vchtype \t  ");
                    strSql.Append("AND a.Draft = 1  and   a.Vchcode='" + SqlText(vchcode) + "'  ");
                    // The operator must appear in one of the five InputNo columns or have an
                    // InputLevel entry for the bill's type. A bill outside that scope returns an
                    // empty table rather than a state.
                    strSql.Append(" AND (a.InputNo = '" + SqlText(operatorid) + "' or a.InputNo2 = '" + SqlText(operatorid) + "' or  a.InputNo3 = '" + SqlText(operatorid) + "'  ");
                    strSql.Append(" or a.InputNo4 = '" + SqlText(operatorid) + "' or  a.InputNo5 = '" + SqlText(operatorid) + "' OR a.VchType IN  ");
                    strSql.Append(" (SELECT DISTINCT VchType FROM InputLevel WHERE ETypeID = '" + SqlText(operatorid) + "')) ");
                    strSql.Append(" )b ");
                    break;
                #endregion
                #region 2 -V3|米贝B8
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
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                    // ERP: reads IfAudit from BillIndex by BillNumberId. 0 gives '待 审 核' (with
                    // spaces, unlike the HH text), 1 gives '审核通过' and -1 gives '审核不通过'. Any other
                    // value, including null, falls to '无需审核'.
                    strSql.Append(" select \tCASE ");
                    strSql.Append("\t\tWHEN IfAudit = 0  THEN '待 审 核' ");
                    strSql.Append("\t\tWHEN IfAudit = 1  THEN '审核通过' ");
                    strSql.Append("\t\tWHEN IfAudit = -1 THEN '审核不通过' ");
                    strSql.Append("\t\tELSE '无需审核' END AudType from BillIndex where BillNumberId='" + SqlText(vchcode) + "' ");
                    break;
                #endregion
                #region 3 -米贝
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
                case "GMBV165":
                    // This branch answers from three queries on V_BillAuditDetailRecord and builds
                    // its own table. It takes the CMB editions that GetShenHe lists.
                    if (!dt.Columns.Contains("AudType"))
                    {
                        // dt is new at this point, so the column is always added. It carries the
                        // same AudType name the SQL branches return.
                        dt.Columns.Add("AudType", typeof(string));
                    }
                    // AudType keeps its initial value when the view has no rows for this vchcode,
                    // because then neither count query returns a row.
                    string AudType = "";
                    // Only the row count of auditRecords is used: the total number of audit
                    // records for the bill.
                    string str1 = "  select * from V_BillAuditDetailRecord where Vchcode='" + SqlText(vchcode) + "'";
                    DataTable auditRecords = DbHelperSQL.Query(str1).Tables[0];

                    // GROUP BY with the IsAudit filter returns one row holding the count of '0'
                    // records, or no row when there are none. That is why the checks below test
                    // Rows.Count before reading count.
                    string str2 = "  select COUNT(*) as count,IsAudit from V_BillAuditDetailRecord where Vchcode='" + SqlText(vchcode) + "' and IsAudit='0' group by IsAudit";
                    DataTable unauditedCount = DbHelperSQL.Query(str2).Tables[0];

                    string str3 = "  select COUNT(*) as count,IsAudit from V_BillAuditDetailRecord where Vchcode='" + SqlText(vchcode) + "' and IsAudit='1' group by IsAudit";
                    DataTable auditedCount = DbHelperSQL.Query(str3).Tables[0];

                    // An unaudited count equal to the total means nothing is audited yet, giving
                    // '未审核'. Any smaller count means a mix, giving '审核未完成'.
                    if (unauditedCount.Rows.Count > 0)
                    {
                        if (int.Parse(unauditedCount.Rows[0]["count"].ToString()) == auditRecords.Rows.Count)
                        {
                            AudType = "未审核";
                        }
                        else
                        {
                            AudType = "审核未完成";
                        }
                    }
                    // This check runs second and overrides the first. For example, 3 records with
                    // 3 audited give '审核完成', and 1 audited with 2 not give '审核未完成' from both
                    // checks. With 0 audited, this query has no row, so '未审核' from above stays.
                    if (auditedCount.Rows.Count > 0)
                    {
                        if (int.Parse(auditedCount.Rows[0]["count"].ToString()) == auditRecords.Rows.Count)
                        {
                            AudType = "审核完成";
                        }
                        else
                        {
                            AudType = "审核未完成";
                        }
                    }


                    // Adds one row holding the computed state. The early return skips the shared
                    // query at the end of the method, which this branch never fills.
                    dt.Rows.Add(AudType);
                    return dt;
                #endregion
                default:
                    break;
            }

            // The HH and ERP branches reach this point and return their SQL result. An empty table
            // means the bill was not found or, for HH, fell outside the filters.
            dt = DbHelperSQL.Query(strSql.ToString()).Tables[0];

            return dt;
        }
        #endregion 获取单据状态

        /// <summary>
        /// 所有单据大类
        /// </summary>
        public DataTable GetVchtype(string editionname)
        {
            DataTable dt = new DataTable();
            string sql = "";

            switch (editionname)
            {
                    ////////---------------------V1=188-------------------------------------
                      case "HHIIOrTop102":
                        case "HHIIOrTop101":
                        case "HHIIOrTop125":
                        case "HHIIOrTop126":
                        case "HHIIOrTop127":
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
                        // Every branch aliases to billtype, BillName, zt, loginid and loginname,
                        // so callers read one shape. The left join leaves zt, loginid and
                        // loginname NULL for a type with no Belrator_PigeonConfig row. The listed
                        // type codes differ per edition.
                        sql = " select vchtype billtype,vname BillName,wb.zt,wb.loginid,wb.loginname  from Vchtype left join Belrator_PigeonConfig wb on wb.BillType=vchtype.vchtype where vchtype!='0' and (vchtype='4' or  vchtype='7'  or  vchtype='8' or  vchtype='11' or  vchtype='34'  or  vchtype='35' or  vchtype='36' ) ";
                        break;
                    ////-----------------------------------------------------------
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
                        // ERP family lists types from BillName with its own codes: 300, 301 and
                        // 158 appear where HH has 7 and 8. ERPV341, ERPV3II60 and ERPV3II63 are
                        // accepted here but in no other method of this class.
                        sql = " select BillName.billtype,BillName.BillName ,wb.zt,wb.loginid,wb.loginname from BillName left join Belrator_PigeonConfig wb on wb.BillType=BillName.billtype where BillName.billtype!='0' and (BillName.billtype='4' or BillName.billtype='300' or BillName.billtype='301' or BillName.billtype='11' or BillName.billtype='34'  or BillName.billtype='158' or BillName.billtype='36' or BillName.billtype='35' )";
                        break;
                    ////////----------------------=====================-------------------------------------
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
                        // Food family: the type list sits in the join condition rather than in a
                        // WHERE clause. Every BillType row therefore comes back, and only the
                        // listed types can have config columns filled.
                        sql = "select billtype,billName ,wb.zt,wb.loginid,wb.loginname from BillType left join Belrator_PigeonConfig wb on wb.BillType=BillType.billtype  and ( BillType.billtype='4' or BillType.billtype='300' or BillType.billtype='301' or BillType.billtype='11' or BillType.billtype='34' or BillType.billtype='158' or BillType.billtype='36' or BillType.billtype='35') ";
                        break;
                    ////////----------------------===================---米贝特有软件-------------------------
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
                    // CMB family, including CMBV88, which only this method lists. Names come from
                    // Vchtype.name, and codes 150 and 151 take the place of ERP's 300 and 301.
                    sql = " select vchtype billtype,name billName,wb.zt,wb.loginid,wb.loginname from Vchtype left join Belrator_PigeonConfig wb on wb.BillType=Vchtype.vchtype where vchtype!=0  and ( vchtype='4' or vchtype='150' or vchtype='151' or vchtype='11' or vchtype='34'  or vchtype='158' or vchtype='36' or vchtype='35' )";
                    break;
                default:
                    break;
            }
            // A type with several Belrator_PigeonConfig rows appears once per config row, because
            // the left join repeats the type for each match.
            dt = DbHelperSQL.Query(sql).Tables[0];

            return dt;
        }




        /// <summary>
        /// 查询单据类型为是否通知
        /// </summary>
        public DataTable GetBillIfTui(string type, string zt)
        {
            DataTable dt = new DataTable();
            string sql = "";

            // For types 7, 8, 300, 301, 150 and 151, the pairs GetVchtype lists for HH, ERP and
            // CMB, the config row is matched on billtype alone and zt is ignored. Every other type
            // must match both billtype and zt. For example, type '4' with a zt that has no config
            // row returns an empty table.
            if (type == "7" || type == "8" || type == "300" || type == "301" || type == "150" || type == "151")
            {
                sql = " select * from Belrator_PigeonCONFIG where billtype='" + SqlText(type) + "'   ";
            }
            else
            {
                sql = " select * from Belrator_PigeonCONFIG where billtype='" + SqlText(type) + "'  and zt='" + SqlText(zt) + "'   ";
            }
            // An empty result means no config row matched. A non-empty one carries the full config
            // row, including the loginid and loginname that GetVchtype also reads.
            dt = DbHelperSQL.Query(sql).Tables[0];

            return dt;
        }

        /// <summary>
        /// 审核级数(审核人姓名)
        /// </summary>
        public DataTable GetShenHeName(string editionname, string etypeid)
        {
            DataTable dt = new DataTable();
            StringBuilder strSql = new StringBuilder();

            // Looks up one employee name by id and returns it in a column named efullname. HH
            // matches employee.etypeid; ERP and CMB (CMBV145 and later) match employee.typeId and
            // alias fullname. Food codes and earlier CMB codes are not listed.
            switch (editionname)
            {
                ////---------------------V1=188-------------------------------------
                      case "HHIIOrTop102":
                        case "HHIIOrTop101":
                        case "HHIIOrTop125":
                        case "HHIIOrTop126":
                        case "HHIIOrTop127":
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
                        // An etypeid with no employee row gives an empty table.
                        strSql.Append(" select efullname from employee where etypeid='" + SqlText(etypeid) + "'  ");
                        break;
                    //---------------------=====================-------------------------------------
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
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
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
                case "GMBV165":

                    // The alias makes the ERP and CMB rows read the same as the HH branch, so a
                    // caller reads efullname whatever the edition.
                    strSql.Append(" select fullname efullname from employee where typeId='" + SqlText(etypeid) + "'  ");
                    break;




                //---------------------=====================-------------------------------------
                default:
                    break;
            }
            dt = DbHelperSQL.Query(strSql.ToString()).Tables[0];

            return dt;
        }

        /// <summary>
        /// 制单人
        /// </summary>
        public DataTable GetZhiDanrenId(string editionname, string vchcode)
        {
            DataTable dt = new DataTable();
            StringBuilder strSql = new StringBuilder();

            // Finds who entered a bill. HH and CMB search both Dlyndx and Dlyndxorder for the
            // vchcode, while ERP reads BillIndex by BillNumberId. Each branch returns billcode,
            // InputNo and efullname, but the fourth column is VchType for HH and CMB and
            // BillNumberId for ERP.
            switch (editionname)
            {
                ////---------------------V1=188-------------------------------------
                      case "HHIIOrTop102":
                        case "HHIIOrTop101":
                        case "HHIIOrTop125":
                        case "HHIIOrTop126":
                        case "HHIIOrTop127":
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
                        // The comma join with employee is an inner join, so a bill whose InputNo
                        // has no employee row is not found. union all keeps matches from both
                        // tables, and top 1 returns only one of them.
                        strSql.Append("select top 1 * from (  select number billcode,InputNo,efullname,Dlyndx.VchType  from Dlyndx,employee where Dlyndx.InputNo=employee.etypeid AND vchcode='" + SqlText(vchcode) + "'  ");
                        strSql.Append("    union all select number billcode,InputNo,efullname,Dlyndxorder.VchType  from Dlyndxorder,employee where Dlyndxorder.InputNo=employee.etypeid AND vchcode='" + SqlText(vchcode) + "')gg ");
                        break;
                    //---------------------=====================-------------------------------------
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
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                    // ERP: checke is returned under the name InputNo, matching the other branches.
                    // No top 1 is applied, so every BillIndex row with that BillNumberId comes
                    // back.
                    strSql.Append(" select billcode billcode,checke InputNo,fullname efullname,BillNumberId from BillIndex,employee where BillIndex.checke=employee.typeid AND BillNumberId='" + SqlText(vchcode) + "' ");
                    break;
                //---------------------=====================-------------------------------------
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
                case "GMBV165":
                    // CMB: the same union as HH, but employee is matched on typeid and fullname is
                    // aliased to efullname.
                    strSql.Append("  select top 1 * from (  select number billcode,InputNo,fullname efullname,Dlyndx.VchType  from Dlyndx,employee where Dlyndx.InputNo=employee.typeid AND vchcode='" + SqlText(vchcode) + "'  ");
                    strSql.Append(" union all select number billcode,InputNo,fullname efullname,Dlyndxorder.VchType  from Dlyndxorder,employee where Dlyndxorder.InputNo=employee.typeid AND vchcode='" + SqlText(vchcode) + "')gg ");
                    break;
                //---------------------=====================-------------------------------------
                default:
                    break;
            }
            // An empty table means no bill with that code has a matching employee in the edition's
            // tables.
            dt = DbHelperSQL.Query(strSql.ToString()).Tables[0];

            return dt;
        }









    }
}
