using DBUtility.PhoneInterface;
using System.Data;
using DBUtility.DBManager;
using System.Data.SqlClient;
using Model.JsonClass;

namespace BLL.Interface
{
    public class SubmitBill
    {
        private readonly DBUtility.PhoneInterface.SubmitBill dal = new DBUtility.PhoneInterface.SubmitBill();
        public System.Data.DataTable exswl(string DbName, string sql)
        {

            //获得数据集
            DataSet ds = SQLDBManger.getDbHelper(DbName).Query(sql);
            return ds.Tables[0];
        }

        /// <summary>
        /// 契约订货单审核处理
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="BillNumberID"></param>
        /// <param name="Billtype"></param>
        /// <returns></returns>
        public bool YANHUOIsSubmitBill(string DbName, string BillNumberID, string Billtype)
        {
            return dal.YANHUOIsSubmitBill(DbName, BillNumberID,Billtype);
        }

        /// <summary>
        /// 单据提交审核
        /// </summary>
        public bool IsSubmitBill(string DbName, string BillNumberID, string Billtype, string editionname,
            string imageimage, string imageimage2, string imageimage3)
        {
            return dal.IsSubmitBill(DbName, BillNumberID, Billtype, editionname, imageimage, imageimage2, imageimage3);
        }

        /// <summary>
        /// 返厂验收单审核处理
        /// </summary>
        /// <param name="DbName">库</param>
        ///  <param name="stypeid">供应商id</param>
        /// <param name="oldvchcode">对应的订货单单号</param>
        /// <param name="yanshouid">退货单id</param>
        ///   <param name="etypeid">经办人id</param>
        /// <returns></returns>
        public bool FZPosting(string DbName, string stypeid, string oldvchcode, string yanshouid, string etypeid, string editionname, string billnumberid)
        {
            return dal.FZPosting(DbName, stypeid, oldvchcode, yanshouid, etypeid, editionname, billnumberid);
        }

        /// <summary>
        /// 调用红冲订单的存储过程
        /// </summary>
        /// <param name="DbName">库</param>
        /// <param name="vchcode">原单号</param>
        /// <param name="editionname">版本</param>
        /// <returns></returns>
        public DataTable HHPosting(string DbName, string vchcode, string editionname)
        {
            return dal.HHPosting(DbName, vchcode, editionname);
        }

        /// <summary>
        /// 调用要生效的过程
        /// </summary>
        /// <param name="DbName">库</param>
        /// <param name="vchcode">原单号</param>
        /// <returns></returns>
        public DataTable Posting(string DbName, string vchcode)
        {
            return dal.Posting(DbName, vchcode);
        }

        /// <summary>
        /// 返厂生效
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="BILLNUMBERID"></param>
        /// <returns></returns>
        public DataTable FZNETPosting(string DbName, string BILLNUMBERID)
        {
            return dal.FZNETPosting(DbName, BILLNUMBERID);
        }

        /// <summary>
        /// 生成货位调整单时生成差异
        /// </summary>
        /// <param name="DbName">库名</param>
        public bool GetCargoCheckDaata(string DbName, string stockid, string klocationid)
        {
            return dal.GetCargoCheckDaata(DbName, stockid, klocationid);
        }

        /// <summary>
        /// 库存盘点生成差异
        /// </summary>
        /// <param name="DbName">库名</param>
        public bool GetDaata(string DbName, string DbNameid)
        {
            return dal.GetDaata(DbName, DbNameid);
        }

        /// <summary>
        /// 返厂验收生成差异
        /// </summary>
        public bool fzGetDaata(string DbName, string DbNameid)
        {
            return dal.fzGetDaata(DbName, DbNameid);
        }

        /// <summary>
        /// 审核单据
        /// </summary>
        public bool IsAuditingBill(string DbName, string OperatorETypeID, string BillIndexType, string showReasonMx, string vchcode)
        {
            return dal.IsAuditingBill(DbName, OperatorETypeID, BillIndexType,showReasonMx,vchcode);
        }

        /// <summary>
        /// 根据单据索引ID单据编号
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="billnumberid"></param>
        /// <returns></returns>
        public string GerVchcodeById(string DbName, string billnumberid)
        {
            return dal.GerVchcodeById(DbName, billnumberid);
        }



        /// <summary>
        /// 修改单据时间
        /// </summary>
        /// <param name="DbName">库</param>
        /// <param name="billDate">时间</param>
        /// <param name="btypeid">btypeid</param>
        /// <returns></returns>
        public bool updateBillDate(string DbName, string billDate, string btypeid)
        {
            return dal.updateBillDate(DbName, btypeid, billDate);
        }

        /// <summary>
        /// 验证单据是否是待审核状态
        /// </summary>
        /// <param name="DbName">网络库</param>
        /// <param name="billnumberid">单据Id</param>
        /// <returns></returns>
        public DataTable IsSubmitBillZH(string DbName, string billnumberid)
        {
            return dal.IsSubmitBillZH(DbName, billnumberid);
        }

        /// <summary>
        /// 提交派工单
        /// </summary>
        /// <param name="EditionName">版本</param>
        /// <param name="DbName">数据库名</param>
        /// <param name="LoginID">账户ID</param>
        /// <param name="LoginName">账户名</param>
        /// <param name="BillType">单据类型</param>
        /// <param name="BillID">单据ID</param>
        /// <param name="BTypeID">收货客户ID</param>
        /// <param name="BillDate">单据日期</param>
        /// <param name="BillCode">单据编号</param>
        /// <param name="Address">地址</param>
        /// <param name="Longitude">经度</param>
        /// <param name="Latitude">纬度</param>
        /// <param name="Comment">备注</param>
        /// <returns></returns>
        public ReturnList SubmitDispatchBill(string EditionName, string DbName, string LoginID, string LoginName,
            string BillType, string BillID, string BTypeID, string BillDate, string BillCode, string Address,
            string Longitude, string Latitude, string Comment)
        {
            bool Flag=dal.SubmitDispatchBill(DbName, LoginID, LoginName, BillType, BillID, BTypeID, BillDate, BillCode,
                                               Address, Longitude, Latitude, Comment);
            ReturnList ss = new ReturnList();
            if (Flag)
            {
                ss.MsgType = "";
                ss.Success = "1";
                ss.Detail = "";
            }
            else
            {
                ss.MsgType = "";
                ss.Success = "0";
                ss.Detail = "";
            }
            return ss;
        }


        /// <summary>
        /// 根据单据类型判断是否可以审核
        /// </summary>
        public bool IsAuditBill(string DbName, string Vchtype)
        {
            return dal.IsAuditBill(DbName, Vchtype);
        }

        /// <summary>
        /// 库存盘点过账前判断商品是否存在站台
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="vchcode"></param>
        /// <returns></returns>
        public string CMPostingCheck(string DbName, string Cmode, string vchcode, string editionname)
        {
            return dal.CMPostingCheck(DbName, Cmode, vchcode, editionname);
        }

        /// <summary>
        /// 调用盘点过账存储过程
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="vchcode"></param>
        /// <returns></returns>
        public DataTable CMPosting(string DbName, string Cmode, string vchcode, string editionname)
        {

            return dal.CMPosting(DbName, Cmode, vchcode, editionname);

        }
    }
}
