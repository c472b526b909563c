using System.Data;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 手机报表：库存
    /// </summary>
    public partial class BasePhoneInterface
    {
        /// <summary>商品列（别名 d=PType）</summary>
        private const string PCols = "d.TypeID as PTypeID_,d.ParID as ParID_,d.sonnum as Sonnum,d.UserCode as PTypeCode,d.FullName as PTypeName,"
            + "d.Standard as PStandard,d.Type as PType,d.Unit1 as Unit,d.Unit2 as Unit1,d.Entrycode as BarCode,d.Preprice4 as RetailPrice";
        private const string PGroup = "d.TypeID,d.ParID,d.sonnum,d.UserCode,d.FullName,d.Standard,d.Type,d.Unit1,d.Unit2,d.Entrycode,d.Preprice4,d.UnitRate1";
        /// <summary>库存汇总列（别名 f）</summary>
        private const string StockAggs = "isnull(sum(f.Qty),0) as Qty,case when isnull(d.UnitRate1,0)>1 then isnull(sum(f.Qty),0)/d.UnitRate1 else 0 end as Qty1,"
            + "case when isnull(sum(f.Qty),0)=0 then 0 else isnull(sum(f.Total),0)/sum(f.Qty) end as Price,"
            + "case when isnull(sum(f.Qty),0)=0 then 0 else isnull(sum(f.Total),0)/sum(f.Qty) end as AveTotal,isnull(sum(f.Total),0) as Total";

        /// <summary>
        /// 库存事实：列 PTypeID,KTypeID,ColorID,SizeID,Qty,Total（服装版取颜色尺码明细）
        /// </summary>
        private string StockFact(Cond c, string KTypeID_, string PTypeID_, string ColorID = "", string SizeID = "")
        {
            if (IsFZ)
            {
                c.Tree("g.KTypeID", KTypeID_).Tree("g.PTypeID", PTypeID_).Eq("b.ColorID", ColorID).Eq("b.SizeID", SizeID);
                return "select g.PTypeID,g.KTypeID,b.ColorID,b.SizeID,b.Qty,b.Total from GoodsStocks g join GoodsStockDetail b on b.OrderID=g.OrderID where 1=1" + c.W;
            }
            c.Tree("g.KTypeID", KTypeID_).Tree("g.PTypeID", PTypeID_);
            return "select g.PTypeID,g.KTypeID,'' as ColorID,'' as SizeID,g.Qty,g.Total from GoodsStocks g where 1=1" + c.W;
        }

        /// <summary>
        /// 库存状况表（树形，classLinear=1 时列出末级商品）
        /// </summary>
        public DataTable GetStockReport(string DbName, string SortID, string KTypeID_, string PTypeID_, string STypeID_, int j, string UserId, int NotZero, int classLinear)
        {
            Cond c = new Cond();
            return TreeReport(DbName, c, "PType", PCols, PGroup, StockFact(c, KTypeID_, ""), "PTypeID", StockAggs,
                PTypeID_, classLinear == 1, NotZero == 1 ? "isnull(sum(f.Qty),0)<>0" : "",
                Sort(SortID, "d.UserCode", "d.FullName", "isnull(sum(f.Qty),0) desc", "isnull(sum(f.Total),0) desc"));
        }

        /// <summary>
        /// 库存状况表（末级商品列表）
        /// </summary>
        public DataTable GetLinearList(string EditionName, string SortID, string KTypeID_, string PTypeID_, string STypeID_, int j, string UserId, string DbName, int NotZero)
        {
            return GetStockReport(DbName, SortID, KTypeID_, PTypeID_, STypeID_, j, UserId, NotZero, 1);
        }

        /// <summary>
        /// 库存明细（颜色尺码），Detail=1 时按颜色尺码分行
        /// </summary>
        public DataTable GetStockMXReport(string DbName, string KTypeID_, string PTypeID_, string ColorID, string SizeID, int Detail, string LoginID, string PNum, string KNum, int NotZero, string STypeID_)
        {
            Cond c = new Cond();
            string fact = StockFact(c, KTypeID_, "", ColorID, SizeID);
            string by = Detail == 1 ? ",f.ColorID,f.SizeID" : "";
            string sql = "select " + PCols + "," + (Detail == 1 ? "f.ColorID,isnull(co.Name,'') as ColorName,f.SizeID as SizeId,isnull(si.Name,'') as SizeName,"
                : "'' as ColorID,'' as ColorName,'' as SizeId,'' as SizeName,") + StockAggs
                + " from PType d join (" + fact + ") f on f.PTypeID like d.TypeID+'%'"
                + (Detail == 1 ? " left join Color co on co.ColorID=f.ColorID left join Size si on si.SizeID=f.SizeID" : "")
                + " where d.deleted<>'1' and " + (None(PTypeID_) ? "d.ParID='00000'" : "d.ParID=" + c.Par(PTypeID_.Trim()))
                + " group by " + PGroup + by + (Detail == 1 ? ",co.Name,si.Name" : "")
                + (NotZero == 1 ? " having isnull(sum(f.Qty),0)<>0" : "") + " order by d.UserCode" + by;
            return Q(DbName, sql, c.P.ToArray());
        }

        /// <summary>
        /// 商品分仓库存：所选商品（含下级）在各仓库的库存
        /// </summary>
        public DataTable GetStockAreaReport(string DbName, string SortID, string KTypeID_, string PTypeID_, string STypeID_, string p5, string UserId, string CargoID, int NotZero)
        {
            Cond c = new Cond();
            string fact = StockFact(c, KTypeID_, PTypeID_);
            string sql = "select k.TypeID as KTypeID_,k.FullName as KTypeName,d.TypeID as PTypeID_,d.ParID as ParID_,d.sonnum as Sonnum,d.UserCode as PTypeCode,"
                + "d.FullName as PTypeName,d.Standard as PStandard,d.Type as PType,d.Unit1 as Unit,d.Entrycode as BarCode,d.Preprice4 as RetailPrice,"
                + "f.ColorID,isnull(co.Name,'') as ColorName,f.SizeID as SizeId,isnull(si.Name,'') as SizeName,"
                + "sum(f.Qty) as Qty,case when sum(f.Qty)=0 then 0 else sum(f.Total)/sum(f.Qty) end as Price,"
                + "case when sum(f.Qty)=0 then 0 else sum(f.Total)/sum(f.Qty) end as AveTotal,sum(f.Total) as Total"
                + " from (" + fact + ") f join Stock k on k.TypeID=f.KTypeID join PType d on d.TypeID=f.PTypeID"
                + " left join Color co on co.ColorID=f.ColorID left join Size si on si.SizeID=f.SizeID"
                + " group by k.TypeID,k.FullName,k.UserCode,d.TypeID,d.ParID,d.sonnum,d.UserCode,d.FullName,d.Standard,d.Type,d.Unit1,d.Entrycode,d.Preprice4,f.ColorID,co.Name,f.SizeID,si.Name"
                + (NotZero == 1 ? " having sum(f.Qty)<>0" : "")
                + Sort(SortID, "k.UserCode,d.UserCode", "k.FullName,d.FullName", "sum(f.Qty) desc", "sum(f.Total) desc");
            return Q(DbName, sql, c.P.ToArray());
        }

        /// <summary>
        /// 经销商分仓库存
        /// </summary>
        public DataTable GetDelarsList(string EditionName, string SortID, string KTypeID_, string PTypeID_, string STypeID_, string LoginID, string DbName)
        {
            return GetStockAreaReport(DbName, SortID, KTypeID_, PTypeID_, STypeID_, "1", LoginID, "", 0);
        }

        /// <summary>
        /// 虚拟库存：实际库存 + 未完成进货订单 - 未完成销售订单
        /// </summary>
        private string XNFact(Cond c, string KTypeID_, string PTypeID_)
        {
            c.Tree("x.KTypeID", KTypeID_).Tree("x.PTypeID", PTypeID_);
            return "select x.PTypeID,x.KTypeID,x.Qty,x.Total from (select PTypeID,KTypeID,Qty,Total from GoodsStocks"
                + " union all select s.PtypeId,s.KTypeID,s.Qty-isnull(s.CompleteQTY,0),0 from BuyBill s join BillIndex i on i.BillNumberId=s.BillNumberId where i.BillType=" + OrderType(false) + " and i.draft=0"
                + " union all select s.PtypeId,s.KTypeID,-(s.Qty-isnull(s.CompleteQTY,0)),0 from SaleBill s join BillIndex i on i.BillNumberId=s.BillNumberId where i.BillType=" + OrderType(true) + " and i.draft=0) x where 1=1" + c.W;
        }

        /// <summary>辅助单位列</summary>
        private const string AuxCols = ",d.Unit2 as Unit2,d.UnitRate1 as auxrate2,0 as auxrate3,d.Unit1 as auxfullname1,d.Unit2 as auxfullname2,'' as auxfullname3";

        /// <summary>
        /// 虚拟库存表（树形）
        /// </summary>
        public DataTable GetXNStockReport(string DbName, string SortID, string STypeID_, string KTypeID_, string PTypeID_, int j, string UserId, string p7, string p8, int NotZero)
        {
            Cond c = new Cond();
            return TreeReport(DbName, c, "PType", PCols + AuxCols, PGroup, XNFact(c, KTypeID_, ""), "PTypeID", StockAggs,
                PTypeID_, false, NotZero == 1 ? "isnull(sum(f.Qty),0)<>0" : "",
                Sort(SortID, "d.UserCode", "d.FullName", "isnull(sum(f.Qty),0) desc", "isnull(sum(f.Total),0) desc"));
        }

        /// <summary>
        /// 虚拟库存分仓
        /// </summary>
        public DataTable GetXNStockAreaReport(string DbName, string SortID, string STypeID_, string KTypeID_, string PTypeID_, string p5, string p6, string LoginID, int NotZero)
        {
            Cond c = new Cond();
            string sql = "select k.TypeID as KTypeID_,k.FullName as KTypeName," + PCols + AuxCols + "," + StockAggs
                + " from (" + XNFact(c, KTypeID_, PTypeID_) + ") f join Stock k on k.TypeID=f.KTypeID join PType d on d.TypeID=f.PTypeID"
                + " group by k.TypeID,k.FullName,k.UserCode," + PGroup
                + (NotZero == 1 ? " having isnull(sum(f.Qty),0)<>0" : "")
                + Sort(SortID, "k.UserCode,d.UserCode", "k.FullName,d.FullName", "isnull(sum(f.Qty),0) desc", "isnull(sum(f.Total),0) desc");
            return Q(DbName, sql, c.P.ToArray());
        }

        /// <summary>
        /// 货位库存
        /// </summary>
        public DataTable GetStockCargoReport(string DbName, string KTypeID_, string LoginID, string CargoID)
        {
            Cond c = new Cond().Tree("g.KTypeID", KTypeID_).Eq("g.CargoID", CargoID);
            return Run(DbName, c, "select g.CargoID,isnull(ca.FullName,'') as CargoName,d.TypeID as PTypeID_,d.UserCode as PTypeCode,d.FullName as PTypeName,"
                + "d.Standard,d.Type,d.Area,d.Unit1 as Unit,'' as PerMitNo,'' as Vendor,sum(g.Qty) as Qty,"
                + "case when isnull(d.UnitRate1,0)>1 then sum(g.Qty)/d.UnitRate1 else 0 end as UQty,sum(g.Total) as Total"
                + " from GoodsStocks g join PType d on d.TypeID=g.PTypeID left join Cargo ca on ca.CargoID=g.CargoID where 1=1{0}"
                + " group by g.CargoID,ca.FullName,d.TypeID,d.UserCode,d.FullName,d.Standard,d.Type,d.Area,d.Unit1,d.UnitRate1 order by g.CargoID,d.UserCode");
        }

        /// <summary>
        /// 服装分仓库存：返回商品行，dtnum 为商品×仓库数量，ktypeid 为涉及的仓库
        /// </summary>
        public DataTable GetFZStockAreaReportList(string DbName, string LoginID, string STypeID_, string KTypeID_, string PTypeID_, int j, out DataTable dtnum, out DataTable ktypeid)
        {
            return FZStockArea(DbName, KTypeID_, PTypeID_, "", "", false, out dtnum, out ktypeid);
        }

        /// <summary>
        /// 服装分仓库存（颜色尺码明细）
        /// </summary>
        public DataTable GetFZStockAreaDetailReportList(string DbName, string LoginID, string STypeID_, string KTypeID_, string PTypeID_, string ColorID, string SizeID, int j, out DataTable dtnum, out DataTable ktypeid)
        {
            return FZStockArea(DbName, KTypeID_, PTypeID_, ColorID, SizeID, true, out dtnum, out ktypeid);
        }

        /// <summary>
        /// 服装分仓库存的公用查询
        /// </summary>
        private DataTable FZStockArea(string DbName, string KTypeID_, string PTypeID_, string ColorID, string SizeID, bool detail, out DataTable dtnum, out DataTable ktypeid)
        {
            Cond c = new Cond();
            string fact = StockFact(c, KTypeID_, "", ColorID, SizeID);
            string par = None(PTypeID_) ? "'00000'" : c.Par(PTypeID_.Trim());
            string cd = detail ? ",f.ColorID,isnull(co.Name,'') as ColorName,f.SizeID,isnull(si.Name,'') as SizeName" : "";
            string gd = detail ? ",f.ColorID,co.Name,f.SizeID,si.Name" : "";
            string jd = detail ? " left join Color co on co.ColorID=f.ColorID left join Size si on si.SizeID=f.SizeID" : "";
            string from = " from PType d join (" + fact + ") f on f.PTypeID like d.TypeID+'%'" + jd + " where d.deleted<>'1' and d.ParID=" + par;
            object[] ps = c.P.ToArray();
            dtnum = Q(DbName, "select d.TypeID as PTypeID_,k.TypeID as KTypeID_,k.FullName as KTypeName" + cd + ",sum(f.Qty) as Qty,sum(f.Total) as Total"
                + from.Replace(" where d.deleted", " join Stock k on k.TypeID=f.KTypeID where d.deleted") + " group by d.TypeID,k.TypeID,k.FullName,k.UserCode" + gd + " order by k.UserCode", ps);
            ktypeid = Q(DbName, "select distinct k.TypeID as KTypeID_,k.FullName as KTypeName,k.UserCode as UserCode"
                + from.Replace(" where d.deleted", " join Stock k on k.TypeID=f.KTypeID where d.deleted") + " order by k.UserCode", ps);
            return Q(DbName, "select d.TypeID as PTypeID_,d.sonnum as Sonnum,d.UserCode as PTypeCode,d.FullName as PTypeName" + cd
                + ",sum(f.Qty) as Qty,sum(f.Total) as Total" + from + " group by d.TypeID,d.sonnum,d.UserCode,d.FullName" + gd + " order by d.UserCode", ps);
        }

        /// <summary>
        /// 出入库明细帐：所选商品在期间内各单据的入库/出库数量
        /// </summary>
        public DataTable GetStockDetailReport(string DbName, string SortID, string BeginDate, string EndDate, string PTypeID_, string BTypeID_, string ETypeID_, string KTypeID_, string STypeID_, string UserId, out string isRestrict)
        {
            isRestrict = "0";
            Cond c = new Cond().Days("i.BillDate", BeginDate, EndDate).Tree("x.PtypeId", PTypeID_).Tree("i.btypeid", BTypeID_)
                .Tree("i.etypeid", ETypeID_).Tree("x.KTypeID", KTypeID_).Tree("i.Stypeid", STypeID_);
            return Run(DbName, c, "select i.BillNumberId,convert(varchar(10),i.BillDate,120) as BillDate,i.BillCode,i.BillType as billtype," + BillNameCase + " as BillName,"
                + "x.rqty,x.cqty,x.CostPrice,i.Comment as comment,p.TypeID as ptypeid,p.UserCode as puserCode,p.FullName as pfullname,p.Standard as PStandard,p.Type as PType,"
                + "i.Stypeid as stypeid,isnull(st.UserCode,'') as susercode,isnull(st.FullName,'') as sfullname,'' as BeforeData"
                + " from (select BillNumberId,PtypeId,KTypeID,0 as rqty,Qty as cqty,costprice as CostPrice from SaleBill"
                + " union all select BillNumberId,PtypeId,KTypeID,Qty,0,SalePrice from BuyBill) x"
                + " join BillIndex i on i.BillNumberId=x.BillNumberId join PType p on p.TypeID=x.PtypeId left join SType st on st.TypeID=i.Stypeid"
                + " where i.draft=0 and i.BillType in (11,45,34,6){0}" + Sort(SortID, "i.BillDate,i.BillNumberId", "i.BillDate desc,i.BillNumberId desc"));
        }

        /// <summary>
        /// 个人应收/库存合计：库存数量金额、应收应付、资金余额
        /// </summary>
        public DataTable GetStockARTotalReport(string DbName, string stypeid, string KTypeID_, string Loginid)
        {
            Cond c = new Cond().Tree("KTypeID", KTypeID_);
            return Run(DbName, c, "select (select isnull(sum(Qty),0) from GoodsStocks where 1=1{0}) as Qty,(select isnull(sum(Total),0) from GoodsStocks where 1=1{0}) as Total,"
                + "(select isnull(sum(ARTotal),0) from BType_ArApTotal) as ARTotal,(select isnull(sum(APTotal),0) from BType_ArApTotal) as APTotal,"
                + "(select isnull(sum(a.total),0) from AType a where a.sonnum=0 and (a.TypeID like '0000100001%' or a.TypeID like '0000100002%')) as AccountTotal");
        }

        /// <summary>
        /// 销售汇总：期间内销售额、数量、笔数、毛利、收款、付款
        /// </summary>
        public DataTable GetSaleTotalReport(string DbName, string stypeid, string BeginDate, string EndDate)
        {
            Cond c = new Cond();
            string fact = SaleFact(c, BeginDate, EndDate, stypeid, "", "", "", "", "");
            c.W.Length = 0;
            string money = c.Days("BillDate", BeginDate, EndDate).Tree("Stypeid", stypeid).W.ToString();
            return Q(DbName, "select isnull(sum(f.Total),0) as SaleTotal,isnull(sum(f.Qty),0) as SaleQty,count(distinct f.BillNumberId) as SaleCount,"
                + "isnull(sum(f.Total-f.CostTotal),0) as SaleProfit,"
                + "(select isnull(sum(totalmoney),0) from BillIndex where BillType=4 and draft=0" + money + ") as CollectionTotal,"
                + "(select isnull(sum(totalmoney),0) from BillIndex where BillType=66 and draft=0" + money + ") as PayTotal"
                + " from (" + fact + ") f", c.P.ToArray());
        }

        /// <summary>
        /// 盘点状态：仓库没有未完成的盘点数据时为 true
        /// </summary>
        public bool StockPDState(string DbName, string KTypeID_, string Time)
        {
            return Q(DbName, "select count(*) from CheckStock where ktypeid=@k", "@k", KTypeID_ ?? "").Rows[0][0].ToString() == "0";
        }

        /// <summary>
        /// 商品批号库存
        /// </summary>
        public DataTable GetGoodsNumber(string DbName, string KTypeid, string PTypeid)
        {
            Cond c = new Cond().Tree("g.KTypeID", KTypeid).Eq("g.PTypeID", PTypeid);
            return Run(DbName, c, "select g.KTypeID as KTypeID_,k.UserCode as KUserCode,k.FullName as SFullName,g.PTypeID as PTypeID_,p.UserCode as PUserCode,p.FullName as PFullName,"
                + "g.JobNumber as GoodsNumber,convert(varchar(10),g.OutFactoryDate,120) as ProduceDate,'' as ValidDate,g.GoodsOrder,g.Qty,g.Price as CostPrice,g.GoodsOrder as stockuniqueid"
                + " from GoodsStocks g join PType p on p.TypeID=g.PTypeID join Stock k on k.TypeID=g.KTypeID where g.Qty<>0{0} order by g.JobNumber,g.GoodsOrder");
        }

        /// <summary>
        /// 商品批号库存（后台接口，JSON 序列化返回）
        /// </summary>
        public DataTable GetStockGoodsNumber(string DbName, string KTypeID_, string PTypeID_)
        {
            return GetGoodsNumber(DbName, KTypeID_, PTypeID_);
        }

        /// <summary>
        /// 批号跟踪：期间内含该批号的单据
        /// </summary>
        public DataTable GetListTrack(string DbName, string KTypeid, string PTypeid, string JobNumber, string BeginDate, string EndDate, string LoginId)
        {
            Cond c = new Cond().Tree("x.KTypeID", KTypeid).Eq("x.PtypeId", PTypeid).Eq("x.jobnumber", JobNumber).Days("i.BillDate", BeginDate, EndDate);
            return Run(DbName, c, "select i.BillNumberId as billid,i.BillCode as billcode,convert(varchar(10),i.BillDate,120) as billdate,i.BillType as billtype," + BillNameCase + " as BILLNAME,"
                + "i.btypeid,isnull(b.FullName,'') as btypeName,x.KTypeID as ktypeid,isnull(k.UserCode,'') as susercode,isnull(k.FullName,'') as sfullname,"
                + "x.PtypeId as ptypeid,p.UserCode as pusercode,p.FullName as pfullname,x.jobnumber,convert(varchar(10),x.OutFactoryDate,120) as outfactorydate,x.ValidDate as validityperiod,x.Qty as qty"
                + " from (select BillNumberId,PtypeId,KTypeID,jobnumber,OutFactoryDate,ValidDate,-Qty as Qty from SaleBill union all select BillNumberId,PtypeId,KTypeID,jobnumber,OutFactoryDate,ValidDate,Qty from BuyBill) x"
                + " join BillIndex i on i.BillNumberId=x.BillNumberId join PType p on p.TypeID=x.PtypeId left join BType b on b.TypeID=i.btypeid left join Stock k on k.TypeID=x.KTypeID"
                + " where i.draft=0{0} order by i.BillDate,i.BillNumberId");
        }
    }
}
