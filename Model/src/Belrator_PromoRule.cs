namespace Model
{
    /// <summary>
    /// 促销规则
    /// </summary>
    public class Belrator_PromoRule
    {
        public string BillNumberID { get; set; }
        public string BillCode { get; set; }
        public string zalteliotime { get; set; }
        public string PromoName { get; set; }
        public string PromoType { get; set; }
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public string StartTime { get; set; }
        public string EndTime { get; set; }
        public string PromoDays { get; set; }
        public string PromoDayDetail { get; set; }
        public string PConfig { get; set; }
        public string BConfig { get; set; }
        public string EConfig { get; set; }
        public string SConfig { get; set; }
        public string SumQty { get; set; }
        public string PromoPtypeQty { get; set; }
        public string Loginid { get; set; }
        public string CreateDate { get; set; }
        public string Commet { get; set; }
        public string obligate2 { get; set; }
        public string obligate3 { get; set; }
        public string obligate4 { get; set; }
        public string obligate5 { get; set; }
        public string obligate6 { get; set; }
    }
}
