namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 手机读取、检测账套：与 TestZT 同读系统库 RalmevelSystemData
    /// </summary>
    public class NewTestZT : TestZT
    {
    }
}
