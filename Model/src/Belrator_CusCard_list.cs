namespace Model
{
    /// <summary>
    /// 客户卡明细：字段与 Belrator_BillIndex_List 相同
    /// </summary>
    public class Belrator_CusCard_list : Belrator_BillIndex_List
    {
    }
}
