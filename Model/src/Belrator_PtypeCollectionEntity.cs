namespace Model
{
    /// <summary>
    /// 商品收藏
    /// </summary>
    public class Belrator_PtypeCollectionEntity
    {
        public string Nub { get; set; }
        public string Ptypeid_ { get; set; }
        public string LoginId { get; set; }
        public string Createdate { get; set; }
    }
}
