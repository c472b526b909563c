namespace BLL.Interface
{
    /// <summary>
    /// 营业员年度销售收款成本报表
    /// </summary>
    public class GetEtypeArCastReport
    {
    }
}
