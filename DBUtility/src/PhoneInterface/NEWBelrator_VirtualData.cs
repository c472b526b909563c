namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 手机终端注册（虚拟目录）：授权行读系统库 RalmevelSystemData
    /// </summary>
    public class NEWBelrator_VirtualData : Belrator_VirtualData
    {
        protected override string SystemDb
        {
            get { return "RalmevelSystemData"; }
        }
    }
}
