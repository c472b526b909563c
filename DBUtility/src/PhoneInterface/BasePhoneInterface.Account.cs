using System.Data;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 手机报表：资金、费用、往来（应收应付）、老板报表
    /// </summary>
    public partial class BasePhoneInterface
    {
        /// <summary>
        /// 销售订单、进货订单的单据编码（与 Billtype 的版本族编码一致）
        /// </summary>
        private string OrderType(bool sale)
        {
            string e = EditionName;
            if (e.StartsWith("ERP") || e.StartsWith("QP") || e.StartsWith("Food") || e.StartsWith("SYLS") || e.StartsWith("QF")) return sale ? "300" : "301";
            if (e.StartsWith("CM") || e.StartsWith("GM")) return sale ? "151" : "150";
            return sale ? "8" : "7";
        }

        /// <summary>
        /// 资金账户余额表（树形，ATypeID_ 为上级）
        /// </summary>
        public DataTable GetATypeTotalReport(string DbName, string SortID, string STypeID_, string ATypeID_, string ANum, string UserID, int HasDraft)
        {
            Cond c = new Cond();
            return TreeReport(DbName, c, "AType", "d.TypeID as ATypeID_,d.ParID,d.sonnum as Sonnum,d.UserCode as UserCode,d.FullName as ATypeName",
                "d.TypeID,d.ParID,d.sonnum,d.UserCode,d.FullName", "select a.TypeID as ATypeID,a.total as Total from AType a where a.sonnum=0", "ATypeID",
                "isnull(sum(f.Total),0) as Total", ATypeID_, false, "", Sort(SortID, "d.UserCode", "d.FullName", "isnull(sum(f.Total),0) desc"));
        }

        /// <summary>
        /// 账户收支事实（PayBill 明细 + 单据），列 AtypeID,Total,BillNumberId,BillDate,BillType,...；草稿按 HasDraft
        /// </summary>
        private static string PayFact(int HasDraft)
        {
            return "select a.AtypeId as AtypeID,a.total as Total,i.BillNumberId,i.BillDate,i.BillCode,i.BillType,i.btypeid,i.etypeid,i.Comment,i.Stypeid"
                + " from PayBill a join BillIndex i on i.BillNumberId=a.BillNumberId where " + (HasDraft == 1 ? "i.draft in (0,1)" : "i.draft=0");
        }

        /// <summary>
        /// 资金账户明细：dt1 返回期初余额（列 Total）
        /// </summary>
        public DataTable GetATypeTotalDetailList(string DbName, string BeginDate, string EndDate, string STypeID_, string ATypeID_, string UserID, out DataTable dt1, int HasDraft)
        {
            dt1 = Q(DbName, "select isnull((select sum(t.total00) from AType t where t.sonnum=0 and t.TypeID like @a+'%'),0)"
                + "+isnull((select sum(f.Total) from (" + PayFact(HasDraft) + ") f where f.AtypeID like @a+'%' and convert(varchar(10),f.BillDate,120)<@b),0) as Total",
                "@a", ATypeID_ ?? "", "@b", BeginDate ?? "");
            Cond c = new Cond().Tree("f.AtypeID", ATypeID_).Days("f.BillDate", BeginDate, EndDate).Tree("f.Stypeid", STypeID_);
            return Run(DbName, c, "select f.BillNumberId as Vchcode,f.BillCode as Number,convert(varchar(10),f.BillDate,120) as Date,f.BillType as BillTypeID,f.BillType as vchtype,"
                + BillNameCase.Replace("i.BillType", "f.BillType") + " as BillChineseTypeName,f.AtypeID,isnull(a.FullName,'') as AfullName,f.btypeid as BtypeID,isnull(b.FullName,'') as BfullName,"
                + "f.etypeid as EtypeID,isnull(e.FullName,'') as EfullName,f.Comment,case when f.Total>0 then f.Total else 0 end as Increase,"
                + "case when f.Total<0 then -f.Total else 0 end as Reduce,f.Total"
                + " from (" + PayFact(HasDraft) + ") f left join AType a on a.TypeID=f.AtypeID left join BType b on b.TypeID=f.btypeid left join Employee e on e.TypeID=f.etypeid"
                + " where 1=1{0} order by f.BillDate,f.BillNumberId");
        }

        /// <summary>
        /// 费用统计（树形，ATypeID_ 为上级）：期间内费用单据的科目金额
        /// </summary>
        public DataTable GetCostReport(string DbName, string STypeid, string StartTime, string EndTime, string Etypeid_, string ATypeID_, string loginid, int NotZero, int HasDraft)
        {
            Cond c = new Cond().Days("f.BillDate", StartTime, EndTime).Tree("f.etypeid", Etypeid_).Tree("f.Stypeid", STypeid);
            string fact = "select f.AtypeID,f.Total from (" + PayFact(HasDraft) + ") f where 1=1" + c.W;
            return TreeReport(DbName, c, "AType", "d.TypeID as ATypeID_,d.ParID as ParID_,d.sonnum as Sonnum,d.UserCode as UserCode,d.FullName as ATypeName",
                "d.TypeID,d.ParID,d.sonnum,d.UserCode,d.FullName", fact, "AtypeID", "isnull(sum(f.Total),0) as Total", ATypeID_, false,
                NotZero == 1 ? "isnull(sum(f.Total),0)<>0" : "", " order by d.UserCode");
        }

        /// <summary>
        /// 往来余额（树形或末级列表），BType_ArApTotal 的应收应付
        /// </summary>
        private DataTable ArApTree(string DbName, string BTypeID_, bool linear)
        {
            return TreeReport(DbName, new Cond(), "BType", "d.TypeID as BTypeID_,d.ParID,d.sonnum as Sonnum,d.UserCode as BTypeCode,d.FullName as BTypeName",
                "d.TypeID,d.ParID,d.sonnum,d.UserCode,d.FullName", "select BTypeID,ARTotal,APTotal from BType_ArApTotal", "BTypeID",
                "isnull(sum(f.ARTotal),0) as ARTotal,isnull(sum(f.APTotal),0) as APTotal", BTypeID_, linear, "", " order by d.UserCode");
        }

        /// <summary>
        /// 往来单位应收应付（树形）
        /// </summary>
        public DataTable GetBTypeAPTotalReport(string DbName, string STypeID_, string BTypeID_, int j, string CountNub, string UserId, string BNum)
        {
            return ArApTree(DbName, BTypeID_, false);
        }

        /// <summary>
        /// 往来单位应收应付（末级列表）
        /// </summary>
        public DataTable GetBTypeAPTotalLinerReport(string DbName, string stypeid_, string BTypeID_, int j, string UserId, string p5)
        {
            return ArApTree(DbName, BTypeID_, true);
        }

        /// <summary>
        /// 经销商版往来单位应收应付（树形）
        /// </summary>
        public DataTable GetDealersBTypeAPTotalReport(string DbName, string STypeID_, string BTypeID_, int j, string UserId)
        {
            return ArApTree(DbName, BTypeID_, false);
        }

        /// <summary>
        /// 经销商版往来单位应收应付（末级列表）
        /// </summary>
        public DataTable GetDealersBTypeAPTotalLinearReport(string DbName, string stypeid_, string BTypeID_, int j, string UserId)
        {
            return ArApTree(DbName, BTypeID_, true);
        }

        /// <summary>
        /// 往来明细：add 为增加往来的单据类型，rec 为减少的；期初 BeforeData 为期前单据累计，nystotal 为逐行余额
        /// </summary>
        private DataTable ArApList(string DbName, string STypeID_, string BeginDate, string EndDate, string BTypeID_, string add, string back, string rec)
        {
            string amount = "case when i.BillType=" + add + " then isnull(i.totalmoney,0) when i.BillType=" + back + " then -isnull(i.totalmoney,0) else 0 end";
            string recv = "case when i.BillType=" + rec + " then isnull(i.totalmoney,0) else 0 end";
            string types = " and i.BillType in (" + add + "," + back + "," + rec + ") and i.draft=0";
            object before = Q(DbName, "select isnull(sum(" + amount + "-" + recv + "),0) from BillIndex i where i.btypeid=@bt and convert(varchar(10),i.BillDate,120)<@b" + types,
                "@bt", BTypeID_ ?? "", "@b", BeginDate ?? "").Rows[0][0];
            Cond c = new Cond().Eq("i.btypeid", BTypeID_).Days("i.BillDate", BeginDate, EndDate).Tree("i.Stypeid", STypeID_);
            DataTable dt = Run(DbName, c, "select i.BillNumberId,convert(varchar(10),i.BillDate,120) as BillDate,i.BillCode,i.BillType," + BillNameCase + " as BillName,"
                + BillNameCase + " as BilllTypeName,i.Comment,i.btypeid as BtypeId,isnull(b.UserCode,'') as UserCode,isnull(b.FullName,'') as FullName,"
                + amount + " as addtotal," + amount + " as naddtotal," + recv + " as rectotal,0.0 as nystotal,1 as rate,'' as cfullname,i.RedWord,0.0 as BeforeData"
                + " from BillIndex i left join BType b on b.TypeID=i.btypeid where 1=1" + types + "{0} order by i.BillDate,i.BillNumberId");
            RunningBalance(dt, before, "addtotal", "rectotal");
            return dt;
        }

        /// <summary>
        /// 逐行余额：nystotal = 期初 + 累计(增加 - 减少)，每行 BeforeData 为期初
        /// </summary>
        private static void RunningBalance(DataTable dt, object before, string inc, string dec)
        {
            decimal b = System.Convert.ToDecimal(before), bal = b;
            dt.Columns["nystotal"].ReadOnly = false;
            dt.Columns["BeforeData"].ReadOnly = false;
            foreach (DataRow r in dt.Rows)
            {
                bal += System.Convert.ToDecimal(r[inc]) - System.Convert.ToDecimal(r[dec]);
                r["nystotal"] = bal;
                r["BeforeData"] = b;
            }
        }

        /// <summary>
        /// 应收明细：销售单增加，销售退货单冲减，收款单收回
        /// </summary>
        public DataTable GetReceivableList(string DbName, string STypeID_, string BeginDate, string EndDate, string BTypeID_)
        {
            return ArApList(DbName, STypeID_, BeginDate, EndDate, BTypeID_, "11", "45", "4");
        }

        /// <summary>
        /// 应付明细：进货单增加，进货退货单冲减，付款单付出
        /// </summary>
        public DataTable GetPayableList(string DbName, string STypeID_, string BeginDate, string EndDate, string BTypeID_)
        {
            return ArApList(DbName, STypeID_, BeginDate, EndDate, BTypeID_, "34", "6", "66");
        }

        /// <summary>
        /// 服装版往来明细（DlyNdx）：qcje 首格为期初余额的相反数（调用方取反）
        /// </summary>
        private DataTable ArApListFZ(string DbName, string STypeID_, string BeginDate, string EndDate, string BTypeID_, string add, string back, string rec, out DataTable qcje)
        {
            string inc = "case when n.Vchtype=" + add + " then isnull(n.Total,0) else 0 end";
            string red = "case when n.Vchtype in (" + back + "," + rec + ") then isnull(n.Total,0) else 0 end";
            string types = " and n.Vchtype in (" + add + "," + back + "," + rec + ") and n.Draft=0";
            qcje = Q(DbName, "select -isnull(sum(" + inc + "-" + red + "),0) as qcje from DlyNdx n where n.BtypeID=@bt and convert(varchar(10),n.Date,120)<@b" + types,
                "@bt", BTypeID_ ?? "", "@b", BeginDate ?? "");
            Cond c = new Cond().Eq("n.BtypeID", BTypeID_).Days("n.Date", BeginDate, EndDate).Tree("n.StypeID", STypeID_);
            DataTable dt = Run(DbName, c, "select n.Vchcode as vchcode,n.Vchtype as vchtype,convert(varchar(10),n.Date,120) as date,n.Number as number,n.Comment,"
                + inc + " as increase," + red + " as reduce," + inc + " as addtotal," + red + " as rectotal,0.0 as nystotal,1 as rate,'' as cfullname,n.RedWord,0.0 as BeforeData"
                + " from DlyNdx n where 1=1" + types + "{0} order by n.Date,n.Vchcode");
            RunningBalance(dt, -System.Convert.ToDecimal(qcje.Rows[0][0]), "increase", "reduce");
            return dt;
        }

        /// <summary>
        /// 服装版应收明细
        /// </summary>
        public DataTable GetReceivableListfz(string DbName, string STypeID_, string BeginDate, string EndDate, string BTypeID_, out DataTable qcje)
        {
            return ArApListFZ(DbName, STypeID_, BeginDate, EndDate, BTypeID_, "11", "45", "4", out qcje);
        }

        /// <summary>
        /// 服装版应付明细
        /// </summary>
        public DataTable GetPayableListfz(string DbName, string STypeID_, string BeginDate, string EndDate, string BTypeID_, out DataTable qcje)
        {
            return ArApListFZ(DbName, STypeID_, BeginDate, EndDate, BTypeID_, "34", "6", "66", out qcje);
        }

        /// <summary>
        /// 老板报表：期间内销售、成本、毛利、进货、收款、付款，当前库存、应收、应付、资金
        /// </summary>
        public DataTable GetBossReportList(string DbName, string LoginID, string STypeID_, string BeginDate, string EndDate, string UserID)
        {
            Cond c = new Cond();
            string sale = SaleFact(c, BeginDate, EndDate, STypeID_, "", "", "", "", "");
            string buy = BuyFact(c, BeginDate, EndDate, STypeID_, "", "", "", "", "");
            c.W.Length = 0;
            string money = c.Days("BillDate", BeginDate, EndDate).Tree("Stypeid", STypeID_).W.ToString();
            string row = " union all select '' as ATypeID,0 as SonNum,'00000' as ParID,";
            return Q(DbName, "select '' as ATypeID,0 as SonNum,'00000' as ParID,'销售收入' as FullName,(select isnull(sum(Total),0) from (" + sale + ") s) as Total"
                + row + "'销售成本',(select isnull(sum(CostTotal),0) from (" + sale + ") s)"
                + row + "'销售毛利',(select isnull(sum(Total-CostTotal),0) from (" + sale + ") s)"
                + row + "'进货金额',(select isnull(sum(Total),0) from (" + buy + ") s)"
                + row + "'收款金额',(select isnull(sum(totalmoney),0) from BillIndex where BillType=4 and draft=0" + money + ")"
                + row + "'付款金额',(select isnull(sum(totalmoney),0) from BillIndex where BillType=66 and draft=0" + money + ")"
                + row + "'库存金额',(select isnull(sum(Total),0) from GoodsStocks)"
                + row + "'应收合计',(select isnull(sum(ARTotal),0) from BType_ArApTotal)"
                + row + "'应付合计',(select isnull(sum(APTotal),0) from BType_ArApTotal)"
                + " union all select a.TypeID,a.sonnum,a.ParID,a.FullName,a.total from AType a where a.ParID='00001' and a.deleted<>'1'", c.P.ToArray());
        }
    }
}
