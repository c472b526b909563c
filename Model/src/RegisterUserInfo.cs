namespace Model
{
    /// <summary>
    /// 注册设备
    /// </summary>
    public class RegisterUserInfo
    {
        public string DeviceID { get; set; }
        public string State { get; set; }
        public string BeginDate { get; set; }
    }
}
