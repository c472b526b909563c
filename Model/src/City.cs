namespace Model
{
    /// <summary>
    /// 城市
    /// </summary>
    public class City
    {
        public string CID { get; set; }
        public string CityName { get; set; }
        public string PID { get; set; }
    }
}
