/*
 * Forwards attendance setup and lookup calls, each with its arguments unchanged, to one
 * data-access object created with each instance, and returns its flags, strings or tables. The
 * clear methods and the matching insert methods are independent calls; nothing here enforces
 * clearing before inserting.
 */
using System.Data;
namespace IxmeRio
{
	/// <summary>
	/// belrator_userkaoqinset
	/// </summary>
	public class belrator_userkaoqinset
	{
        private readonly LanvaTro.belrator_userkaoqinset dal = new LanvaTro.belrator_userkaoqinset();
		public belrator_userkaoqinset()
		{}
        /// <summary>
        /// 添加周期
        /// </summary>
        public bool insertdata(string KaoqinWeeks, string KaoqinBeginTime, string KaoqinEndTime, string KaoqinLAteTime, string KaoqinLAteTime2, string KaoqinoverTime, string KaoqinoverTime2, string Kaoqincompanyaddress, string Kaoqinrange, string ifPhoto)
        {
            // The ten strings, the times and ifPhoto included, are forwarded in declared order
            // without parsing, so each must already be in the form the data layer expects. A swap
            // between two of these same-typed arguments still compiles.
            return dal.insertdata(KaoqinWeeks,KaoqinBeginTime,KaoqinEndTime,KaoqinLAteTime,KaoqinLAteTime2,KaoqinoverTime,KaoqinoverTime2,Kaoqincompanyaddress,Kaoqinrange, ifPhoto);
        }
        /// <summary>
        /// 清空人员
        /// </summary>
        public bool deletetdataloginid()
        {
            return dal.deletetdataloginid();
        }
        public string GetaDD()
        {
            return dal.GetaDD();
        }
        /// <summary>
        /// 清空加班
        /// </summary>
        public bool deletetdatadate()
        {
            return dal.deletetdatadate();
        }
        /// <summary>
        /// 添加日期类型
        /// </summary>
        public bool insertdatadate(string KaoqinDate,string typee)
        {
            // KaoqinDate and typee are forwarded as given.
            return dal.insertdatadate(KaoqinDate,typee);
        
        }
        /// <summary>
        /// 查看日期类型表
        /// </summary>
        public  DataTable Getdatadate()
        {
            return dal.Getdatadate();
        }
        /// <summary>
        /// 添加考勤登陆表
        /// </summary>
        public bool insertdataloginid(string loginid,string loginanem)
        {

            return dal.insertdataloginid(loginid,loginanem);
        }

        /// <summary>
        /// 查看数据表
        /// </summary>
        public DataTable GetLoginid()
        {
            return dal.GetLoginid();
        }

        /// <summary>
        /// 查看数据表
        /// </summary>
        public DataTable Getdataset()
        {
            return dal.Getdataset();
        }  
        /// <summary>
        /// 修改当前办公考勤坐标
        /// </summary>
        public bool Update(string btypeid, string Longitude, string Latitude)
        {
            // Has the same parameters as Belrator_SysdataType.Update but reaches this class's own
            // data-access object.
            return dal.Update(btypeid, Longitude, Latitude);
        }

        /// <summary>
        /// 获取一个月数据
        /// </summary>
        public DataTable GetMonthdate(int aMonth)
        {
            // aMonth is the only int parameter here and is not range-checked, so a value such as 0
            // or 13 reaches the data layer as is.
            return dal.GetMonthdate(aMonth);
        }
        /// <summary>
        /// 获取姓名
        /// </summary>
        public string GetNameById(string aLoginID)
        {
            return dal.GetNameById(aLoginID);
        }
        /// <summary>
        /// 查询签到签退图片
        /// </summary>
        public DataTable GetQDImageById(string aLoginID, string aQDate, string aFlag)
        {
            // aQDate and aFlag stay strings; no date parsing happens here.
            return dal.GetQDImageById(aLoginID, aQDate, aFlag);
        }
        /// <summary>
        /// 查询出勤情况
        /// </summary>
        public DataTable GetPunchListByUser(string aLoginID, string aStrDate, string aEndDate,string aType)
        {
            // The four strings, aType included, pass through in order.
            return dal.GetPunchListByUser(aLoginID, aStrDate, aEndDate, aType);
        }
	}
}
