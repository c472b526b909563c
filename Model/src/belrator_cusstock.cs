namespace Model
{
    /// <summary>
    /// 客户库存单据：字段与 Belrator_CusCard 相同
    /// </summary>
    public class belrator_cusstock : Belrator_CusCard
    {
    }
}
