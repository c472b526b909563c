namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 客户卡单表头 Belrator_BtypeCardBillindex（单据类型 521）
    /// </summary>
    public class Belrator_CusCard : BillHeadDal<Model.Belrator_CusCard>
    {
        /// <summary>
        /// 客户卡单没有状态列，存在即为已完成（3）
        /// </summary>
        public Belrator_CusCard() : base("Belrator_BtypeCardBillindex", "'3'", "BTypeID_=Btypeid,ETypeID_=etypeid,BillDate=date")
        {
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(string DbName, Model.Belrator_BillIndex model)
        {
            return Insert(DbName, model);
        }
    }
}
