namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 手机/PDA 上传的单据明细 Belrator_Billindex_List
    /// </summary>
    public class Belrator_BillIndex_List : BillListDal<Model.Belrator_BillIndex_List>
    {
        public Belrator_BillIndex_List() : base("Belrator_Billindex_List", "DetailType_=DetailType")
        {
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(string EDITIONNAME, string DbName, Model.Belrator_BillIndex_List model)
        {
            return Insert(DbName, model);
        }

        /// <summary>
        /// 删除单据中重复上传的明细（同一 DetailRowID 只留最早的一行）
        /// </summary>
        public void DelRepeatBill(string billid, string DbName)
        {
            Db(DbName).ExecuteSql("delete from Belrator_Billindex_List where BillNumberID=@billid and Num not in (select min(Num) from Belrator_Billindex_List where BillNumberID=@billid group by DetailRowID)", P("@billid", billid));
        }
    }
}
