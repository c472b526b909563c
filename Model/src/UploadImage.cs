namespace Model
{
    /// <summary>
    /// 上传图片单据
    /// </summary>
    public class UploadImage
    {
        public string BillID { get; set; }
        public string BtypeID { get; set; }
        public string BillDate { get; set; }
        public string ETypeID { get; set; }
        public string DeviceID { get; set; }
        public string GPS { get; set; }
        public string Comment { get; set; }
        public string Address { get; set; }
    }
}
