namespace Model
{
    /// <summary>
    /// 系统设置类型
    /// </summary>
    public class Belrator_SysdataType
    {
        public int SysID { get; set; }
        public int SysValues { get; set; }
        public int Deleted { get; set; }
        public string TypeName { get; set; }
        public string TypeValues { get; set; }
        public string TypeClass { get; set; }
        public string ValueType { get; set; }
        public string FullName { get; set; }
        public string Say { get; set; }
        public string Comment { get; set; }
        public string STypeID_ { get; set; }
        public string Feld1 { get; set; }
        public string Feld2 { get; set; }
        public string Feld3 { get; set; }
    }
}
