using System;
using System.Collections.Generic;
using System.Data;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 外勤：客户拜访计划（Belrator_EmBaiCusPlan/_list）、拜访率、未拜访原因
    /// </summary>
    public partial class BasePhoneInterface
    {
        /// <summary>
        /// 计划行及其客户、签到（l.SignID = Belrator_Signing.Nub）、拜访原因、业务员、坐标、客户分类
        /// </summary>
        private const string PlanFrom = " from Belrator_EmBaiCusPlan p join Belrator_EmBaiCusPlan_list l on l.BillId=p.BillId"
            + " left join Belrator_Customer c on c.TypeID_=l.Customerid"
            + " left join Belrator_Signing s on cast(s.Nub as varchar(20))=l.SignID"
            + " left join Belrator_BtypeLode d on cast(d.Num as varchar(20))=l.Lodeid"
            + " left join Belrator_User u on u.LoginID=p.ETypeid"
            + " left join (select Btypeid,max(Longitude) Longitude,max(Latitude) Latitude from Belrator_Latitude group by Btypeid) g on g.Btypeid=l.Customerid"
            + " left join (select BTypeID,max(ClassID) ClassID from Belrator_BTypeExtendInfo group by BTypeID) x on x.BTypeID=l.Customerid"
            + " left join Belrator_BTypeClass k on k.TypeID=x.ClassID"
            + " where p.deleted!='1' and p.isstop!='1' and l.deleted!='1' ";

        /// <summary>
        /// 手机拜访列表的列（State 1 已拜访、2 未拜访）
        /// </summary>
        private const string PlanRowCols = "select l.BillId BillID,l.Customerid BTypeID,isnull(c.FullName,l.CustomerName) BTypeName,l.Address,"
            + "isnull(g.Longitude,'') Longitude,isnull(g.Latitude,'') Latitude,isnull(s.Time,'') SignDate,isnull(s.Address,'') SignAddress,"
            + "l.Lodeid LodeID,isnull(d.FullName,'') LodeName,p.ETypeid LoginID,isnull(u.LoginName,p.ETypeName) LoginName,"
            + "case when l.State=1 then '1' else '2' end State,p.BillDate PlanDate,isnull(x.ClassID,'') ClassID,isnull(k.FullName,'') ClassName,"
            + "isnull(c.Person,'') Person,isnull(c.Tel,'') Mobile,p.ETypeid ETypeID,p.ETypeName,isnull(l.State,0) SigInState,isnull(l.SignOutState,0) SignOutState";

        /// <summary>
        /// 拜访查询（需访/已访/未访）的列
        /// </summary>
        private const string VisitCols = "select l.Customerid customerid,l.Customerid BtypeID,isnull(c.FullName,l.CustomerName) FullName,l.Address,"
            + "isnull(s.Address,'') QiandaoAddress,isnull(s.Time,'') QiandaoDate,l.Lodeid lodeid,isnull(d.FullName,'') lodename,"
            + "p.ETypeid lodeloginid,p.ETypeName lodeLOGINname";

        /// <summary>
        /// 计划日期在区间内（@p1..@p2）、可按客户（@p3）筛选的条件
        /// </summary>
        private const string PlanRange = " and substring(p.BillDate,1,10)>=@p1 and substring(p.BillDate,1,10)<=@p2 and (@p3='' or l.Customerid=@p3)";

        /// <summary>
        /// 业务员（姓名 ename，空为全部）在日期区间内的计划客户；cond 追加拜访状态条件
        /// </summary>
        private DataTable PlanVisits(string DbName, string ename, string bdate, string edate, string BTypeID_, string cond)
        {
            return FieldSql.Table(DbName, VisitCols + PlanFrom + " and (@p0='' or p.ETypeName=@p0)" + PlanRange + cond + " order by p.BillDate,l.Sort",
                ename ?? "", bdate, edate, BTypeID_ ?? "");
        }

        /// <summary>
        /// 保存拜访计划：新计划（无单号）按网页端的方法生成单号，同单号的旧计划先删除；rows 每行为 客户编号、客户名称、备注、拜访原因、顺序
        /// </summary>
        private bool SavePlan(string DbName, string BillId, string ETypeid, string ETypeName, string Name, string BeginDate, string EndDate, string Comment, List<object[]> rows)
        {
            DateTime b, e;
            int days = DateTime.TryParse(BeginDate, out b) && DateTime.TryParse(EndDate, out e) ? (e - b).Days + 1 : 1;
            string now = FieldSql.Now();
            if (string.IsNullOrEmpty(BillId) || BillId.Trim() == "") BillId = WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GenerateId();
            FieldSql.Exec(DbName, "delete from Belrator_EmBaiCusPlan_list where BillId=@p0; delete from Belrator_EmBaiCusPlan where BillId=@p0", BillId);
            bool ok = FieldSql.Exec(DbName, "insert into Belrator_EmBaiCusPlan(BillId,ETypeid,Name,ETypeName,BillDate,EndDate,comment,deleted,isstop,obgate1,obgate2,obgate3,obgate4,obgate5,zalteliotime,LoginID,Days) "
                + "values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,'0','0','0','0','0','0','0',@p7,@p1,@p8)", BillId, ETypeid, Name ?? "", ETypeName, BeginDate, EndDate, Comment ?? "", now, days) > 0;
            foreach (object[] r in rows)
            {
                ok &= FieldSql.Exec(DbName, "insert into Belrator_EmBaiCusPlan_list(BillId,Customerid,CustomerName,comment,deleted,isstop,obgate4,obgate5,State,SignID,SignID2,SignOutState,NotVisitDate,zalteliotime,Sort,Address,Lodeid) "
                    + "values(@p0,@p1,@p2,@p3,'0','0','0','0',0,'','',0,'',@p4,@p5,isnull((select top 1 Address from Belrator_Customer where TypeID_=@p1),''),@p6)",
                    BillId, r[0], r[1] ?? "", r[2] ?? "", now, r[4], r[3] ?? "") > 0;
            }
            return ok;
        }

        private static Model.JsonClass.ReturnList PlanResult(bool ok)
        {
            return new Model.JsonClass.ReturnList { Success = ok ? "1" : "0", MsgType = "", Detail = ok ? "保存成功" : "保存失败" };
        }

        /// <summary>
        /// 当前操作员今日需拜访的客户；ConditionType 1 名称、2 编号、3 电话，按 Condition 模糊查询
        /// </summary>
        public DataTable GetWeiBTypeVisitList(string DbName, string LoginID, string ConditionType, string Condition)
        {
            string col = ConditionType == "2" ? "c.UserCode" : ConditionType == "3" ? "c.Tel" : "isnull(c.FullName,l.CustomerName)";
            string today = DateTime.Now.ToString("yyyy-MM-dd");
            return FieldSql.Table(DbName, PlanRowCols + PlanFrom + " and p.ETypeid=@p0" + PlanRange + " and (@p4='' or " + col + " like '%'+@p4+'%') order by l.Sort",
                LoginID, today, today, "", Condition ?? "");
        }

        /// <summary>
        /// 上传客户拜访计划
        /// </summary>
        public Model.JsonClass.ReturnList AddBTypeVisit(string DbName, string begindate, string enddate, string BillDate, string BillNumberID, string UserID, string UserName,
            List<Model.JsonClass.AddBTypeVisitLisit> Visitplan, string IsHighModle)
        {
            List<object[]> rows = new List<object[]>();
            int i = 0;
            foreach (Model.JsonClass.AddBTypeVisitLisit v in Visitplan ?? new List<Model.JsonClass.AddBTypeVisitLisit>())
            {
                int sort;
                rows.Add(new object[] { v.BTypeID, v.BTypeName, v.Comment, v.LodeID, int.TryParse(v.Sort, out sort) ? sort : ++i });
            }
            return PlanResult(SavePlan(DbName, BillNumberID, UserID, UserName, "", begindate, string.IsNullOrEmpty(enddate) ? begindate : enddate, "", rows));
        }

        /// <summary>
        /// 提交客户未拜访原因（跳店），并在计划行记下未拜访日期
        /// </summary>
        public Model.JsonClass.ReturnList GetVisitNotSign(string DbName, string LoginID, string BillID, string BTypeID, string LodeID, string ReasonID, string Comment, string Reason)
        {
            string now = FieldSql.Now();
            bool ok = FieldSql.Exec(DbName, "insert into Belrator_CusNotVisitList(BillID,LoginID,BTypeID,LodeID,BillDate,DateTime,ReasonID,State,StateDate,Comment,VisitComment) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,0,'',@p7,@p8)",
                BillID, LoginID, BTypeID, LodeID ?? "", now.Substring(0, 10), now, ReasonID, Comment ?? "", Reason ?? "") > 0;
            FieldSql.Exec(DbName, "update Belrator_EmBaiCusPlan_list set NotVisitDate=@p2 where BillId=@p0 and Customerid=@p1", BillID, BTypeID, now);
            return PlanResult(ok);
        }

        /// <summary>
        /// 含该客户的拜访计划（计划日期、业务员）
        /// </summary>
        public DataTable GetBaiFangData(string DbName, string EditionName, string Btypeid)
        {
            return FieldSql.Table(DbName, "select p.BillDate,p.ETypeid,p.ETypeName" + PlanFrom + " and l.Customerid=@p0 order by p.BillDate desc", Btypeid);
        }

        /// <summary>
        /// 客户在日期区间内经手机上传的销售单据明细
        /// </summary>
        public DataTable GetBaiFangSaleReport(string DbName, string Btypeid, string begindate, string enddate)
        {
            return FieldSql.Table(DbName, "select i.Vchcode vchcode,i.BillCode number,i.BillType billtype,i.BillName BillTypename,l.BillQTY Qty,l.BillPrice Price,l.BillDistTotal Total,"
                + "i.BillDate,i.BTypeID_ BTypeID,l.PTypeID_ PTypeID,l.PTypeName pfullname,i.BTypeName bfullname from Belrator_Billindex i join Belrator_Billindex_List l on l.BillNumberID=i.BillNumberID "
                + "where i.BTypeID_=@p0 and substring(i.BillDate,1,10)>=@p1 and substring(i.BillDate,1,10)<=@p2 order by i.BillDate desc", Btypeid, begindate, enddate);
        }

        /// <summary>
        /// 拜访客户资料：地址、电话、联系人、客户类型、应收、手机上传销售合计
        /// </summary>
        public DataTable GetBaiFangCusinfo(string DbName, string Btypeid)
        {
            string[] c = BCols();
            return FieldSql.Table(DbName, "select 0 SORT,b." + c[0] + " btypeid,b." + c[1] + " bfullname,b." + c[3] + " COMPANYADDRESS,b." + c[4] + " TEL,isnull(t.fullname,'') TYPEFULLNAME,"
                + "b.ARTotal,b." + c[5] + " Person," + (c[6] == "" ? "''" : "b." + c[6]) + " linkerTel,"
                + "isnull((select sum(DlySumTotal) from Belrator_Billindex where BTypeID_=@p0),0) Total "
                + "from btype b left join Belrator_CustomerUnionType ut on ut.BTypeid=b." + c[0] + " left join Belrator_CustomerSetType t on t.TypeId_=ut.TypeID where b." + c[0] + "=@p0", Btypeid);
        }

        /// <summary>
        /// 业务员（编号 eid，空为全部）每个计划日的拜访率 lv（已访/计划，百分数）
        /// </summary>
        public DataTable GetBaiFangLv(string DbName, string eid, string bdate, string edate)
        {
            return FieldSql.Table(DbName, "select substring(p.BillDate,1,10) billdate,p.ETypeid etypeid,max(p.ETypeName) Etypename,"
                + "cast(sum(case when l.State=1 then 1 else 0 end)*100/count(*) as varchar(10))+'%' lv"
                + PlanFrom + " and (@p0='' or p.ETypeid=@p0)" + PlanRange + " group by substring(p.BillDate,1,10),p.ETypeid order by substring(p.BillDate,1,10)",
                eid ?? "", bdate, edate, "");
        }

        /// <summary>
        /// 需拜访：计划内全部客户
        /// </summary>
        public DataTable JsonGetXuBaifang(string DbName, string ename, string bdate, string edate, string BTypeID_)
        {
            return PlanVisits(DbName, ename, bdate, edate, BTypeID_, "");
        }

        /// <summary>
        /// 已访：计划内已签到的客户
        /// </summary>
        public DataTable JsonGetXuyifang(string DbName, string ename, string bdate, string edate, string BTypeID_)
        {
            return PlanVisits(DbName, ename, bdate, edate, BTypeID_, " and l.State=1");
        }

        /// <summary>
        /// 未访：计划内未签到的客户
        /// </summary>
        public DataTable JsonGetWeifang(string DbName, string ename, string bdate, string edate, string BTypeID_)
        {
            return PlanVisits(DbName, ename, bdate, edate, BTypeID_, " and isnull(l.State,0)!=1");
        }

        /// <summary>
        /// 计划外拜访：业务员在区间内签到、但当天计划中没有的客户（同 LanvaTro GetGuihua）
        /// </summary>
        public DataTable JsonGetGuihua(string DbName, string ename, string bdate, string edate, string BTypeID_)
        {
            return FieldSql.Table(DbName, "select s.BtypeID,s.BtypeID customerid,isnull(c.FullName,'') fullname,isnull(c.Address,'') Address,s.Address QiandaoAddress,s.Time QiandaoDate,"
                + "isnull(s.LodeID,'') lodeid,isnull(d.FullName,'') lodename,s.EmployeeID lodeloginid,s.EmployeeName lodeLOGINname from Belrator_Signing s "
                + "left join Belrator_Customer c on c.TypeID_=s.BtypeID left join Belrator_BtypeLode d on cast(d.Num as varchar(20))=s.LodeID "
                + "where s.BtypeID!='' and isnull(s.obligate2,'')!='1' and (@p0='' or s.EmployeeName=@p0) and substring(s.Time,1,10)>=@p1 and substring(s.Time,1,10)<=@p2 and (@p3='' or s.BtypeID=@p3) "
                + "and not exists(select 1 from Belrator_EmBaiCusPlan p join Belrator_EmBaiCusPlan_list l on l.BillId=p.BillId where p.deleted!='1' and l.deleted!='1' "
                + "and p.ETypeid=s.EmployeeID and l.Customerid=s.BtypeID and substring(p.BillDate,1,10)=substring(s.Time,1,10)) order by s.Time",
                ename ?? "", bdate, edate, BTypeID_ ?? "");
        }

        /// <summary>
        /// 提交拜访计划（当天），返回 "1" 成功、"0" 失败
        /// </summary>
        public string VisitPlan(string DbName, string LoginID, string LoginName, string BillDate, string BillNumberID, string Name, string Comment, List<Model.JsonClass.VisitPlan> VisitPlan)
        {
            List<object[]> rows = new List<object[]>();
            foreach (Model.JsonClass.VisitPlan v in VisitPlan ?? new List<Model.JsonClass.VisitPlan>())
            {
                rows.Add(new object[] { v.BtypeID, v.BtypeName, v.Comment, "", rows.Count + 1 });
            }
            return SavePlan(DbName, BillNumberID, LoginID, LoginName, Name, BillDate, BillDate, Comment, rows) ? "1" : "0";
        }

        /// <summary>
        /// 业务员在区间内的全部计划拜访；Zrp 一行：jlbcount 计划已访、jlwcount 计划未访、jwbcount 计划外拜访
        /// </summary>
        public DataTable GetAllBaifangData(string DbName, string LoginID, string BeginDate, string EndDate, string BTypeID_, string CountNub, out DataTable Zrp)
        {
            DataTable dt = FieldSql.Table(DbName, PlanRowCols + PlanFrom + " and p.ETypeid=@p0" + PlanRange + " order by p.BillDate,l.Sort", LoginID, BeginDate, EndDate, BTypeID_ ?? "");
            int done = dt.Select("SigInState=1").Length;
            Zrp = new DataTable();
            Zrp.Columns.Add("jlbcount");
            Zrp.Columns.Add("jlwcount");
            Zrp.Columns.Add("jwbcount");
            DataTable extra = JsonGetGuihua(DbName, "", BeginDate, EndDate, BTypeID_);
            Zrp.Rows.Add(done.ToString(), (dt.Rows.Count - done).ToString(), extra.Select("lodeloginid='" + (LoginID ?? "").Replace("'", "''") + "'").Length.ToString());
            return dt;
        }
    }
}
