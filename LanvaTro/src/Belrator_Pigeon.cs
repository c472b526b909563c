/*
 * Reads and updates the device list in Belrator_DevicePigeon, the per-bill-type settings in
 * Belrator_PigeonConfig and the add-on's own Belrator_BillIndex, and reads bills, employees and
 * audit steps from the host database, whose table and column names depend on an edition name
 * string. Each method is independent and keeps no state: it builds one SQL text, hands it with its
 * parameters from MakeParam to DbHelperSQL, and returns the first result table or whether at least
 * one row changed. The single exception is the GetBillState branch that runs three queries and
 * fills its result table in memory. The edition-switched methods sort edition names into families
 * that share a schema and alias columns to common names, so a caller reads the same column names
 * whatever the edition. Devices are soft-deleted through a '0'/'1' flag that the lookups by login
 * filter on.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using LanvaTro;
using Maticsoft.DBUtility;

namespace LanvaTro
{
    /// <summary>
    /// Data-access class with no fields; every call goes straight through the static DbHelperSQL
    /// helpers, so one instance holds nothing between calls.
    /// </summary>
    public class Belrator_Pigeon
    {
        /// <summary>
        /// Every value reaching the SQL goes through here as a parameter instead of being pasted
        /// into the text. A null argument is turned into an empty string, so the query compares
        /// against ''; for example GetPigeonLoginId(null) looks for loginid='' rather than passing
        /// a null value.
        /// </summary>
        private static SqlParameter MakeParam(string name, string value)
        {
            return new SqlParameter(name, value ?? "");
        }

        //得到单据掉线配置信息
        public DataTable GetBillPigeonBytype(string type)
        {
            DataTable dt = new DataTable();
            string strsql = " SELECT * FROM  Belrator_PigeonConfig where BillType=@type";
            // Returns all config rows whose BillType equals type, in no set order; GetBillIfTui
            // runs the same lookup but can also filter on zt.
            dt = DbHelperSQL.Query(strsql, MakeParam("@type", type)).Tables[0];
            return dt;
        }
        //得到单据掉线配置信息
        public DataTable GetBillPigeon()
        {
            DataTable dt = new DataTable();
            string strsql = " SELECT * FROM  Belrator_PigeonConfig";
            // Unfiltered: returns the config rows for all bill types at once.
            dt = DbHelperSQL.Query(strsql).Tables[0];
            return dt;
        }
        //获取公告信息
        public DataTable GetNoticeById()
        {
            DataTable dt = new DataTable();
            // No id is taken despite the name: the row with the highest num is returned, so adding
            // a notice with a larger num changes what callers see. With no notices the query
            // returns no rows.
            string strsql = " SELECT top 1 NoticeTitle,Content, EmployeeID FROM  Belrator_ManageNotice order by num desc ";
            dt = DbHelperSQL.Query(strsql).Tables[0];
            return dt;
        }

        //信鸽列表删除
        public bool deleted(string nub)
        {
            StringBuilder strSql = new StringBuilder();
            // Soft delete: sets the flag to '0', which drops the device from GetPigeonLoginId,
            // GetPigeonByid and GetBillPigeonByid (they require deleted='1') but keeps it in
            // GetPigeon. Every row with this IMIE is changed, not just one.
            strSql.Append(" update Belrator_DevicePigeon set deleted='0' where IMIE=@nub");
            int re = DbHelperSQL.ExecuteSql(strSql.ToString(), MakeParam("@nub", nub));
            // True when the update reports at least one row; an IMIE that matches no device gives
            // 0 and false.
            if (re > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        //信鸽列表取消删除
        public bool ifdeleted(string nub)
        {
            StringBuilder strSql = new StringBuilder();
            // Sets the flag back to '1', which puts the device back into the lookups that filter on
            // deleted='1'.
            strSql.Append(" update Belrator_DevicePigeon set deleted='1' where IMIE=@nub");
            int re = DbHelperSQL.ExecuteSql(strSql.ToString(), MakeParam("@nub", nub));
            // Same result rule as deleted(): true only if some row with this IMIE was updated.
            if (re > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        //得到鸽子信息
        public DataTable GetPigeon()
        {
            DataTable dt = new DataTable();
            // Lists every device whatever its deleted flag. Both joins are LEFT JOINs, so a device
            // with no Belrator_RegisterUser row on IMIE or no belrator_user row on LoginId still
            // appears, with UserName or LoginCode NULL; a device matched by several register rows
            // appears once per match.
            string strsql = "  SELECT wd.*,wr.UsePeople UserName,PhoneTel,logn.LoginCode  FROM  Belrator_DevicePigeon wd LEFT JOIN  Belrator_RegisterUser wr ON wd.IMIE=wr.Imie  left join belrator_user logn on  wd.LoginId=logn.LoginID ";
            dt = DbHelperSQL.Query(strsql).Tables[0];
            return dt;
        }

        //得到鸽子信息
        public DataTable GetPigeonLoginId(string loginid)
        {
            DataTable dt = new DataTable();
            // Only rows whose deleted flag was set to '1' by ifdeleted() are returned.
            string strsql = " SELECT * FROM  Belrator_DevicePigeon where loginid=@loginid and deleted='1' ";
            dt = DbHelperSQL.Query(strsql, MakeParam("@loginid", loginid)).Tables[0];
            return dt;
        }


        //根据登录员工id得到鸽子类型
        public DataTable GetPigeonByid(string eid)
        {
            DataTable dt = new DataTable();
            // The WHERE on wu.TypeID_ drops devices with no matching belrator_user row, despite
            // the LEFT JOIN.
            string strsql = " select * from Belrator_DevicePigeon p left join belrator_user  wu on  wu.LoginID=p.loginid where wu.TypeID_=@eid and P.deleted='1' ";
            dt = DbHelperSQL.Query(strsql, MakeParam("@eid", eid)).Tables[0];
            return dt;
        }
        //根据登录员工id得到鸽子类型
        public DataTable GetBillPigeonByid(string lid)
        {
            DataTable dt = new DataTable();
            // Same shape as GetPigeonByid but keyed on the login id itself; because the WHERE
            // tests wu.LoginID, devices without a matching belrator_user row are dropped, leaving
            // the active devices bound to lid.
            string strsql = " select * from Belrator_DevicePigeon p left join belrator_user  wu on  wu.LoginID=p.loginid where wu.LoginID=@lid and P.deleted='1' ";
            dt = DbHelperSQL.Query(strsql, MakeParam("@lid", lid)).Tables[0];
            return dt;
        }

        //得到下单最新信息
        public DataTable GetOrderBillInfo(string editionname)
        {
            DataTable dt = new DataTable();
            string strsql = "";
            // Picks the newest order for the edition's family: each branch reads that family's
            // order index table, keeps top 1 by its bill number descending, and aliases columns to
            // Billcode, BillNumberId, btypeid, BillDate, Comment, VchType, vfullname, FullName and
            // zt so callers read one layout. Membership is by exact, case-sensitive string match.
            switch (editionname)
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
                case "ERPV3IITop982": //软件总公司办公版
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
                case "ERPA8Top982":  //软件总公司进销存
                case "ERPV3IITop815":
                case "ERPA8Top82":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                    // ERP family: the employee name comes through the checke column, and zt is the
                    // fixed '保存' because this text reads no draft flag.
                    strsql = " select top 1 OrderIndex.Billcode,OrderIndex.billNumberId,OrderIndex.btypeid,OrderIndex.BillDate,OrderIndex.comment, OrderIndex.BillType VchType,BillName.BillName vfullname,employee.FullName,'保存' zt  from OrderIndex  left join employee on employee.typeId=OrderIndex.checke  left join BillName on BillName.Billtype=OrderIndex.BillType order by BillNumberId desc ";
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
                case "HHPuJI916":
                case "HHPuJI120":
                    // HH family: the only branch here whose zt depends on the row, '保存' when
                    // draft='1' and '过账' otherwise; the creator comes from InputNo.
                    strsql = "   select top 1 DlyNdxOrder.Number Billcode,DlyNdxOrder.Vchcode BillNumberId,DlyNdxOrder.btypeid,DlyNdxOrder.Date BillDate,DlyNdxOrder.Comment, DlyNdxOrder.VchType,Vchtype.vname vfullname, employee.eFullName FullName,case when draft='1' then '保存' else '过账' end zt  from DlyNdxOrder  left join employee on employee.etypeid=DlyNdxOrder.InputNo left join Vchtype on Vchtype.vchtype=DlyNdxOrder.VchType   order by Vchcode desc  ";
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
                    // CMB family: the comment is taken from summary and zt is fixed '保存'.
                    strsql = " select top 1 DlyndxOrder.Number Billcode,DlyndxOrder.Vchcode BillNumberId,DlyndxOrder.btypeid,DlyndxOrder.Date BillDate,DlyndxOrder.summary Comment,Vchtype. fullname vfullname, DlyndxOrder.VchType,employee.FullName FullName,'保存' zt  from DlyndxOrder  left join employee on employee.typeid=DlyndxOrder.InputNo left join Vchtype on Vchtype.vchtype=DlyndxOrder.VchType  order by Vchcode desc ";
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
                case "QFBJII72": //星空进销存系列
                    // Food/QFBJ family: the bill id is BillID, and btypeid is looked up through
                    // btype.rec=brec instead of being read from the order row.
                    strsql = "  select top 1 OrderIndex.Billcode,OrderIndex.BillID BillNumberId,btype.typeId btypeid,OrderIndex.BillDate,OrderIndex.comment,BillType.billName vfullname, OrderIndex.BillType VchType,employee.FullName,'保存' zt  from OrderIndex  left join employee on employee.typeId=OrderIndex.CheckEID left join BillType on OrderIndex.BillType=BillType.billtype left join btype on btype.rec=OrderIndex.brec  order by BillID desc ";
                    break;
            }
            // An edition outside all four lists leaves strsql as the empty string it started as,
            // and that is what is passed to the query.
            dt = DbHelperSQL.Query(strsql).Tables[0];
            return dt;
        }

        //信鸽删除
        public bool Deleted(string Nub)
        {
            StringBuilder strSql = new StringBuilder();
            // Hard delete: unlike deleted(), which only flips the flag, this removes the rows for
            // the IMIE so no lookup, GetPigeon included, returns them. The two methods differ only
            // in the case of their names.
            strSql.Append(" DELETE FROM  Belrator_DevicePigeon WHERE  imie=@nub ");
            int lirun = DbHelperSQL.ExecuteSql(strSql.ToString(), MakeParam("@nub", Nub));
            if (lirun > 0)
            {
                return true;
            }
            else
            {
                return false;
            }

        }
        //更改userid
        public bool Update(string loginid, string loginname, string imie)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Belrator_DevicePigeon set LoginId=@loginid ,LoginName=@loginname ");
            strSql.Append(" where imie=@imie ");
            // Moves a device to another login: LoginId and LoginName are overwritten together for
            // every row with this IMIE, keeping the stored name in step with the id. False when no
            // device has the IMIE.
            int lirun = DbHelperSQL.ExecuteSql(strSql.ToString(), MakeParam("@loginid", loginid), MakeParam("@loginname", loginname), MakeParam("@imie", imie));
            if (lirun > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        //得到单据最新信息
        public DataTable GetBillInfo(string editionname)
        {
            DataTable dt = new DataTable();
            string strsql = "";
            // Same selection and column aliases as GetOrderBillInfo, but reads the bill index
            // tables (BillIndex or Dlyndx) instead of the order tables, and in every branch zt is
            // '保存' for draft='1' and '过账' otherwise. Unlisted editions leave strsql empty here
            // too.
            switch (editionname)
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
                case "ERPV3IITop982": //软件总公司办公版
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
                case "ERPA8Top982":  //软件总公司进销存
                case "ERPV3IITop815":
                case "ERPA8Top82":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                    // ERP family: BillName supplies vfullname, joined on the bill type, and checke
                    // supplies the employee.
                    strsql = "  select top 1 BillIndex.Billcode,BillIndex.BillNumberId,BillIndex.btypeid,BillIndex.BillDate,BillIndex.Comment, billindex.BillType VchType,BillName.BillName vfullname, employee.FullName,case when draft='1' then '保存' else '过账' end zt  from BillIndex  left join employee on employee.typeId=billindex.checke left join BillName on BillName.Billtype=BillIndex.BillType  order by BillNumberId desc ";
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
                    // HH family: Vchtype.vname supplies vfullname and employee.eFullName the
                    // creator, matched on etypeid=InputNo.
                    strsql = "   select top 1 Dlyndx.Number Billcode,Dlyndx.Vchcode BillNumberId,Dlyndx.btypeid,Dlyndx.Date BillDate,Dlyndx.Comment,Vchtype.vname vfullname, Dlyndx.VchType,employee.eFullName FullName,case when draft='1' then '保存' else '过账' end zt  from Dlyndx  left join employee on employee.etypeid=Dlyndx.InputNo left join Vchtype on Vchtype.vchtype=Dlyndx.VchType  order by Vchcode desc   ";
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
                    // CMB family: same tables as the HH branch, but employee is matched on typeid,
                    // the comment comes from summary and vfullname from Vchtype.fullname.
                    strsql = " select top 1 Dlyndx.Number Billcode,Dlyndx.Vchcode BillNumberId,Dlyndx.btypeid,Dlyndx.DATE BillDate,Dlyndx.summary Comment, Vchtype.fullname vfullname, Dlyndx.VchType,employee.FullName FullName,case when draft='1' then '保存' else '过账' end zt  from Dlyndx  left join employee on employee.typeid=Dlyndx.InputNo left join Vchtype on Vchtype.vchtype=Dlyndx.VchType  order by Vchcode desc ";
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
                case "QFBJII72": //星空进销存系列
                    // Food/QFBJ family: ordering and BillNumberId use BillID, and btypeid is
                    // resolved through btype.rec=brec.
                    strsql = " select top 1 BillIndex.Billcode,BillIndex.BillID BillNumberId,btype.typeId btypeid,BillIndex.billdate,BillIndex.Comment, BillType.billName vfullname, billindex.BillType VchType,employee.FullName,case when draft='1' then '保存' else '过账' end zt  from BillIndex  left join employee on employee.typeId=billindex.checke left join BillType on BillIndex.BillType=BillType.billtype left join btype on btype.rec=billindex.brec  order by BillID desc  ";
                    break;
            }
            dt = DbHelperSQL.Query(strsql).Tables[0];
            return dt;
        }

        //得到优睿单据最新信息
        public DataTable GetOURBillInfo(string editionname)
        {
            DataTable dt = new DataTable();
            string strsql = "";
            // Orders by Belrator_BillIndex.Vchcode descending and returns the single newest row,
            // with the same aliased columns as GetBillInfo so callers can treat either result
            // alike.
            switch (editionname)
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
                    // All branches read the add-on's own Belrator_BillIndex. Only the table that
                    // supplies vfullname differs per edition. FullName is the stored LoginName and
                    // zt is always '保存'.
                    strsql = "  select top 1 Belrator_BillIndex.billcode Billcode,Belrator_BillIndex.Vchcode BillNumberId,BELRATOR_BILLINDEX.BTypeID_ btypeid, Belrator_BillIndex.BillDate  BillDate,Belrator_BillIndex.Comment,BillName.BillName vfullname, Belrator_BillIndex.BillTypeID VchType,LoginName FullName,'保存'  zt   from Belrator_BillIndex  left join BillName on BillName.Billtype =Belrator_BillIndex.BillTypeID  order by Belrator_BillIndex.Vchcode desc   ";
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
                    // HH family: bill type names come from Vchtype.vname.
                    strsql = "   select top 1 Belrator_BillIndex.billcode Billcode,Belrator_BillIndex.Vchcode BillNumberId,BELRATOR_BILLINDEX.BTypeID_ btypeid, Belrator_BillIndex.BillDate  BillDate,Belrator_BillIndex.Comment,Vchtype.vname vfullname, Belrator_BillIndex.BillTypeID VchType,LoginName FullName,'保存' zt   from Belrator_BillIndex  left join Vchtype on Vchtype.vchtype=Belrator_BillIndex.BillTypeID  order by Belrator_BillIndex.Vchcode desc    ";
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
                    // CMB family: bill type names come from vchtype.name.
                    strsql = " select top 1 Belrator_BillIndex.billcode Billcode,Belrator_BillIndex.Vchcode BillNumberId,BELRATOR_BILLINDEX.BTypeID_ btypeid, Belrator_BillIndex.BillDate  BillDate,Belrator_BillIndex.Comment,vchtype.name vfullname, Belrator_BillIndex.BillTypeID VchType,LoginName FullName,'保存' zt   from Belrator_BillIndex  left join Vchtype  on Vchtype.vchtype =Belrator_BillIndex.BillTypeID  order by Belrator_BillIndex.Vchcode desc   ";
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
                case "QFBJII72": //星空进销存系列
                    strsql = " select top 1 Belrator_BillIndex.billcode Billcode,Belrator_BillIndex.Vchcode BillNumberId,BELRATOR_BILLINDEX.BTypeID_ btypeid, Belrator_BillIndex.BillDate  BillDate,Belrator_BillIndex.Comment,BillType.billName vfullname, Belrator_BillIndex.BillTypeID VchType,LoginName FullName,'保存'  zt   from Belrator_BillIndex  left join BillType  on BillType.billtype =Belrator_BillIndex.BillTypeID  order by Belrator_BillIndex.Vchcode desc   ";
                    break;
            }
            // An edition in none of the four lists leaves strsql empty for the query.
            dt = DbHelperSQL.Query(strsql).Tables[0];
            return dt;
        }






        //得到审核信息
        public DataTable GetShenHe(string editionname, string vchtype)
        {
            DataTable dt = new DataTable();
            string strsql = "";
            // Returns the audit chain for one bill type as rows of InputLevel (step number),
            // ETypeID and efullname, sorted by step. Fewer editions are listed here than in the
            // bill queries: the Food/QFBJ family and names such as ERPV3IITop82, ERPA8Top82 and
            // CMBV111 have no case.
            switch (editionname)
            {
                case "HHIIOrTop101":
                case "HHIIOrTop125":
                case "HHIIOrTop126":
                case "HHIIOrTop127":
                case "HHIIOrTop102":
                case "HHIIOrTop103":  //慧海企业管理系统II
                case "HHIIOrTop105":
                case "HHIIOrTop106":
                case "HHIIOrTopOnline100":
                case "HHIIOrTopOnline103":
                case "HHIIOrTop107":
                case "HHIIOrTop110":
                case "HHIIOrTop120":
                case "HHPuJI120":
                case "HHPuJI916":
                    // HH family: steps come from InputLevel keyed by VchType; the LEFT JOIN keeps
                    // a step whose employee is missing, with efullname NULL.
                    strsql = "select InputLevel,InputLevel.ETypeID,efullname from InputLevel left join employee on employee.etypeid=InputLevel.ETypeID   where VchType=@vchtype order BY InputLevel ";
                    break;
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPV3IITop95":
                case "ERPV3IITop97":
                case "ERPV3IITop98":
                case "ERPV3IITop981":
                case "ERPV3IITop982": //软件总公司办公版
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
                case "ERPA8Top982":  //软件总公司进销存
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                    // ERP family: AuditingFlowdetail rows for the bill type, with AuditingStep
                    // renamed to InputLevel and FullName to efullname so all branches share column
                    // names.
                    strsql = " select AuditingStep InputLevel,ETypeID,FullName efullname from AuditingFlowdetail left join employee on employee.typeId=ETypeID where BillType=@vchtype order by AuditingStep ";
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
                case "CMNET148": //星辰进销存系列
                    // CMB family: the table name contains a hyphen, so it has to stay in brackets;
                    // Leveal is its step column.
                    strsql = " select [AuditDetail-E].Leveal InputLevel,ETypeID,FullName efullname from [AuditDetail-E] left join Employee on employee.typeId=EtypeID where Vchtype=@vchtype order by [AuditDetail-E].Leveal ";
                    break;

            }
            // @vchtype is bound for every branch; an unlisted edition reaches this line with empty
            // query text.
            dt = DbHelperSQL.Query(strsql, MakeParam("@vchtype", vchtype)).Tables[0];
            return dt;
        }
        //得到单据的状态
        public DataTable GetBillState(string editionname, string vchcode, string operatorid)
        {
            DataTable dt = new DataTable();
            StringBuilder strsql = new StringBuilder();
            // Turns one bill's audit progress into a single text column AudType. Each family
            // stores progress differently, so the HH and ERP branches compute it in SQL and the
            // CMB branch computes it in C#.
            switch (editionname)
            {
                case "HHIIOrTop101":
                case "HHIIOrTop125":
                case "HHIIOrTop126":
                case "HHIIOrTop127":
                case "HHIIOrTop105":
                case "HHIIOrTop102":
                case "HHIIOrTop103":  //慧海企业管理系统II
                case "HHIIOrTop106":
                case "HHIIOrTopOnline100":
                case "HHIIOrTopOnline103":
                case "HHIIOrTop107":
                case "HHIIOrTop110":
                case "HHIIOrTop120":
                case "HHPuJI120":    //普济医药进销存V9.0
                case "HHPuJI916":
                    // HH family, computed as a bitmask: LevelCode has one bit per required extra
                    // audit level, StateCode has bit 0 set plus one bit per filled
                    // InputNo2..InputNo5, and CASE StateCode & LevelCode compares the two. SQL
                    // CASE takes the first matching WHEN, so with LevelCode=1 the result is '普通单据'
                    // (StateCode is odd) before WHEN LevelCode is tried.
                    strsql.Append(" select  AudType = (CASE StateCode & LevelCode WHEN 1 THEN '普通单据'  ");
                    strsql.Append("	 WHEN 0         THEN '待审核' ");
                    strsql.Append("	 WHEN LevelCode THEN '审核完成' ");
                    strsql.Append("	 ELSE '审核中' END)  from ( ");
                    // InputN maps to a mask of its extra audit bits: 2 gives 2 (binary 10), 3
                    // gives 6 (110), 4 gives 14 (1110), 5 gives 30 (11110), anything else 1.
                    // Example: InputN=3 and only InputNo2 filled gives StateCode=1+2=3, and 3&6=2
                    // matches neither 1, 0 nor 6, so '审核中'; with InputNo3 also filled StateCode=7
                    // and 7&6=6 gives '审核完成'; with neither filled 1&6=0 gives '待审核'.
                    strsql.Append(" SELECT  LevelCode = (CASE c.InputN WHEN 2 THEN 2 ");
                    strsql.Append("   WHEN 3 THEN 6 ");
                    strsql.Append("  WHEN 4 THEN 14 ");
                    strsql.Append("  WHEN 5 THEN 30 ");
                    strsql.Append("   ELSE 1 END   ), ");
                    // Each slot adds its bit when its value is anything other than an empty
                    // string, so the sum of 2, 4, 8 and 16 records which later slots are filled.
                    strsql.Append(" StateCode = 1  ");
                    strsql.Append("  + CASE a.InputNo2 WHEN '' THEN 0 ELSE 2 END ");
                    strsql.Append(" + CASE a.InputNo3 WHEN '' THEN 0 ELSE 4 END ");
                    strsql.Append(" + CASE a.InputNo4 WHEN '' THEN 0 ELSE 8 END ");
                    strsql.Append(" + CASE a.InputNo5 WHEN '' THEN 0 ELSE 16 END ");
                    // The bill must also have at least one line in BakDly; DISTINCT keeps the join
                    // from repeating the Dlyndx row once per BakDly line.
                    strsql.Append(" FROM Dlyndx a,(SELECT DISTINCT Vchcode FROM BakDly ) b, Vchtype c    ");
                    strsql.Append(" WHERE a.vchcode = b.vchcode and a.vchtype = c.vchtype 	  ");
                    // Only drafts (Draft=1) are considered, and only when the operator is the
                    // creator, one of the four later slot holders, or listed in InputLevel for the
                    // bill's type; otherwise no row comes back.
                    strsql.Append("AND a.Draft = 1  and   a.Vchcode=@vchcode  ");
                    strsql.Append(" AND (a.InputNo = @operatorid or a.InputNo2 = @operatorid or  a.InputNo3 = @operatorid  ");
                    strsql.Append(" or a.InputNo4 = @operatorid or  a.InputNo5 = @operatorid OR a.VchType IN  ");
                    strsql.Append(" (SELECT DISTINCT VchType FROM InputLevel WHERE ETypeID = @operatorid)) ");
                    strsql.Append(" )b ");
                    break;
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPV3IITop95":
                case "ERPV3IITop97":
                case "ERPV3IITop98":
                case "ERPV3IITop981":
                case "ERPV3IITop982": //软件总公司办公版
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
                case "ERPA8Top982":  //软件总公司进销存
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                    // ERP family: read straight from BillIndex.IfAudit; 0, 1 and -1 map to the
                    // three audit texts, and any other value, NULL included, falls to ELSE '无需审核'.
                    // operatorid is bound below but this text does not use it.
                    strsql.Append(" select 	CASE ");
                    strsql.Append("		WHEN IfAudit = 0  THEN '待 审 核' ");
                    strsql.Append("		WHEN IfAudit = 1  THEN '审核通过' ");
                    strsql.Append("		WHEN IfAudit = -1 THEN '审核不通过' ");
                    strsql.Append("		ELSE '无需审核' END AudType from BillIndex where BillNumberId=@vchcode ");
                    break;
                case "CMBV145":
                case "CMBV148":
                case "CMBV145J":
                case "CMNET148": //星辰进销存系列
                case "CMBV151":
                case "CMBV155":
                case "CMBV158":
                case "CMBV160":
                case "CMBV165":
                case "CMBV170":
                case "CMBV175":
                case "GMBV165":
                    // CMB family builds the answer itself: a fresh DataTable with one AudType
                    // column and one row, returned before the shared query at the end.
                    if (!dt.Columns.Contains("AudType"))  //增加一列AudType
                    {
                        dt.Columns.Add("AudType", typeof(string));
                    }
                    string audtype = ""; //审核状态
                    // All audit records for the bill; their row count is the total that the two
                    // per-state counts are compared with.
                    string strsql1 = "  select * from V_BillAuditDetailRecord where Vchcode=@vchcode";
                    DataTable auditRecords = DbHelperSQL.Query(strsql1, MakeParam("@vchcode", vchcode)).Tables[0];

                    // Counts of records still unaudited and already audited; the GROUP BY yields
                    // one row when any such record exists and no row otherwise.
                    string strsql2 = "  select COUNT(*) as count,IsAudit from V_BillAuditDetailRecord where Vchcode=@vchcode and IsAudit='0' group by IsAudit";
                    DataTable unauditedCount = DbHelperSQL.Query(strsql2, MakeParam("@vchcode", vchcode)).Tables[0];

                    string strsql3 = "  select COUNT(*) as count,IsAudit from V_BillAuditDetailRecord where Vchcode=@vchcode and IsAudit='1' group by IsAudit";
                    DataTable auditedCount = DbHelperSQL.Query(strsql3, MakeParam("@vchcode", vchcode)).Tables[0];


                    // Both checks run and the second overwrites the first when both apply. Example
                    // with 3 records: 3 unaudited gives '未审核'; 3 audited gives '审核完成'; 1 unaudited
                    // and 2 audited gives '审核未完成' from both checks. With no records neither count
                    // table has rows and audtype keeps its initial value.
                    if (unauditedCount.Rows.Count > 0)
                    {//说明全部为未审核
                        if (int.Parse(unauditedCount.Rows[0]["count"].ToString()) == auditRecords.Rows.Count)
                        {
                            audtype = "未审核";
                        }
                        else
                        {
                            audtype = "审核未完成";
                        }

                    }
                    // Evaluated after the unaudited check, so it overwrites audtype whenever any
                    // audited record exists.
                    if (auditedCount.Rows.Count > 0)
                    { //说明全部已审核    
                        if (int.Parse(auditedCount.Rows[0]["count"].ToString()) == auditRecords.Rows.Count)
                        {
                            audtype = "审核完成";
                        }
                        else
                        {
                            audtype = "审核未完成";
                        }
                    }

                    // Rows.Add with a single value fills the one AudType column.
                    dt.Rows.Add(audtype); //赋值
                    return dt;
            }
            // Shared by the HH and ERP branches; both parameters are bound even when the text
            // ignores one. An edition in none of the three lists, such as the Food/QFBJ names,
            // reaches this with empty query text.
            dt = DbHelperSQL.Query(strsql.ToString(), MakeParam("@vchcode", vchcode), MakeParam("@operatorid", operatorid)).Tables[0];
            return dt;
        }


        //得到单据类型信息
        public DataTable GetVchtype(string editionname)
        {
            DataTable dt = new DataTable();
            string strsql = "";
            // Lists a fixed set of bill type codes per family, each joined to its
            // Belrator_PigeonConfig settings; the code lists differ between families, so a code
            // present for one family may be absent for another.
            switch (editionname)
            {
                case "HHIIOrTop101":
                case "HHIIOrTop125":
                case "HHIIOrTop126":
                case "HHIIOrTop127":
                case "HHIIOrTop105":
                case "HHIIOrTop102":
                case "HHIIOrTop103":  //慧海企业管理系统II
                case "HHIIOrTop106":
                case "HHIIOrTopOnline100":
                case "HHIIOrTopOnline103":
                case "HHIIOrTop107":
                case "HHIIOrTop110":
                case "HHIIOrTop120":
                case "HHPuJI120":
                case "HHPuJI916":
                    // The LEFT JOIN keeps listed bill types that have no Belrator_PigeonConfig
                    // row, with zt, loginid and loginname NULL. billtype and BillName are aliased
                    // the same way in every branch.
                    strsql = " select vchtype billtype,vname BillName,wb.zt,wb.loginid,wb.loginname  from Vchtype left join Belrator_PigeonConfig wb on wb.BillType=vchtype.vchtype where vchtype!='0' and (vchtype='4' or  vchtype='7'  or  vchtype='8' or  vchtype='11' or  vchtype='34'  or  vchtype='35' or  vchtype='36'  or vchtype='19' or vchtype='152' or vchtype='154' ) ";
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
                case "ERPV3IITop982": //软件总公司办公版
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
                case "ERPA8Top982":  //软件总公司进销存
                case "ERPV3IITop815":
                case "ERPA8Top82":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                    // ERP family: names come from BillName, and the ERPV341, ERPV3II60 and
                    // ERPV3II63 cases above appear only in this method.
                    strsql = " select BillName.billtype,BillName.BillName ,wb.zt,wb.loginid,wb.loginname from BillName left join Belrator_PigeonConfig wb on wb.BillType=BillName.billtype where BillName.billtype!='0' and (BillName.billtype='4' or BillName.billtype='300' or BillName.billtype='301' or BillName.billtype='11' or BillName.billtype='34'  or BillName.billtype='158' or BillName.billtype='36' or BillName.billtype='35' )";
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
                case "QFBJII72":
                    strsql = "select BillType.billtype,BillType.billName ,wb.zt,wb.loginid,wb.loginname from BillType left join Belrator_PigeonConfig wb on wb.BillType=BillType.billtype  where BillType.billtype!='0' and ( BillType.billtype='4' or BillType.billtype='300' or BillType.billtype='301' or BillType.billtype='11' or BillType.billtype='34' or BillType.billtype='158' or BillType.billtype='36' or BillType.billtype='35') ";
                    break;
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
                    // CMB family: names come from Vchtype.name; CMBV88 has a case only in this
                    // method.
                    strsql = " select vchtype billtype,name billName,wb.zt,wb.loginid,wb.loginname from Vchtype left join Belrator_PigeonConfig wb on wb.BillType=Vchtype.vchtype where vchtype!=0  and ( vchtype='4' or vchtype='150' or vchtype='151' or vchtype='11' or vchtype='34'  or vchtype='158' or vchtype='36' or vchtype='35' or vchtype='16'  or vchtype='166'   or vchtype='162'  )";
                    break;
            }
            // Editions outside the four lists leave strsql empty.
            dt = DbHelperSQL.Query(strsql).Tables[0];
            return dt;
        }


        //查询哪些单据需要推送
        public DataTable GetBillIfTui(string type, string zt)
        {
            string strsql = "";

            // For these six codes the config is found by bill type alone and zt is ignored; every
            // other type must also match zt. Example: ("300","1") returns all rows for 300, while
            // ("4","1") returns only rows for 4 with zt='1'. The test is exact string equality, so
            // "07" would not count as "7".
            if (type == "7" || type == "8" || type == "300" || type == "301" || type == "150" || type == "151")  //主子表一起不区分zt
            {
                strsql = " select * from Belrator_PigeonCONFIG where billtype=@type  ";
            }
            else
            {
                strsql = " select * from Belrator_PigeonCONFIG where billtype=@type  and zt=@zt ";
            }
            // @zt is bound in both cases; the first query text simply does not reference it.
            return DbHelperSQL.Query(strsql, MakeParam("@type", type), MakeParam("@zt", zt)).Tables[0];
        }



        //得到审核名称
        public DataTable GetShenHeName(string editionname, string etypeid)
        {
            DataTable dt = new DataTable();
            StringBuilder strsql = new StringBuilder();
            // Resolves an employee id to a name in column efullname. The ERP and CMB branches run
            // the same text; HH uses its own etypeid and efullname columns. Editions not listed
            // leave the query text empty.
            switch (editionname)
            {
                case "HHIIOrTop101":
                case "HHIIOrTop125":
                case "HHIIOrTop126":
                case "HHIIOrTop127":
                case "HHIIOrTop105":
                case "HHIIOrTop106":
                case "HHIIOrTopOnline100":
                case "HHIIOrTopOnline103":
                case "HHIIOrTop102":
                case "HHIIOrTop103":  //慧海企业管理系统II
                case "HHIIOrTop107":
                case "HHIIOrTop110":
                case "HHPuJI120":
                case "HHIIOrTop120":
                case "HHPuJI916":
                    strsql.Append(" select efullname from employee where etypeid=@etypeid  ");
                    break;
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPV3IITop95":
                case "ERPV3IITop97":
                case "ERPV3IITop98":
                case "ERPV3IITop981":
                case "ERPV3IITop982": //软件总公司办公版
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
                case "ERPA8Top982":  //软件总公司进销存
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                    strsql.Append(" select fullname efullname from employee where typeId=@etypeid  ");
                    break;
                case "CMBV145":
                case "CMBV148":
                case "CMBV145J":
                case "CMNET148": //星辰进销存系列
                case "CMBV151":
                case "CMBV155":
                case "CMBV158":
                case "CMBV160":
                case "CMBV165":
                case "CMBV170":
                case "CMBV175":
                case "GMBV165":
                    strsql.Append(" select fullname efullname from employee where typeId=@etypeid  ");
                    break;
            }

            dt = DbHelperSQL.Query(strsql.ToString(), MakeParam("@etypeid", etypeid)).Tables[0];
            return dt;
        }
        //得到单据制单人
        public DataTable GetZhiDanrenId(string editionname, string vchcode)
        {
            DataTable dt = new DataTable();
            StringBuilder strsql = new StringBuilder();
            // Finds a bill's creator as billcode, InputNo and efullname. The comma joins are inner
            // joins, so a bill whose creator id has no employee row returns no row at all, just as
            // an unknown vchcode does.
            switch (editionname)
            {
                case "HHIIOrTop101":
                case "HHIIOrTop125":
                case "HHIIOrTop126":
                case "HHIIOrTop127":
                case "HHIIOrTop105":
                case "HHIIOrTop102":
                case "HHIIOrTop103":  //慧海企业管理系统II
                case "HHIIOrTop106":
                case "HHIIOrTopOnline100":
                case "HHIIOrTopOnline103":
                case "HHIIOrTop107":
                case "HHIIOrTop110":
                case "HHPuJI120":
                case "HHIIOrTop120":
                case "HHPuJI916":
                    strsql.Append("  select number billcode,InputNo,efullname  from Dlyndx,employee where Dlyndx.InputNo=employee.etypeid AND vchcode=@vchcode  ");
                    break;
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPV3IITop95":
                case "ERPV3IITop97":
                case "ERPV3IITop98":
                case "ERPV3IITop981":
                case "ERPV3IITop982": //软件总公司办公版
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
                case "ERPA8Top982":  //软件总公司进销存
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                    // ERP family: the checke column is returned under the name InputNo, and the
                    // bill is matched on BillNumberId rather than vchcode.
                    strsql.Append(" select billcode billcode,checke InputNo,fullname efullname from BillIndex,employee where BillIndex.checke=employee.typeid AND BillNumberId=@vchcode ");
                    break;
                case "CMBV145":
                case "CMBV148":
                case "CMBV145J":
                case "CMNET148": //星辰进销存系列
                case "CMBV151":
                case "CMBV155":
                case "CMBV158":
                case "CMBV160":
                case "CMBV165":
                case "CMBV170":
                case "CMBV175":
                case "GMBV165":
                    strsql.Append(" select number billcode,InputNo,employee.fullname efullname from Dlyndx,employee where Dlyndx.InputNo=employee.typeid AND vchcode=@vchcode ");
                    break;
            }

            // Only @vchcode is bound; editions outside the three lists leave the text empty.
            dt = DbHelperSQL.Query(strsql.ToString(), MakeParam("@vchcode", vchcode)).Tables[0];
            return dt;
        }
    }
}
