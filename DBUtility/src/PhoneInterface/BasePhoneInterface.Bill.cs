using System.Data;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 手机报表：经营历程/业务草稿、单据表头表体、单据附件、采购统计、文档
    /// </summary>
    public partial class BasePhoneInterface
    {
        /// <summary>
        /// 单据表头的公用输出列（别名 i 单据，b 客户，e 职员，k/k2 仓库，dp 部门，st 分支机构，a 账户）
        /// </summary>
        private const string BillHeadCols = "i.BillNumberId as BillNumberID,i.BillCode,convert(varchar(10),i.BillDate,120) as BillDate,i.BillType as BillTypeID,i.BillType as vchtype,"
            + BillNameCase + " as BillType,i.Stypeid as STypeID,isnull(st.UserCode,'') as STypeCode,isnull(st.FullName,'') as STypeName,"
            + "i.btypeid as BTypeID,isnull(b.UserCode,'') as BTypeCode,isnull(b.FullName,'') as BTypeName,i.etypeid as ETypeID,isnull(e.UserCode,'') as ETypeCode,isnull(e.FullName,'') as ETypeName,"
            + "i.ktypeid as KTypeID,isnull(k.UserCode,'') as KTypeCode,isnull(k.FullName,'') as KTypeName,i.ktypeid2 as KTypeID2,isnull(k2.FullName,'') as KTypeName2,"
            + "i.DTypeId as DTypeID,isnull(dp.UserCode,'') as DTypeCode,isnull(dp.FullName,'') as DTypeName,i.Comment,i.explain as Summary,isnull(i.totalmoney,0) as Total,"
            + "i.atypeid as AtypeId,isnull(a.UserCode,'') as UserCode,isnull(a.FullName,'') as FullName,"
            + "(select isnull(sum(total),0) from PayBill where BillNumberId=i.BillNumberId) as atyeptotal,i.IfAudit as Ifaudit,isnull(i.CompleteTotal,0) as PassTotal,"
            + "i.VipCardID,i.checke as CheckID,isnull(ck.FullName,'') as CheckName,isnull(i.preferencemoney,0) as Preferential,'' as ToDate";
        private const string BillHeadJoins = " from BillIndex i left join BType b on b.TypeID=i.btypeid left join Employee e on e.TypeID=i.etypeid"
            + " left join Stock k on k.TypeID=i.ktypeid left join Stock k2 on k2.TypeID=i.ktypeid2 left join Department dp on dp.TypeID=i.DTypeId"
            + " left join SType st on st.TypeID=i.Stypeid left join AType a on a.TypeID=i.atypeid left join Employee ck on ck.TypeID=i.checke";

        /// <summary>
        /// 经营历程（IsBusiness=1，已过账）或业务草稿（草稿）的单据列表
        /// </summary>
        public DataTable GetBusinessInReport(string DbName, string SortID, string STypeID_, string IsBusiness, string BTypeID_, string ETypeID_, string ETypeID2_, string KTypeID_, string DTypeID_, string BillCode, string billstypeid, string Comment, string BeginDate, string EndDate, string JHBeginDate, string JHEndDate, string ZT, string DJTQ, string UserID, string PTypeID_, string DispatchState)
        {
            Cond c = new Cond().Tree("i.Stypeid", STypeID_).Tree("i.btypeid", BTypeID_).Tree("i.etypeid", ETypeID_).Tree("i.checke", ETypeID2_)
                .Tree("i.ktypeid", KTypeID_).Tree("i.DTypeId", DTypeID_).Has("i.BillCode", BillCode).Eq("i.BillType", billstypeid)
                .Has("i.Comment", Comment).Days("i.BillDate", BeginDate, EndDate).Add("and i.draft=" + (IsBusiness == "1" ? "0" : "1"));
            if (!None(PTypeID_))
            {
                string p = c.Par(PTypeID_.Trim());
                c.Add("and exists(select 1 from SaleBill s where s.BillNumberId=i.BillNumberId and s.PtypeId like " + p + "+'%'"
                    + " union all select 1 from BuyBill s where s.BillNumberId=i.BillNumberId and s.PtypeId like " + p + "+'%')");
            }
            return Run(DbName, c, "select " + BillHeadCols + ",case when isnull(i.CompleteTotal,0)>=isnull(i.totalmoney,0) then 1 else 0 end as IsOver,"
                + "isnull(e.FullName,'') as UserName,isnull(cu.Address,'') as Address,isnull(cu.Person,'') as Person,isnull(cu.Tel,'') as Mobile,"
                + "isnull(la.Longitude,'') as Longitude,isnull(la.Latitude,'') as Latitude,'' as PStandard,'' as PType"
                + BillHeadJoins + " left join Belrator_Customer cu on cu.TypeID_=i.btypeid left join Belrator_Latitude la on la.Btypeid=i.btypeid where 1=1{0}"
                + Sort(SortID, "i.BillDate desc,i.BillNumberId desc", "i.BillDate,i.BillNumberId", "i.BillCode", "i.totalmoney desc"));
        }

        /// <summary>
        /// 经销商版经营历程
        /// </summary>
        public DataTable GetDealersBusinessInReport(string DbName, string SortID, string STypeID_, string IsBusiness, string BTypeID_, string ETypeID_, string ETypeID2_, string KTypeID_, string DTypeID_, string BillCode, string billstypeid, string Comment, string BeginDate, string EndDate, string JHBeginDate, string JHEndDate, string ZT, string DJTQ, string UserID, string PTypeID_)
        {
            return GetBusinessInReport(DbName, SortID, STypeID_, IsBusiness, BTypeID_, ETypeID_, ETypeID2_, KTypeID_, DTypeID_, BillCode, billstypeid, Comment, BeginDate, EndDate, JHBeginDate, JHEndDate, ZT, DJTQ, UserID, PTypeID_, "");
        }

        /// <summary>
        /// 单据表头
        /// </summary>
        public DataTable GetBusinessBillReport(string DbName, string sortid, string IsBusiness, string bid, string BillNumberID)
        {
            return Q(DbName, "select " + BillHeadCols.Replace("i.BillNumberId as BillNumberID", "i.BillNumberId as BillID").Replace("i.Comment,", "i.Comment as Commnet,")
                .Replace("i.btypeid as BTypeID,", "i.btypeid as bTypeID_,").Replace("i.etypeid as ETypeID,", "i.etypeid as eTypeID_,").Replace("i.ktypeid as KTypeID,", "i.ktypeid as kTypeID_,")
                .Replace("i.ktypeid2 as KTypeID2,", "i.ktypeid2 as kTypeID2_,").Replace("i.DTypeId as DTypeID,", "i.DTypeId as dTypeID_,")
                + ",i.explain as Explain,isnull(i.totalmoney,0) as BillTotal,isnull(i.totalqty,0) as SumQty,isnull(i.totalmoney,0) as SumTotal,i.atypeid as PayATypeID,"
                + "isnull(a.FullName,'') as PayMoneyAccount,isnull(i.preferencemoney,0) as distotal,0 as FreeTotal,0 as ReTotal,'' as CardNo,'' as isUsed,'' as FileName,'' as FileNamee"
                + BillHeadJoins + " where i.BillNumberId=@id", "@id", BillNumberID ?? "");
        }

        /// <summary>
        /// 单据表体：进货类单据读 BuyBill，调拨单读 MoveBill，其余读 SaleBill
        /// </summary>
        public DataTable GetBusinessBillListReport(string DbName, string SortID, string UsedType, string IsBusiness, string BillClassTypeMinxi, string BillNumberID)
        {
            string t = (BillClassTypeMinxi ?? "").Trim();
            string body = t == "17" || t == "21"
                ? "select BillNumberId,ID,PtypeId,KTypeId as KTypeID,KTypeId2 as KTypeID2,Qty,Price,Price as DiscountPrice,1 as discount,Total,Comment,Serial,GoodsNumber,ProduceDate,ValidDate,GoodsOrder,UnitID,UnitRate,0 as CompleteQTY from MoveBill"
                : "select BillNumberId,ID,PtypeId,KTypeID,'' as KTypeID2,Qty,SalePrice as Price,DiscountPrice,discount,TaxTotal as Total,comment as Comment,Serial,GoodsNumber,ProduceDate,ValidDate,GoodsOrder,UnitID,UnitRate,CompleteQTY from "
                  + (t == "34" || t == "6" || t == OrderType(false) ? "BuyBill" : "SaleBill");
            return Q(DbName, "select s.BillNumberId as Vchcode,s.ID as dlyorder,s.ID as OrderID,s.PtypeId as PTypeId,p.UserCode as PTypeCode,p.FullName as PTypeName,p.Standard as PStandard,"
                + "p.Type as PType,p.Entrycode as BarCode,p.Preprice4 as Retailprice,s.KTypeID as KTypeID_,isnull(k.UserCode,'') as KTypeCode,isnull(k.FullName,'') as KTypeName,"
                + "s.KTypeID2 as KTypeID2_,isnull(k2.FullName,'') as KTypeName2,s.Qty,s.Qty as UnitQty,s.Price,s.discount as Discount,s.DiscountPrice,s.Total,s.Total as DiscountTotal,"
                + "s.Qty*s.Price-s.Total as discountmoney,0 as distotal,s.Total as BargainTotal,s.Comment as comment,s.Comment as Remark,s.Serial,s.GoodsNumber as Blockno,s.ProduceDate,s.ValidDate,"
                + "s.GoodsOrder,s.UnitID as unitID_,isnull(u.FullName,p.Unit1) as Unit,s.UnitID as UnitNum,s.UnitRate,isnull(s.CompleteQTY,0) as PassQty,0 as PassTotal,"
                + "'' as ColorID,'' as Color,'' as SizeID,'' as Size,'' as DetailType,'' as UsedType,'' as PayMoneyAccount,0 as Preferential"
                + " from (" + body + ") s join PType p on p.TypeID=s.PtypeId left join Stock k on k.TypeID=s.KTypeID left join Stock k2 on k2.TypeID=s.KTypeID2"
                + " left join PType_Units u on u.UnitsId=s.UnitID where s.BillNumberId=@id order by s.ID", "@id", BillNumberID ?? "");
        }

        /// <summary>
        /// 单据附件（BillAccessory）
        /// </summary>
        public DataTable GetBillLookFujin(string DbName, string BillNumberID)
        {
            return Q(DbName, "select f.FileName,f.FileSize as Size,f.ETypeID as Uploadid,isnull(e.FullName,'') as Uploadfullname,convert(varchar(19),f.UploadDate,120) as Uploaddate,"
                + "f.Comment,f.FileID as Data from BillAccessory f left join Employee e on e.TypeID=f.ETypeID where f.BillNumberId=@id order by f.UploadDate", "@id", BillNumberID ?? "");
        }

        /// <summary>
        /// 单据附件列表
        /// </summary>
        public DataTable GetBillFileList(string DbName, string IsBusiness, string LoginID, string BillID, string BillType, string billTypeIDTmp)
        {
            return Q(DbName, "select FileID,FileName,convert(varchar(19),UploadDate,120) as UploadDate,Comment from BillAccessory where BillNumberId=@id order by UploadDate", "@id", BillID ?? "");
        }

        /// <summary>
        /// 单据附件内容
        /// </summary>
        public DataTable GetGraspBillFile(string DbName, string IsBusiness, string LoginID, string BillID, string BillType, string billTypeIDTmp, string FileID)
        {
            return Q(DbName, "select FileName,FileData from BillAccessory where BillNumberId=@id and FileID=@f", "@id", BillID ?? "", "@f", FileID ?? "");
        }

        /// <summary>
        /// 采购统计（商品，树形）
        /// </summary>
        public DataTable GetProcurementGoodsStat(string DbName, string StartDate, string EndDate, string PTypeId, string BTypeId, string ETypeId, string KTypeId, string stypeId, string STypeID_, int j, string UserId, int NotZero)
        {
            return SaleTree(DbName, "1", "PType", "P", ",d.Standard as PStandard,d.Type as PType,d.Unit1 as unit", ",d.Standard,d.Type,d.Unit1", "PTypeID", PTypeId, false, NotZero,
                StartDate, EndDate, STypeID_, KTypeId, "", ETypeId, BTypeId, "", true);
        }

        /// <summary>
        /// 采购统计（供应商，树形）
        /// </summary>
        public DataTable GetProcurementSupplierStat(string DbName, string stypeId, string StartDate, string EndDate, string KTypeId, string PTypeId, string ETypeId, string BTypeId, string DTypeId, int j, string UserId, int NotZero)
        {
            return SaleTree(DbName, "1", "BType", "B", ",'' as unit", "", "BTypeID", BTypeId, false, NotZero,
                StartDate, EndDate, stypeId, KTypeId, PTypeId, ETypeId, "", DTypeId, true);
        }

        /// <summary>
        /// 采购明细
        /// </summary>
        public DataTable GetProcurementDetailStat(string DbName, string sortid, string stypeid_, string BeginDate, string EndDate, string KTypeID_, string PTypeID_, string ETypeID, string BTypeID_, string UserId, int NotZero, string DTypeID)
        {
            return DetailRows(DbName, BuyFact, sortid, stypeid_, BeginDate, EndDate, KTypeID_, PTypeID_, ETypeID, BTypeID_, NotZero, DTypeID);
        }

        /// <summary>
        /// 文档分类（ParID 的下级）
        /// </summary>
        public DataTable GetDocumentsClass(string DbName, string ParID, string LoginID)
        {
            return Q(DbName, "select TypeID,ParID,Sonnum,UserCode,FullName,Comment from Belrator_DocumentClass where Deleted=0 and ParID=@p order by UserCode",
                "@p", string.IsNullOrEmpty(ParID) ? "00000" : ParID);
        }

        /// <summary>
        /// 文档列表：分类（含下级）下、文件名含 Condition 的文档，按 CountNub 分页（第 1 页 18 行，以后 20 行）
        /// </summary>
        public DataTable GetDocuments(string DbName, string ClassID, string Condition, string CountNub)
        {
            Cond c = new Cond().Tree("d.ClassID", ClassID).Has("d.FileName", Condition);
            return Page(Run(DbName, c, "select d.FileID,d.FileName,d.ClassID,isnull(cl.FullName,'') as ClassName,d.LoginID,isnull(u.LoginName,'') as LoginName,"
                + "d.FileType,d.FileSize,d.UploadDate,d.ModifyDate,d.Comment from Belrator_Document d left join Belrator_DocumentClass cl on cl.TypeID=d.ClassID"
                + " left join Belrator_User u on u.LoginID=d.LoginID where d.Deleted=0{0} order by d.UploadDate desc"), CountNub);
        }
    }
}
