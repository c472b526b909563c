namespace Model
{
    /// <summary>
    /// 商品控制字段
    /// </summary>
    public class Belrator_PtypeControlFieldEntity
    {
        public string Nub { get; set; }
        public string fieldname { get; set; }
        public string fieldfullname { get; set; }
        public string fieldvalue { get; set; }
        public string Cstatus { get; set; }
        public string istop { get; set; }
        public string Comment { get; set; }
    }
}
