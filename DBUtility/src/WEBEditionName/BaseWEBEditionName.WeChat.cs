using System;
using System.Data;

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// 微信助手：微信用户（Belrator_UserWeChat）、发送配置（Belrator_WXSend / Belrator_WXSendDetail）、
    /// 电脑连接信息（系统库 Belrator_UserPCInfo）、账套（系统库 Belrator_ZT），同 LanvaTro Belrator_UserWeChat、Belrator_UserPCInfo、Belrator_WXSend
    /// </summary>
    public partial class BaseWEBEditionName
    {
        /// <summary>
        /// 微信用户列表（where 由调用方给出）
        /// </summary>
        public DataTable getdatatable(string DbName, string where)
        {
            return Tab(DbName, "select * from Belrator_UserWeChat where " + where);
        }

        /// <summary>
        /// 新增微信用户
        /// </summary>
        public bool savedata(string DbName, string SysID, string WeChatID, string LoginID, string Mobile, string Person, string Comment)
        {
            return Exe(DbName, "insert into Belrator_UserWeChat(SysID,WeChatID,LoginID,Mobile,Person,cfilldt,State,Comment) values(@SysID,@WeChatID,@LoginID,@Mobile,@Person,@cfilldt,'0',@Comment)",
                "@SysID", SysID, "@WeChatID", WeChatID, "@LoginID", LoginID, "@Mobile", Mobile, "@Person", Person, "@cfilldt", DateTime.Now.ToString("yyyy-MM-dd"), "@Comment", Comment) > 0;
        }

        /// <summary>
        /// 修改微信用户
        /// </summary>
        public bool updata(string DbName, string SysID, string WeChatID, string LoginID, string Mobile, string Person, string Comment)
        {
            return Exe(DbName, "update Belrator_UserWeChat set WeChatID=@WeChatID,LoginID=@LoginID,Mobile=@Mobile,Person=@Person,cfilldt=@cfilldt,Comment=@Comment where SysID=@SysID",
                "@SysID", SysID ?? "", "@WeChatID", WeChatID, "@LoginID", LoginID, "@Mobile", Mobile, "@Person", Person, "@cfilldt", DateTime.Now.ToString("yyyy-MM-dd"), "@Comment", Comment) > 0;
        }

        /// <summary>
        /// 删除微信用户
        /// </summary>
        public bool deletedata(string DbName, string SysID)
        {
            return Exe(DbName, "delete from Belrator_UserWeChat where SysID=@SysID", "@SysID", SysID ?? "") > 0;
        }

        /// <summary>
        /// 发送配置列表（where 由调用方给出）
        /// </summary>
        public DataTable getdataSendtable(string DbName, string where)
        {
            return Tab(DbName, "select * from Belrator_WXSend where " + where);
        }

        /// <summary>
        /// 为新用户添加发送配置
        /// </summary>
        public bool saveretypeuserdata(string DbName, string Sysid, string SendID, string UserSysID)
        {
            return Exe(DbName, "insert into Belrator_WXSendDetail(SysID,SendID,UserSysID,SendTimer,State,Content,Comment) values(@SysID,@SendID,@UserSysID,'0','0','','')",
                "@SysID", Sysid, "@SendID", SendID, "@UserSysID", UserSysID) > 0;
        }

        /// <summary>
        /// 删除用户的发送配置
        /// </summary>
        public bool deleteretypeuserdata(string DbName, string wxuserid)
        {
            return Exe(DbName, "delete from Belrator_WXSendDetail where UserSysID=@UserSysID", "@UserSysID", wxuserid ?? "") > 0;
        }

        /// <summary>
        /// 电脑连接信息（系统库，where 由调用方给出）
        /// </summary>
        public DataTable Newgetdatatable(string where)
        {
            return Tab("RalmevelSystemData", "select * from Belrator_UserPCInfo where " + where);
        }

        /// <summary>
        /// 新增电脑连接信息（系统库）
        /// </summary>
        public bool Newsavedata(string DbName, string SysID, string Compary, string Industry, string Area, string Person, string Mobile, string PCUrl, string PCPort,
            string Comment, string WXSerUrl, string Virtual)
        {
            return Exe("RalmevelSystemData", "insert into Belrator_UserPCInfo(SysID,Compary,Industry,Area,Person,Mobile,PCUrl,PCPort,Comment,WXSerUrl,virtual) "
                + "values(@SysID,@Compary,@Industry,@Area,@Person,@Mobile,@PCUrl,@PCPort,@Comment,@WXSerUrl,@virtual)",
                "@SysID", SysID, "@Compary", Compary, "@Industry", Industry, "@Area", Area, "@Person", Person, "@Mobile", Mobile, "@PCUrl", PCUrl, "@PCPort", PCPort,
                "@Comment", Comment, "@WXSerUrl", WXSerUrl, "@virtual", Virtual ?? "") > 0;
        }

        /// <summary>
        /// 修改本虚拟目录的电脑连接信息（系统库）
        /// </summary>
        public bool Newupdata(string DbName, string SysID, string Compary, string Industry, string Area, string Person, string Mobile, string PCUrl, string PCPort,
            string Comment, string WXSerUrl, string Virtual)
        {
            return Exe("RalmevelSystemData", "update Belrator_UserPCInfo set Compary=@Compary,Industry=@Industry,Area=@Area,Person=@Person,Mobile=@Mobile,PCUrl=@PCUrl,"
                + "PCPort=@PCPort,Comment=@Comment,WXSerUrl=@WXSerUrl where ISNULL(virtual,'')=@virtual",
                "@Compary", Compary, "@Industry", Industry, "@Area", Area, "@Person", Person, "@Mobile", Mobile, "@PCUrl", PCUrl, "@PCPort", PCPort,
                "@Comment", Comment, "@WXSerUrl", WXSerUrl, "@virtual", Virtual ?? "") > 0;
        }

        /// <summary>
        /// 当前账套（版本、虚拟目录、数据库）的账套信息（系统库 Belrator_ZT）
        /// </summary>
        public DataTable NewGetlistVirtual(string EditionName, string Virtual, string DbName)
        {
            return Tab("RalmevelSystemData", "select ztcode,ztname,sqldatatbase,EditionName from Belrator_ZT where state!='3' and EditionName=@EditionName and SqlDatatBase=@DbName and ISNULL(Virtual,'')=@Virtual",
                "@EditionName", EditionName ?? "", "@DbName", DbName ?? "", "@Virtual", Virtual ?? "");
        }

        /// <summary>
        /// 本虚拟目录下的全部账套（系统库 Belrator_ZT）
        /// </summary>
        public DataTable NewGetlistVirtual(string DbName, string Virtual)
        {
            return Tab("RalmevelSystemData", "select ztcode,ztname,sqldatatbase,EditionName from Belrator_ZT where state!='3' and ISNULL(Virtual,'')=@Virtual order by ztcode",
                "@Virtual", Virtual ?? "");
        }

        /// <summary>
        /// 账套的登录用户列表（未停用、未删除）
        /// </summary>
        public DataTable GetLoginUserList(string DbName)
        {
            return Tab(DbName, "Select LoginID,LoginName,SysType,TypeID_ From Belrator_User Where isstop!='1' and deleted!='1' and LoginID!='' order by LoginCode");
        }

        /// <summary>
        /// 本机硬件标识：注册表 WGUID 与物理网卡 MAC，注册表无值时取 getmac /v 的“本地连接”MAC（同 LanvaTro Install.GetPCMACaddress），有虚拟目录时后接“,虚拟名”
        /// </summary>
        public string GetPCMACaddress(string virtualname)
        {
            string mac = "";
            try
            {
                Microsoft.Win32.RegistryKey wgkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\WGUID\\WID");
                object guid = wgkey == null ? null : wgkey.GetValue("GUID");
                if (guid != null)
                {
                    mac += guid.ToString();
                }
                string basekey = "SYSTEM\\CurrentControlSet\\Control\\Network\\{4D36E972-E325-11CE-BFC1-08002BE10318}\\";
                foreach (System.Net.NetworkInformation.NetworkInterface adapter in System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces())
                {
                    if ((adapter.NetworkInterfaceType == System.Net.NetworkInformation.NetworkInterfaceType.Ethernet
                        || adapter.NetworkInterfaceType == System.Net.NetworkInformation.NetworkInterfaceType.Wireless80211)
                        && adapter.GetPhysicalAddress().ToString().Length != 0)
                    {
                        Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(basekey + adapter.Id + "\\Connection", false);
                        string pnp = rk == null ? "" : rk.GetValue("PnpInstanceID", "").ToString();
                        if (pnp.Length > 3 && pnp.IndexOf("PCI") >= 0)
                        {
                            mac += adapter.GetPhysicalAddress().ToString().Replace(":", "");
                        }
                    }
                }
            }
            catch
            {
            }
            if (mac == "")
            {
                System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo("getmac", "/v");
                info.CreateNoWindow = true;
                info.UseShellExecute = false;
                info.RedirectStandardOutput = true;
                foreach (string line in System.Text.RegularExpressions.Regex.Split(System.Diagnostics.Process.Start(info).StandardOutput.ReadToEnd().ToLower(), "\r\n"))
                {
                    if (line.Contains("本地连接"))
                    {
                        mac += System.Text.RegularExpressions.Regex.Match(line, @"\w+\-\w+\-\w+\-\w+\-\w+\-\w\w").Value.Replace("-", "");
                    }
                }
            }
            return string.IsNullOrEmpty(virtualname) ? mac : (mac + "," + virtualname).TrimEnd(',');
        }
    }
}
