/*
 * Business-layer wrapper for price types. Each method forwards to one data-layer object created
 * with the instance, passing userid, price-type ID, name or raw SQL through as strings. The only
 * local step is in InsertPriceType, which turns the data layer's result into a string. Several
 * methods return void, so their outcome is not visible to callers.
 */
using System.Data;
using LanvaTro;
using Model;
namespace IxmeRio
{
    /// <summary>
    /// 产品价格类型
    /// </summary>
    public class Belrator_PricetypeSet
    {

        /// <summary>
        /// Readonly and set once, so every call on this object uses the same data-layer instance.
        /// </summary>
        private readonly LanvaTro.Belrator_PricetypeSet dal = new LanvaTro.Belrator_PricetypeSet();
        public Belrator_PricetypeSet()
        { }

        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="userid"></param>
        /// <returns></returns>
        public System.Data.DataTable GetData(string userid)
        {

            return dal.GetData(userid);
        }

        /// <summary>
        /// 获取的数据
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable GetDataSale()
        {
            return dal.GetDataSale();
        }

        public DataTable GetAll()
        {
            return dal.GetAll();
        }


        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="userid"></param>
        /// <returns>插入数据返回ID.ToString()</returns>
        public string InsertPriceType(string userid, string pricetypeid, string pricetypename)
        {
            // The data layer's result is converted with ToString, so a numeric value such as 12
            // reaches the caller as "12".
            return dal.InsertPriceType(userid, pricetypeid, pricetypename).ToString();
        }

        /// <summary>
        /// 查询ID是否存在
        /// </summary>
        /// <param name="userid"></param>
        /// <param name="pricetypeid"></param>
        /// <returns>存在返回true 不存在false</returns>
        public bool IfExists(string userid, string pricetypeid)
        {
            return dal.IfExists(userid, pricetypeid);
        }

        /// <summary>
        /// 删除ID
        /// </summary>
        /// <param name="userid"></param>
        /// <param name="pricetypeid"></param>
        /// <returns>删除成功返回 true or false</returns>
        public bool deletepricetype(string userid, string pricetypeid)
        {
            return dal.deletepricetype(userid, pricetypeid);
        }

        /// <summary>
        /// Runs caller-built SQL text through the data layer; nothing is checked or changed here,
        /// and the boolean is that layer's result.
        /// </summary>
        public bool ExecSql(string sqlstr)
        {
            return dal.ExecSql(sqlstr);
        }

        public void UpdatePriceName(string editionname)
        {
            // Returns nothing, so a caller cannot learn from this method whether the update took
            // effect.
            dal.UpdatePriceName(editionname);
        }

        public void Deleteddata(string UserId, string pricetypeid)
        {
            // Also void; success or failure is not reported back through this layer.
            dal.Deleteddata(UserId, pricetypeid);
        }
        public void DeleInseData(string UserId, string pricetypeid, string pricefullname)
        {
            // The three strings are forwarded as one data-layer call with no result returned.
            dal.DeleInseData(UserId, pricetypeid, pricefullname);
        }
    }
}
