using System;
using System.Data;
using System.Text.RegularExpressions;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 外勤：GPS 签到（Belrator_Signing）、签到统计（Belrator_SignCount）、客户拜访签到签退
    /// </summary>
    public partial class BasePhoneInterface
    {
        /// <summary>
        /// 签到方式条件：SignType 1 自动签到（obligate2='1'）、0 手动签到，其余为全部
        /// </summary>
        private static string SignTypeWhere(string SignType)
        {
            return SignType == "1" ? " and s.obligate2='1'" : SignType == "0" ? " and isnull(s.obligate2,'')!='1'" : "";
        }

        /// <summary>
        /// 业务员当天（取 model.Time 的日期）最近一次签到；bType 非空时限于该客户
        /// </summary>
        private DataTable LastSignRow(string DbName, Model.Belrator_Signing model, string bType, string cond)
        {
            return FieldSql.Table(DbName, "select top 1 * from Belrator_Signing where EmployeeID=@p0 and substring(Time,1,10)=@p1 and (@p2='' or BtypeID=@p2)" + cond + " order by Time desc,Nub desc",
                model.EmployeeID, (model.Time ?? FieldSql.Now()).Substring(0, 10), bType ?? "");
        }

        /// <summary>
        /// 两个时刻相差的分钟数
        /// </summary>
        private static string MinutesBetween(object from, string to)
        {
            DateTime a, b;
            return DateTime.TryParse(Convert.ToString(from), out a) && DateTime.TryParse(to, out b) ? ((int)(b - a).TotalMinutes).ToString() : "0";
        }

        /// <summary>
        /// 按条件（不带 and）查询签到，fullname 为客户名称
        /// </summary>
        public DataSet BelratorSigningGetList(string DbName, string strWhere)
        {
            return Db(DbName).Query("select s.*,isnull(c.FullName,'') fullname from Belrator_Signing s left join Belrator_Customer c on c.TypeID_=s.BtypeID where "
                + (string.IsNullOrEmpty(strWhere) ? "1=1" : strWhere) + " order by s.Time");
        }

        /// <summary>
        /// 轨迹查询：按条件（以 and 开头）与签到方式查询签到
        /// </summary>
        public DataSet GetListBySignType(string DbName, string strWhere, string SignType)
        {
            return Db(DbName).Query("select s.*,isnull(c.FullName,'') fullname from Belrator_Signing s left join Belrator_Customer c on c.TypeID_=s.BtypeID where 1=1 "
                + strWhere + SignTypeWhere(SignType) + " order by s.Time");
        }

        /// <summary>
        /// 签到统计行中某一计数列（如 obligate）的当前值
        /// </summary>
        public int GetMaxId(string DbName, string EmployeeID, string Time, string SomeID)
        {
            if (!Regex.IsMatch(SomeID ?? "", "^[A-Za-z_][A-Za-z0-9_]*$")) return 0;
            int n;
            int.TryParse(FieldSql.Cell(DbName, "select max(cast(isnull(" + SomeID + ",'0') as int)) from Belrator_SignCount where EmployeeID=@p0 and Time=@p1", EmployeeID, Time), out n);
            return n;
        }

        /// <summary>
        /// 更新签到次数
        /// </summary>
        public bool BelratorSignCountUpdate(string DbName, string EmployeeID, string Time, string obligate)
        {
            return FieldSql.Exec(DbName, "update Belrator_SignCount set obligate=@p2 where EmployeeID=@p0 and Time=@p1", EmployeeID, Time, obligate) > 0;
        }

        /// <summary>
        /// 添加签到统计
        /// </summary>
        public int Belrator_SignCountAdd(string DbName, Model.Belrator_SignCount model)
        {
            return FieldSql.Exec(DbName, "insert into Belrator_SignCount(EmployeeID,EmployeeName,DepartmentID,DepartmentName,Time,Comment,obligate,obligate1,obligate2,obligate3) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9)",
                model.EmployeeID, model.EmployeeName, model.DepartmentID, model.DepartmentName, model.Time, model.Comment ?? "", model.obligate, model.obligate1 ?? "", model.obligate2 ?? "", model.obligate3 ?? "");
        }

        /// <summary>
        /// 当天是否已有签到统计
        /// </summary>
        public bool BelratorSignCountExists(string DbName, Model.Belrator_SignCount model)
        {
            return FieldSql.Has(DbName, "select 1 from Belrator_SignCount where EmployeeID=@p0 and Time=@p1", model.EmployeeID, model.Time);
        }

        /// <summary>
        /// 当天是否已经签到
        /// </summary>
        public bool TodayExists(string DbName, Model.Belrator_Signing Signing)
        {
            return LastSignRow(DbName, Signing, "", "").Rows.Count > 0;
        }

        /// <summary>
        /// 离开客户（签退）：在业务员当天该客户最近一次签到上记签退时间、在店时长与离开地址
        /// </summary>
        public bool AddBtypeSign(string DbName, string EtypeId, string BtypeId, string BetweenTime, string LeaveAddress)
        {
            DataTable last = LastSignRow(DbName, new Model.Belrator_Signing { EmployeeID = EtypeId, Time = FieldSql.Now() }, BtypeId, "");
            return last.Rows.Count > 0 && FieldSql.Exec(DbName, "update Belrator_Signing set EndTime=@p1,BetweenTime=@p2,LeaveAddress=@p3 where Nub=@p0",
                last.Rows[0]["Nub"], FieldSql.Now(), BetweenTime, LeaveAddress ?? "") > 0;
        }

        /// <summary>
        /// 在店时长（分钟）：当天该客户最近一次签到到本次
        /// </summary>
        public string GetBetweenTime(string DbName, Model.Belrator_Signing model)
        {
            DataTable last = LastSignRow(DbName, model, model.BtypeId, "");
            return last.Rows.Count > 0 ? MinutesBetween(last.Rows[0]["Time"], model.Time) : "0";
        }

        /// <summary>
        /// 新增签到
        /// </summary>
        public int BelratorSigningAdd(string LoginID, string DbName, Model.Belrator_Signing model)
        {
            int q, o;
            int.TryParse(model.QianType, out q);
            int.TryParse(model.OnLinetype, out o);
            return FieldSql.Exec(DbName, "insert into Belrator_Signing(EmployeeID,EmployeeName,DepartmentID,DepartmentName,BtypeID,Time,EndTime,longitude,latitude,Address,Accuracy,Comment,"
                + "obligate,obligate1,obligate2,obligate3,QianType,OnLineType,LeaveAddress,Mileage,DayMileage,BetweenTime,LoadTime,LodeID) "
                + "values(@p0,@p1,@p2,@p3,@p4,@p5,'',@p6,@p7,@p8,@p9,@p10,@p11,@p12,@p13,@p14,@p15,@p16,'',@p17,@p18,@p19,@p20,@p21)",
                LoginID, model.EmployeeName, model.DepartmentID, model.DepartmentName, model.BtypeId ?? "", model.Time, model.longitude, model.latitude, model.Address, model.Accuracy,
                model.Comment ?? "", model.obligate, model.obligate1, model.obligate2 ?? "", model.obligate3 ?? "", q, o, model.Mileage ?? "0", model.DayMileage ?? "0",
                model.BetweenTime ?? "0", model.LoadTime ?? "0", model.Lodeid ?? "");
        }

        /// <summary>
        /// 在途时长（分钟）：当天最近一次签退到本次签到
        /// </summary>
        public string GetLoadTime(string DbName, Model.Belrator_Signing model)
        {
            DataTable last = LastSignRow(DbName, model, "", " and isnull(EndTime,'')!=''");
            return last.Rows.Count > 0 ? MinutesBetween(last.Rows[0]["EndTime"], model.Time) : "0";
        }

        /// <summary>
        /// 当天是否已经签退
        /// </summary>
        public bool TodayendtimeExists(string DbName, Model.Belrator_Signing model)
        {
            return LastSignRow(DbName, model, "", " and isnull(EndTime,'')!=''").Rows.Count > 0;
        }

        /// <summary>
        /// 按登录编号取用户名，无此用户时返回传入的名称
        /// </summary>
        public string GetLoginNameById(string DbName, string LoginID, string LoginName)
        {
            string name = FieldSql.Cell(DbName, "select top 1 LoginName from Belrator_User where LoginID=@p0", LoginID);
            return name == "" ? LoginName : name;
        }

        /// <summary>
        /// 里程（米）：[0] 距当天上一次签到的直线距离，[1] 当天累计里程
        /// </summary>
        public string[] GetDstance(string DbName, Model.Belrator_Signing model)
        {
            DataTable last = LastSignRow(DbName, model, "", "");
            double lat1, lng1, lat2, lng2, day;
            if (last.Rows.Count == 0 || !double.TryParse(last.Rows[0]["latitude"].ToString(), out lat1) || !double.TryParse(last.Rows[0]["longitude"].ToString(), out lng1)
                || !double.TryParse(model.latitude, out lat2) || !double.TryParse(model.longitude, out lng2))
            {
                return new[] { "0", last.Rows.Count > 0 ? last.Rows[0]["DayMileage"].ToString() : "0" };
            }
            double r = Math.PI / 180, a = Math.Pow(Math.Sin((lat2 - lat1) * r / 2), 2) + Math.Cos(lat1 * r) * Math.Cos(lat2 * r) * Math.Pow(Math.Sin((lng2 - lng1) * r / 2), 2);
            double m = Math.Round(2 * 6378137 * Math.Asin(Math.Sqrt(a)));
            double.TryParse(last.Rows[0]["DayMileage"].ToString(), out day);
            return new[] { m.ToString(), (day + m).ToString() };
        }

        /// <summary>
        /// 业务行程合计：每个业务员每天的签到次数、合计服务时间（BetweenTime）、合计在途时间（LoadTime）、合计里程（Mileage）；
        /// btypeid、UserID 为空时不筛选
        /// </summary>
        public DataTable GetSignTotalDatadal(string btypeid, string DbName, string BeginDate, string EndDate, string LoginID, string UserID)
        {
            return FieldSql.Table(DbName, "select EmployeeID,max(EmployeeName) EmployeeName,substring(Time,1,10) SignDate,count(*) SignCount,"
                + "sum(cast(isnull(nullif(BetweenTime,''),'0') as numeric(18,2))) BetweenTime,sum(cast(isnull(nullif(LoadTime,''),'0') as numeric(18,2))) LoadTime,"
                + "sum(cast(isnull(nullif(Mileage,''),'0') as numeric(18,2))) Mileage from Belrator_Signing "
                + "where substring(Time,1,10)>=@p0 and substring(Time,1,10)<=@p1 and (@p2='' or BtypeID=@p2) and (@p3='' or EmployeeID=@p3) "
                + "group by EmployeeID,substring(Time,1,10) order by substring(Time,1,10),EmployeeID", BeginDate, EndDate, btypeid ?? "", UserID ?? "");
        }

        /// <summary>
        /// 记下客户最近拜访日期
        /// </summary>
        public bool updateVisitDate(string DbName, string btypeid, string visitDate)
        {
            return FieldSql.Exec(DbName, "update Belrator_BTypeExtendInfo set VisitDate=@p1 where BTypeID=@p0", btypeid, visitDate) > 0;
        }

        /// <summary>
        /// 某客户最近一次签到（sqlstr 以 and 开头，签到表别名 s），BtypeName 为客户名称
        /// </summary>
        public DataSet GetBtypeLastSign(string DbName, string sqlstr, string SignType)
        {
            return Db(DbName).Query("select top 1 s.*,isnull(c.FullName,'') BtypeName from Belrator_Signing s left join Belrator_Customer c on c.TypeID_=s.BtypeID where 1=1 "
                + sqlstr + SignTypeWhere(SignType) + " order by s.Time desc,s.Nub desc");
        }

        /// <summary>
        /// 保存签到照片（Base64）到 UserData/Sign，登记为一张图片单据（Belrator_UpLoadImage/_list，SignID 为签到号）；
        /// 返回本次签到的编号 Nub，供拜访计划行记作 SignID
        /// </summary>
        public string SaveSignImage(string DbName, string Image1, string Image2, string Image3, Model.Belrator_Signing model)
        {
            string nub = FieldSql.Cell(DbName, "select max(Nub) from Belrator_Signing where EmployeeID=@p0 and Time=@p1", model.EmployeeID, model.Time);
            string[] images = { Image1, Image2, Image3 };
            bool any = false;
            for (int i = 0; i < images.Length; i++)
            {
                if (string.IsNullOrEmpty(images[i]) || nub == "") continue;
                string url = "UserData/Sign/" + DbName + "_" + nub + "_" + (i + 1) + ".jpg";
                string dir = System.Web.HttpRuntime.AppDomainAppPath ?? AppDomain.CurrentDomain.BaseDirectory;
                System.IO.Directory.CreateDirectory(System.IO.Path.Combine(dir, "UserData", "Sign"));
                System.IO.File.WriteAllBytes(System.IO.Path.Combine(dir, url.Replace('/', System.IO.Path.DirectorySeparatorChar)), Convert.FromBase64String(images[i]));
                FieldSql.Exec(DbName, "insert into Belrator_UpLoadImage_list(BillId,ImageTypeID,Times,ImgIn,DetailRowID,COMMENT,deleted,isstop) values(@p0,'',@p1,@p2,@p3,'','0','0')",
                    "SIGN" + nub, model.Time, url, (i + 1).ToString());
                any = true;
            }
            if (any)
            {
                FieldSql.Exec(DbName, "insert into Belrator_UpLoadImage(BillId,Btypeid,ImageTypeID,billdate,DeviceID,GPS,address,etypeid,COMMENT,deleted,isstop,zt,SignID) values(@p0,@p1,'',@p2,@p3,@p4,@p5,@p6,'','0','0','0',@p7)",
                    "SIGN" + nub, model.BtypeId ?? "", model.Time, model.obligate ?? "", model.longitude + "," + model.latitude, model.Address ?? "", model.EmployeeID, nub);
            }
            return nub;
        }

        /// <summary>
        /// 今日计划中的条件：业务员 @p1、客户 @p2、拜访原因 @p3（空不限）
        /// </summary>
        private const string TodayPlanRow = " where Customerid=@p2 and (@p3='' or Lodeid=@p3) and deleted!='1' and BillId in (select BillId from Belrator_EmBaiCusPlan where ETypeid=@p1 and deleted!='1' "
            + "and substring(BillDate,1,10)<=@p4 and (isnull(EndDate,'')='' or substring(EndDate,1,10)>=@p4))";

        /// <summary>
        /// 客户拜访签到完成：今日计划行记为已签到并记下签到号
        /// </summary>
        public bool CompleteVisit(string DbName, string SignID, string LoginID, string BTypeID, string LodeID)
        {
            return FieldSql.Exec(DbName, "update Belrator_EmBaiCusPlan_list set State=1,SignID=@p0" + TodayPlanRow, SignID, LoginID, BTypeID, LodeID ?? "", DateTime.Now.ToString("yyyy-MM-dd")) > 0;
        }

        /// <summary>
        /// 退出拜访（签退）：今日计划行记为已签退，SignID2 为业务员在该客户最近一次签到号
        /// </summary>
        public bool SigOutVisit(string DbName, string LoginID, string BTypeID, string LodeID)
        {
            string nub = FieldSql.Cell(DbName, "select max(Nub) from Belrator_Signing where EmployeeID=@p0 and BtypeID=@p1", LoginID, BTypeID);
            return FieldSql.Exec(DbName, "update Belrator_EmBaiCusPlan_list set SignOutState=1,SignID2=@p0" + TodayPlanRow, nub, LoginID, BTypeID, LodeID ?? "", DateTime.Now.ToString("yyyy-MM-dd")) > 0;
        }

        /// <summary>
        /// 客户尚无坐标时，以本次签到位置作为客户坐标与地址
        /// </summary>
        public void SelectBtypeAddress(string DbName, string BtypeID, string Longitude, string Latitude, string Address)
        {
            if (string.IsNullOrEmpty(BtypeID) || FieldSql.Has(DbName, "select 1 from Belrator_Latitude where Btypeid=@p0", BtypeID)) return;
            FieldSql.Exec(DbName, "insert into Belrator_Latitude(Btypeid,Longitude,Latitude,zalteliotime) values(@p0,@p1,@p2,@p3)", BtypeID, Longitude, Latitude, FieldSql.Now());
            FieldSql.Exec(DbName, "update Belrator_Customer set Address=@p1 where TypeID_=@p0 and isnull(Address,'')=''", BtypeID, Address ?? "");
        }
    }
}
