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
            // The data layer's result, which may be null, is returned as is.
            return dal.IfExistPtypeHttp(btypeid, ptypeid, begin, enddate);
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

            // A null from the data layer reaches the caller.
            return dal.GetData(ptypeid);
        }

        /// <summary>
        /// 通过id取出协议信息
        /// </summary>
        /// <param name="editionname">账套名</param>
        /// <param name="ptypeid">ID</param>
        /// <returns></returns>
        public System.Data.DataTable GetDataByid(string editionname, string ptypeid)
        {
            // Unlike GetData, this lookup needs the account-set name.
            return dal.GetDataByid(editionname, ptypeid);
        }

        #endregion  BasicMethod

    }
}
