namespace Model
{
    /// <summary>
    /// 签到统计
    /// </summary>
    public class Belrator_SignCount
    {
        public int Nub { get; set; }
        public string EmployeeID { get; set; }
        public string EmployeeName { get; set; }
        public string DepartmentID { get; set; }
        public string DepartmentName { get; set; }
        public string Time { get; set; }
        public string Comment { get; set; }
        public string obligate { get; set; }
        public string obligate1 { get; set; }
        public string obligate2 { get; set; }
        public string obligate3 { get; set; }
        public string obligate4 { get; set; }
        public string obligate5 { get; set; }
        public string obligate6 { get; set; }
    }
}
