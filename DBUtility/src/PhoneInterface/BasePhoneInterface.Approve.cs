using System.Data;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 手机单据审核：审核记录、拆分、审核、待审/已审列表（BillIndex 的 IfAudit/Assessor/Audit_explain）
    /// </summary>
    public partial class BasePhoneInterface
    {
        /// <summary>
        /// 审核人与审核意见
        /// </summary>
        public DataTable GetBillDateorPerson(string DbName, string STypeID_, string strReturn, string Etypeid, string Billid)
        {
            return Q(DbName, "select convert(varchar(19),isnull(i.checkTime,i.BillDate),120) as BillDate,i.IfAudit as Audstate,i.Assessor as ETypeid,isnull(e.FullName,'') as FullName,"
                + "i.Audit_explain as AudExp from BillIndex i left join Employee e on e.TypeID=i.Assessor where i.BillNumberId=@id and isnull(i.Assessor,'')<>''", "@id", Billid ?? "");
        }

        /// <summary>
        /// 订单已生成的单据（BillIndex.OrderId 指向该订单）
        /// </summary>
        public DataTable GetSplit(string DbName, string STypeID_, string OperatorId, string BillNumberId, string strReturn, string BType)
        {
            return Q(DbName, "select convert(varchar(10),i.BillDate,120) as BillDate,isnull(e.FullName,'') as EFullName,isnull(b.FullName,'') as FullName"
                + " from BillIndex i left join Employee e on e.TypeID=i.etypeid left join BType b on b.TypeID=i.btypeid where i.OrderId=@id order by i.BillDate", "@id", BillNumberId ?? "");
        }

        /// <summary>
        /// 单据审核状态与意见
        /// </summary>
        public DataTable IsAndits(string DbName, string STypeID_, string OperatorId, string BillNumberId, string strReturn)
        {
            return Q(DbName, "select isnull(IfAudit,'0') as Auditing,isnull(Audit_explain,'') as Reason from BillIndex where BillNumberId=@id", "@id", BillNumberId ?? "");
        }

        /// <summary>
        /// 审核单据：写审核状态、审核人、意见
        /// </summary>
        public bool GetReview(string DbName, string STypeID_, string OperatorId, string nBillID, string AudStat, string AudExplain, string strReturn, string strReturnBillCode)
        {
            return X(DbName, "update BillIndex set IfAudit=@s,Assessor=@o,Audit_explain=@e,checkTime=getdate() where BillNumberId=@id",
                "@s", AudStat, "@o", OperatorId, "@e", AudExplain, "@id", nBillID) > 0;
        }

        /// <summary>
        /// 单据是否已审核通过
        /// </summary>
        public bool IsAudit(string DbName, string STypeID_, string OperatorId, string BillNumberId, string strReturn)
        {
            return Q(DbName, "select count(*) from BillIndex where BillNumberId=@id and IfAudit='1'", "@id", BillNumberId ?? "").Rows[0][0].ToString() != "0";
        }

        /// <summary>
        /// 审核列表的公用列（各版本族读取的列名都给出）
        /// </summary>
        private const string AuditCols = "i.BillNumberId as BillNumberID,i.BillNumberId as Vchcode,i.BillCode,i.BillCode as NUMBER,convert(varchar(10),i.BillDate,120) as BillDate,"
            + "convert(varchar(10),i.BillDate,120) as DATE,i.BillType,i.BillType as Vchtype," + BillNameCase + " as VchtypeName,i.btypeid,i.btypeid as DealBTypeId,"
            + "isnull(b.FullName,'') as BType,isnull(b.FullName,'') as BtypeName,i.etypeid as ETypeId,isnull(e.FullName,'') as Efullname,isnull(a1.FullName,'') as efullname1,"
            + "isnull(ck.FullName,'') as efullname2,isnull(ck.FullName,'') as CheckeName,i.Comment as comment,i.explain,i.explain as summary,isnull(i.totalmoney,0) as Total,"
            + "isnull(i.totalmoney,0) as Totalmoney,case when isnull(i.IfAudit,'0')='1' then '3' when isnull(i.IfAudit,'0')='0' then '1' else '' end as AudType,isnull(i.Audit_explain,'') as Reason";
        private const string AuditFrom = " from BillIndex i left join BType b on b.TypeID=i.btypeid left join Employee e on e.TypeID=i.etypeid"
            + " left join Employee a1 on a1.TypeID=i.Assessor left join Employee ck on ck.TypeID=i.checke where 1=1{0} order by i.BillDate desc,i.BillNumberId desc";

        /// <summary>
        /// 审核列表条件：分支、日期、单号、单据类型、摘要
        /// </summary>
        private static Cond AuditCond(string STypeID_, string StartDate, string EndDate, string BillCode, string strReturn, string Comment)
        {
            return new Cond().Tree("i.Stypeid", STypeID_).Days("i.BillDate", StartDate, EndDate).Has("i.BillCode", BillCode).Eq("i.BillType", strReturn).Has("i.Comment", Comment);
        }

        /// <summary>
        /// 待审核（AudState 为空时取未通过的，否则取该状态）的草稿单据
        /// </summary>
        public DataTable IsNoApproved(string DbName, string STypeID_, string editionname, string OperatorId, string StartDate, string EndDate, string BillCode, string strReturn, string Comment, string AudState)
        {
            Cond c = AuditCond(STypeID_, StartDate, EndDate, BillCode, strReturn, Comment).Add("and i.draft=1");
            if (string.IsNullOrEmpty(AudState) || AudState.Trim() == "") c.Add("and isnull(i.IfAudit,'0')<>'1'");
            else c.Eq("isnull(i.IfAudit,'0')", AudState);
            return Run(DbName, c, "select " + AuditCols + AuditFrom);
        }

        /// <summary>
        /// 已审核（IfAudit 为空时取通过的，否则取该状态）的单据
        /// </summary>
        public DataTable IsApproved(string DbName, string STypeID_, string OperatorId, string StartDate, string EndDate, string BillCode, string strReturn, string Comment, string IfAudit)
        {
            Cond c = AuditCond(STypeID_, StartDate, EndDate, BillCode, strReturn, Comment).Add("and isnull(i.Assessor,'')<>''");
            c.Eq("isnull(i.IfAudit,'0')", string.IsNullOrEmpty(IfAudit) || IfAudit.Trim() == "" ? "1" : IfAudit);
            return Run(DbName, c, "select " + AuditCols + ",1 as AuditingStep,i.BillType as BillIndexType" + AuditFrom);
        }
    }
}
