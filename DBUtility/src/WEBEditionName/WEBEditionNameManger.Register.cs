using System.Data;

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// 注册管理（产品注册与经销商版注册）：Belrator_Data / Belrator_ImieInfo / Belrator_RegisterUser 及其经销商表
    /// （Belrator_DealersData / Belrator_DealersImieInfo / Belrator_DealersRegisterUser），同 LanvaTro Belrator_Data、Belrator_DealersData
    /// </summary>
    public partial class WEBEditionNameManger
    {
        /// <summary>
        /// 虚拟目录条件（空虚拟名即 Virtual 为空或 null）
        /// </summary>
        private const string VirtualIs = " ISNULL(Virtual,'')=@Virtual ";

        /// <summary>
        /// 注册表名：dealer 为经销商表
        /// </summary>
        private static string RegTable(bool dealer, string name)
        {
            return (dealer ? "Belrator_Dealers" : "Belrator_") + name;
        }

        /// <summary>
        /// 表是否存在
        /// </summary>
        private static bool TableExists(string DbName, string table)
        {
            return Num(DbName, "Select Count(*) From sysobjects where name=@name", "@name", table) == 1;
        }

        #region 注册信息（Belrator_Data）

        /// <summary>
        /// 终端注册初始化判断（Belrator_Data 是否存在）
        /// </summary>
        public bool GetRegister(string DbName)
        {
            return TableExists(DbName, "Belrator_Data");
        }

        /// <summary>
        /// 经销商注册初始化判断（Belrator_DealersData 是否存在）
        /// </summary>
        public bool IsHaveDealersData(string DbName)
        {
            return TableExists(DbName, "Belrator_DealersData");
        }

        private static DataTable RegData(bool dealer, string Virtual, string DbName)
        {
            return Tab(DbName, "select top 1 PCHardWareInfo,FirstStartTime,RegisterTime,RegisterEndTime,RegisterUsercount,Type,IsStop from "
                + RegTable(dealer, "Data") + " where " + VirtualIs, "@Virtual", Virtual ?? "");
        }

        /// <summary>
        /// 获得注册信息（注册时间、到期时间、用户数、收费类型）
        /// </summary>
        public DataTable GetRegisteList(string Virtual, string DbName)
        {
            return RegData(false, Virtual, DbName);
        }

        /// <summary>
        /// 获得经销商注册信息
        /// </summary>
        public DataTable GetDealersData(string Virtual, string DbName)
        {
            return RegData(true, Virtual, DbName);
        }

        private static DataTable RegLife(bool dealer, string Virtual, string DbName)
        {
            return Tab(DbName, "select RegisterEndTime,IsStop from " + RegTable(dealer, "Data") + " where " + VirtualIs, "@Virtual", Virtual ?? "");
        }

        /// <summary>
        /// 获得使用期
        /// </summary>
        public DataTable GetUserLife(string Virtual, string DbName)
        {
            return RegLife(false, Virtual, DbName);
        }

        /// <summary>
        /// 获得经销商使用期
        /// </summary>
        public DataTable GetDealersUserLife(string Virtual, string DbName)
        {
            return RegLife(true, Virtual, DbName);
        }

        /// <summary>
        /// 获得电脑硬件信息
        /// </summary>
        public DataTable GetDataBy(string Virtual, string DbName)
        {
            return Tab(DbName, "select top 1 PCHardWareInfo from Belrator_Data where " + VirtualIs + " ORDER by Num ", "@Virtual", Virtual ?? "");
        }

        /// <summary>
        /// 是否注册：试用期 / 已注册 / 空
        /// </summary>
        public string GetIfRegister(string DbName, string Virtual)
        {
            if (!GetRegister(DbName))
            {
                return "";
            }
            DataTable dt = RegLife(false, Virtual, DbName);
            if (dt.Rows.Count == 0)
            {
                return "";
            }
            return dt.Rows[0][0].ToString().Trim() == "" ? "试用期" : "已注册";
        }

        private static bool RegUpdate(bool dealer, Model.Belrator_Register model, string Virtual, string DbName)
        {
            return Exe(DbName, "update " + RegTable(dealer, "Data") + " set RegisterTime=@RegisterTime,RegisterEndTime=@RegisterEndTime,RegisterUsercount=@RegisterUsercount,"
                + "RegisterHardWareInfo=@RegisterHardWareInfo,Type=@Type,IsStop=@IsStop where pchardwareinfo=@Pchardware and " + VirtualIs,
                "@RegisterTime", model.RegisterTime, "@RegisterEndTime", model.RegisterEndTime, "@RegisterUsercount", model.RegisterUsercount,
                "@RegisterHardWareInfo", model.RegisterHardWareInfo, "@Type", model.Type, "@IsStop", model.IsStop,
                "@Pchardware", model.Pchardware ?? "", "@Virtual", Virtual ?? "") > 0;
        }

        /// <summary>
        /// 激活后写入注册信息（空值写 null）
        /// </summary>
        public bool UpdateWltdata(Model.Belrator_Register Belrator_Register, string Virtual, string DbName)
        {
            return RegUpdate(false, Belrator_Register, Virtual, DbName);
        }

        /// <summary>
        /// 激活后写入经销商注册信息（空值写 null）
        /// </summary>
        public bool UpdateDealersData(Model.Belrator_Register zc, string Virtual, string DbName)
        {
            return RegUpdate(true, zc, Virtual, DbName);
        }

        #endregion

        #region 注册申请（Belrator_ImieInfo）

        /// <summary>
        /// 终端是否提交："1" 停用 / "0" 已提交 / 空
        /// </summary>
        public string GetTijiao(string DbName, string Virtual)
        {
            DataTable dt = Tab(DbName, "select top 1 IsStop from Belrator_ImieInfo where " + VirtualIs + " ORDER by Num DESC ", "@Virtual", Virtual ?? "");
            string v = dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : "";
            return v == "1" || v == "0" ? v : "";
        }

        private static DataTable ImieLast(bool dealer, string Virtual, string DbName)
        {
            return Tab(DbName, "select top 1 RegisterUniqueID,PCHardWareInfo,cusercode,company,sheng,shi,person,tel,usercount,payfor,banben from "
                + RegTable(dealer, "ImieInfo") + " where " + VirtualIs + " ORDER by Num DESC ", "@Virtual", Virtual ?? "");
        }

        /// <summary>
        /// 获得最后一次注册申请信息（第一列为订单号 RegisterUniqueID）
        /// </summary>
        public DataTable GetAllRegisterInfo(string Virtual, string DbName)
        {
            return ImieLast(false, Virtual, DbName);
        }

        /// <summary>
        /// 获得最后一次经销商注册申请信息
        /// </summary>
        public DataTable GetDealersRegisterInfo(string Virtual, string DbName)
        {
            return ImieLast(true, Virtual, DbName);
        }

        private static DataTable ImieStop(bool dealer, string Virtual, string DbName)
        {
            return Tab(DbName, "select top 1 RegisterUniqueID from " + RegTable(dealer, "ImieInfo") + " WHERE IsStop='1' and " + VirtualIs + " ORDER by Num DESC ",
                "@Virtual", Virtual ?? "");
        }

        /// <summary>
        /// 已停用的注册申请
        /// </summary>
        public DataTable GetRegisterIDIstop(string Virtual, string DbName)
        {
            return ImieStop(false, Virtual, DbName);
        }

        /// <summary>
        /// 已停用的经销商注册申请
        /// </summary>
        public DataTable GetDealerstRegisterIstop(string Virtual, string DbName)
        {
            return ImieStop(true, Virtual, DbName);
        }

        private static bool ImieUpdate(bool dealer, string Cusercode, string Company, string Sheng, string Shi, string RegisterType, string Person, string Tel,
            string Usercount, string Payfor, string banben, string id, string Virtual, string DbName)
        {
            return Exe(DbName, "update " + RegTable(dealer, "ImieInfo") + " set Cusercode=@Cusercode,Company=@Company,Sheng=@Sheng,Shi=@Shi,RegisterType=@RegisterType,"
                + "Person=@Person,Tel=@Tel,Usercount=@Usercount,Payfor=@Payfor,banben=@banben where RegisterUniqueID=@id and " + VirtualIs,
                "@Cusercode", Cusercode, "@Company", Company, "@Sheng", Sheng, "@Shi", Shi, "@RegisterType", RegisterType, "@Person", Person, "@Tel", Tel,
                "@Usercount", Usercount, "@Payfor", Payfor, "@banben", banben, "@id", id ?? "", "@Virtual", Virtual ?? "") >= 0;
        }

        /// <summary>
        /// 修改已停用订单的注册申请信息
        /// </summary>
        public bool UpdateGetRegisterID(string usercode, string userfullname, string province, string city, string zctype, string person, string persontel,
            string zcnum, string regtype, string chkObjs, string subnumber, string Virtual, string DbName)
        {
            return ImieUpdate(false, usercode, userfullname, province, city, zctype, person, persontel, zcnum, regtype, chkObjs, subnumber, Virtual, DbName);
        }

        /// <summary>
        /// 保存注册申请信息（按订单号修改）
        /// </summary>
        public bool SaveRegSoftware(string usercode, string userfullname, string province, string city, string zctype, string person, string persontel,
            string zcnum, string regtype, string chkObjs, string subnumber, string Virtual, string DbName)
        {
            return ImieUpdate(false, usercode, userfullname, province, city, zctype, person, persontel, zcnum, regtype, chkObjs, subnumber, Virtual, DbName);
        }

        /// <summary>
        /// 保存经销商注册申请信息（按订单号修改）
        /// </summary>
        public bool UpdateDealersRegisterInfo(string code, string fullname, string province, string city, string type, string person, string persontel,
            string number, string RegType, string series, string ssno, string Virtual, string DbName)
        {
            return ImieUpdate(true, code, fullname, province, city, type, person, persontel, number, RegType, series, ssno, Virtual, DbName);
        }

        /// <summary>
        /// 提交注册申请：订单号没有记录（activeOnly 时为没有未停用的记录）才新增一条 IsStop='0' 的申请
        /// </summary>
        private static bool ImieInsert(bool dealer, bool activeOnly, string type, string uniqueid, string pcid, string Cusercode, string Company, string Sheng,
            string Shi, string Person, string Tel, string Usercount, string PayFor, string banben, string Virtual, string DbName)
        {
            string table = RegTable(dealer, "ImieInfo");
            if (Num(DbName, "select count(*) num from " + table + " where RegisterUniqueID=@id " + (activeOnly ? "and IsStop='0' " : "") + "and " + VirtualIs,
                "@id", uniqueid ?? "", "@Virtual", Virtual ?? "") > 0)
            {
                return true;
            }
            return Exe(DbName, "insert into " + table + "(RegisterType,RegisterUniqueID,PCHardWareInfo,Cusercode,Company,Sheng,Shi,Person,Tel,Usercount,Payfor,banben,Virtual,IsStop) "
                + "values(@RegisterType,@id,@pcid,@Cusercode,@Company,@Sheng,@Shi,@Person,@Tel,@Usercount,@Payfor,@banben,@Virtual,'0')",
                "@RegisterType", type, "@id", uniqueid, "@pcid", pcid, "@Cusercode", Cusercode, "@Company", Company, "@Sheng", Sheng, "@Shi", Shi,
                "@Person", Person, "@Tel", Tel, "@Usercount", Usercount, "@Payfor", PayFor, "@banben", banben, "@Virtual", Virtual ?? "") > 0;
        }

        /// <summary>
        /// 注册申请提交（没有未停用的同订单申请时新增）
        /// </summary>
        public bool UpdateRegisterData(string zctype, string subnumber, string virtueMac, string usercode, string userfullname, string province, string city,
            string person, string persontel, string zcnum, string regtype, string chkObjs, string Virtual, string DbName)
        {
            return ImieInsert(false, true, zctype, subnumber, virtueMac, usercode, userfullname, province, city, person, persontel, zcnum, regtype, chkObjs, Virtual, DbName);
        }

        /// <summary>
        /// 终端注册修改提交（没有未停用的同订单申请时新增）
        /// </summary>
        public bool Updatep(string zctype, string subnumber, string virtueMac, string usercode, string userfullname, string province, string city,
            string person, string persontel, string zcnum, string regtype, string chkObjs, string Virtual, string DbName)
        {
            return ImieInsert(false, true, zctype, subnumber, virtueMac, usercode, userfullname, province, city, person, persontel, zcnum, regtype, chkObjs, Virtual, DbName);
        }

        /// <summary>
        /// 订单号没有任何申请记录时补一条
        /// </summary>
        public bool IsNullRegisterData(string zctype, string subnumber, string virtueMac, string usercode, string userfullname, string province, string city,
            string person, string persontel, string zcnum, string regtype, string chkObjs, string Virtual, string DbName)
        {
            return ImieInsert(false, false, zctype, subnumber, virtueMac, usercode, userfullname, province, city, person, persontel, zcnum, regtype, chkObjs, Virtual, DbName);
        }

        /// <summary>
        /// 经销商注册申请提交（没有未停用的同订单申请时新增）
        /// </summary>
        public bool UpdateDealersImieInfo(string type, string ssno, string zcPCMac, string code, string fullname, string province, string city,
            string person, string persontel, string number, string RegType, string series, string DbName)
        {
            return ImieInsert(true, true, type, ssno, zcPCMac, code, fullname, province, city, person, persontel, number, RegType, series, "", DbName);
        }

        private static bool ImieStopOne(bool dealer, string uniqueid, string Virtual, string DbName)
        {
            return Exe(DbName, "UPDATE " + RegTable(dealer, "ImieInfo") + " SET IsStop='1' where RegisterUniqueID=@id and " + VirtualIs,
                "@id", uniqueid ?? "", "@Virtual", Virtual ?? "") > 0;
        }

        /// <summary>
        /// 激活后停用该订单的注册申请
        /// </summary>
        public bool DelImieInfo(string virtueMac, string subnumber, string Virtual, string DbName)
        {
            return ImieStopOne(false, subnumber, Virtual, DbName);
        }

        /// <summary>
        /// 激活后停用该订单的经销商注册申请
        /// </summary>
        public bool DelDealersImieInfo(string zcPCMac, string ssno, string Virtual, string DbName)
        {
            return ImieStopOne(true, ssno, Virtual, DbName);
        }

        #endregion

        #region 终端设备（Belrator_RegisterUser，账套库）

        private static int UserCount(bool dealer, string Virtual, string DbName)
        {
            return Num(DbName, "select count(*) from " + RegTable(dealer, "RegisterUser") + " where (deleted!='1' or deleted is null) and " + VirtualIs,
                "@Virtual", Virtual ?? "");
        }

        /// <summary>
        /// 在用终端数
        /// </summary>
        public int GetUserRegisterCount(string Virtual, string DbName)
        {
            return UserCount(false, Virtual, DbName);
        }

        /// <summary>
        /// 经销商在用终端数
        /// </summary>
        public int GetDealersRegisterUserCount(string Virtual, string DbName)
        {
            return UserCount(true, Virtual, DbName);
        }

        private static bool UserDelAll(bool dealer, string Virtual, string DbName)
        {
            return Exe(DbName, "delete from " + RegTable(dealer, "RegisterUser") + " where " + VirtualIs, "@Virtual", Virtual ?? "") > 0;
        }

        /// <summary>
        /// 删除所有注册终端
        /// </summary>
        public bool DelAllRegisterUser(string Virtual, string DbName)
        {
            return UserDelAll(false, Virtual, DbName);
        }

        /// <summary>
        /// 删除所有经销商注册终端
        /// </summary>
        public bool DelDealersRegisterUser(string Virtual, string DbName)
        {
            return UserDelAll(true, Virtual, DbName);
        }

        private static DataTable UserList(bool dealer, string imie, string name, string type, string tel, string deleted, string Virtual, string DbName)
        {
            string where = "";
            if ((name ?? "").Trim() != "") where += " and UserName like @name";
            if ((type ?? "").Trim() != "") where += " and PhoneType like @type";
            if ((tel ?? "").Trim() != "") where += " and PhoneTel like @tel";
            if ((imie ?? "").Trim() != "") where += " and Imie like @imie";
            where += deleted == "0" ? " and (deleted!='1' or deleted is null)" : " and (deleted='0' or deleted='1' or deleted is null)";
            return Tab(DbName, "select Guid,Num,Loginid,UserName,UsePeople,Imie,PhoneType,UniqueNum,PhoneTel,IsStop,Virtual,UpID,logindate,"
                + "CASE WHEN Deleted=0 THEN '已用' ELSE '弃用' END Deleted, Deleted state from " + RegTable(dealer, "RegisterUser")
                + " where " + VirtualIs + where + " order by Deleted,num ",
                "@name", "%" + name + "%", "@type", "%" + type + "%", "@tel", "%" + tel + "%", "@imie", "%" + imie + "%", "@Virtual", Virtual ?? "");
        }

        /// <summary>
        /// 登录信息管理：注册终端列表（串号、用户名、型号、电话模糊查询）
        /// </summary>
        public DataTable GetLoginData(string telnumber, string username, string telxno, string telno, string virname, string DbName)
        {
            return UserList(false, telnumber, username, telxno, telno, "", virname, DbName);
        }

        /// <summary>
        /// 经销商注册终端列表
        /// </summary>
        public DataTable GetUserRegisterInfo(string telnumber, string username, string telxno, string telno, string deleted, string Virtual, string DbName)
        {
            return UserList(true, telnumber, username, telxno, telno, deleted, Virtual, DbName);
        }

        /// <summary>
        /// 按设备串号取注册终端
        /// </summary>
        public DataTable GetLoginData(string imie, string Virtual, string DbName)
        {
            return Tab(DbName, "select * from Belrator_RegisterUser where Imie=@imie and " + VirtualIs, "@imie", imie ?? "", "@Virtual", Virtual ?? "");
        }

        /// <summary>
        /// 执行调用方组好的终端写入语句
        /// </summary>
        public void saveLoginData(string sql, string DbName)
        {
            Db(DbName).ExecuteSql(sql);
        }

        private static bool UserUpID(bool dealer, string Guid, string upid, string Virtual, string DbName)
        {
            return Exe(DbName, "update " + RegTable(dealer, "RegisterUser") + " set UpID=@upid WHERE Guid=@Guid and " + VirtualIs,
                "@upid", upid, "@Guid", Guid ?? "", "@Virtual", Virtual ?? "") >= 0;
        }

        /// <summary>
        /// 修改终端 UpID
        /// </summary>
        public bool UpdateUserUpID(string Guid, string upid, string Virtual, string DbName)
        {
            return UserUpID(false, Guid, upid, Virtual, DbName);
        }

        /// <summary>
        /// 修改经销商终端 UpID
        /// </summary>
        public bool UpdateDealersUserUpID(string Guid, string upid, string Virtual, string DbName)
        {
            return UserUpID(true, Guid, upid, Virtual, DbName);
        }

        /// <summary>
        /// 解除设备：删除该串号的终端（产品版同时清除用户的手机绑定）
        /// </summary>
        private static bool UserUnbind(bool dealer, string imie, string Virtual, string DbName)
        {
            return Exe(DbName, "delete from " + RegTable(dealer, "RegisterUser") + " where imie=@imie and " + VirtualIs
                + (dealer ? "" : "; UPDATE Belrator_User SET BindingPnoneMode='' WHERE BindingPnoneMode=@imie"),
                "@imie", imie ?? "", "@Virtual", Virtual ?? "") >= 0;
        }

        /// <summary>
        /// 解除设备
        /// </summary>
        public bool UpdateOne(string imie, string Virtual, string DbName)
        {
            return UserUnbind(false, imie, Virtual, DbName);
        }

        /// <summary>
        /// 解除经销商设备
        /// </summary>
        public bool UpdateDealersOne(string imie, string Virtual, string DbName)
        {
            return UserUnbind(true, imie, Virtual, DbName);
        }

        /// <summary>
        /// 离职（deleted="1"）或恢复（deleted="0"）终端。恢复只在在用终端数小于注册用户数时进行：
        /// 注册用户数取系统库注册信息（RalmevelSystemData：产品版 Belrator_Data，经销商版 Belrator_DealersData）
        /// </summary>
        private static bool UserLeave(bool dealer, string Guid, string deleted, string Virtual, string DbName)
        {
            if (deleted == "0")
            {
                DataTable reg = RegData(dealer, Virtual, "RalmevelSystemData");
                int allowed;
                if (reg.Rows.Count == 0 || !int.TryParse(reg.Rows[0]["RegisterUsercount"].ToString().Trim(), out allowed)
                    || UserCount(dealer, Virtual, DbName) >= allowed)
                {
                    return false;
                }
            }
            return Exe(DbName, "update " + RegTable(dealer, "RegisterUser") + " set Deleted=@deleted WHERE Guid=@Guid and " + VirtualIs,
                "@deleted", deleted, "@Guid", Guid ?? "", "@Virtual", Virtual ?? "") > 0;
        }

        /// <summary>
        /// 离职/恢复终端
        /// </summary>
        public bool LeavingorRestong(string Guid, string deleted, string Virtual, string DbName)
        {
            return UserLeave(false, Guid, deleted, Virtual, DbName);
        }

        /// <summary>
        /// 离职/恢复经销商终端
        /// </summary>
        public bool DealersLeavingorRestore(string Guid, string deleted, string Virtual, string DbName)
        {
            return UserLeave(true, Guid, deleted, Virtual, DbName);
        }

        #endregion
    }
}
