/*
 * Business-layer wrapper for promotion rows shown on documents. Adding, deleting by Nub and
 * updating are each forwarded to one data-layer object held for the instance's life, and the int
 * or bool results are returned unchanged.
 */
using System.Windows.Forms;
using LanvaTro;
using Model;
namespace IxmeRio
{
    /// <summary>
    /// 显示促销(显示在单据的信息)
    /// </summary>
    public class Belrator_PromoRule_list
    {

        private readonly LanvaTro.Belrator_PromoRule_list dal = new LanvaTro.Belrator_PromoRule_list();
        public Belrator_PromoRule_list()
        { }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add_Belrator_PromoRule_list(Model.Belrator_PromoRule_list model)
        {

            // The int comes straight from the data layer; this method gives it no meaning of its
            // own.
            return dal.Add_Belrator_PromoRule_list(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string Nub)
        {

            return dal.Delete(Nub);
        }

        /// <summary>
        /// 修改(赠品价格)
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int update_Belrator_PromoRule_list(Model.Belrator_PromoRule_list model)
        {

            // Like the add call, this returns the data layer's int unchanged.
            return dal.update_Belrator_PromoRule_list(model);
        }


    }
}
