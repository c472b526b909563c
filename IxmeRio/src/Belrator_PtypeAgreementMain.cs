using System.Data;
using Model;
using LanvaTro;
namespace IxmeRio
{
    public class Belrator_PtypeAgreementMain
    {
        /// <summary>
        /// Each method hands its arguments to the data layer in the same order and returns its
        /// result.
        /// </summary>
        private readonly LanvaTro.Belrator_PtypeAgreementMain dal = new LanvaTro.Belrator_PtypeAgreementMain();

        public Belrator_PtypeAgreementMain()
        { }
        #region --列表方法

        /// <summary>
        /// 根据查询条件显示列表
        /// </summary>
        public DataTable Getlist(string btypeid, string ename, string edate, string neddate)
        {
            // An empty or null data-layer result reaches the caller as is.
            return dal.Getlist(btypeid, ename, edate, neddate);
        }

        /// <summary>
        /// 根据Editionname\loginid\date\order表中承诺送达时间找出会诊单ID
        /// </summary>
        public DataTable GetHttpBillindex(string editionname, string btypeid, string date, string endate)
        {
            return dal.GetHttpBillindex(editionname, btypeid, date, endate);
        }

        public DataTable GetHttpBillindexlist(string editionname, string billid)
        {
            return dal.GetHttpBillindexlist(editionname, billid);
        }

        public DataTable GetMoHuData(string name)
        {
            return dal.GetMoHuData(name);
        }

        /// <summary>
        /// 根据billid删除业务关系表信息
        /// </summary>
        public int deldata(string billid)
        {
            // The count returned is the one the data layer reports.
            return dal.deldata(billid);
        }
        /// <summary>
        /// 终止关系需要去找业务员对应的班组是谁，作为终止人写入表中
        /// </summary>
        public int TingData(string billid)
        {
            return dal.TingData(billid);
        }

        /// <summary>
        /// 启用方法
        /// </summary>
        public int QiData(string billid)
        {
            return dal.QiData(billid);
        }
        #endregion
        /// <summary>
        /// 获取业务关系表中所需的信息
        /// </summary>
        public DataTable GetbillindexAllData(string billid)
        {
            return dal.GetbillindexAllData(billid);
        }


        /// <summary>
        /// 获取业务关系表中所需的信息
        /// </summary>
        public DataTable GetbillindexlistAllData(string editionname, string billid)
        {
            return dal.GetbillindexlistAllData(editionname, billid);
        }

    


    }
}
