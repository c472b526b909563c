namespace Model
{
    /// <summary>
    /// 经销商系统设置
    /// </summary>
    public class Belrator_DealersSysdata
    {
        /// <summary>编号</summary>
        public string SysID { get; set; }
        /// <summary>设置名</summary>
        public string TypeName { get; set; }
        /// <summary>设置全名</summary>
        public string FullName { get; set; }
        /// <summary>设置值</summary>
        public string TypeValues { get; set; }
        /// <summary>备注</summary>
        public string Comment { get; set; }
    }
}
