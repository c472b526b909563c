using System;
using System.Collections.Generic;
using System.Data;

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// 商城后台：网上报价单、线路与线路客户、拜访计划、拜访查看、权限、备忘与日程
    /// </summary>
    public partial class WEBEditionNameManger
    {
        /// <summary>
        /// 当前时间文本
        /// </summary>
        private static string NowText()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// 新单据编号
        /// </summary>
        private static string NewBillId()
        {
            return Guid.NewGuid().ToString("N");
        }

        #region 网上报价单（Belrator_HttpBillindex / _list）
        // 单据的明细在编辑时以 obgate1 记下编辑会话（TypeUseruuID）；保存单据后清空

        /// <summary>
        /// 删除报价单（主表和明细标记删除）
        /// </summary>
        public bool delHttpBill(string billNid, string DbName)
        {
            return Exe(DbName, "update Belrator_HttpBillindex set deleted='1' where BillId=@BillId;update Belrator_HttpBillindex_list set deleted='1' where BillId=@BillId",
                "@BillId", billNid ?? "") > 0;
        }

        /// <summary>
        /// 把报价单复制给另一客户（新单据编号）
        /// </summary>
        public bool CopyHttpbill(string btypeid, string billNid, string DbName)
        {
            return Exe(DbName, "insert into Belrator_HttpBillindex(BillId,Billhttpname,BTypeid,BillDate,BillArriveDate,Etypeid,comment,deleted,isstop,zalteliotime) "
                + "select @NewId,Billhttpname,@BTypeid,BillDate,BillArriveDate,Etypeid,comment,'0','0',@Now from Belrator_HttpBillindex where BillId=@BillId and deleted='0';"
                + "insert into Belrator_HttpBillindex_list(BillId,PTypeid,httpprice,httpqty,comment,deleted,isstop,obgate1,UnitID_,UnitNum,UnitName,UnitRate,zalteliotime) "
                + "select @NewId,PTypeid,httpprice,httpqty,comment,'0','0','',UnitID_,UnitNum,UnitName,UnitRate,@Now from Belrator_HttpBillindex_list where BillId=@BillId and deleted='0'",
                "@NewId", NewBillId(), "@BTypeid", btypeid ?? "", "@Now", NowText(), "@BillId", billNid ?? "") > 0;
        }

        /// <summary>
        /// 报价单列表（分页），按客户、开始日期区间查询，同 LanvaTro Belrator_PtypeAgreementMain.GetHttpBillindex
        /// </summary>
        public DataTable GetHttpBillindex(string btypeid, string date, string endate, int pagesize, int page, out int Total, string DbName)
        {
            string[] c = BCols();
            string w = "";
            if (!string.IsNullOrEmpty(btypeid)) w += " and h.BTypeid=@btypeid";
            if (!string.IsNullOrEmpty(date)) w += " and h.BillDate between @date and @endate";
            return Page(DbName, page, pagesize, out Total, "h.BillId,b." + c[2] + " UserCode,h.Billhttpname,h.BillDate,h.BillArriveDate,h.BTypeid,b." + c[1] + " FullName,h.isstop",
                "from Belrator_HttpBillindex h left join btype b on h.BTypeid=b." + c[0] + " where h.deleted='0'" + w, "order by h.Num desc",
                "@btypeid", btypeid ?? "", "@date", date ?? "", "@endate", endate ?? "");
        }

        /// <summary>
        /// 报价单的商品（分页）。ptypeids 为选择器选中的商品编号（逗号分隔），先加入本单明细（默认单位），再列出本单明细
        /// </summary>
        public DataTable GetHttpPtype(string ptypeids, string billNid, int pagesize, int page, out int Total, string DbName, string TypeUseruuID)
        {
            List<object> args = new List<object> { "@BillId", billNid ?? "", "@uuid", TypeUseruuID ?? "", "@Now", NowText() };
            string ids = InList(ptypeids, args);
            if (ids != "''")
            {
                Exe(DbName, "insert into Belrator_HttpBillindex_list(BillId,PTypeid,httpprice,httpqty,comment,deleted,isstop,obgate1,UnitID_,UnitNum,UnitName,UnitRate,zalteliotime) "
                    + "select @BillId,p.TypeID_,'','','','0','0',@uuid,isnull(u.UnitID_,''),isnull(u.UnitNum,''),isnull(u.UnitName,''),isnull(u.UnitRate,''),@Now "
                    + "from Belrator_PType p left join Belrator_PTypeUnits u on u.PTypeID_=p.TypeID_ and u.IsDefault='1' where p.TypeID_ in (" + ids + ") "
                    + "and not exists(select 1 from Belrator_HttpBillindex_list l where l.BillId=@BillId and l.PTypeid=p.TypeID_ and l.deleted='0')", args.ToArray());
            }
            return Page(DbName, page, pagesize, out Total, "l.Num,l.BillId,l.PTypeid,p.UserCode,p.FullName pNAME,p.Standard,l.UnitID_,l.UnitName,l.UnitRate,l.httpprice,l.httpqty,l.comment",
                "from Belrator_HttpBillindex_list l left join Belrator_PType p on p.TypeID_=l.PTypeid where l.BillId=@BillId and l.deleted='0'", "order by l.Num", args.ToArray());
        }

        /// <summary>
        /// 批量设置本次编辑的明细的报价和数量
        /// </summary>
        public bool SethttpPricQty(string price, string qty, string billNid, string DbName, string TypeUseruuID)
        {
            return Exe(DbName, "update Belrator_HttpBillindex_list set httpprice=@price,httpqty=@qty where BillId=@BillId and obgate1=@uuid and deleted='0'",
                "@price", price ?? "", "@qty", qty ?? "", "@BillId", billNid ?? "", "@uuid", TypeUseruuID ?? "") >= 0;
        }

        /// <summary>
        /// 设置本次编辑的某商品的报价（price）、数量（qty）或备注（comment）
        /// </summary>
        public bool SetPriceOrQtyOrComment(string value, string field, string typeid, string DbName, string TypeUseruuID)
        {
            string f = (field ?? "").ToLower();
            string col = f.Contains("price") ? "httpprice" : f.Contains("qty") ? "httpqty" : f.Contains("comment") ? "comment" : null;
            return col != null && Exe(DbName, "update Belrator_HttpBillindex_list set " + col + "=@value where PTypeid=@typeid and obgate1=@uuid and deleted='0'",
                "@value", value ?? "", "@typeid", typeid ?? "", "@uuid", TypeUseruuID ?? "") > 0;
        }

        /// <summary>
        /// 设置编辑中的明细的商品单位（取 Belrator_PTypeUnits 的单位）
        /// </summary>
        public bool SetUnits(string ptypeID, string units, string DbName)
        {
            string u = "(select top 1 {0} from Belrator_PTypeUnits where PTypeID_=@ptypeID and UnitID_=@units)";
            return Exe(DbName, "update Belrator_HttpBillindex_list set UnitID_=@units,UnitNum=" + string.Format(u, "UnitNum") + ",UnitName=" + string.Format(u, "UnitName")
                + ",UnitRate=" + string.Format(u, "UnitRate") + " where PTypeid=@ptypeID and obgate1<>'' and deleted='0'", "@units", units ?? "", "@ptypeID", ptypeID ?? "") > 0;
        }

        /// <summary>
        /// 报价单是否有未填或不大于 0 的数量（有则不能保存）
        /// </summary>
        public bool BoolHttpBillBtype(string billnumberId, string DbName)
        {
            return Num(DbName, "select count(*) from Belrator_HttpBillindex_list where BillId=@BillId and deleted='0' and (isnull(httpqty,'')='' or httpqty='0')",
                "@BillId", billnumberId ?? "") > 0;
        }

        /// <summary>
        /// 新增报价单：写主表，本次编辑的明细转为已保存
        /// </summary>
        public bool SaveAddHttpBill(string billnumberId, string httpBillName, string btypeid, string staDate, string endDate, string LoginId, string DbName, string TypeUseruuID)
        {
            return Exe(DbName, "insert into Belrator_HttpBillindex(BillId,Billhttpname,BTypeid,BillDate,BillArriveDate,Etypeid,comment,deleted,isstop,zalteliotime) "
                + "values(@BillId,@Name,@BTypeid,@BillDate,@EndDate,@LoginId,'','0','0',@Now);" + SaveLines, "@BillId", billnumberId ?? "", "@Name", httpBillName ?? "",
                "@BTypeid", btypeid ?? "", "@BillDate", staDate ?? "", "@EndDate", endDate ?? "", "@LoginId", LoginId ?? "", "@Now", NowText(), "@uuid", TypeUseruuID ?? "") > 0;
        }

        /// <summary>
        /// 修改报价单：改主表，本次编辑的明细转为已保存
        /// </summary>
        public bool SaveUpdateHttpBill(string billnumberId, string httpBillName, string btypeid, string staDate, string endDate, string LoginId, string DbName, string TypeUseruuID)
        {
            return Exe(DbName, "update Belrator_HttpBillindex set Billhttpname=@Name,BTypeid=@BTypeid,BillDate=@BillDate,BillArriveDate=@EndDate,Etypeid=@LoginId,zalteliotime=@Now "
                + "where BillId=@BillId;" + SaveLines, "@BillId", billnumberId ?? "", "@Name", httpBillName ?? "", "@BTypeid", btypeid ?? "",
                "@BillDate", staDate ?? "", "@EndDate", endDate ?? "", "@LoginId", LoginId ?? "", "@Now", NowText(), "@uuid", TypeUseruuID ?? "") > 0;
        }

        /// <summary>
        /// 保存时清除明细的编辑会话标记
        /// </summary>
        private const string SaveLines = "update Belrator_HttpBillindex_list set obgate1='' where BillId=@BillId and obgate1=@uuid";

        /// <summary>
        /// 打开报价单编辑：把本单明细记到当前编辑会话
        /// </summary>
        public bool SavePromoHttpPtpype(string billNid, string DbName, string TypeUseruuID)
        {
            return Exe(DbName, "update Belrator_HttpBillindex_list set obgate1=@uuid where BillId=@BillId and deleted='0'",
                "@uuid", TypeUseruuID ?? "", "@BillId", billNid ?? "") >= 0;
        }

        /// <summary>
        /// 从报价单中删除商品
        /// </summary>
        public bool DelHttpPtype(string typeid, string billnid, string DbName, string TypeUseruuID)
        {
            return Exe(DbName, "delete from Belrator_HttpBillindex_list where BillId=@BillId and PTypeid=@typeid and obgate1=@uuid",
                "@BillId", billnid ?? "", "@typeid", typeid ?? "", "@uuid", TypeUseruuID ?? "") > 0;
        }

        /// <summary>
        /// 取消编辑：删除未保存单据（无主表）的明细，其余明细清除编辑会话标记
        /// </summary>
        public void ClearHttpPromoPtype(string DbName, string TypeUseruuID)
        {
            Exe(DbName, "delete from Belrator_HttpBillindex_list where obgate1=@uuid and BillId not in (select BillId from Belrator_HttpBillindex where BillId is not null);"
                + "update Belrator_HttpBillindex_list set obgate1='' where obgate1=@uuid", "@uuid", TypeUseruuID ?? "");
        }

        /// <summary>
        /// 引入：把该客户在日期区间内的报价单的商品（本单没有的）加入本单
        /// </summary>
        public bool IntoHttpBill(string staDate, string endDate, string btypeid, string billNid, string DbName, string TypeUseruuID)
        {
            return Exe(DbName, "insert into Belrator_HttpBillindex_list(BillId,PTypeid,httpprice,httpqty,comment,deleted,isstop,obgate1,UnitID_,UnitNum,UnitName,UnitRate,zalteliotime) "
                + "select @BillId,l.PTypeid,max(l.httpprice),max(l.httpqty),'','0','0',@uuid,max(l.UnitID_),max(l.UnitNum),max(l.UnitName),max(l.UnitRate),@Now "
                + "from Belrator_HttpBillindex_list l join Belrator_HttpBillindex h on h.BillId=l.BillId where h.deleted='0' and l.deleted='0' and h.BTypeid=@BTypeid "
                + "and h.BillDate between @staDate and @endDate and h.BillId<>@BillId "
                + "and not exists(select 1 from Belrator_HttpBillindex_list x where x.BillId=@BillId and x.PTypeid=l.PTypeid and x.deleted='0') group by l.PTypeid",
                "@BillId", billNid ?? "", "@uuid", TypeUseruuID ?? "", "@Now", NowText(), "@BTypeid", btypeid ?? "", "@staDate", staDate ?? "", "@endDate", endDate ?? "") > 0;
        }
        #endregion

        #region 线路模板与线路客户
        /// <summary>
        /// 线路模板列表（分页），where 为名称或编号的查询内容
        /// </summary>
        public DataTable GetTableBtypeLode(int page, int pagesize, out int Total, string where, string DbName)
        {
            return Page(DbName, page, pagesize, out Total, "T.Num NUM,T.UserCode USERCODE,T.FullName FULLNAME,T.Comment COMMENT,"
                + "(select count(*) from Belrator_BTypeCusLodeTemplate C where C.LodeID=cast(T.Num as nvarchar(50)) and C.Deleted=0) CUSCOUNT",
                "from Belrator_BTypeLodeTemplate T where (@where='' or T.FullName like '%'+@where+'%' or T.UserCode like '%'+@where+'%')", "order by T.Num", "@where", where ?? "");
        }

        /// <summary>
        /// 线路模板名称（lodename 不空时）或编号（usercode 不空时）已存在的条数
        /// </summary>
        public int ifExistLodeName(string lodename, string usercode, string DbName)
        {
            return Num(DbName, "select count(*) from Belrator_BTypeLodeTemplate where (@name<>'' and FullName=@name) or (@code<>'' and UserCode=@code)",
                "@name", lodename ?? "", "@code", usercode ?? "");
        }

        /// <summary>
        /// 新增线路模板
        /// </summary>
        public int NewBtypeLode(string usercode, string lodename, string remark, string DbName)
        {
            return Exe(DbName, "insert into Belrator_BTypeLodeTemplate(UserCode,FullName,LodeTemplate,Comment) values(@code,@name,'',@remark)",
                "@code", usercode ?? "", "@name", lodename ?? "", "@remark", remark ?? "");
        }

        /// <summary>
        /// 修改线路模板
        /// </summary>
        public int UpdateBtypeLode(string usercode, string lodename, string remark, string num, string DbName)
        {
            return Exe(DbName, "update Belrator_BTypeLodeTemplate set UserCode=@code,FullName=@name,Comment=@remark where Num=@num",
                "@code", usercode ?? "", "@name", lodename ?? "", "@remark", remark ?? "", "@num", num ?? "");
        }

        /// <summary>
        /// 删除线路模板及其客户
        /// </summary>
        public int DeleteBtypeLode(string NUM, string DbName)
        {
            return Exe(DbName, "delete from Belrator_BTypeLodeTemplate where Num=@num;update Belrator_BTypeCusLodeTemplate set Deleted=1 where LodeID=@num", "@num", NUM ?? "");
        }

        /// <summary>
        /// 线路模板中的客户（按顺序）
        /// </summary>
        public DataTable GetCusByLodeList(string lodeid, string DbName)
        {
            return Tab(DbName, "select C.LodeID LODEID,C.BTypeID BTYPEID,C.Sort SORT," + BOut("TYPEID") + " from Belrator_BTypeCusLodeTemplate C" + BJoin("C.BTypeID")
                + " where C.LodeID=@lodeid and C.Deleted=0 order by C.Sort", "@lodeid", lodeid ?? "");
        }

        /// <summary>
        /// 按编号（逗号分隔）取客户
        /// </summary>
        private DataTable CustomersByIds(string ids, string DbName)
        {
            List<object> args = new List<object>();
            string[] c = BCols();
            return Tab(DbName, "select b." + c[0] + " BTYPEID," + BOut("TYPEID") + " from btype b" + c[8] + " where b." + c[0] + " in (" + InList(ids, args) + ") order by b." + c[2],
                args.ToArray());
        }

        /// <summary>
        /// 选择器选中的客户（编号逗号分隔）
        /// </summary>
        public DataTable GetCusBySelect(string str, string DbName)
        {
            return CustomersByIds(str, DbName);
        }

        /// <summary>
        /// 可查看的拜访人：管理员看全部，其余看自己和配置给自己的用户（分页）
        /// </summary>
        public DataTable GetBelratorUserRight(int page, int pagesize, out int Total, string LoginId, string DbName)
        {
            return Page(DbName, page, pagesize, out Total, "U.LoginID LOGINID,U.LoginCode LOGINCODE,U.LoginName LOGINNAME,U.FullName FULLNAME,U.EFullName EFULLNAME",
                "from Belrator_User U where U.Deleted=0 and U.IsStop=0 and U.LoginID!='' and (exists(select 1 from Belrator_User A where A.LoginID=@LoginId and A.SysType=1) "
                + "or U.LoginID=@LoginId or U.LoginID in (select RightID from Belrator_UserRight where LoginID=@LoginId))", "order by U.LoginCode", "@LoginId", LoginId ?? "");
        }

        /// <summary>
        /// 业务员的线路（分页），where 为调用方拼好的条件（别名 A：Belrator_BtypeLode），同 LanvaTro Belrator_BtypeLode.GetTableBy
        /// </summary>
        public DataTable GetTableBtypeLodeBysale(int page, int pagesize, out int Total, string where, string DbName)
        {
            return Page(DbName, page, pagesize, out Total, "A.Num NUM,A.UserCode USERCODE,A.FullName FULLNAME,A.Comment COMMENT,A.ETypeId LOGINID,B.LoginName ENAME,A.Date DATE,A.LodeTemplate LODETEMPLATE",
                "from Belrator_BtypeLode A left join Belrator_User B on A.ETypeId=B.LoginID where isnull(A.obligate1,'')<>'1' " + where, "order by A.Num");
        }

        /// <summary>
        /// 线路模板中的客户，where 为调用方拼好的条件（列 LODEID）
        /// </summary>
        public DataTable GetCustomeresByLode(string where, string DbName)
        {
            return Tab(DbName, "select C.LodeID LODEID,C.BTypeID BTYPEID,C.Sort SORT," + BOut("TYPEID") + " from Belrator_BTypeCusLodeTemplate C" + BJoin("C.BTypeID")
                + " where C.Deleted=0 " + where + " order by C.Sort");
        }

        /// <summary>
        /// 业务员线路中的客户（分页），where 为调用方拼好的条件（别名 C：Belrator_BtypeCusLode），同 LanvaTro Belrator_BtypeLode.Getlodecus
        /// </summary>
        public DataTable Getlodecus(int page, int pagesize, out int Total, string where, string DbName)
        {
            string[] c = BCols();
            return Page(DbName, page, pagesize, out Total, "C.Num NUM,C.Lodeid LODEID,C.Sort SORT," + BOut("TypeID_"),
                "from Belrator_BtypeCusLode C" + BJoin("C.Btypeid") + " where b." + c[1] + "!='' " + where, "order by C.Sort");
        }

        /// <summary>
        /// 线路客户上移（operation 为 up）或下移：与相邻客户交换顺序
        /// </summary>
        public int UpOrDownCustomersByLode(string lodeid, string sort, string num, string operation, string DbName)
        {
            int s;
            int.TryParse(sort, out s);
            bool up = (operation ?? "").ToLower().Contains("up");
            DataTable dt = Tab(DbName, "select top 1 Num,Sort from Belrator_BtypeCusLode where Lodeid=@lodeid and Sort" + (up ? "<@sort order by Sort desc" : ">@sort order by Sort"),
                "@lodeid", lodeid ?? "", "@sort", s);
            if (dt.Rows.Count == 0) return 0;
            return Exe(DbName, "update Belrator_BtypeCusLode set Sort=@s2 where Num=@num;update Belrator_BtypeCusLode set Sort=@sort where Num=@n2",
                "@s2", dt.Rows[0]["Sort"], "@num", num ?? "", "@sort", s, "@n2", dt.Rows[0]["Num"]);
        }

        /// <summary>
        /// 从线路中删除客户，后面的客户顺序前移，同 LanvaTro Belrator_BtypeLode.UpdateLode
        /// </summary>
        public int DelCusLode(string num, string lodeid, string DbName)
        {
            int n = Num(DbName, "select Sort from Belrator_BtypeCusLode where Num=@num", "@num", num ?? "");
            int r = Exe(DbName, "delete from Belrator_BtypeCusLode where Num=@num", "@num", num ?? "");
            Exe(DbName, "update Belrator_BtypeCusLode set Sort=Sort-1 where Lodeid=@lodeid and Sort>@sort", "@lodeid", lodeid ?? "", "@sort", n);
            return r;
        }

        /// <summary>
        /// 把业务员 etypeid 的线路 linenums（逗号分隔）连同客户复制给业务员 copy（逗号分隔）
        /// </summary>
        public int CopyeCustomerLodes(string etypeid, string copy, string linenums, string DbName)
        {
            int n = 0;
            foreach (string to in (copy ?? "").Split(','))
            {
                foreach (string line in (linenums ?? "").Split(','))
                {
                    if (to.Trim() == "" || line.Trim() == "") continue;
                    // 客户只挂到刚复制出的线路上，没复制出线路（线路不属该职员）时不挂
                    n += Exe(DbName, "declare @lode int;insert into Belrator_BtypeLode(UserCode,FullName,Comment,ETypeId,obligate1,LodeTemplate,Date,zalteliotime) "
                        + "select UserCode,FullName,Comment,@to,'0',LodeTemplate,Date,@Now from Belrator_BtypeLode where Num=@line and ETypeId=@from;"
                        + "if @@ROWCOUNT>0 begin set @lode=SCOPE_IDENTITY();insert into Belrator_BtypeCusLode(Btypeid,Lodeid,loginid,MonSignNum,Deleted,zalteliotime,Sort) "
                        + "select Btypeid,@lode,@to,'','0',@Now,Sort from Belrator_BtypeCusLode where Lodeid=@line end",
                        "@to", to.Trim(), "@Now", NowText(), "@line", line.Trim(), "@from", etypeid ?? "");
                }
            }
            return n;
        }
        #endregion

        #region 拜访计划（Belrator_EmBaiCusPlan / _list）
        /// <summary>
        /// 计划明细的 from 部分
        /// </summary>
        private const string PlanList = "from Belrator_EmBaiCusPlan_list L where L.BillId=@billid and L.deleted='0'";

        /// <summary>
        /// 计划明细的输出列
        /// </summary>
        private const string PlanCols = "L.Num NUM,L.BillId BILLID,L.Customerid CUSTOMERID,L.CustomerName CUSTOMERNAME,L.Address ADDRESS,L.Sort SORT,L.Lodeid LODEID,L.State STATE,L.comment COMMENT";

        /// <summary>
        /// 拜访计划明细（分页）
        /// </summary>
        public DataTable GetCallPlanningDetailList(int page, int pagesize, out int Total, string billid, string DbName)
        {
            return Page(DbName, page, pagesize, out Total, PlanCols, PlanList, "order by L.Sort", "@billid", billid ?? "");
        }

        /// <summary>
        /// 拜访计划明细（全部）
        /// </summary>
        public DataTable GetSimpleCallPlanningDetailList(string billid, string DbName)
        {
            return Tab(DbName, "select " + PlanCols + " " + PlanList + " order by L.Sort", "@billid", billid ?? "");
        }

        /// <summary>
        /// 新增/编辑简易计划的明细
        /// </summary>
        public DataTable GetNewSimpleCallPlanningList(string billid, string DbName)
        {
            return GetSimpleCallPlanningDetailList(billid, DbName);
        }

        /// <summary>
        /// 全部未删除计划的业务员和日期
        /// </summary>
        public DataTable GetAllCallPlanningList(string DbName)
        {
            return Tab(DbName, "select ETypeid,BillDate,EndDate from Belrator_EmBaiCusPlan where deleted='0' order by BillDate");
        }

        /// <summary>
        /// 全部未删除简易计划的业务员、开始和结束日期
        /// </summary>
        public DataTable GetSimpleCallPlannings(string DbName)
        {
            return GetAllCallPlanningList(DbName);
        }

        /// <summary>
        /// 删除计划（主表和明细标记删除）
        /// </summary>
        public int DelCallPlanning(string billid, string DbName)
        {
            return Exe(DbName, "update Belrator_EmBaiCusPlan set deleted='1' where BillId=@billid;update Belrator_EmBaiCusPlan_list set deleted='1' where BillId=@billid", "@billid", billid ?? "");
        }

        /// <summary>
        /// 删除简易计划
        /// </summary>
        public int DelSimpleCallPlanning(string billid, string DbName)
        {
            return DelCallPlanning(billid, DbName);
        }

        /// <summary>
        /// 从计划中删除客户（num 不空时只删该行）
        /// </summary>
        public int DelCallPlanningCustomer(string billid, string customerid, string num, string DbName)
        {
            return Exe(DbName, "update Belrator_EmBaiCusPlan_list set deleted='1' where BillId=@billid and Customerid=@customerid and (@num='' or Num=@num)",
                "@billid", billid ?? "", "@customerid", customerid ?? "", "@num", num ?? "");
        }

        /// <summary>
        /// 从简易计划中删除客户
        /// </summary>
        public int DelNewSimpleCallPlanning(string billid, string customerid, string num, string DbName)
        {
            return DelCallPlanningCustomer(billid, customerid, num, DbName);
        }

        /// <summary>
        /// 删除未保存的计划（issave 不为 1 时删除没有客户的计划）
        /// </summary>
        public int DelNoSaveSimpleCallPlanning(string count, string issave, string DbName)
        {
            return issave == "1" ? 0 : Exe(DbName, "update Belrator_EmBaiCusPlan set deleted='1' where deleted='0' and BillId not in "
                + "(select BillId from Belrator_EmBaiCusPlan_list where deleted='0' and BillId is not null)");
        }

        /// <summary>
        /// 客户编号的客户数
        /// </summary>
        public int GetNumByBUserCode(string usercode, string DbName)
        {
            return Num(DbName, "select count(*) from btype where " + BCols()[2] + "=@code and deleted!='1'", "@code", usercode ?? "");
        }

        /// <summary>
        /// 客户编号在某名称的线路中的客户数
        /// </summary>
        public int GetTypeIDByUserCode(string usercode, string lodename, string DbName)
        {
            string[] c = BCols();
            return Num(DbName, "select count(*) from Belrator_BtypeCusLode C join Belrator_BtypeLode D on cast(D.Num as nvarchar(50))=C.Lodeid join btype b on b." + c[0]
                + "=C.Btypeid where b." + c[2] + "=@code and D.FullName=@lode", "@code", usercode ?? "", "@lode", lodename ?? "");
        }

        /// <summary>
        /// Excel 导入拜访计划：dtCal 每行（F1 日期、F2 业务员编号）建一个计划，dt 从第 2 行起为明细（F4 客户编号、F6 线路名称）
        /// </summary>
        public int ExcelCallPlanning(DataTable dtCal, DataTable dt, string LoginId, string EditionName, string DbName)
        {
            string[] c = BCols();
            int n = 0;
            foreach (DataRow cal in dtCal.Rows)
            {
                string day = Convert.ToDateTime(cal["F1"]).ToString("yyyy-MM-dd"), code = cal["F2"].ToString().Trim();
                DataTable user = Tab(DbName, "select LoginID,LoginName from Belrator_User where LoginCode=@code and Deleted=0", "@code", code);
                if (user.Rows.Count == 0) continue;
                string billid = NewBillId(), etypeid = user.Rows[0]["LoginID"].ToString();
                n += Exe(DbName, "insert into Belrator_EmBaiCusPlan(BillId,Days,Name,ETypeid,ETypeName,BillDate,EndDate,LoginID,comment,deleted,isstop,obgate1,obgate2,obgate3,obgate4,obgate5,zalteliotime) "
                    + "values(@billid,1,'',@etypeid,@ename,@day,@day,@LoginId,'','0','0','0','0','0','0','0',@Now)",
                    "@billid", billid, "@etypeid", etypeid, "@ename", user.Rows[0]["LoginName"], "@day", day, "@LoginId", LoginId ?? "", "@Now", NowText());
                int sort = 0;
                for (int i = 1; i < dt.Rows.Count; i++)
                {
                    DataRow r = dt.Rows[i];
                    if (r["F2"].ToString().Trim() != code || Convert.ToDateTime(r["F1"]).ToString("yyyy-MM-dd") != day) continue;
                    Exe(DbName, "insert into Belrator_EmBaiCusPlan_list(Sort,Address,BillId,Customerid,CustomerName,comment,deleted,isstop,obgate4,obgate5,zalteliotime,Lodeid) "
                        + "select top 1 @sort," + c[4] + ",@billid,b." + c[0] + ",b." + c[1] + ",'','0','0','0','0',@Now,"
                        + "isnull((select top 1 cast(Num as nvarchar(50)) from Belrator_BtypeLode where FullName=@lode and ETypeId=@etypeid),'') from btype b where b." + c[2] + "=@code and b.deleted!='1'",
                        "@sort", ++sort, "@billid", billid, "@Now", NowText(), "@lode", r["F6"].ToString().Trim(), "@etypeid", etypeid, "@code", r["F4"].ToString().Trim());
                }
            }
            return n;
        }

        /// <summary>
        /// 所选线路的客户中尚未在计划 billid 中的客户；wherestr 为调用方拼好的“where …”条件（别名 lode：Belrator_BtypeCusLode）
        /// </summary>
        public DataTable GetLodeCusListByLodeid(string wherestr, string billid, string DbName)
        {
            string[] c = BCols();
            DataTable dt = Tab(DbName, "select lode.Lodeid,b." + c[0] + " TypeID_,b." + c[1] + " FullName," + c[4] + " address from Belrator_BtypeCusLode lode"
                + BJoin("lode.Btypeid") + " " + wherestr + " order by lode.Lodeid,lode.Sort");
            DataTable had = Tab(DbName, "select Customerid " + PlanList.Replace("L.", ""), "@billid", billid ?? "");
            List<string> seen = new List<string>();
            foreach (DataRow r in had.Rows) seen.Add(r[0].ToString());
            for (int i = dt.Rows.Count - 1; i >= 0; i--)
            {
                string id = dt.Rows[i]["TypeID_"].ToString();
                if (id == "" || seen.Contains(id)) dt.Rows.RemoveAt(i);
                else seen.Add(id);
            }
            return dt;
        }

        /// <summary>
        /// 计划主表（第一列 BillId）；Total 为计划中现有客户数
        /// </summary>
        public DataTable GetEmBaiCusPlanById(string billid, out int Total, string DbName)
        {
            Total = Num(DbName, "select count(*) " + PlanList, "@billid", billid ?? "");
            return Tab(DbName, "select BillId,ETypeid,ETypeName,BillDate,EndDate,Days from Belrator_EmBaiCusPlan where BillId=@billid and deleted='0'", "@billid", billid ?? "");
        }

        /// <summary>
        /// 所选客户（编号逗号分隔）中尚未在计划 billid 中的客户
        /// </summary>
        public DataTable GetSelectCustomersToSimple(string cusids, string billid, string DbName)
        {
            List<object> args = new List<object> { "@billid", billid ?? "" };
            string[] c = BCols();
            return Tab(DbName, "select b." + c[0] + " btypeid,b." + c[1] + " bFullName," + c[4] + " address from btype b where b." + c[0] + " in (" + InList(cusids, args) + ") "
                + "and b." + c[0] + " not in (select Customerid " + PlanList.Replace("L.", "") + " and Customerid is not null) order by b." + c[2], args.ToArray());
        }

        /// <summary>
        /// 简易计划的客户（编号逗号分隔）
        /// </summary>
        public DataTable GetSimpleCustomeres(string str, string DbName)
        {
            return CustomersByIds(str, DbName);
        }

        /// <summary>
        /// 计划的拜访详情（分页）：客户资料与签到（Belrator_Signing，Nub = 明细 SignID）；state 不空时按拜访状态过滤
        /// </summary>
        public DataTable GetVisitDetailList(int page, int pagesize, out int Total, string state, string billid, string DbName)
        {
            string[] c = BCols();
            return Page(DbName, page, pagesize, out Total, "L.Num NUM,L.Customerid CUSTOMERID,b." + c[2] + " USERCODE,L.CustomerName CUSTOMERNAME," + c[5] + " TEL," + c[7] + " BTYPEAREA,"
                + "L.Address ADDRESS,S.Time VISITTIME,S.Address VISITADDRESS,S.Accuracy ACCURACY,L.comment COMMENT,L.State STATE",
                "from Belrator_EmBaiCusPlan_list L" + BJoin("L.Customerid") + " left join Belrator_Signing S on cast(S.Nub as nvarchar(50))=L.SignID "
                + "where L.BillId=@billid and L.deleted='0' and (@state='' or L.State=@state)", "order by L.Sort", "@billid", billid ?? "", "@state", state ?? "");
        }

        /// <summary>
        /// 拜访计划的完成情况（分页）：客户数、已拜访数（State=1）
        /// </summary>
        public DataTable GetViewCusBaiFangList(int page, int pagesize, out int Total, string etypeid, string begindate, string enddate, string DbName)
        {
            return Page(DbName, page, pagesize, out Total, "P.BillId BILLID,P.BillDate BILLDATE,P.EndDate ENDDATE,P.ETypeid ETYPEID,P.ETypeName ETYPENAME,"
                + "(select count(*) from Belrator_EmBaiCusPlan_list L where L.BillId=P.BillId and L.deleted='0') CUSTOMERTOTAL,"
                + "(select count(*) from Belrator_EmBaiCusPlan_list L where L.BillId=P.BillId and L.deleted='0' and L.State=1) VISITED",
                "from Belrator_EmBaiCusPlan P where P.deleted='0' and (@etypeid='' or P.ETypeid=@etypeid) and P.BillDate<=@enddate and P.EndDate>=@begindate",
                "order by P.BillDate desc", "@etypeid", etypeid ?? "", "@begindate", begindate ?? "", "@enddate", enddate ?? "");
        }
        #endregion

        #region 权限、备忘与日程
        /// <summary>
        /// 登录员列表（分页），systype 为用户类型；列同 LanvaTro Belrator_DelarsUser.GetBelratorUser（不取与 fullname 重名的 FullName）
        /// </summary>
        public DataTable GetBelratorUser(int page, int pagesize, out int Total, string systype, string DbName)
        {
            return Page(DbName, page, pagesize, out Total, "'0' sonnum,LoginID etypeid,LoginCode usercode,LoginName fullname,TypeID_,ETypeID_,EFullName,IsStop,Deleted",
                "from Belrator_User where IsStop='0' and Deleted='0' and LoginID!='' and SysType=@systype", "order by LoginCode", "@systype", systype ?? "");
        }

        /// <summary>
        /// 重设业务员的可查看用户：先删除原配置，再执行调用方拼好的插入语句
        /// </summary>
        public int UpdateJurisdiction(string etypeid, string sql, string DbName)
        {
            return Exe(DbName, "delete from Belrator_UserRight where LoginID=@etypeid;" + sql, "@etypeid", etypeid ?? "");
        }

        /// <summary>
        /// 取消一条可查看用户的配置
        /// </summary>
        public int DelJurisdiction(string num, string rightid, string DbName)
        {
            return Exe(DbName, "delete from Belrator_UserRight where Num=@num and RightID=@rightid", "@num", num ?? "", "@rightid", rightid ?? "");
        }

        /// <summary>
        /// 备忘或日程的 from 部分：日期（Time 前 10 位）区间、员工、员工名称
        /// </summary>
        private static string NoteFrom(string table)
        {
            return "from " + table + " where SUBSTRING(Time,1,10)>=@begindate and SUBSTRING(Time,1,10)<=@enddate and (@userid='' or EmployeeID=@userid) "
                + "and (@fullname='' or EmployeeName like '%'+@fullname+'%')";
        }

        /// <summary>
        /// 备忘（Belrator_Daily，分页）；state 不空时按 obligate 状态过滤
        /// </summary>
        public DataTable GetMemoList(int page, int pagesize, out int Total, string begindate, string enddate, string userid, string fullname, string state, string DbName)
        {
            return Page(DbName, page, pagesize, out Total, "Nub,EmployeeID,EmployeeName,DepartmentName,Theme,Time,PlanTime,Content,CustomerID,CustomerName,obligate State",
                NoteFrom("Belrator_Daily") + " and (@state='' or obligate=@state)", "order by Time desc", "@begindate", begindate ?? "", "@enddate", enddate ?? "",
                "@userid", userid ?? "", "@fullname", fullname ?? "", "@state", state ?? "");
        }

        /// <summary>
        /// 日程（Belrator_Plan，分页）
        /// </summary>
        public DataTable GetScheduleList(int page, int pagesize, out int Total, string begindate, string enddate, string userid, string fullname, string DbName)
        {
            return Page(DbName, page, pagesize, out Total, "Nub,EmployeeID,EmployeeName,DepartmentName,Theme,Time,Content,CustomerID,CustomerName",
                NoteFrom("Belrator_Plan"), "order by Time desc", "@begindate", begindate ?? "", "@enddate", enddate ?? "", "@userid", userid ?? "", "@fullname", fullname ?? "");
        }
        #endregion
    }
}
