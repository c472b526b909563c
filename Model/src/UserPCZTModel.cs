namespace Model
{
    /// <summary>
    /// 用户电脑账套
    /// </summary>
    public class UserPCZTModel
    {
        public string SysID { get; set; }
        public string PCID { get; set; }
        public string ZTDBName { get; set; }
        public string ZTName { get; set; }
        public string StartDate { get; set; }
        public string LastDate { get; set; }
        public string State { get; set; }
        public string Comment { get; set; }
    }
}
