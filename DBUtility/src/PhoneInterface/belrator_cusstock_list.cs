namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 临时库存单明细 Belrator_CusStock_List
    /// </summary>
    public class belrator_cusstock_list : BillListDal<Model.belrator_cusstock_list>
    {
        public belrator_cusstock_list() : base("Belrator_CusStock_List", "DetailType_=DetailType")
        {
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(string DbName, Model.Belrator_BillIndex_List model)
        {
            return Insert(DbName, model);
        }
    }
}
