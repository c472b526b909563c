namespace Model
{
    /// <summary>
    /// 省份
    /// </summary>
    public class Province
    {
        public string PID { get; set; }
        public string ProvinceName { get; set; }
    }
}
