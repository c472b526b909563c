namespace Model
{
    /// <summary>
    /// 商品分类
    /// </summary>
    public class Belrator_PtypeClassEntity
    {
        public string nub { get; set; }
        public string classname { get; set; }
        public string classtype { get; set; }
        public string comment { get; set; }
        public string deleted { get; set; }
        public string isstop { get; set; }
    }
}
