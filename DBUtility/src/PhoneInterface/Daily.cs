namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 日程计划（表 Belrator_Daily）
    /// </summary>
    public class Daily : BelratorNubTable<Model.Daily>
    {
        public Daily() : base("Belrator_Daily")
        {
        }
    }
}
