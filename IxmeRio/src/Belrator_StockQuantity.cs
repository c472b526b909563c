/*
 * Forwards a stock-quantity query unchanged to a data-access object and returns its table; the
 * edition name, time range, customer ID and employee ID all stay strings.
 */
using System.Data;

namespace IxmeRio
{
    public class Belrator_StockQuantity
    {	
        private readonly LanvaTro.Belrator_StockQuantity dal=new LanvaTro.Belrator_StockQuantity();
        public Belrator_StockQuantity()
        {}
        /// <summary>
        /// 获得库存数据列表
        /// </summary>
        public DataTable GetList(string editioname, string StartTime, string EndTime, string cusid, string empid)
		{
            return dal.GetList(editioname, StartTime, EndTime, cusid, empid);
		}
	}
}
