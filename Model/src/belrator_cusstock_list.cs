namespace Model
{
    /// <summary>
    /// 客户库存明细：字段与 Belrator_BillIndex_List 相同
    /// </summary>
    public class belrator_cusstock_list : Belrator_BillIndex_List
    {
    }
}
