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
            // The empty table is overwritten by the data-layer result, so an empty or null return
            // reaches the caller as is.
            DataTable dt = new DataTable();
            dt = dal.Getlist(btypeid, ename, edate, neddate);
            return dt;
        }

        /// <summary>
        /// 根据Editionname\loginid\date\order表中承诺送达时间找出会诊单ID
        /// </summary>
        public DataTable GetHttpBillindex(string editionname, string btypeid, string date, string endate)
        {
            DataTable dt = new DataTable();
            dt = dal.GetHttpBillindex(editionname, btypeid, date, endate);
            return dt;
        }

        public DataTable GetHttpBillindexlist(string editionname, string billid)
        {
            DataTable dt = new DataTable();
            dt = dal.GetHttpBillindexlist(editionname, billid);
            return dt;
        }

        public DataTable GetMoHuData(string name)
        {
            DataTable dt = new DataTable();
            dt = dal.GetMoHuData(name);
            return dt;
        }

        /// <summary>
        /// 根据billid删除业务关系表信息
        /// </summary>
        public int deldata(string billid)
        {
            // The zero start is overwritten straight away; the count returned is the one the data
            // layer reports.
            int count = 0;
            count = dal.deldata(billid);
            return count;
        }
        /// <summary>
        /// 终止关系需要去找业务员对应的班组是谁，作为终止人写入表中
        /// </summary>
        public int TingData(string billid)
        {
            int count = 0;
            count = dal.TingData(billid);
            return count;
        }

        /// <summary>
        /// 启用方法
        /// </summary>
        public int QiData(string billid)
        {
            int count = dal.QiData(billid);
            return count;
        }
        #endregion
        /// <summary>
        /// 获取业务关系表中所需的信息
        /// </summary>
        public DataTable GetbillindexAllData(string billid)
        {
            DataTable dt = dal.GetbillindexAllData(billid);
            return dt;
        }


        /// <summary>
        /// 获取业务关系表中所需的信息
        /// </summary>
        public DataTable GetbillindexlistAllData(string editionname, string billid)
        {
            DataTable dt = dal.GetbillindexlistAllData(editionname, billid);
            return dt;
        }

    


    }
}
