namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 客户卡单明细 Belrator_BtypeCardBillindex_list
    /// </summary>
    public class Belrator_CusCard_list : BillListDal<Model.Belrator_CusCard_list>
    {
        public Belrator_CusCard_list() : base("Belrator_BtypeCardBillindex_list", "PTypeID_=ptypeid,PTypeName=ptypename,PDAQty=qty,UnitID_=unitid")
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
