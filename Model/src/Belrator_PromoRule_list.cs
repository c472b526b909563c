namespace Model
{
    /// <summary>
    /// 促销规则明细
    /// </summary>
    public class Belrator_PromoRule_list
    {
        public string BillNumberID { get; set; }
        public string Giftid { get; set; }
        public string GiftUsercode { get; set; }
        public string GiftFullname { get; set; }
        public string GiftQty { get; set; }
        public string BuyCoditionQty { get; set; }
        public string PromoPrice { get; set; }
        public string Unitid { get; set; }
        public string Unitname { get; set; }
        public string UnitRate { get; set; }
        public string Commet { get; set; }
        public string zalteliotime { get; set; }
        public string obligate2 { get; set; }
        public string obligate3 { get; set; }
        public string obligate4 { get; set; }
        public string obligate5 { get; set; }
        public string obligate6 { get; set; }
    }
}
