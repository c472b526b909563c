using System.Data;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 手机会员卡：会员卡档案 nVipCardSign（等级 nVipCardType），充值单为带 VipCardID 的收款单，消费为带 VipCardID 的销售单
    /// </summary>
    public partial class BasePhoneInterface
    {
        /// <summary>
        /// 会员卡列表：卡号、姓名、电话模糊查询，开卡日期区间，分支、等级、卡状态
        /// </summary>
        public DataTable GetVipCard(string DbName, string VipCardCode, string VipCardName, string VipCardPhone, string BeginDate, string EndDate, string STypeID_, string CardType, string CardZT)
        {
            Cond c = new Cond().Has("v.VipCardCode", VipCardCode).Has("v.VipCardName", VipCardName).Has("v.VipCardPhone", VipCardPhone)
                .Days("v.CardActivateDate", BeginDate, EndDate).Tree("v.STypeID", STypeID_).Eq("v.CardTypeID", CardType).Eq("v.CardState", CardZT);
            return Run(DbName, c, "select v.VipCardID as CardID,v.VipCardCode,v.VipCardName as FullName,v.VipCardPhone,convert(varchar(10),v.Birthday,120) as Birthday,"
                + "convert(varchar(10),v.CardActivateDate,120) as CardActivateDate,v.CardState,case v.CardState when '0' then '停用' when '1' then '启用' when '2' then '挂失' when '3' then '作废' else '' end as CardStateName,"
                + "isnull(t.FullName,'') as TypeName,isnull(t.Discount,1) as Discount,'' as Graph,v.STypeID as STypeID_,isnull(st.FullName,'') as STypeName,isnull(st.FullName,'') as BName,"
                + "v.BeginCent,v.BeginMoney,v.SaveMoney,v.LjJf,v.LjTotal,v.UndoIntegral,v.Deleted,v.Comment,case when isnull(v.SaveMoney,0)>0 then 1 else 0 end as IFZhuzhi"
                + " from nVipCardSign v left join nVipCardType t on t.TypeID=v.CardTypeID left join SType st on st.TypeID=v.STypeID where 1=1{0} order by v.VipCardCode");
        }

        /// <summary>
        /// 会员充值：记一张收款单（totalmoney 实收，vipCZMoney 实收+赠送，VipCardID 卡），写收款账户明细，加卡内余额；返回单据号
        /// </summary>
        public string VipCardRecharge(string DbName, string CardNO, string ETypeID_, string STypeID_, string PayAtypeID_, string PayMoney, string Preferential, string Comment, string LoginID, string BillCode)
        {
            object[] p = { "@card", CardNO ?? "", "@e", ETypeID_ ?? "", "@s", STypeID_ ?? "", "@a", PayAtypeID_ ?? "", "@m", PayMoney ?? "0",
                "@f", string.IsNullOrEmpty(Preferential) ? "0" : Preferential, "@c", Comment ?? "", "@code", BillCode ?? "" };
            DataTable card = Q(DbName, "select VipCardID from nVipCardSign where VipCardCode=@card", p);
            if (card.Rows.Count == 0) return "";
            X(DbName, "insert into BillIndex(BillDate,BillCode,BillType,Comment,atypeid,etypeid,Stypeid,totalmoney,RedWord,draft,Uploaded,ID,VipCardID,vipCZMoney,"
                + "PrePriceNum,PromoRuleId,BeforePromoBillNumberId,ImportType,PromotionMsg) select getdate(),@code,4,@c,@a,@e,@s,cast(@m as decimal(24,10)),0,0,0,0,VipCardID,"
                + "cast(@m as decimal(24,10))+cast(@f as decimal(24,10)),0,0,0,0,'' from nVipCardSign where VipCardCode=@card;"
                + "update nVipCardSign set SaveMoney=isnull(SaveMoney,0)+cast(@m as decimal(24,10))+cast(@f as decimal(24,10)) where VipCardCode=@card", p);
            string id = Q(DbName, "select max(BillNumberId) from BillIndex where BillCode=@code and BillType=4", p).Rows[0][0].ToString();
            X(DbName, "insert into PayBill(BillNumberId,AtypeId,total,Comment,VipCardID) select @id,@a,cast(@m as decimal(24,10)),@c,VipCardID from nVipCardSign where VipCardCode=@card",
                "@id", id, "@a", PayAtypeID_ ?? "", "@m", PayMoney ?? "0", "@c", Comment ?? "", "@card", CardNO ?? "");
            return id;
        }

        /// <summary>
        /// 会员充值明细
        /// </summary>
        public DataTable GetVipCardRecharge(string DbName, string VipCardCode, string LoginId, string StratDate, string EndDate)
        {
            Cond c = new Cond().Eq("v.VipCardCode", VipCardCode).Days("i.BillDate", StratDate, EndDate);
            return Run(DbName, c, "select v.VipCardCode as cardno,isnull(t.FullName,'') as cardType,convert(varchar(19),i.BillDate,120) as billdate,isnull(i.vipCZMoney,0) as cztotal,"
                + "isnull(i.totalmoney,0) as total,i.Comment as comment from BillIndex i join nVipCardSign v on v.VipCardID=i.VipCardID left join nVipCardType t on t.TypeID=v.CardTypeID"
                + " where i.BillType=4 and i.draft=0{0} order by i.BillDate desc");
        }

        /// <summary>
        /// 会员消费单据
        /// </summary>
        public DataTable GetVipCardConsumption(string DbName, string VipCardCode, string LoginId, string StratDate, string EndDate, string CardType, string VipCardName, string VipCardPhone)
        {
            Cond c = new Cond().Has("v.VipCardCode", VipCardCode).Days("i.BillDate", StratDate, EndDate).Eq("v.CardTypeID", CardType)
                .Has("v.VipCardName", VipCardName).Has("v.VipCardPhone", VipCardPhone);
            return Run(DbName, c, "select i.BillNumberId as BillID,i.BillCode as billCode,convert(varchar(19),i.BillDate,120) as billDate,i.BillType,i.BillType as vchtype," + BillNameCase + " as billName,"
                + "v.VipCardCode as cardno,v.VipCardName,v.CardTypeID as cardType,isnull(t.FullName,'') as CardTypename,isnull(i.totalqty,0) as qty,isnull(i.totalmoney,0) as total,"
                + "isnull(i.totalmoney,0) as SumTotal,isnull(i.vipCZMoney,0) as CZTotal,i.Comment as comment"
                + " from BillIndex i join nVipCardSign v on v.VipCardID=i.VipCardID left join nVipCardType t on t.TypeID=v.CardTypeID"
                + " where i.BillType in (11,45) and i.draft=0{0} order by i.BillDate desc");
        }

        /// <summary>
        /// 期间内过生日的会员（按月日比较）
        /// </summary>
        public DataTable GetVipCardBirthday(string DbName, string STypeID_, string BeginDate, string EndDate)
        {
            Cond c = new Cond().Tree("v.STypeID", STypeID_);
            string md = "substring(convert(varchar(10),v.Birthday,120),6,5)";
            c.Add("and " + md + ">=substring(" + c.Par(BeginDate ?? "") + ",6,5) and " + md + "<=substring(" + c.Par(EndDate ?? "") + ",6,5)");
            return Run(DbName, c, "select v.VipCardCode,v.VipCardName,v.VipCardPhone,convert(varchar(10),v.Birthday,120) as Birthday,convert(varchar(10),v.CardActivateDate,120) as CardActivateDate,"
                + "v.CardState,isnull(t.FullName,'') as CardType,v.CardholderAddress,v.CardholderID,v.CardholderOrganization,isnull(v.SaveMoney,0) as CZTotal,isnull(v.LjTotal,0) as SumTotal"
                + " from nVipCardSign v left join nVipCardType t on t.TypeID=v.CardTypeID where isnull(v.Deleted,0)=0 and v.Birthday is not null{0} order by " + md);
        }

        /// <summary>
        /// 服装版会员消费明细（DlyNdx + DlySale，带颜色尺码）
        /// </summary>
        public DataTable GetFZVipCardConsumptionDetail(string DbName, string LoginID, string nWork, string BillID)
        {
            return Q(DbName, "select n.Vchcode as vchcode,convert(varchar(19),n.Date,120) as billdate,case n.Vchtype when 45 then '销售退货单' else '销售出库单' end as billname,"
                + "v.VipCardCode as cardno,v.VipCardName,isnull(t.FullName,'') as CardTypename,s.PtypeID as typeid,p.UserCode as usercode,p.FullName as fullname,p.Unit1 as unit,"
                + "s.ColorID as colorid,isnull(co.Name,'') as ColorName,s.SizeID,isnull(si.Name,'') as SizeName,s.Qty as qty,s.Price,s.Total,isnull(n.Total,0) as SumTotal,0 as CZTotal"
                + " from DlyNdx n join DlySale s on s.Vchcode=n.Vchcode join PType p on p.TypeID=s.PtypeID left join nVipCardSign v on v.VipCardID=n.VipCardID"
                + " left join nVipCardType t on t.TypeID=v.CardTypeID left join Color co on co.ColorID=s.ColorID left join Size si on si.SizeID=s.SizeID"
                + " where n.Vchcode=@id order by s.DlyOrder", "@id", BillID ?? "");
        }

        /// <summary>
        /// 取单据号：原单号未被使用时沿用，否则取 日期-当日该类单据数+1；返回 ReturnType,ReturnValue
        /// </summary>
        public DataTable GetGetBillCodeFromGrasp(string DbName, string LoginID, string nWork, string BillType, string oldBillCode, string BillDate)
        {
            return Q(DbName, "select '1' as ReturnType,case when @old<>'' and not exists(select 1 from BillIndex where BillCode=@old) then @old"
                + " else replace(@d,'-','')+'-'+right('0000'+cast((select count(*)+1 from BillIndex where convert(varchar(10),BillDate,120)=@d and BillType=@t) as varchar(10)),4) end as ReturnValue",
                "@old", oldBillCode ?? "", "@d", string.IsNullOrEmpty(BillDate) ? System.DateTime.Today.ToString("yyyy-MM-dd") : BillDate, "@t", BillType ?? "");
        }
    }
}
