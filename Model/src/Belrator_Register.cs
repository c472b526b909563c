namespace Model
{
    /// <summary>
    /// 注册信息
    /// </summary>
    public class Belrator_Register
    {
        public string Pchardware { get; set; }
        public string RegisterTime { get; set; }
        public string RegisterEndTime { get; set; }
        public string RegisterUsercount { get; set; }
        public string RegisterHardWareInfo { get; set; }
        public string Type { get; set; }
        public string IsStop { get; set; }
    }
}
