namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 手机终端注册（非虚拟目录）：授权行读系统库 RalmevelSystemData
    /// </summary>
    public class NEWBelrator_Data : Belrator_Data
    {
        protected override string SystemDb
        {
            get { return "RalmevelSystemData"; }
        }
    }
}
