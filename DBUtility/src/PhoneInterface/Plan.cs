namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 工作日志（表 Belrator_Plan）
    /// </summary>
    public class Plan : BelratorNubTable<Model.Plan>
    {
        public Plan() : base("Belrator_Plan")
        {
        }
    }
}
