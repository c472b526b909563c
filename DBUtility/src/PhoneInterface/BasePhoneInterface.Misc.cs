using System.Data;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 手机报表：序列号、价格跟踪、生产单、商品资料、当日销售、签到、今日数据、拜访
    /// </summary>
    public partial class BasePhoneInterface
    {
        /// <summary>
        /// 取一页：第 1 页 0-17 行，第 n 页 20(n-1)-2 到 20n-3 行
        /// </summary>
        private static DataTable Page(DataTable dt, string CountNub)
        {
            int n;
            if (!int.TryParse(CountNub, out n) || n < 1) n = 1;
            int begin = n == 1 ? 0 : 20 * (n - 1) - 2, end = n == 1 ? 18 : 20 * n - 2;
            DataTable page = dt.Clone();
            for (int i = begin; i < end && i < dt.Rows.Count; i++) page.ImportRow(dt.Rows[i]);
            return page;
        }

        /// <summary>销售与进货明细（含序列号），列 BillNumberId,PtypeId,KTypeID,Serial</summary>
        private const string SerialRows = "(select BillNumberId,PtypeId,KTypeID,Serial from SaleBill union all select BillNumberId,PtypeId,KTypeID,Serial from BuyBill)";

        /// <summary>
        /// 单据某商品的序列号
        /// </summary>
        public DataTable GetSerialBill(string DbName, string STypeID_, string BillNumberId, string BillTypeId, string IsBusiness, string PtypeId)
        {
            return Q(DbName, "select Serial from " + SerialRows + " x where BillNumberId=@id and PtypeId=@p and isnull(Serial,'')<>''", "@id", BillNumberId ?? "", "@p", PtypeId ?? "");
        }

        /// <summary>
        /// 序列号跟踪：含该序列号的单据
        /// </summary>
        public DataTable GetSerialTrackOnLine(string DbName, string STypeID_, string PTypeSerial)
        {
            return Q(DbName, "select convert(varchar(10),i.BillDate,120) as BillDate," + BillNameCase + " as BillName,isnull(b.FullName,'') as BFullName,x.KTypeID as KTypeId,"
                + "isnull(k.FullName,'') as SFullName,p.FullName as PFullName from " + SerialRows + " x join BillIndex i on i.BillNumberId=x.BillNumberId join PType p on p.TypeID=x.PtypeId"
                + " left join BType b on b.TypeID=i.btypeid left join Stock k on k.TypeID=x.KTypeID where i.draft=0 and x.Serial like '%'+@s+'%' order by i.BillDate,i.BillNumberId",
                "@s", PTypeSerial ?? "");
        }

        /// <summary>
        /// 在库序列号（SerialNumberStock）
        /// </summary>
        public DataTable GetSerialStock(string DbName, string STypeID_, string KtypeId, string PtypeId)
        {
            Cond c = new Cond().Tree("n.KtypeID", KtypeId).Eq("n.PtypeID", PtypeId);
            return Run(DbName, c, "select n.Serial,p.UserCode as PUserCode,p.FullName as PFullName,n.State,isnull(k.FullName,'') as SFullName,isnull(b.FullName,'') as BFullName,"
                + "convert(varchar(19),n.InKtypeTime,120) as InKtypeTime,n.Comment from SerialNumberStock n join PType p on p.TypeID=n.PtypeID left join Stock k on k.TypeID=n.KtypeID"
                + " left join BType b on b.TypeID=n.BtypeID where 1=1{0} order by p.UserCode,n.Serial");
        }

        /// <summary>
        /// 按序列号取在库商品
        /// </summary>
        public DataTable GetSerial(string DbName, string STypeID_, string KtypeId, string Serial)
        {
            Cond c = new Cond().Tree("KtypeID", KtypeId).Eq("Serial", Serial);
            return Run(DbName, c, "select KtypeID as KTypeID_,PtypeID as PTypeID_,Serial from SerialNumberStock where 1=1{0}");
        }

        /// <summary>
        /// 价格跟踪：每个单位最近的进价（PriceTrack_Buy）与该客户最近的售价（PriceTrack_Sale）
        /// </summary>
        public DataTable GetPriceTrackOnLine(string DbName, string PTypeID, string BTypeID, string STYPEID)
        {
            string buy = " from PriceTrack_Buy where PtypeId=@p and UId=u.UId order by TrackTime desc)";
            string sale = " from PriceTrack_Sale where PtypeId=@p and BtypeId=@b and UId=u.UId order by TrackTime desc)";
            return Q(DbName, "select u.UId as UnitID_,@b as BTypeID_,@p as PTypeID_,(select top 1 Price" + buy + " as CostPrice,(select top 1 DiscountRate" + buy + " as BuyDiscount,"
                + "(select top 1 convert(varchar(19),TrackTime,120)" + buy + " as BuyDate,(select top 1 Price" + sale + " as SalePrice,(select top 1 DiscountRate" + sale + " as SaleDiscount,"
                + "(select top 1 convert(varchar(19),TrackTime,120)" + sale + " as SaleDate"
                + " from (select UId from PriceTrack_Buy where PtypeId=@p union select UId from PriceTrack_Sale where PtypeId=@p and BtypeId=@b) u order by u.UId",
                "@p", PTypeID ?? "", "@b", BTypeID ?? "");
        }

        /// <summary>生产单行的公用列（别名 i FactIndex，s FactInOut，p 商品）</summary>
        private const string FactCols = "i.BillNumberId as BillID,s.Id as DlyOrder,s.ptypeid as PTypeID,p.UserCode as PTypeCode,p.FullName as PTypeName,p.Standard,p.Type,p.Area,"
            + "p.Comment as PTypeComment,s.qty as Qty,isnull(s.Sqty,0) as ToQty,s.UnitID as UnitID_,isnull(u.FullName,p.Unit1) as UnitName,s.UnitID as UnitNum,s.UnitRate,s.comment as Comment";
        private const string FactFrom = " from FactIndex i join FactInOut s on s.billNumberID=i.BillNumberId join PType p on p.TypeID=s.ptypeid left join PType_Units u on u.UnitsId=s.UnitID";

        /// <summary>
        /// 生产单列表（FactIndex + FactInOut）：车间为 ktypeid2，加工单位为 DealBTypeID
        /// </summary>
        public DataTable GetProductionBillList(string DbName, string LoginID, string BeginDate, string EndDate, string BillCode, string WTypeID_, string PTypeID_, string ScanBar, string Comment)
        {
            Cond c = new Cond().Days("i.BillDate", BeginDate, EndDate).Has("i.BillCode", BillCode).Tree("i.ktypeid2", WTypeID_).Tree("s.ptypeid", PTypeID_)
                .Eq("p.Entrycode", ScanBar).Has("i.Comment", Comment);
            return Run(DbName, c, "select " + FactCols.Replace("s.comment as Comment", "i.Comment") + ",i.BillCode,convert(varchar(10),i.BillDate,120) as BillDate,"
                + "convert(varchar(10),i.BillDate,120) as DateBegin,'' as DateEnd,i.DealBTypeID as BTypeID,isnull(b.FullName,'') as BTypeName,i.ktypeid2 as WTypeID,"
                + "isnull(w.UserCode,'') as WShopCode,isnull(w.FullName,'') as WShopName,i.etypeid as InputNo,isnull(e.FullName,'') as InputName"
                + FactFrom + " left join BType b on b.TypeID=i.DealBTypeID left join Stock w on w.TypeID=i.ktypeid2 left join Employee e on e.TypeID=i.etypeid"
                + " where i.draft=0{0} order by i.BillDate desc,i.BillNumberId desc,s.Id");
        }

        /// <summary>
        /// 生产单明细
        /// </summary>
        public DataTable GetProductionBillDetail(string DbName, string LoginID, string BillID)
        {
            return Q(DbName, "select " + FactCols + ",'' as UsedType" + FactFrom + " where i.BillNumberId=@id order by s.Id", "@id", BillID ?? "");
        }

        /// <summary>
        /// 商品资料：无条件时列出 ParID 的下级，有条件时列出其下编号/名称/拼音/条码含条件的末级商品
        /// </summary>
        public DataTable GetPTypeInfoList(string DbName, string LoginID, string Condition, string ParID, string KTypeID)
        {
            Cond c = new Cond();
            if (string.IsNullOrEmpty(Condition) || Condition.Trim() == "") c.Add("and p.ParID=" + c.Par(None(ParID) ? "00000" : ParID.Trim()));
            else
            {
                string v = c.Par(Condition.Trim());
                c.Tree("p.TypeID", ParID).Add("and p.sonnum=0 and (p.UserCode like '%'+" + v + "+'%' or p.FullName like '%'+" + v + "+'%' or p.PyCode like '%'+" + v + "+'%' or p." + PtypeCols()[5] + " like '%'+" + v + "+'%')");
            }
            return Run(DbName, c, "select p.TypeID as typeid,p.ParID as parid,p.sonnum as sonnum,p.UserCode as usercode,p.FullName as fullname,p.Standard,p.Type,p.Area,p.PyCode as pnamepy,"
                + "p." + PtypeCols()[5] + " as BarCode,p.Unit1,p.Comment as comment from PType p where p.deleted<>'1' and p.TypeID<>'00000'{0} order by p.UserCode");
        }

        /// <summary>
        /// 商品单位（PType_Units_Ext + PType_Units）
        /// </summary>
        public DataTable GetPTypeUnitList(string DbName, string LoginID, string PTypeID)
        {
            return Q(DbName, "select c.PtypeID as PTypeId,c.UnitsId as UnitID,d.FullName as UnitName,c.UnitsId as UnitNum,c.Rate as UnitRate,c.IsDefaultUnit as IsDefault"
                + " from PType_Units_Ext c join PType_Units d on d.UnitsId=c.UnitsId where c.PtypeID=@p order by c.IsDefaultUnit desc,c.Rate", "@p", PTypeID ?? "");
        }

        /// <summary>
        /// 商品某单位的各价格（Belrator_PTypePrice 每价格类型一行；UnitID 为 ERP 单位号，即 Belrator_PTypeUnits.UnitNum）
        /// </summary>
        public DataTable GetPTypePriceList(string DbName, string LoginID, string PTypeID, string UnitID)
        {
            return Q(DbName, "select p.PTypeID_,u.UnitNum as UnitID,u.UnitNum,p.PriceType,t.SaleOrBuy,t.FullName,p.Price from Belrator_PTypePrice p"
                + " join Belrator_PTypeUnits u on u.PTypeID_=p.PTypeID_ and u.UnitID_=p.UnitID_ join Belrator_PriceType t on t.PriceType=p.PriceType"
                + " where p.PTypeID_=@p and u.UnitNum=@u order by t.Num", "@p", PTypeID ?? "", "@u", UnitID ?? "");
        }

        /// <summary>
        /// 手机单据（Belrator_Billindex）当日条件：登录用户、日期、分支、仓库，未删除
        /// </summary>
        private static Cond DayCond(string LoginID, string STypeID_, string KTypeID_, string BillDate)
        {
            Cond c = new Cond().Eq("h.LoginID", LoginID).Tree("h.STypeID_", STypeID_).Tree("h.KTypeID_", KTypeID_).Add("and h.Deleted=0");
            if (!string.IsNullOrEmpty(BillDate)) c.Add("and left(h.BillDate,10)=" + c.Par(BillDate.Trim()));
            return c;
        }

        /// <summary>
        /// 当日商品销售（DataType 为手机单据类型，空为 Sale），分页，SumQty/SumTotal 为全部合计
        /// </summary>
        public DataTable GetDaySaleList(string LoginID, string DbName, string STypeID_, string KTypeID_, string BillDate, string DataType, string CountNub, ref string SumQty, ref string SumTotal)
        {
            Cond c = DayCond(LoginID, STypeID_, KTypeID_, BillDate).Eq("h.BillType", string.IsNullOrEmpty(DataType) || DataType.Trim() == "" ? "Sale" : DataType);
            DataTable dt = Run(DbName, c, "select l.PTypeID_ as TypeID_,p.UserCode as PTypeCode,p.FullName as FullName,p.Standard as standard,p.Type as type,p.Area,"
                + "cast(sum(l.PDAQty*l.UintRate) as int) as Qty,case when sum(l.PDAQty*l.UintRate)=0 then 0 else sum(l.PDAQty*l.PDADistPrice)/sum(l.PDAQty*l.UintRate) end as Price,sum(l.PDAQty*l.PDADistPrice) as Total,"
                + "p.Unit1 as UnitName,p.Unit2 as UnitName1,'' as UnitName2,case when isnull(p.UnitRate1,0)>1 then p.UnitRate1 end as rate1,cast(null as decimal(24,10)) as rate2"
                + " from Belrator_Billindex h join Belrator_Billindex_List l on l.BillNumberID=h.BillNumberID join PType p on p.TypeID=l.PTypeID_ where 1=1{0}"
                + " group by l.PTypeID_,p.UserCode,p.FullName,p.Standard,p.Type,p.Area,p.Unit1,p.Unit2,p.UnitRate1 order by p.UserCode");
            decimal q = 0, t = 0;
            foreach (DataRow r in dt.Rows) { q += System.Convert.ToDecimal(r["Qty"]); t += System.Convert.ToDecimal(r["Total"]); }
            SumQty = q.ToString();
            SumTotal = t.ToString();
            return Page(dt, CountNub);
        }

        /// <summary>
        /// 手机单据按类型汇总的金额列（别名 h）
        /// </summary>
        private const string DayAggs = "sum(case when h.BillType='Sale' then h.DlySumTotal else 0 end) as SaleTotal,sum(case when h.BillType='SaleBack' then h.DlySumTotal else 0 end) as BackTotal,"
            + "sum(case when h.BillType='SaleBackChange' then h.DlySumTotal else 0 end) as ChangeTotal,sum(isnull(h.PreferenceMoney,0)) as PreferenceTotal,"
            + "sum(case when h.BillType='CollectionBill' then h.DlySumTotal else 0 end) as CollectionTotal,sum(case when h.BillType='PayBill' then h.DlySumTotal else 0 end) as PayTotal,"
            + "0 as YATotal,0 as YRTotal,sum(case when h.BillType='Sale' then h.DlySumTotal-isnull(h.PreferenceMoney,0)-cast(case when isnull(h.PayMoney,'')='' then '0' else h.PayMoney end as decimal(28,8))"
            + " when h.BillType='SaleBack' then -h.DlySumTotal else 0 end) as ATotal,"
            + "sum(isnull(lc.Cost,0)) as CostTotal,"
            + "sum(cast(case when isnull(h.PayMoney,'')='' then '0' else h.PayMoney end as decimal(28,8))) as CashTotal";

        /// <summary>
        /// 每张手机单据的成本（别名 lc，接在别名 h 之后；SQL Server 不能对子查询求和）
        /// </summary>
        private const string DayCost = " left join (select BillNumberID,sum(CostPrice*PDAQty*UintRate) as Cost from Belrator_Billindex_List group by BillNumberID) lc on lc.BillNumberID=h.BillNumberID";

        /// <summary>
        /// 当日客户汇总（分页），dtCount 为全部合计（Sum 前缀）
        /// </summary>
        public DataTable GetDaySaleBTypeList(string LoginID, string DbName, string STypeID_, string KTypeID_, string BillDate, string CountNub, ref DataTable dtCount)
        {
            Cond c = DayCond(LoginID, STypeID_, KTypeID_, BillDate);
            DataTable dt = Run(DbName, c, "select h.BTypeID_,isnull(b.UserCode,'') as UserCode,max(h.BTypeName) as BTypeName," + DayAggs
                + " from Belrator_Billindex h" + DayCost + " left join BType b on b.TypeID=h.BTypeID_ where 1=1{0} group by h.BTypeID_,b.UserCode order by b.UserCode");
            dtCount = new DataTable();
            DataRow sum = dtCount.NewRow();
            foreach (string col in new[] { "SaleTotal", "BackTotal", "ChangeTotal", "PreferenceTotal", "CollectionTotal", "PayTotal", "YATotal", "YRTotal", "ATotal", "CostTotal", "CashTotal" })
            {
                string name = col == "ATotal" ? "SumARTotal" : "Sum" + col;
                dtCount.Columns.Add(name, typeof(decimal));
                decimal t = 0;
                foreach (DataRow r in dt.Rows) t += System.Convert.ToDecimal(r[col]);
                sum[name] = t;
            }
            dtCount.Rows.Add(sum);
            return Page(dt, CountNub);
        }

        /// <summary>
        /// 当日个人汇总
        /// </summary>
        public DataTable GetDaySaleUserData(string DbName, string STypeID_, string KTypeID_, string BillDate, string LoginID)
        {
            return Run(DbName, DayCond(LoginID, STypeID_, KTypeID_, BillDate), "select " + DayAggs + " from Belrator_Billindex h" + DayCost + " where 1=1{0}");
        }

        /// <summary>
        /// 客户签到明细（Belrator_Signing）
        /// </summary>
        public DataTable GetBtypeSignData(string DbName, string starttime, string endtime, string EtypeId, string BtypeId, string loginid)
        {
            Cond c = new Cond().Eq("s.EmployeeID", EtypeId).Eq("s.BtypeID", BtypeId).Add("and isnull(s.BtypeID,'')<>''");
            if (!string.IsNullOrEmpty(starttime)) c.Add("and left(s.Time,10)>=" + c.Par(starttime.Trim()));
            if (!string.IsNullOrEmpty(endtime)) c.Add("and left(s.Time,10)<=" + c.Par(endtime.Trim()));
            return Run(DbName, c, "select s.BtypeID as BtypeId,isnull(b.FullName,'') as BName,s.EmployeeName as EName,isnull(lo.FullName,'') as LName,s.Time,s.EndTime,s.longitude as Longitude,"
                + "s.latitude as Latitude,s.Address as ADDRESS,s.Accuracy as ACCURACY,s.LeaveAddress,s.Mileage,s.DayMileage,s.BetweenTime,s.LoadTime"
                + " from Belrator_Signing s left join BType b on b.TypeID=s.BtypeID left join Belrator_BtypeLode lo on cast(lo.Num as varchar(20))=s.LodeID where 1=1{0} order by s.Time desc");
        }

        /// <summary>
        /// 今日数据：期间内销售、销售退货、进货、进货退货的数量金额，收款、付款、费用
        /// </summary>
        public DataTable TodayDataa(string DbName, string stypeid, string ktypeid, string StartTime, string EndTime)
        {
            Cond c = new Cond().Days("i.BillDate", StartTime, EndTime).Tree("i.Stypeid", stypeid);
            string k = None(ktypeid) ? "" : " and s.KTypeID like " + c.Par(ktypeid.Trim()) + "+'%'";
            string q = "(select isnull(sum(s.{1}),0) from BillIndex i join {2} s on s.BillNumberId=i.BillNumberId where i.draft=0 and i.BillType={3}" + k + "{0})";
            string m = "(select isnull(sum(i.totalmoney),0) from BillIndex i where i.draft=0 and i.BillType in ({3}){0})";
            string w = c.W.ToString();
            System.Func<string, string, string, string> f = (sql, col, t) => string.Format(sql, w, col, t.Split('|')[0], t.Split('|')[1]);
            return Q(DbName, "select " + f(q, "Qty", "SaleBill|11") + " as saleqty," + f(q, "TaxTotal", "SaleBill|11") + " as saletotal,"
                + f(q, "Qty", "SaleBill|45") + " as saletuiqty," + f(q, "TaxTotal", "SaleBill|45") + " as saletuitotal," + f(q, "TaxTotal", "SaleBill|45") + " as SaleBackTotal,"
                + f(q, "Qty", "BuyBill|34") + " as purchaseqty," + f(q, "TaxTotal", "BuyBill|34") + " as purchasetotal," + f(q, "TaxTotal", "BuyBill|34") + " as BuyTotal,"
                + f(q, "Qty", "BuyBill|6") + " as purtuiqty," + f(q, "TaxTotal", "BuyBill|6") + " as purtuitotal," + f(q, "TaxTotal", "BuyBill|6") + " as BuyBackTotal,"
                + f(m, "", "|4") + " as receiprmoney," + f(m, "", "|66") + " as paymoney," + f(m, "", "|35,36,158") + " as feiyongtotal", c.P.ToArray());
        }

        /// <summary>
        /// 服装版今日数据（DlyNdx + DlySale，按仓库、日期）：dt_num 为涉及的账户，dt_aty 为各仓库各日各账户金额（DlyA）
        /// </summary>
        public DataTable GetListFZ(string DbName, string editionname, string stypeid, string StartTime, string EndTime, string Type, string LoginID, out DataTable dt_num, out DataTable dt_aty)
        {
            Cond c = new Cond().Days("n.Date", StartTime, EndTime).Tree("n.StypeID", stypeid).Add("and n.Draft=0");
            string d = "convert(varchar(10),n.Date,120)";
            string sum = "sum(case when n.Vchtype={0} then s.{1} else 0 end)";
            dt_aty = Run(DbName, c, "select n.KtypeID," + d + " as date,a.AtypeID as AtypeId,isnull(t.FullName,'') as FullName,sum(a.Total) as Total from DlyA a join DlyNdx n on n.Vchcode=a.Vchcode"
                + " left join AType t on t.TypeID=a.AtypeID where 1=1{0} group by n.KtypeID," + d + ",a.AtypeID,t.FullName");
            dt_num = Run(DbName, c, "select distinct a.AtypeID as AtypeId,isnull(t.FullName,'') as FullName from DlyA a join DlyNdx n on n.Vchcode=a.Vchcode left join AType t on t.TypeID=a.AtypeID where 1=1{0}");
            return Run(DbName, c, "select n.KtypeID,isnull(k.FullName,'') as KtypeName," + d + " as BillDate,"
                + string.Format(sum, 11, "Qty") + " as saleqty," + string.Format(sum, 11, "Total") + " as saletotal," + string.Format(sum, 45, "Qty") + " as saletuiqty,"
                + string.Format(sum, 45, "Total") + " as saletuitotal," + string.Format(sum, 45, "Total") + " as SaleBackTotal," + string.Format(sum, 34, "Qty") + " as purchaseqty,"
                + string.Format(sum, 34, "Total") + " as purchasetotal," + string.Format(sum, 34, "Total") + " as BuyTotal," + string.Format(sum, 6, "Qty") + " as purchasetuiqty,"
                + string.Format(sum, 6, "Total") + " as purchasetuitotal," + string.Format(sum, 6, "Total") + " as BuyBackTotal,"
                + "sum(case when n.Vchtype=11 then s.Total when n.Vchtype=45 then -s.Total else 0 end) as TrueTotal"
                + " from DlyNdx n join DlySale s on s.Vchcode=n.Vchcode left join Stock k on k.TypeID=n.KtypeID where 1=1{0} group by n.KtypeID,k.FullName," + d + " order by " + d + ",n.KtypeID");
        }

        /// <summary>
        /// 客户档案的名称与地址列（按版本族：财贸 TelAndAddress，辉煌 bfullname/btypeid，其余 Area）
        /// </summary>
        private string VisitBType(string alias)
        {
            if (EditionName.StartsWith("HH")) return alias + ".bfullname as FullName," + alias + ".Area as Address|" + alias + ".btypeid";
            if (EditionName.StartsWith("CM") || EditionName.StartsWith("GM")) return alias + ".FullName," + alias + ".TelAndAddress as Address|" + alias + ".TypeID";
            return alias + ".FullName," + alias + ".Area as Address|" + alias + ".TypeID";
        }

        /// <summary>计划当天该职员已签到（带客户）的签到，按客户汇总</summary>
        private const string SignedToday = "select BtypeID from Belrator_Signing where left([Time],10)=@d and EmployeeName=@e and BtypeID<>'' and obligate2<>'1'";

        /// <summary>
        /// 已拜访：计划中当天已签到的客户（同 Belrator_EmBaiCusPlan.GetXuyifang）
        /// </summary>
        public DataTable GetXuyifang(string ename, string edate, string DbName)
        {
            string[] b = VisitBType("g").Split('|');
            return Q(DbName, "select ff.*," + b[0] + " from (select a.etypeid,b.Customerid as BtypeID,a.BillDate from Belrator_EmBaiCusPlan a join Belrator_EmBaiCusPlan_list b on a.billid=b.billid"
                + " where a.deleted<>'1' and a.isstop<>'1' and left(a.billdate,10)=@d and a.ETypeName=@e and b.Customerid in (" + SignedToday + ")"
                + " group by a.etypeid,a.BillDate,b.Customerid) ff left join BType g on " + b[1] + "=ff.BtypeID", "@d", edate ?? "", "@e", ename ?? "");
        }

        /// <summary>
        /// 未拜访：计划中当天未签到的客户（同 Belrator_EmBaiCusPlan.GetWeifang）
        /// </summary>
        public DataTable GetWeifang(string ename, string edate, string DbName)
        {
            string[] b = VisitBType("g").Split('|');
            return Q(DbName, "select c.Customerid,c.ETypeid," + b[0] + ",'' as qiandaoadd from (select aa.etypeid,b.Customerid from Belrator_EmBaiCusPlan aa"
                + " join Belrator_EmBaiCusPlan_list b on aa.billid=b.billid where aa.deleted<>'1' and aa.isstop<>'1' and aa.ETypeName=@e and aa.BillDate=@d"
                + " and b.Customerid not in (" + SignedToday + ") group by aa.etypeid,b.Customerid) c left join BType g on c.Customerid=" + b[1] + " where g.deleted<>'1'",
                "@d", edate ?? "", "@e", ename ?? "");
        }
    }
}
