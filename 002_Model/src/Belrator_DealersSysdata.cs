namespace Model
{
    /// <summary>
    /// 经销商系统设置
    /// </summary>
    public class Belrator_DealersSysdata
    {
    }
}
