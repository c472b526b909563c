/*
 * Forwards customer queries and sort updates to one LanvaTro.Belrator_Customer instance, with one
 * wrapper per operation. Each wrapper keeps the argument order and returns the result untouched.
 * Most methods take an edition name or type first and pass it through together with the remaining
 * filter strings; none of them inspects or alters those strings. Read methods return a DataTable,
 * and the existence-check and update methods return a bool, both straight from the data layer. The
 * shared data-layer object, which lives as long as this object, is the only state here.
 */
using System.Data;
using LanvaTro;
using Model;

namespace IxmeRio
{
	/// <summary>
	/// Belrator_Customer
	/// </summary>
	public class Belrator_Customer
	{
        /// <summary>
        /// Created by the field initializer and never reassigned, so all calls from one object
        /// share it.
        /// </summary>
        private readonly LanvaTro.Belrator_Customer dal = new LanvaTro.Belrator_Customer();
		public Belrator_Customer()
		{}

        /// <summary>
        /// 判断日期内营销点已经关联的门店 放在签到预录
        /// </summary>
        public DataTable IfExistDate(string etypeid, string date)
        {

            // etypeid and date stay strings. No date parsing or format check happens here, so the
            // caller must supply whatever format the data layer expects.
            return dal.IfExistDate(etypeid,date);
        }
        public DataTable GetAreaSelect(string editionname,string strWhere)
        {

            // strWhere is forwarded exactly as received, with no trimming or rewriting at this
            // layer.
            return dal.GetAreaSelect(editionname,strWhere);
        
        }
        /// <summary>
        /// 根据登录ID获取 客户
        /// </summary>
        /// <param name="editionname"></param>
        /// <param name="usercode"></param>
        /// <returns></returns>
        public DataTable GetCustomerbyusercode(string editionname, string usercode)
        {
            return dal.GetCustomerbyusercode(editionname,usercode);
        }
        /// <summary>
        /// 此类型有孩子的数量
        /// </summary>
        public DataTable CusIfSonnum(string typeid)
        { 
            return dal.CusIfSonnum(typeid);
        }

        /// <summary>
        /// 此客户以前是否已经下沉到该单位
        /// </summary>
        /// <param name="BILLID"></param>
        /// <param name="cUSID"></param>
        /// <returns></returns>
        public bool IfExistCus(string BILLID, string cUSID)
        {

            // The argument order is BILLID then cUSID. Swapping them would still compile, since
            // both are strings.
            return dal.IfExistCus(BILLID,cUSID);
        }


        public bool IfHaveZi(string editionname, string typeid)
        {
            return dal.IfHaveZi(editionname,typeid);
        }

        public DataTable GetCustomersd(string editionname, string lode)
        {
            return dal.GetCustomersd(editionname,lode);
        }

        public DataTable GetCustomersdByloginid(string editionname, string lode,string billid)
        {
            // Works like GetCustomersd, with billid forwarded as an extra third argument after
            // lode.
            return dal.GetCustomersdByloginid(editionname, lode,billid);
        }
        
        /// <summary>
        /// 根据父节点查询所有子节点 下沉表数据 只查询Sort不等于零的客户
        /// </summary>
        public DataTable GetdiCustomerBYsONYM(string editionname,string parid)
        {
            return dal.GetdiCustomerBYsONYM(editionname,parid);
        }

        public DataTable GetdiCustomerByid(string editionname, string custypeid, string typeid, string area)
        {
            return dal.GetdiCustomerByid(editionname, custypeid, typeid, area);
        }

        /// <summary>
        /// 根据父节点查询所有子节点 下沉表 没有分配客户是比较
        /// </summary>
        /// <param name="editionname"></param>
        /// <param name="parid"></param>
        /// <returns></returns>
        public DataTable GetdiCustomerbyparidnot(string editionname,string parid)
        {
            return dal.GetdiCustomerbyparidnot(editionname,parid);
        }

        /// <summary>
        /// 根据父节点查询下面所有没有孩子的客户 计划表
        /// </summary>
        /// <param name="editionname"></param>
        /// <param name="parid"></param>
        /// <returns></returns>
        public DataTable GetCustomernotsonnum(string editionname, string parid)
        {
            return dal.GetCustomernotsonnum(editionname,parid);
        
        }

        /// <summary>
        /// 根据父节点查询所有子节点  下沉表使用
        /// </summary>
        public DataTable GetdiCustomer(string editionname,string parid)
        {
            return dal.GetdiCustomer(editionname,parid);
        }
		/// <summary>
		/// 根据父节点查询所有子节点
		/// </summary>
        public DataTable GetCustomer(string editionname, string parid)
		{
            return dal.GetCustomer(editionname,parid);
		}

		/// <summary>
		/// 根据搜索条件查询所有子节点
		/// </summary>
        public DataTable GetCustomers(string editionname, string parid)
		{
            return dal.GetCustomers(editionname, parid);
		}


        public bool GetAreaSelectoneByLode(string editionname, string strWhere,string loginid,string BtypeLode)
        {

            // GetAreaSelectoneByLode and GetOneAreaSelectByLode take the same four strings in the
            // same order and both return bool. Only the method name decides which data-layer call
            // runs.
            return dal.GetAreaSelectoneByLode(editionname,strWhere,loginid,BtypeLode);
        }

        public DataTable GetAreaSelectone(string editionname, string strWhere)
        {

            return dal.GetAreaSelectone(editionname, strWhere);
        }

        public bool GetOneAreaSelectByLode(string editionname, string strWhere, string loginid, string BtypeLode)
        {

            return dal.GetOneAreaSelectByLode(editionname, strWhere, loginid,BtypeLode);
        }




        /// <summary>
        /// 排序
        /// </summary>
        public bool UpdateSort(string oldbtypeid, string newbtypeid, string lodeid)
        {

            // UpdateSort and UpdateDoenSort share one signature: old id, new id, then lodeid. They
            // differ only in which data-layer method receives the call, and each returns its true
            // or false unchanged.
            return dal.UpdateSort(oldbtypeid,newbtypeid,lodeid);
        }


        /// <summary>
        /// 排序下沉客户
        /// </summary>
        public bool UpdateDoenSort(string oldbtypeid, string newbtypeid, string lodeid)
        {

            return dal.UpdateDoenSort(oldbtypeid, newbtypeid, lodeid);
        }


        /// <summary>
        /// 选择址联动
        /// </summary>
        public DataTable GetSelectAddress(string editiontype, string strWhere)
        {
            // The first parameter here is editiontype, where most neighbouring methods take
            // editionname. The value is passed along without inspection either way.
            return dal.GetSelectAddress(editiontype, strWhere);
        }

        public DataTable GetOneAreaSelect(string editionname, string strWhere)
        {
            
            return dal.GetOneAreaSelect(editionname,strWhere);
        }

        /// <summary>
        /// 自动完成创建城市
        /// </summary>
        public DataTable GetMOHUAreaSelect(string editionname, string typetext, string type)
        {
            // typetext and type are forwarded in that order after the edition name. Nothing here
            // checks type against a set of allowed values.
            return dal.GetMOHUAreaSelect(editionname, typetext, type);
        }
	}
}
