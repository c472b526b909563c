using System.Data;
using LanvaTro;
using Model;
namespace IxmeRio
{
    /// <summary>
    /// 产品协议价
    /// </summary>
    public class Belrator_PtypeAgreement
    {
        /// <summary>
        /// Agreement price lookups are keyed by business partner, product and date range, all
        /// passed as text.
        /// </summary>
        private readonly LanvaTro.Belrator_PtypeAgreement dal = new LanvaTro.Belrator_PtypeAgreement();
        public Belrator_PtypeAgreement()
        { }

        #region BasicMethod


        /// <summary>
        /// 获取往来单位产品起始时间未过期的数据
        /// </summary>
        /// <param name="btypeid">往来单位编号</param>
        /// <param name="ptypeid">产品编号</param>
        /// <param name="begin">查询实际开始日期</param>
        /// <param name="enddate">查询实际结束日期</param>
        public DataTable IfExistPtypeHttp(string btypeid, string ptypeid, string begin, string enddate)
        {
            System.Data.DataTable Datebt = new System.Data.DataTable();
            // The empty DataTable made on the line above is replaced by the data layer's result,
            // which may be null.
            Datebt = dal.IfExistPtypeHttp(btypeid, ptypeid, begin, enddate);
            return Datebt;
        }


        /// <summary>
        /// 获取更多往来单位产品起始时间未过期的数据
        /// </summary>
        /// <param name="btypeid">往来单位编号</param>
        /// <param name="ptypeid">产品编号</param>
        /// <param name="begin">查询实际开始日期</param>
        /// <param name="enddate">查询实际结束日期</param>
        public DataTable IfExistMorePtypeHttp(string btypeid, string ptypeid, string begin, string enddate)
        {
            // Same arguments as IfExistPtypeHttp; this layer only forwards to the data layer's
            // "more" variant.
            return dal.IfExistMorePtypeHttp(btypeid, ptypeid, begin, enddate);
        }

        /// <summary>
        /// 通过服务器获取产品协议信息
        /// </summary>
        /// <param name="ptypeid">产品ID</param>
        /// <returns></returns>
        public System.Data.DataTable GetData(string ptypeid)
        {

            System.Data.DataTable dt = new System.Data.DataTable();
            // The preset empty table is overwritten, so a null from the data layer reaches the
            // caller.
            dt = dal.GetData(ptypeid);
            return dt;
        }

        /// <summary>
        /// 通过id取出协议信息
        /// </summary>
        /// <param name="editionname">账套名</param>
        /// <param name="ptypeid">ID</param>
        /// <returns></returns>
        public System.Data.DataTable GetDataByid(string editionname, string ptypeid)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            // Unlike GetData, this lookup needs the account-set name.
            dt = dal.GetDataByid(editionname, ptypeid);
            return dt;
        }

        #endregion  BasicMethod

    }
}
