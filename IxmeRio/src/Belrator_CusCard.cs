/*
 * Forwards three read queries to a LanvaTro.Belrator_CusCard instance and returns their DataTables
 * as they come.
 */
using LanvaTro;
using System.Data;

namespace IxmeRio
{
    public class Belrator_CusCard
    {
        private readonly LanvaTro.Belrator_CusCard dal = new LanvaTro.Belrator_CusCard();
      
        public DataTable GetList(string editionname, string begindate, string enddate, string btypeid,  string loginid)
        {
            return dal.GetList(editionname, begindate, enddate, btypeid,  loginid);
        }

        public DataTable GetBillList(string billnumberid)
        {
            return dal.GetBillList(billnumberid);
        }

        /// <summary>
        /// Takes the same filters as GetList without the date range, and passes every argument on
        /// in the order it was received.
        /// </summary>
        public DataTable GetBillListData(string editionname,string btypeid,string loginid)
        {
            return dal.GetBillListData(editionname, btypeid, loginid);
        }
    }
}
