namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 临时库存单表头 Belrator_CusStock（单据类型 520）
    /// </summary>
    public class belrator_cusstock : BillHeadDal<Model.belrator_cusstock>
    {
        public belrator_cusstock() : base("Belrator_CusStock", "State", Belrator_BillIndex.HeadAlias)
        {
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(string DbName, Model.Belrator_BillIndex model)
        {
            return Insert(DbName, model);
        }

        /// <summary>
        /// 作废被修改的原始单据：以 OrderCode 为单号（Vchcode）的同类型上传单据标记为删除
        /// </summary>
        public void ClearBill(string DbName, string BillTypeID, string OrderCode, string BillNumberID)
        {
            Db(DbName).ExecuteSql("update Belrator_Billindex set Deleted=1 where BillTypeID=@BillTypeID and CONVERT(varchar(30),Vchcode)=@OrderCode and BillNumberID<>@BillNumberID",
                P("@BillTypeID", BillTypeID), P("@OrderCode", OrderCode), P("@BillNumberID", BillNumberID));
        }
    }
}
