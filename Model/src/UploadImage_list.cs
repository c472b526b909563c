namespace Model
{
    /// <summary>
    /// 上传图片明细
    /// </summary>
    public class UploadImage_list
    {
        public string BillID { get; set; }
        public string ImgIn { get; set; }
        public string Detailrowid { get; set; }
        public string ImageTypeid { get; set; }
        public string Times { get; set; }
        public string Comment { get; set; }
    }
}
