using System;
using System.Data;
using System.Data.SqlClient;
using System.Net.NetworkInformation;
using DBUtility.DBManager;
using Microsoft.Win32;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 手机终端注册的公共实现：授权行在系统库的 Belrator_Data（注册到期日、用户数、停用标志），
    /// 终端行在账套库的 Belrator_RegisterUser。vname 为虚拟目录名，空串为非虚拟。
    /// </summary>
    public abstract class PhoneRegisterBase
    {
        /// <summary>
        /// 授权行所在的系统库：旧版为 master，NEW 版为 RalmevelSystemData
        /// </summary>
        protected virtual string SystemDb
        {
            get { return "master"; }
        }

        /// <summary>
        /// 试用天数（同网页登录的判断）
        /// </summary>
        private const int TryDays = 15;

        /// <summary>
        /// 虚拟名条件：非虚拟行的 Virtual 为空、null 或 '0'（Install.CreateDB 把空改成了 '0'）
        /// </summary>
        protected static string VirtualWhere(string vname)
        {
            return string.IsNullOrEmpty(vname) ? " (Virtual is null or Virtual='' or Virtual='0') " : " Virtual=@vname ";
        }

        /// <summary>
        /// 参数：@vname 以外按 名称,值 成对给出
        /// </summary>
        protected static SqlParameter[] P(string vname, params string[] nameValues)
        {
            SqlParameter[] ps = new SqlParameter[nameValues.Length / 2 + 1];
            ps[0] = new SqlParameter("@vname", vname ?? "");
            for (int i = 0; i < nameValues.Length / 2; i++)
            {
                ps[i + 1] = new SqlParameter(nameValues[2 * i], (object)nameValues[2 * i + 1] ?? "");
            }
            return ps;
        }

        #region 授权检查
        /// <summary>
        /// 授权行：PCHardWareInfo,FirstStartTime,NowLoginDate,RegisterTime,RegisterEndTime,RegisterUsercount,RegisterHardWareInfo,Type,IsStop
        /// </summary>
        protected DataTable GetLicence(string DbName, string vname)
        {
            string strsql = " select top 1 PCHardWareInfo,FirstStartTime,NowLoginDate,RegisterTime,RegisterEndTime,RegisterUsercount,RegisterHardWareInfo,Type,IsStop from Belrator_Data where "
                + (string.IsNullOrEmpty(vname) ? " (Virtual is null or Virtual='') " : " Virtual=@vname ") + " order by Num ";
            return SQLDBManger.getDbHelper(DbName).Query(strsql, P(vname)).Tables[0];
        }

        /// <summary>
        /// 授权是否允许使用：允许时返回空串，否则返回原因（未初始化、停用、试用到期、注册到期、系统日期错误）
        /// </summary>
        protected string LicenceRefusal(string vname, out int userCount)
        {
            userCount = 0;
            if (!GetRegisterr(SystemDb))
            {
                return "服务器未初始化注册信息，请联系开发商！";
            }
            DataTable dt = GetLicence(SystemDb, vname);
            if (dt.Rows.Count == 0)
            {
                return "服务器未初始化注册信息，请联系开发商！";
            }
            DataRow row = dt.Rows[0];
            if (row["IsStop"].ToString().Trim() == "1")
            {
                return "您的软件已停用,请联系开发商！";
            }
            DateTime today = DateTime.Today;
            DateTime last;
            if (DateTime.TryParse(row["NowLoginDate"].ToString(), out last) && today < last.Date)
            {
                return "系统日期错误，请调整后再次运行程序！";
            }
            string end = row["RegisterEndTime"].ToString().Trim();
            DateTime date;
            if (end != "")
            {
                if (!DateTime.TryParse(end, out date) || today > date.Date)
                {
                    return "您的软件已注册到期,请尽快注册！";
                }
            }
            else if (!DateTime.TryParse(row["FirstStartTime"].ToString(), out date) || today > date.Date.AddDays(TryDays) || today < date.Date)
            {
                return "您的软件已试用到期,请尽快注册！";
            }
            int.TryParse(row["RegisterUsercount"].ToString().Trim(), out userCount);
            return "";
        }

        /// <summary>
        /// 在用终端数（Deleted 不为 '1'）
        /// </summary>
        protected static int UsedCount(string DbName, string vname)
        {
            string strsql = "select count(*) from Belrator_RegisterUser where (Deleted!='1' or Deleted is null) and " + VirtualWhere(vname);
            return Convert.ToInt32(SQLDBManger.getDbHelper(DbName).GetFirstCell(strsql, P(vname)));
        }

        /// <summary>
        /// 是否还能再启用一台终端：授权有效且在用台数小于注册用户数
        /// </summary>
        protected bool CanUseOneMore(string DbName, string vname)
        {
            int userCount;
            return LicenceRefusal(vname, out userCount) == "" && UsedCount(DbName, vname) < userCount;
        }
        #endregion

        #region 终端注册
        /// <summary>
        /// 终端注册：授权有效时，已登记的终端更新资料（ifupdate='1'）并记下最后绑定账号；
        /// 新终端只在在用台数小于注册用户数时登记。返回 {"success":"True|False","msg":"..."}
        /// </summary>
        protected string RegisterCore(string DbName, string ifupdate, string Phonenum, string PhoneType, string PhoneTel, string loginid, string loginname, string UsePeople, string vname)
        {
            int userCount;
            string refusal = LicenceRefusal(vname, out userCount);
            if (refusal != "")
            {
                return Result(false, refusal);
            }
            DbHelperSQL db = SQLDBManger.getDbHelper(DbName);
            DataTable dt = db.Query("select top 1 Guid,IsStop,Deleted from Belrator_RegisterUser where Imie=@imie and " + VirtualWhere(vname) + " order by Num", P(vname, "@imie", Phonenum)).Tables[0];
            if (dt.Rows.Count > 0)
            {
                DataRow row = dt.Rows[0];
                if (row["Deleted"].ToString().Trim() == "1" || row["IsStop"].ToString().Trim() == "1")
                {
                    return Result(false, "此设备已停用，请联系管理员！");
                }
                string guid = row["Guid"].ToString();
                if (ifupdate == "1")
                {
                    UpdateUserCore(DbName, guid, UsePeople, PhoneType, PhoneTel, vname);
                }
                UpdateUserUpIDCore(DbName, guid, loginid, vname);
                return Result(true, "此设备已注册！");
            }
            if (UsedCount(DbName, vname) >= userCount)
            {
                return Result(false, "在用设备台数已达注册用户数（" + userCount + "），请联系管理员！");
            }
            string strsql = "insert into Belrator_RegisterUser(Guid,Loginid,UserName,UsePeople,Imie,PhoneType,UniqueNum,PhoneTel,IsStop,Virtual,UpID,Deleted,logindate) values(@guid,@loginid,@loginname,@usepeople,@imie,@phonetype,'',@phonetel,'0',@vname,@loginid,'0',@logindate)";
            int n = db.ExecuteSql(strsql, P(vname, "@guid", Guid.NewGuid().ToString("N"), "@loginid", loginid, "@loginname", loginname, "@usepeople", UsePeople,
                "@imie", Phonenum, "@phonetype", PhoneType, "@phonetel", PhoneTel, "@logindate", DateTime.Now.ToString("yyyy-MM-dd")));
            return n > 0 ? Result(true, "注册成功！") : Result(false, "注册失败！");
        }

        private static string Result(bool success, string msg)
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(new { success = success.ToString(), msg = msg });
        }
        #endregion

        #region 终端行维护
        /// <summary>
        /// 修改终端用户信息
        /// </summary>
        protected static bool UpdateUserCore(string DbName, string GUID, string USEPEOPLE, string PHONETYPE, string PHONETEL, string vname)
        {
            string strsql = " UPDATE Belrator_RegisterUser SET USEPEOPLE=@usepeople,PHONETYPE=@phonetype,PHONETEL=@phonetel,logindate=@logindate WHERE GUID=@guid and " + VirtualWhere(vname);
            return SQLDBManger.getDbHelper(DbName).ExecuteSql(strsql, P(vname, "@usepeople", USEPEOPLE, "@phonetype", PHONETYPE, "@phonetel", PHONETEL,
                "@logindate", DateTime.Now.ToString("yyyy-MM-dd"), "@guid", GUID)) > 0;
        }

        /// <summary>
        /// 修改最后绑定账号
        /// </summary>
        protected static bool UpdateUserUpIDCore(string DbName, string Guid, string upid, string vname)
        {
            string strsql = " update Belrator_RegisterUser set UpID=@upid WHERE Guid=@guid and " + VirtualWhere(vname);
            return SQLDBManger.getDbHelper(DbName).ExecuteSql(strsql, P(vname, "@upid", upid, "@guid", Guid)) >= 0;
        }

        /// <summary>
        /// 按 Imei 恢复在用（Deleted='0'）：已在用时不变；否则须授权有效且在用台数小于注册用户数
        /// </summary>
        protected bool UpdateOneCore(string DbName, string imie, string vname)
        {
            DbHelperSQL db = SQLDBManger.getDbHelper(DbName);
            string where = " where Imie=@imie and " + VirtualWhere(vname);
            if (Convert.ToInt32(db.GetFirstCell("select count(*) from Belrator_RegisterUser" + where + " and (Deleted!='1' or Deleted is null)", P(vname, "@imie", imie))) > 0)
            {
                return true;
            }
            return CanUseOneMore(DbName, vname) && db.ExecuteSql("UPDATE Belrator_RegisterUser SET Deleted='0'" + where, P(vname, "@imie", imie)) >= 0;
        }

        /// <summary>
        /// 按 Guid 设 Deleted（'1' 停用；'0' 恢复，须授权有效且在用台数小于注册用户数）
        /// </summary>
        protected bool DeletedCore(string DbName, string Guid, string deleted, string vname)
        {
            DbHelperSQL db = SQLDBManger.getDbHelper(DbName);
            if (deleted != "1")
            {
                object state = db.GetSingle("select top 1 Deleted from Belrator_RegisterUser where Guid=@guid", P(vname, "@guid", Guid));
                if ((state == null || state.ToString().Trim() == "1") && !CanUseOneMore(DbName, vname))
                {
                    return false;
                }
            }
            return db.ExecuteSql("update Belrator_RegisterUser set Deleted=@deleted where Guid=@guid", P(vname, "@deleted", deleted, "@guid", Guid)) > 0;
        }

        /// <summary>
        /// 终端列表（条件为空的不参与），列同管理端 Belrator_Data.GetisstopUserRegister
        /// </summary>
        protected static DataTable GetisstopUserRegisterCore(string DbName, string imie, string name, string type, string tel, string vname)
        {
            string strsql = "select Guid,Num,Loginid,UserName,UsePeople,Imie,PhoneType,UniqueNum,PhoneTel,IsStop,Virtual,UpID,logindate,CASE WHEN Deleted='0' THEN '已用' ELSE '弃用' END Deleted, Deleted state from Belrator_RegisterUser where "
                + VirtualWhere(vname)
                + (string.IsNullOrEmpty(name) ? "" : " and UserName like '%'+@name+'%'")
                + (string.IsNullOrEmpty(type) ? "" : " and PhoneType like '%'+@type+'%'")
                + (string.IsNullOrEmpty(tel) ? "" : " and PhoneTel like '%'+@tel+'%'")
                + (string.IsNullOrEmpty(imie) ? "" : " and Imie like '%'+@imie+'%'")
                + " order by state,Num";
            return SQLDBManger.getDbHelper(DbName).Query(strsql, P(vname, "@name", name, "@type", type, "@tel", tel, "@imie", imie)).Tables[0];
        }

        /// <summary>
        /// 注册表是否已初始化（库中有 Belrator_Data 表）
        /// </summary>
        public bool GetRegisterr(string DbName)
        {
            return Convert.ToInt32(SQLDBManger.getDbHelper(DbName).GetFirstCell("Select Count(*) From sysobjects where name='Belrator_Data'")) == 1;
        }
        #endregion

        #region 硬件信息
        /// <summary>
        /// 本机硬件信息：注册表 Software\WGUID\WID 的 GUID 加上 PCI 物理网卡的 MAC（同管理端 Install.GetPCMACaddress，不含其 Windows getmac 备用）
        /// </summary>
        protected static string PCMACaddress()
        {
            string b = "";
            try
            {
                RegistryKey reg = Registry.CurrentUser.CreateSubKey("Software\\WGUID\\WID");
                object getValue = reg == null ? null : reg.GetValue("GUID");
                if (getValue != null)
                {
                    b += getValue.ToString();
                }
                foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if ((ni.NetworkInterfaceType == NetworkInterfaceType.Ethernet || ni.NetworkInterfaceType == NetworkInterfaceType.Wireless80211) && ni.GetPhysicalAddress().ToString().Length != 0)
                    {
                        RegistryKey rk = Registry.LocalMachine.OpenSubKey("SYSTEM\\CurrentControlSet\\Control\\Network\\{4D36E972-E325-11CE-BFC1-08002BE10318}\\" + ni.Id + "\\Connection", false);
                        string pnp = rk == null ? "" : rk.GetValue("PnpInstanceID", "").ToString();
                        if (pnp.Length > 3 && pnp.IndexOf("PCI") >= 0)
                        {
                            b += ni.GetPhysicalAddress().ToString().Replace(":", "");
                        }
                    }
                }
            }
            catch
            {
            }
            return b;
        }
        #endregion
    }
}
