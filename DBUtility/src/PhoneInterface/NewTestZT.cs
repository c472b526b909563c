namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 手机读取、检测账套：系统库 RalmevelSystemData
    /// </summary>
    public class NewTestZT : TestZT
    {
        protected override string SystemDb
        {
            get { return "RalmevelSystemData"; }
        }
    }
}
