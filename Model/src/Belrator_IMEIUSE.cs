namespace Model
{
    /// <summary>
    /// 设备使用
    /// </summary>
    public class Belrator_IMEIUSE
    {
        public string IMEI { get; set; }
        public string CDKEY { get; set; }
        public string KEYS { get; set; }
        public string TYPE { get; set; }
        public string TypeBanBen { get; set; }
        public string CompanyName { get; set; }
        public string DeviceName { get; set; }
        public string UseName { get; set; }
        public string SalesName { get; set; }
        public string Phone { get; set; }
        public string Area { get; set; }
        public string Test { get; set; }
        public string REMARK { get; set; }
        public string REMARK1 { get; set; }
        public string REMARK2 { get; set; }
        public string REMARK3 { get; set; }
        public string REMARK4 { get; set; }
    }
}
