/*
 * Passes customer review requests and queries, all keyed by string IDs, unchanged to one
 * data-access object created with each instance, and returns its bool or table results.
 */
using System.Data;
namespace IxmeRio
{
	/// <summary>
	/// Belrator_UpdateCustomer
	/// </summary>
	public class Belrator_UpdateCustomer
	{
        private readonly LanvaTro.Belrator_UpdateCustomer dal = new LanvaTro.Belrator_UpdateCustomer();
		public Belrator_UpdateCustomer()
		{}

        /// <summary>
        /// 获取数据
        /// </summary>
        public DataTable GetData(string editionname, string uploadliginid, string shnehezt, string uploadzt)
        {
            return dal.GetData(editionname,uploadliginid,shnehezt,uploadzt);
        }
        /// <summary>
        /// 单一审核
        /// </summary>
        public bool updateoneshehe(string checkid, string btypeid)
        {
            // updateoneshehe and updateonenoshehe take the same two arguments in the same order;
            // only the data-layer method they reach differs.
            return dal.updateoneshehe(checkid, btypeid);
        }
        public bool updateonenoshehe(string checkid, string btypeid)
        {
            return dal.updateonenoshehe(checkid, btypeid);
        }
        /// <summary>
        /// 全部审核
        /// </summary>
        public bool updateshehe(string checkid)
        {
            // Takes only checkid, unlike the single-record methods, which also need btypeid.
            return dal.updateshehe(checkid);
        }

        /// <summary>
        /// 更新该用户关联的客户审核状态
        /// </summary>
        public bool UpdateBtype(string editionname,string loginid)
        {
            return dal.UpdateBtype(editionname,loginid);
        }
        /// <summary>
        /// 删除
        /// </summary>
        public bool DeleteUserData(string id)
        {
            // The id is passed as a string with no parsing here.
            return dal.DeleteUserData(id);
        }
	}
}
