using System.Data;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 手机报表：销售（按商品、仓库、客户、部门、职员汇总，销售明细，订单完成，销售排行）
    /// </summary>
    public partial class BasePhoneInterface
    {
        /// <summary>销售汇总列（别名 f=SaleFact）</summary>
        private const string SaleAggs = "isnull(sum(f.Qty),0) as Qty,case when isnull(sum(f.Qty),0)=0 then 0 else sum(f.Total)/sum(f.Qty) end as Price,"
            + "isnull(sum(f.Total),0) as Total,isnull(sum(f.Total-f.CostTotal),0) as MTotal,"
            + "case when isnull(sum(f.Total),0)=0 then 0 else sum(f.Total-f.CostTotal)*100/sum(f.Total) end as MlRate,count(distinct f.BillNumberId) as Counts";
        /// <summary>基础资料树的公用输出列，{0} 为列名前缀</summary>
        private const string DimCols = "d.TypeID as {0}TypeID_,d.ParID,d.sonnum as Sonnum,d.UserCode as {0}TypeCode,d.FullName as {0}TypeName";
        private const string DimGroup = "d.TypeID,d.ParID,d.sonnum,d.UserCode,d.FullName";
        /// <summary>客户、部门汇总行的单位：所售商品的基本单位（SaleFact 的 Unit，商品单位不同时取最大的一个）</summary>
        private const string FactUnit = ",isnull(max(f.Unit),'') as Unit";

        /// <summary>
        /// 事实子查询的构造方法（SaleFact、BuyFact）
        /// </summary>
        private delegate string FactBuilder(Cond c, string BeginDate, string EndDate, string STypeID_, string KTypeID_, string PTypeID_, string ETypeID, string BTypeID_, string DTypeID_);

        /// <summary>
        /// 按基础资料树汇总销售：dim 为基础表，key 为 SaleFact 的编号列，parid 为上级
        /// </summary>
        private DataTable SaleTree(string DbName, string SortID, string dim, string prefix, string extraCols, string extraGroup,
            string key, string parid, bool linear, int NotZero, string BeginDate, string EndDate, string STypeID_, string KTypeID_,
            string PTypeID_, string ETypeID, string BTypeID_, string DTypeID_, bool buy = false)
        {
            Cond c = new Cond();
            string fact = (buy ? (FactBuilder)BuyFact : SaleFact)(c, BeginDate, EndDate, STypeID_, KTypeID_, PTypeID_, ETypeID, BTypeID_, DTypeID_);
            return TreeReport(DbName, c, dim, string.Format(DimCols, prefix) + extraCols, DimGroup + extraGroup, fact, key, SaleAggs,
                parid, linear, NotZero == 1 ? "isnull(sum(f.Qty),0)<>0 or isnull(sum(f.Total),0)<>0" : "",
                Sort(SortID, "d.UserCode", "d.FullName", "isnull(sum(f.Total),0) desc", "isnull(sum(f.Qty),0) desc", "isnull(sum(f.Total-f.CostTotal),0) desc"));
        }

        /// <summary>
        /// 商品销售统计（树形，ClassLinear=1 时列出末级商品）
        /// </summary>
        public DataTable GetPTypeSaleReport(string DbName, string sortid, string STypeID_, string BeginDate, string EndDate, string KTypeID_, string PTypeID_, string ETypeID, string BTypeID_, int j, string UserId, string p11, string p12, string DTypeID_, string p14, string p15, int NotZero, int ClassLinear)
        {
            return SaleTree(DbName, sortid, "PType", "P", ",d.Standard as PStandard,d.Type as PType,d.Unit1 as Unit,"
                + "case when isnull(d.UnitRate1,0)>1 then isnull(sum(f.Qty),0)/d.UnitRate1 else 0 end as sUnitQty",
                ",d.Standard,d.Type,d.Unit1,d.UnitRate1", "PTypeID", PTypeID_, ClassLinear == 1, NotZero,
                BeginDate, EndDate, STypeID_, KTypeID_, "", ETypeID, BTypeID_, DTypeID_);
        }

        /// <summary>
        /// 仓库销售统计（树形）
        /// </summary>
        public DataTable GetKTypeSaleReport(string DbName, string SortID, string STypeID_, string BeginDate, string EndDate, string KTypeID_, string PTypeID_, string ETypeID, string BTypeID_, int j, string UserId, string p11, string p12, string DTypeID_, string p14, string p15, int NotZero)
        {
            DataTable dt = SaleTree(DbName, SortID, "Stock", "K", "", "", "KTypeID", KTypeID_, false, NotZero,
                BeginDate, EndDate, STypeID_, "", PTypeID_, ETypeID, BTypeID_, DTypeID_);
            dt.Columns["KTypeName"].ColumnName = "kTypeName";
            return dt;
        }

        /// <summary>
        /// 客户销售统计（树形，ClassLinear=1 时列出末级客户）
        /// </summary>
        public DataTable GetBTypeSaleReport(string DbName, string sortid, string STypeID_, string BeginDate, string EndDate, string KTypeID_, string PTypeID_, string ETypeID, string BTypeID_, int j, string UserId, string p11, string p12, string DTypeID_, string p14, int NotZero, int ClassLinear)
        {
            return SaleTree(DbName, sortid, "BType", "B", FactUnit, "", "BTypeID", BTypeID_, ClassLinear == 1, NotZero,
                BeginDate, EndDate, STypeID_, KTypeID_, PTypeID_, ETypeID, "", DTypeID_);
        }

        /// <summary>
        /// 部门销售统计（树形，读调用方准备好的 TempDtype；辉煌版列名带 d 前缀）
        /// </summary>
        public DataTable GetDTypeSaleReport(string DbName, string sortid, string STypeID_, string BeginDate, string EndDate, string KTypeID_, string PTypeID_, string ETypeID, string BTypeID_, int SType, string UserId, string p11, string p12, string DTypeID_, string p14, int NotZero)
        {
            string dim = EditionName.Contains("HH")
                ? "(select dtypeid as TypeID,ParID,dsonnum as sonnum,dusercode as UserCode,dfullname as FullName,0 as deleted from TempDtype)"
                : "(select typeid as TypeID,ParID,sonnum,usercode as UserCode,fullname as FullName,0 as deleted from TempDtype)";
            return SaleTree(DbName, sortid, dim, "B", FactUnit, "", "DTypeID", DTypeID_, false, NotZero,
                BeginDate, EndDate, STypeID_, KTypeID_, PTypeID_, ETypeID, BTypeID_, "");
        }

        /// <summary>
        /// 职员销售统计（树形）
        /// </summary>
        public DataTable GetEmployeeSale(string DbName, string SortID, string STypeID_, string BeginDate, string EndDate, string KTypeID_, string PTypeID_, string ETypeID, string BTypeID_, string UserId, string p10, string p11, string p12, int SType, string p14, int NotZero, string DepartmentID_)
        {
            return SaleTree(DbName, SortID, "Employee", "E", "", "", "ETypeID", ETypeID, false, NotZero,
                BeginDate, EndDate, STypeID_, KTypeID_, PTypeID_, "", BTypeID_, DepartmentID_);
        }

        /// <summary>
        /// 销售/进货明细的输出列（别名 f=事实，p 商品，b 客户，e 职员，k 仓库）
        /// </summary>
        private const string DetailCols = "f.BillCode,convert(varchar(10),f.BillDate,120) as BillDate," + "case f.BillType when 11 then '销售单' when 45 then '销售退货单' when 34 then '进货单' when 6 then '进货退货单' else '' end as BillName,"
            + "f.BTypeID as BTypeID_,isnull(b.UserCode,'') as BTypeCode,isnull(b.FullName,'') as BTypeName,f.BTypeID as BJSTypeID_,isnull(b.UserCode,'') as BJSTypeCode,isnull(b.FullName,'') as BJSTypeName,"
            + "f.ETypeID as EtypeID,isnull(e.UserCode,'') as EUserCode,isnull(e.FullName,'') as EFullname,f.KTypeID as STtypeId,isnull(k.UserCode,'') as STUserCode,isnull(k.FullName,'') as STFullName,"
            + "f.PTypeID as PTypeID_,p.UserCode as PTypeCode,p.FullName as PTypeName,p.Standard as PStandard,p.Type as PType,p.Type,p.Area,p.Unit1 as Unit,"
            + "'' as ColorID,'' as ColorName,'' as Color,'' as SizeID,'' as Size,"
            + "f.Qty,case when isnull(p.UnitRate1,0)>1 then f.Qty/p.UnitRate1 else 0 end as sUnitQty,case when f.Qty=0 then 0 else f.Total/f.Qty end as Price,f.Total,"
            + "f.Total-f.CostTotal as MTotal,case when f.Total=0 then 0 else (f.Total-f.CostTotal)*100/f.Total end as MlRate";
        private const string DetailJoins = " join PType p on p.TypeID=f.PTypeID left join BType b on b.TypeID=f.BTypeID"
            + " left join Employee e on e.TypeID=f.ETypeID left join Stock k on k.TypeID=f.KTypeID";

        /// <summary>
        /// 销售明细
        /// </summary>
        public DataTable GetSaleDetailReport(string DbName, string sortid, string stypeid_, string BeginDate, string EndDate, string KTypeID_, string PTypeID_, string ETypeID, string BTypeID_, string UserId, string p10, string p11, string p12, int NotZero, string DTypeID_)
        {
            return DetailRows(DbName, SaleFact, sortid, stypeid_, BeginDate, EndDate, KTypeID_, PTypeID_, ETypeID, BTypeID_, NotZero, DTypeID_);
        }

        /// <summary>
        /// 销售/进货明细行
        /// </summary>
        private DataTable DetailRows(string DbName, FactBuilder fb, string sortid, string stypeid_, string BeginDate, string EndDate, string KTypeID_, string PTypeID_, string ETypeID, string BTypeID_, int NotZero, string DTypeID_)
        {
            Cond c = new Cond();
            string fact = fb(c, BeginDate, EndDate, stypeid_, KTypeID_, PTypeID_, ETypeID, BTypeID_, DTypeID_);
            return Q(DbName, "select " + DetailCols + ",p.Unit2 as unit2,'' as unit3,1 as UnitRate1,p.UnitRate1 as UnitRate2,0 as UnitRate3 from (" + fact + ") f" + DetailJoins
                + (NotZero == 1 ? " where f.Qty<>0" : "") + Sort(sortid, "f.BillDate,f.BillNumberId", "f.BillDate desc,f.BillNumberId desc", "f.Total desc", "f.Qty desc"), c.P.ToArray());
        }

        /// <summary>
        /// 销售明细（另一种排列）
        /// </summary>
        public DataTable GetSaleDetaillxReport(string DbName, string sortid, string stypeid_, string BeginDate, string EndDate, string KTypeID_, string PTypeID_, string ETypeID, string BTypeID_, string UserId, string p10, string p11, string p12)
        {
            return GetSaleDetailReport(DbName, sortid, stypeid_, BeginDate, EndDate, KTypeID_, PTypeID_, ETypeID, BTypeID_, UserId, p10, p11, p12, 0, "");
        }

        /// <summary>
        /// 服装版销售明细：DlyNdx + DlySale，带颜色尺码
        /// </summary>
        public DataTable GetFZSaleDetailReport(string DbName, string sortid, string stypeid_, string BeginDate, string EndDate, string KTypeID_, string PTypeID_, string ETypeID, string BTypeID_, string UserId, string p10, string p11, string p12)
        {
            Cond c = new Cond().Days("n.Date", BeginDate, EndDate).Tree("s.KtypeID", KTypeID_).Tree("s.PtypeID", PTypeID_)
                .Tree("n.EtypeID", ETypeID).Tree("n.BtypeID", BTypeID_);
            return Run(DbName, c, "select n.Number as BillCode,convert(varchar(10),n.Date,120) as date,case n.Vchtype when 11 then '销售出库单' else '销售退货单' end as BillName,"
                + "n.BtypeID as BJSTypeID_,isnull(b.UserCode,'') as BJSTypeCode,isnull(b.FullName,'') as BJSTypeName,isnull(b.UserCode,'') as busercode,isnull(b.FullName,'') as bfullname,"
                + "n.EtypeID as EtypeID,isnull(e.UserCode,'') as EUserCode,isnull(e.FullName,'') as EFullname,s.KtypeID as STtypeId,isnull(k.UserCode,'') as STUserCode,isnull(k.FullName,'') as STFullName,"
                + "s.PtypeID as PTypeID_,p.UserCode as PTypeCode,p.FullName as PTypeName,p.Standard as PStandard,p.Type as PType,p.Type,p.Area,p.Unit1 as Unit,p.Unit1 as unit1,"
                + "s.ColorID,isnull(co.Name,'') as ColorName,isnull(co.Name,'') as Color,s.SizeID,isnull(si.Name,'') as Size,"
                + "case when n.Vchtype=45 then -s.Qty else s.Qty end as Qty,0 as sUnitQty,s.Price,case when n.Vchtype=45 then -s.Total else s.Total end as Total,"
                + "s.Total-isnull(s.CostTotal,0) as MTotal,case when s.Total=0 then 0 else (s.Total-isnull(s.CostTotal,0))*100/s.Total end as MlRate"
                + " from DlyNdx n join DlySale s on s.Vchcode=n.Vchcode join PType p on p.TypeID=s.PtypeID left join BType b on b.TypeID=n.BtypeID"
                + " left join Employee e on e.TypeID=n.EtypeID left join Stock k on k.TypeID=s.KtypeID left join Color co on co.ColorID=s.ColorID left join Size si on si.SizeID=s.SizeID"
                + " where n.Vchtype in (11,45) and n.Draft=0{0}" + Sort(sortid, "n.Date,n.Vchcode", "n.Date desc,n.Vchcode desc", "s.Total desc", "s.Qty desc"));
        }

        /// <summary>
        /// 服装版销售明细（另一种排列）
        /// </summary>
        public DataTable GetFZSaleDetaillxReport(string DbName, string sortid, string stypeid_, string BeginDate, string EndDate, string KTypeID_, string PTypeID_, string ETypeID, string BTypeID_, string UserId, string p10, string p11, string p12)
        {
            return GetFZSaleDetailReport(DbName, sortid, stypeid_, BeginDate, EndDate, KTypeID_, PTypeID_, ETypeID, BTypeID_, UserId, p10, p11, p12);
        }

        /// <summary>
        /// 服装版调拨单过程查询（DlyNdx 调拨单 17；State：0 草稿，1 已过账，空为全部）
        /// </summary>
        public DataTable GetFZFZGetBillCourse(string DbName, string BeginDate, string EndDate, string State, string EtypeID_, string BillCode, string KtypeID_, string KtypeID2_, string PtypeID_, string SaveBeginDate, string SaveEnddate, string LoginID, string StypeID_)
        {
            Cond c = new Cond().Days("n.Date", BeginDate, EndDate).Tree("n.EtypeID", EtypeID_).Has("n.Number", BillCode)
                .Tree("n.KtypeID", KtypeID_).Tree("n.KtypeID2", KtypeID2_).Tree("n.StypeID", StypeID_);
            if (State == "0" || State == "1") c.Add("and n.Draft=" + (State == "0" ? "1" : "0"));
            if (!None(PtypeID_)) c.Add("and exists(select 1 from DlySale s where s.Vchcode=n.Vchcode and s.PtypeID like " + c.Par(PtypeID_.Trim()) + "+'%')");
            return Run(DbName, c, "select n.Vchcode as vchcode,n.Vchtype as VCHTYPE,'同价调拨单' as vchname,n.Number as number,convert(varchar(10),n.Date,120) as date,"
                + "n.EtypeID as etypeid,isnull(e.FullName,'') as efullname,n.KtypeID as ktypeid,isnull(k.FullName,'') as KTypeName,n.KtypeID2 as ktypeid2,isnull(k2.FullName,'') as KType2Name,"
                + "n.StypeID as BcTypeId,isnull(st.FullName,'') as stypename,isnull(st.FullName,'') as STFullName,n.Summary,n.Comment as COMMENT,n.Total,"
                + "(select isnull(sum(Qty),0) from DlySale s where s.Vchcode=n.Vchcode) as qty,'' as phname,"
                + "'' as inputname,'' as inputname1,'' as inputname2,'' as inputname3,'' as InputNO,'' as InputNO1,'' as InputNO2,'' as InputNO3"
                + " from DlyNdx n left join Employee e on e.TypeID=n.EtypeID left join Stock k on k.TypeID=n.KtypeID left join Stock k2 on k2.TypeID=n.KtypeID2"
                + " left join SType st on st.TypeID=n.StypeID where n.Vchtype=17{0} order by n.Date desc,n.Vchcode desc");
        }

        /// <summary>
        /// 服装版调拨单明细
        /// </summary>
        public DataTable GetFZFZGetBillCourseDetail(string DbName, string Vchcode)
        {
            return Q(DbName, "select s.Vchcode,s.PtypeID as PtypeId,p.UserCode as pusercode,p.FullName as pfullname,s.ColorID,isnull(co.Name,'') as colorname,"
                + "s.SizeID as SizeId,isnull(si.Name,'') as sizename,s.Qty,s.Price as price,s.Total,p.Preprice4 as RetailPrice,s.Qty*p.Preprice4 as RetailTotal,"
                + "s.Comment,isnull(k.FullName,'') as STFullName,s.DlyOrder"
                + " from DlySale s join PType p on p.TypeID=s.PtypeID left join Color co on co.ColorID=s.ColorID left join Size si on si.SizeID=s.SizeID"
                + " left join Stock k on k.TypeID=s.KtypeID where s.Vchcode=@v order by s.DlyOrder", "@v", Vchcode ?? "");
        }

        /// <summary>
        /// 销售订单完成情况：订单数量、已出库数量、完成率、当前库存；detail 为真时按颜色尺码分行
        /// </summary>
        private DataTable SaleOrderPType(string DbName, string BeginDate, string EndDate, string STypeID_, string KTypeID_, string BTypeID_, string ETypeID_, string PTypeID_, int NotZero, bool detail)
        {
            Cond c = new Cond().Days("i.BillDate", BeginDate, EndDate).Tree("i.Stypeid", STypeID_).Tree("s.KTypeID", KTypeID_)
                .Tree("i.btypeid", BTypeID_).Tree("i.etypeid", ETypeID_).Tree("s.PtypeId", PTypeID_);
            DataTable dt = Run(DbName, c, "select p.TypeID as PTypeID,p.UserCode as PUserCode,p.FullName as PFullName,p.sonnum as SonNum,p.Unit1 as Unit,"
                + "sum(s.Qty) as OrderQty,sum(isnull(s.CompleteQTY,0)) as OrderToQty,sum(s.TaxTotal) as OrderTotal,"
                + "case when sum(s.Qty)=0 then 0 else sum(isnull(s.CompleteQTY,0))*100/sum(s.Qty) end as CompleteRate,"
                + "(select isnull(sum(Qty),0) from GoodsStocks g where g.PTypeID=p.TypeID) as StockQty,(select isnull(sum(Total),0) from GoodsStocks g where g.PTypeID=p.TypeID) as StockTotal"
                + " from BillIndex i join SaleBill s on s.BillNumberId=i.BillNumberId join PType p on p.TypeID=s.PtypeId where i.BillType=" + OrderType(true) + " and i.draft=0{0}"
                + " group by p.TypeID,p.UserCode,p.FullName,p.sonnum,p.Unit1" + (NotZero == 1 ? " having sum(s.Qty)-sum(isnull(s.CompleteQTY,0))<>0" : "") + " order by p.UserCode");
            if (detail)
            {
                dt.Columns.Add("ColorID"); dt.Columns.Add("ColorName"); dt.Columns.Add("SizeID"); dt.Columns.Add("SizeName");
            }
            return dt;
        }

        /// <summary>
        /// 销售订单商品汇总
        /// </summary>
        public DataTable GetSaleOrderPTypeSumReport(string DbName, string LoginID, string BeginDate, string EndDate, string JHBeginDate, string JHEndDate, string STypeID_, string KTypeID_, string BTypeID_, string ETypeID_, string PTypeID_, int CountNub, int NotZero, int j)
        {
            return SaleOrderPType(DbName, BeginDate, EndDate, STypeID_, KTypeID_, BTypeID_, ETypeID_, PTypeID_, NotZero, false);
        }

        /// <summary>
        /// 销售订单商品明细
        /// </summary>
        public DataTable GetSaleOrderPTypeDetailReport(string DbName, string LoginID, string BeginDate, string EndDate, string JHBeginDate, string JHEndDate, string STypeID_, string KTypeID_, string BTypeID_, string ETypeID_, string PTypeID_, int CountNub, int NotZero, int j)
        {
            return SaleOrderPType(DbName, BeginDate, EndDate, STypeID_, KTypeID_, BTypeID_, ETypeID_, PTypeID_, NotZero, true);
        }

        /// <summary>
        /// 销售排行：from/to 为日期区间，按 Cmode（1 按金额，否则按数量）取前 10 名
        /// </summary>
        private DataTable SaleTop(string DbName, string from, string to, string STypeID_, string ETypeID_, string Cmode, string maxName)
        {
            Cond c = new Cond();
            string fact = SaleFact(c, from, to, STypeID_, "", "", ETypeID_, "", "");
            DataTable dt = Q(DbName, "select top 10 p.TypeID as PTYPEID,p.UserCode as UserCode,p.FullName as pfullname,p.Comment as Comment,sum(f.Qty) as QTY,sum(f.Total) as TOTAL,"
                + "sum(f.Total) as sum_taxtotal,sum(f.Qty) as Qtyfact,sum(f.Total) as TotalFact from (" + fact + ") f join PType p on p.TypeID=f.PTypeID"
                + " group by p.TypeID,p.UserCode,p.FullName,p.Comment order by " + (Cmode == "1" ? "sum(f.Total) desc" : "sum(f.Qty) desc"), c.P.ToArray());
            dt.Columns.Add(maxName);
            foreach (DataRow r in dt.Rows) r[maxName] = dt.Rows[0][Cmode == "1" ? "TOTAL" : "QTY"];
            return dt;
        }

        /// <summary>今天的日期文本</summary>
        private static string Today { get { return System.DateTime.Today.ToString("yyyy-MM-dd"); } }
        /// <summary>本月第一天的日期文本</summary>
        private static string MonthStart { get { return System.DateTime.Today.ToString("yyyy-MM-01"); } }

        /// <summary>
        /// 今日销售排行
        /// </summary>
        public DataTable GetTodaySaleInfo(string DbName, string stypeid, string Cmode, string Operatorid)
        {
            return SaleTop(DbName, Today, Today, stypeid, "", Cmode, "ToadymAX");
        }

        /// <summary>
        /// 今日销售排行（按职员）
        /// </summary>
        public DataTable GetTodaySaleInfo(string DbName, string LoginID, string STypeID_, string Cmode, string ETypeID_, string SortID)
        {
            return SaleTop(DbName, Today, Today, STypeID_, ETypeID_, Cmode, "ToadymAX");
        }

        /// <summary>
        /// 本月销售排行
        /// </summary>
        public DataTable GetMonthSaleInfo(string DbName, string StypeId, string Cmode, string Operatorid)
        {
            return SaleTop(DbName, MonthStart, Today, StypeId, "", Cmode, "MonthmAX");
        }

        /// <summary>
        /// 本月销售排行（按职员）
        /// </summary>
        public DataTable GetMonthSaleInfo(string DbName, string LoginID, string STypeID_, string Cmode, string ETypeID_, string SortID)
        {
            return SaleTop(DbName, MonthStart, Today, STypeID_, ETypeID_, Cmode, "MonthmAX");
        }
    }
}
