/*
 * Forwards promotion and gift queries to one LanvaTro.Belrator_TakeGiftPromotion instance. Most
 * reads key on a billnumberid string, some also on an edition name, and every read returns the
 * data layer's DataTable untouched. InsertPtypeUnits is the one call that returns nothing. The
 * only state is the data-layer object created with each instance.
 */
using System.Data;
using LanvaTro;

namespace IxmeRio
{
    /// <summary>
    /// Belrator_TakeGiftPromotion
    /// </summary>
    public class Belrator_TakeGiftPromotion
    {
        private readonly LanvaTro.Belrator_TakeGiftPromotion dal = new LanvaTro.Belrator_TakeGiftPromotion();
        public Belrator_TakeGiftPromotion()
        { }

        #region  BasicMethod
        /// <summary>
        /// 根据billid获取全部表的结果
        /// </summary>
        public DataTable GetAllPromotionDatabyid(string billnumberid)
        {

            return dal.GetAllPromotionDatabyid(billnumberid);
        }
        /// <summary>
        /// 获取促销或者赠品信息
        /// </summary>
        public DataTable GetPrmnotionData(string comment, string cusid, string eid, string sid, string pid, string ludanstartdate, string ludanenddate, string starttime, string endtime)
        {

            // Nine strings are forwarded by position: comment, cusid, eid, sid, pid, then two
            // ludan dates and two times. Because all are strings, a swapped pair compiles and
            // reaches the data layer unnoticed.
            return dal.GetPrmnotionData(comment, cusid, eid, sid, pid, ludanstartdate, ludanenddate, starttime, endtime);
        }

        /// <summary>
        /// 给Typeunits赋值
        /// </summary>
        public void InsertPtypeUnits(string editionname)
        {
            // Returns void, so the caller gets no count or status; a failure shows up only if the
            // data layer throws.
            dal.InsertPtypeUnits(editionname);

        }

        /// <summary>
        /// 根据billid查询促销和赠品的所有情况
        /// </summary>
        public DataTable GetAllPromotionData(string billnumberid)
        {
            return dal.GetAllPromotionData(billnumberid);
        }
        /// <summary>
        /// 根据billid查询促销和赠品的销售员信息情况
        /// </summary>
        public DataTable GetAllPromotionEtypeData(string editionname, string billnumberid)
        {
            // GetAllPromotionEtypeData and GetAllPromotionStypeData take the same two arguments
            // and differ only in the data-layer method they call.
            return dal.GetAllPromotionEtypeData(editionname, billnumberid);
        }
        /// <summary>
        /// 根据billid查询促销和赠品的销售员信息情况
        /// </summary>
        public DataTable GetAllPromotionStypeData(string editionname, string billnumberid)
        {
            return dal.GetAllPromotionStypeData(editionname, billnumberid);
        }
        /// <summary>
        /// 根据billid查询促销和赠品的客户信息
        /// </summary>
        public DataTable GetAllPromotionbtypeData(string editionname, string billnumberid)
        {
            return dal.GetAllPromotionbtypeData(editionname, billnumberid);
        }
        /// <summary>
        /// 根据billid查询促销和赠品的产品信息
        /// </summary>
        public DataTable GetAllPromotionPtypeData(string editionname, string billnumberid)
        {
            return dal.GetAllPromotionPtypeData(editionname, billnumberid);
        }
        /// <summary>
        /// 根据billid查询促销和赠品只有赠品
        /// </summary>
        public DataTable GetAllPromotionGiftData(string billnumberid)
        {
            // Takes only billnumberid, like GetAllPromotionData and GetAllPromotionDatabyid, with
            // no edition name.
            return dal.GetAllPromotionGiftData(billnumberid);
        }

        #endregion  BasicMethod
    }
}
