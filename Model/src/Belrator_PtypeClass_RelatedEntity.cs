namespace Model
{
    /// <summary>
    /// 商品分类关联
    /// </summary>
    public class Belrator_PtypeClass_RelatedEntity
    {
        public string Nub { get; set; }
        public string Ptypeid_ { get; set; }
        public string Ptypeclassid { get; set; }
        public string Comment { get; set; }
        public string Deleted { get; set; }
    }
}
