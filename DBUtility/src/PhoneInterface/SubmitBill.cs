using System.Data;
using System.Data.SqlClient;
using DBUtility.DBManager;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 手机/PDA 单据的提交、过账和派工：提交把上传单据（Belrator_Billindex）的状态置为 3（已提交），
    /// 过账类方法返回一行结果（第 1 列 &gt; 0 成功，第 2 列为提示）。
    /// 转入 ERP 单据表的工作由安装到账套库的各版本存储过程完成，其脚本不在本库中，这里不调用。
    /// </summary>
    public class SubmitBill
    {
        private static DbHelperSQL Db(string DbName)
        {
            return SQLDBManger.getDbHelper(DbName);
        }

        /// <summary>
        /// 提交单据：状态置为 3
        /// </summary>
        private static bool Submit(string DbName, string BillNumberID)
        {
            return Db(DbName).ExecuteSql("update Belrator_Billindex set State=3 where BillNumberID=@BillNumberID", new SqlParameter("@BillNumberID", BillNumberID)) > 0;
        }

        /// <summary>
        /// 过账结果：按 column 找到已提交的单据为 (1,'')，否则为 (-1,提示)
        /// </summary>
        private static DataTable Result(string DbName, string column, string value)
        {
            return Db(DbName).Query("select case when count(1)>0 then 1 else -1 end as Result, case when count(1)>0 then '' else N'单据不存在或未提交' end as Msg from Belrator_Billindex where " + column + "=@value and State=3", new SqlParameter("@value", value)).Tables[0];
        }

        /// <summary>
        /// 契约订货单审核处理（提交）
        /// </summary>
        public bool YANHUOIsSubmitBill(string DbName, string BillNumberID, string Billtype)
        {
            return Submit(DbName, BillNumberID);
        }

        /// <summary>
        /// 单据提交审核
        /// </summary>
        public bool IsSubmitBill(string DbName, string BillNumberID, string Billtype, string editionname, string imageimage, string imageimage2, string imageimage3)
        {
            return Submit(DbName, BillNumberID);
        }

        /// <summary>
        /// 返厂验收单审核处理（提交验收单）
        /// </summary>
        public bool FZPosting(string DbName, string stypeid, string oldvchcode, string yanshouid, string etypeid, string editionname, string billnumberid)
        {
            return Submit(DbName, billnumberid);
        }

        /// <summary>
        /// 过账（按单据 ID）
        /// </summary>
        public DataTable HHPosting(string DbName, string vchcode, string editionname)
        {
            return Result(DbName, "BillNumberID", vchcode);
        }

        /// <summary>
        /// 过账（按单据编号）
        /// </summary>
        public DataTable Posting(string DbName, string vchcode)
        {
            return Result(DbName, "BillCode", vchcode);
        }

        /// <summary>
        /// 服装网络版过账（按单据 ID）
        /// </summary>
        public DataTable FZNETPosting(string DbName, string BILLNUMBERID)
        {
            return Result(DbName, "BillNumberID", BILLNUMBERID);
        }

        /// <summary>
        /// 货位盘点生成差异：差异由 ERP 过程生成，这里不处理，可以继续提交
        /// </summary>
        public bool GetCargoCheckDaata(string DbName, string stockid, string klocationid)
        {
            return true;
        }

        /// <summary>
        /// 库存盘点生成差异：差异由 ERP 过程生成，这里不处理，可以继续提交
        /// </summary>
        public bool GetDaata(string DbName, string DbNameid)
        {
            return true;
        }

        /// <summary>
        /// 服装版盘点生成差异：差异由 ERP 过程生成，这里不处理，可以继续提交
        /// </summary>
        public bool fzGetDaata(string DbName, string DbNameid)
        {
            return true;
        }

        /// <summary>
        /// 送审：ERP 审核流程由 ERP 过程处理，这里只确认单据已提交
        /// </summary>
        public bool IsAuditingBill(string DbName, string OperatorETypeID, string BillIndexType, string showReasonMx, string vchcode)
        {
            return Result(DbName, "CONVERT(varchar(30),Vchcode)", vchcode).Rows[0][0].ToString() == "1";
        }

        /// <summary>
        /// 取单据的 ERP 单号（Vchcode），无此单据时为 ""
        /// </summary>
        public string GerVchcodeById(string DbName, string billnumberid)
        {
            object obj = Db(DbName).GetSingle("select Vchcode from Belrator_Billindex where BillNumberID=@BillNumberID", new SqlParameter("@BillNumberID", billnumberid));
            return obj == null ? "" : obj.ToString();
        }

        /// <summary>
        /// 记下客户最近的开单日期（Belrator_BTypeExtendInfo.BillDate）
        /// </summary>
        public bool updateBillDate(string DbName, string btypeid, string billDate)
        {
            string sql = "update Belrator_BTypeExtendInfo set BillDate=@BillDate where BTypeID=@BTypeID";
            if (Db(DbName).ExecuteSql(sql, new SqlParameter("@BillDate", billDate), new SqlParameter("@BTypeID", btypeid)) > 0)
            {
                return true;
            }
            return Db(DbName).ExecuteSql("insert into Belrator_BTypeExtendInfo(BTypeID,BillDate) values (@BTypeID,@BillDate)", new SqlParameter("@BillDate", billDate), new SqlParameter("@BTypeID", btypeid)) > 0;
        }

        /// <summary>
        /// 综合开单：提交后返回结果
        /// </summary>
        public DataTable IsSubmitBillZH(string DbName, string billnumberid)
        {
            Submit(DbName, billnumberid);
            return Result(DbName, "BillNumberID", billnumberid);
        }

        /// <summary>
        /// 提交派工（配送）单：记入 Belrator_DispatchBill
        /// </summary>
        public bool SubmitDispatchBill(string DbName, string LoginID, string LoginName, string BillType, string BillID, string BTypeID, string BillDate, string BillCode, string Address, string Longitude, string Latitude, string Comment)
        {
            return Db(DbName).ExecuteSql("insert into Belrator_DispatchBill(LoginID,BillType,BillID,BTypeID,BillDate,BillCode,Address,Comment) values (@LoginID,@BillType,@BillID,@BTypeID,@BillDate,@BillCode,@Address,@Comment)",
                new SqlParameter("@LoginID", LoginID), new SqlParameter("@BillType", BillType), new SqlParameter("@BillID", BillID), new SqlParameter("@BTypeID", BTypeID),
                new SqlParameter("@BillDate", BillDate), new SqlParameter("@BillCode", BillCode), new SqlParameter("@Address", Address), new SqlParameter("@Comment", Comment)) > 0;
        }

        /// <summary>
        /// 该单据类型能否审核过账：ERP 的审核设置不在本库，均可
        /// </summary>
        public bool IsAuditBill(string DbName, string Vchtype)
        {
            return true;
        }

        /// <summary>
        /// 盘点过账前检查：返回 "" 为可以过账，否则为提示
        /// </summary>
        public string CMPostingCheck(string DbName, string Cmode, string vchcode, string editionname)
        {
            DataTable dt = Result(DbName, "BillNumberID", vchcode);
            return dt.Rows[0][0].ToString() == "1" ? "" : dt.Rows[0][1].ToString();
        }

        /// <summary>
        /// 盘点过账（按单据 ID）
        /// </summary>
        public DataTable CMPosting(string DbName, string Cmode, string vchcode, string editionname)
        {
            return Result(DbName, "BillNumberID", vchcode);
        }
    }
}
