/*
 * Forwards attendance calendar queries and checks, all taking string arguments, unchanged to a
 * data-access object created with each instance, and returns its results.
 */
using System.Data;
namespace IxmeRio
{
	/// <summary>
	/// Belrator_UserKaoQin
	/// </summary>
	public class Belrator_UserKaoQin
	{
		private readonly LanvaTro.Belrator_UserKaoQin dal=new LanvaTro.Belrator_UserKaoQin();
		public Belrator_UserKaoQin()
		{}

        /// <summary>
        /// 获取数据
        /// </summary>
        public DataTable GETdAY(string TYPE, string month)
        {
            return dal.GETdAY(TYPE,month);
        }

        /// <summary>
        /// 获取周期数据备份
        /// </summary>
        public string GetZHOUQI()
        {
            // Returns the data layer's string unchanged.
            return dal.GetZHOUQI();
        }

        /// <summary>
        /// 判断周末表内是否有这条信息
        /// </summary>
        public bool ifweeks(string weeks)
        {
            return dal.ifweeks(weeks);
        }

        /// <summary>
        /// Takes the date and the type as strings in that order, parses neither here, and returns
        /// the data layer's success flag.
        /// </summary>
        public bool delete(string date, string type)
        {
            return dal.delete(date, type);
        }
        /// <summary>
        /// 查看是否有这个日期
        /// </summary>
        public bool ifdate(string weeks)
        {
            // ifdate and ifdatejiaban both take one string but reach different data-layer checks.
            return dal.ifdate(weeks);
        }

        /// <summary>
        /// 查看加班表内是否有这个日期
        /// </summary>
        public bool ifdatejiaban(string weeks)
        {
            return dal.ifdatejiaban(weeks);
        }
	}
}
