/*
 * Holds install and maintenance helpers for a SQL Server database reached through DbHelperSQL,
 * plus helpers that identify the machine and encrypt strings. The database methods build fixed SQL
 * text and pass it to DbHelperSQL. The install checks read the string that its scalar helpers
 * return and treat "-1" or "0" as the negative case. The machine-id methods join a per-user
 * registry GUID with the MAC addresses of PCI-backed Ethernet or Wi-Fi adapters, and parse getmac
 * output when both are empty. MD5Encrypt and MD5Decrypt are a DES pair that round-trips through
 * uppercase hex and uses one key as both key and IV.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
using Model;
namespace LanvaTro//安装数据库执行操作
{
    public partial class Install
    {   
        /// <summary>
        /// 轨迹拜访数据迁移
        /// </summary>
        /// <returns></returns>
        public string GetDataDeal()
        {
            // Nothing assigns strok after this line, so the method always returns an empty string,
            // whatever the insert does.
            string strok = "";
            string SQLString0 = " select * from Belrator_DispatchVisit ";
            // The rows are read only to test whether the source table holds any data; no column
            // values are used.
            DataTable dt1 = DbHelperSQL.Query(SQLString0).Tables[0];
            if (dt1.Rows.Count > 0)
            {
                string SQLString = "";
                // One batch runs two inserts. The first copies every visit into the image header,
                // keyed by VisitDateTime. The second adds a list row only for visits with a
                // non-empty ImgIn, changes backslashes to forward slashes and sets the fixed
                // ImageTypeID '00000'. In SQL Server, SUBSTRING with start 0 and length 11 returns
                // the first 10 characters, so a 'yyyy-MM-dd HH:mm' value keeps its 'yyyy-MM-dd'
                // part.
                SQLString = " insert into Belrator_UpLoadImage (BillId,Btypeid ,billdate ,DeviceID,GPS,etypeid ,COMMENT ,deleted )  select VisitDateTime ,CusTypeID ,SUBSTRING (visitdatetime,0,11),DeviceID,GPS,EmpTypeID ,Comment,Deleted  from Belrator_DispatchVisit ; insert into Belrator_UpLoadImage_list(BillId,ImageTypeID ,times,ImgIn,COMMENT ,deleted )  select VisitDateTime ,'00000' ,SUBSTRING (visitdatetime,0,11),replace(ImgIn,'\\','/'),Comment,Deleted  from Belrator_DispatchVisit where ImgIn!='';  ";
                // The affected-row count is not checked, and a failure is not reflected in the
                // return value.
                int ret = DbHelperSQL.ExecuteSql(SQLString);
            }
            return strok;
        }
        //获取版本信息
        public DataTable GetTable()
        {
            DataTable dt = new DataTable();
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("select *  ");
            strSql.Append(" FROM Belrator_Sysdata where TypeName='Timeset' ");
            // dt goes to sql_table as the table to fill, and the helper's return value goes
            // straight back to the caller.
            return DbHelperSQL.sql_table(strSql.ToString(), dt);
        }
        /// <summary>
        /// 删除表
        /// </summary>
        public void DeletedB()
        {
            // Drops fifteen tables in one batch with no existence checks. Belrator_DispatchVisit
            // is among them, and it is the source that GetDataDeal reads, so any migration must
            // run before this.
            string SQLString = "drop table Belrator_BillCode_Seed; drop table Belrator_ManageNotice; drop table Belrator_ManagePromotion; drop table Belrator_ManageRecommended; drop table Belrator_DispatchVisit; drop table Belrator_User; drop table Belrator_UserLimit; drop table Belrator_Signing; drop table Belrator_Billindex; drop table Belrator_ARight; drop table Belrator_PRight; drop table Belrator_KRight; drop table Belrator_BRight; drop table Belrator_UserPriceLimit; drop table Belrator_SignCount;";
            DbHelperSQL.ExecuteSql(SQLString);
        }
        /// <summary>
        /// 获取存储过程版本信息
        /// </summary>
        public DataTable GetSqlProcedure_SerEdition()
        {
            DataTable dt = new DataTable();
            // The table was just created, so Clear has nothing to remove here.
            dt.Clear();
            string SQLString = null;
            // Ordering by SysID gives callers a stable order between the SqlProcedureVer and
            // SqlProcedureEdition rows.
            SQLString = " Select TypeName,TypeValues From Belrator_Sysdata Where TypeName='SqlProcedureVer' or TypeName='SqlProcedureEdition' Order by SysID ASC ";
            return DbHelperSQL.sql_table(SQLString, dt);
        }
        /// <summary>
        /// 获取存储过程版本信息
        /// </summary>
        public DataTable GetSqlProcedure_SerEditionDate()
        {
            DataTable dt = new DataTable();
            dt.Clear();
            string SQLString = null;
            // The query text matches GetSqlProcedure_SerEdition exactly, so both methods return
            // the same rows.
            SQLString = " Select TypeName,TypeValues From Belrator_Sysdata Where TypeName='SqlProcedureVer' or TypeName='SqlProcedureEdition' Order by SysID ASC ";
            return DbHelperSQL.sql_table(SQLString, dt);
        }
        /// <summary>
        /// 是否已经建立数据库
        /// </summary>
        /// <returns></returns>
        public Boolean IsOpen()
        {
            // master exists on every SQL Server instance, so this query tests reachability more
            // than data.
            string SQLString = "Select name From sysdatabases where name='master'";
            string ReStr = DbHelperSQL.sqltonametext(SQLString, 0);
            // Only the string "-1" counts as not open; any other text, even an empty string, gives
            // true.
            if (ReStr == "-1")
            {
                return false;
            }
            else
            {
                return true;
            }

        }
        /// <summary>
        /// 是否新数据库
        /// </summary>
        /// <returns></returns>
        public Boolean IsNew()
        {
            // Counts objects named Belrator_User, so true means the user table already exists.
            string SQLString = "Select Count(*) From sysobjects where name='Belrator_User'";
            string ReStr = DbHelperSQL.sqltoname(SQLString, 0);
            // "-1" and "0" both give false. Unlike GetTableInstall, this method also reads "-1" as
            // absence.
            if (ReStr == "-1" || ReStr == "0")
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// 加载登陆表
        /// </summary>
        /// <param name="sqlstr"></param>
        /// <returns></returns>
        public DataTable GetLoginUserSqlStr(string sqlstr)
        {
            DataTable dt = new DataTable();
            // The return value of sql_table is ignored; the method returns the dt instance it
            // passed in. sqlstr runs exactly as the caller built it.
            DbHelperSQL.sql_table(sqlstr, dt);
            return dt;
        }
        /// <summary>
        /// 判断表是否已经安装
        /// </summary>
        /// <returns></returns>
        public Boolean GetTableInstall()
        {
            // The starting "-1" is always overwritten by the result of sqltoname.
            string RetTable = "-1";
            string SQLString = "Select Count(*) From sysobjects where name='Belrator_UserLimitType'";
            RetTable = DbHelperSQL.sqltoname(SQLString, 0);
            // Only an exact "0" means not installed, so "-1" counts as installed here.
            if (RetTable == "0")
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// 获取本机网络信息
        /// </summary>
        /// <returns></returns>
        public static System.Net.NetworkInformation.NetworkInterface[] NetCardInfo()
        {
            // Returns every interface the OS reports, including virtual and loopback ones; no
            // filtering is done.
            return System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();
        }
        /// <summary>
        /// 功能：获取网络适配器MAC
        /// </summary>
        /// <returns></returns>
        public System.Collections.Generic.List<string> GetPCMACaddressList()
        {
            System.Collections.Generic.List<string> PCMACaddress = new System.Collections.Generic.List<string>();

            //创建网络对象
            System.Net.NetworkInformation.NetworkInterface[] adapters = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();
            foreach (System.Net.NetworkInformation.NetworkInterface d in adapters)
            {
                // Each adapter adds one entry, so adapters with no hardware address add an empty
                // string, and the list keeps the enumeration order.
                PCMACaddress.Add(d.GetPhysicalAddress().ToString());
            }

            return PCMACaddress;
        }
        /// <summary>
        /// 功能：获取PCMAC
        /// </summary>
        /// <returns></returns>
        public string GetPCMACaddress()
        {
            string mac_dizhi = "";
            try
            {
                // CreateSubKey opens the HKCU key or creates it, so on first run an empty key is
                // made and no GUID value is read.
                Microsoft.Win32.RegistryKey wgkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\WGUID\\WID");
                if (wgkey != null)
                {
                    object obgkeyvalue = wgkey.GetValue("GUID");
                    if (obgkeyvalue == null)
                    {
                        // mac_dizhi is still "" here, so this line leaves it unchanged.
                        mac_dizhi = mac_dizhi ?? "";
                    }
                    else
                    {
                        // A non-empty GUID value becomes the prefix of the id; adapter addresses
                        // are appended after it.
                        if (obgkeyvalue.ToString() != "")
                        {
                            mac_dizhi += obgkeyvalue.ToString();
                        }
                    }
                }

                // SYSTEM\CurrentControlSet\Control\Class //本机物理网卡detail在注册表中的位置
                string basekey = "SYSTEM\\CurrentControlSet\\Control\\Network\\{4D36E972-E325-11CE-BFC1-08002BE10318}\\";
                // Collects the matching adapter addresses separately so that a failure in the scan
                // does not erase the GUID part.
                string mac = string.Empty;
                // Any exception in the scan is swallowed. Addresses gathered before the failure
                // stay in mac and are still appended below.
                try
                {
                    System.Net.NetworkInformation.NetworkInterface[] adapters = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();
                    foreach (System.Net.NetworkInformation.NetworkInterface adapter in adapters)
                    {
                        //判断网卡类型是否是ETHERNET,排除虚拟机
                        if ((adapter.NetworkInterfaceType == System.Net.NetworkInformation.NetworkInterfaceType.Ethernet
                            || adapter.NetworkInterfaceType == System.Net.NetworkInformation.NetworkInterfaceType.Wireless80211)
                            && adapter.GetPhysicalAddress().ToString().Length != 0)
                        {
                            // Builds the HKLM path from the adapter's Id, which is the GUID the OS
                            // gives the interface, plus the Connection subkey.
                            string fRegistryKey = basekey + adapter.Id + "\\Connection";
                            // The key is opened read-only. When it is missing, rk is null and the
                            // adapter is skipped.
                            Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(fRegistryKey, false);
                            if (rk != null)
                            {
                                // A missing PnpInstanceID reads as "", which fails the length test
                                // below.
                                string fPnpInstanceID = rk.GetValue("PnpInstanceID", "").ToString();
                                int fMediaSubType = Convert.ToInt32(rk.GetValue("MediaSubType", 0));
                                // Keeps adapters whose PnpInstanceID is longer than three
                                // characters and contains "PCI" (the test is case-sensitive). An
                                // ID beginning "PCI\" passes; one beginning "ROOT\" does not.
                                if (fPnpInstanceID.Length > 3 && fPnpInstanceID.IndexOf("PCI") >= 0)
                                {
                                    // Addresses are joined with no separator, in enumeration
                                    // order. For example, 001122334455 and 66778899AABB give
                                    // 00112233445566778899AABB.
                                    mac += adapter.GetPhysicalAddress().ToString();
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                }
                // PhysicalAddress.ToString already gives bare hex digits, so the id is the
                // registry GUID text followed by the joined adapter addresses.
                mac_dizhi += mac.Replace(":", "");
            }
            catch
            {
            }
            // The getmac fallback runs only when both the GUID and the adapter scan give nothing.
            // Exceptions thrown in the fallback are not caught here.
            if (string.IsNullOrEmpty(mac_dizhi))
            {
                return GetNewPCMACaddress();
            }
            else
            {
                return mac_dizhi;
            }
        }
        /// <summary>
        /// 功能：获取PCMAC(代理商端)
        /// </summary>
        /// <returns></returns>
        public string GetDelarsPCMACaddress()
        {
            string mac_dizhi = "";
            try
            {
                // Works the same way as GetPCMACaddress but reads the GUID from
                // Software\DealersWGUID\WID, so the dealer id and the regular id keep separate
                // stored GUIDs.
                Microsoft.Win32.RegistryKey wgkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\DealersWGUID\\WID");
                if (wgkey != null)
                {
                    object obgkeyvalue = wgkey.GetValue("GUID");
                    if (obgkeyvalue == null)
                    {
                        mac_dizhi = mac_dizhi ?? "";
                    }
                    else
                    {
                        if (obgkeyvalue.ToString() != "")
                        {
                            mac_dizhi += obgkeyvalue.ToString();
                        }
                    }
                }

                // SYSTEM\CurrentControlSet\Control\Class //本机物理网卡detail在注册表中的位置
                string basekey = "SYSTEM\\CurrentControlSet\\Control\\Network\\{4D36E972-E325-11CE-BFC1-08002BE10318}\\";
                string mac = string.Empty;
                try
                {
                    System.Net.NetworkInformation.NetworkInterface[] adapters = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();
                    foreach (System.Net.NetworkInformation.NetworkInterface adapter in adapters)
                    {
                        //判断网卡类型是否是ETHERNET,排除虚拟机
                        if ((adapter.NetworkInterfaceType == System.Net.NetworkInformation.NetworkInterfaceType.Ethernet
                            || adapter.NetworkInterfaceType == System.Net.NetworkInformation.NetworkInterfaceType.Wireless80211)
                            && adapter.GetPhysicalAddress().ToString().Length != 0)
                        {
                            string fRegistryKey = basekey + adapter.Id + "\\Connection";
                            // The same read-only HKLM lookup as the regular id; a null key skips
                            // the adapter.
                            Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(fRegistryKey, false);
                            if (rk != null)
                            {
                                string fPnpInstanceID = rk.GetValue("PnpInstanceID", "").ToString();
                                int fMediaSubType = Convert.ToInt32(rk.GetValue("MediaSubType", 0));
                                // The same PCI filter as GetPCMACaddress, so both ids differ only
                                // in their GUID prefix.
                                if (fPnpInstanceID.Length > 3 && fPnpInstanceID.IndexOf("PCI") >= 0)
                                {
                                    mac += adapter.GetPhysicalAddress().ToString();
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                }
                // The dealer GUID comes first, then the joined PCI adapter addresses.
                mac_dizhi += mac.Replace(":", "");
            }
            catch
            {
            }
            if (string.IsNullOrEmpty(mac_dizhi))
            {
                return GetNewPCMACaddress();
            }
            else
            {
                return mac_dizhi;
            }
        }
        /// <summary>
        /// 功能：通过getmac获取本地连接的PCMAC
        /// </summary>
        /// <returns></returns>
        public string GetNewPCMACaddress()
        {
            string macString = "";
            string MAC_Address = "";
            System.Diagnostics.Process chkIP = new System.Diagnostics.Process();
            // Runs getmac in verbose mode with no window and with stdout redirected, so its table
            // of connection names and addresses can be parsed.
            chkIP.StartInfo = new System.Diagnostics.ProcessStartInfo("getmac", "/v");
            chkIP.StartInfo.CreateNoWindow = true;
            chkIP.StartInfo.UseShellExecute = false;
            chkIP.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
            chkIP.StartInfo.RedirectStandardOutput = true;
            chkIP.Start();
            // ReadToEnd blocks until the process closes its output. The text is lowercased and
            // split on CRLF, so each element is one output line.
            string[] ip_array = System.Text.RegularExpressions.Regex.Split(chkIP.StandardOutput.ReadToEnd().ToLower(), "\r\n");
            for (int i = 0; i < ip_array.Length; i++)
            {
                // Only lines that contain the connection name 本地连接 are used. When getmac lists no
                // such name, the method returns an empty string.
                if (ip_array[i].Contains("本地连接"))
                {
                    try
                    {
                        // Takes the first run of six hyphen-joined groups on the line and strips
                        // the hyphens. For example, 00-11-22-33-44-55 becomes 001122334455, in
                        // lowercase because of the earlier ToLower. Matches from several lines are
                        // joined together.
                        MAC_Address += System.Text.RegularExpressions.Regex.Match(ip_array[i], @"\w+\-\w+\-\w+\-\w+\-\w+\-\w\w").Value.Replace("-", "");
                    }
                    catch { }
                }
            }
            return MAC_Address;
        }
        /// <summary>
        /// 获取CPU序列号
        /// </summary>
        /// <returns></returns>
        public string GetProcessorId()
        {
            string cpu = "";
            System.Management.ManagementClass mc = new System.Management.ManagementClass("Win32_Processor");
            System.Management.ManagementObjectCollection moc = mc.GetInstances();
            foreach (System.Management.ManagementObject mo in moc)
            {
                // Only the first Win32_Processor instance is read. With no instances the result
                // stays "", and a null ProcessorId value would throw.
                cpu = mo.Properties["ProcessorId"].Value.ToString();
                break;
            }
            return cpu;
        }
        /// <summary>
        /// DES加密字符串
        /// </summary>
        /// <param name="CDKEY">要加密的明文</param>
        /// <param name="sKey">密钥(同时用作向量)</param>
        /// <returns>十六进制密文</returns>
        public string MD5Encrypt(string CDKEY, string sKey)
        {
            System.Security.Cryptography.DESCryptoServiceProvider des = new System.Security.Cryptography.DESCryptoServiceProvider();
            // Encoding.Default depends on the system code page. MD5Decrypt uses the same encoding,
            // so the round trip matches only under the same setting.
            byte[] inputByteArray = System.Text.Encoding.Default.GetBytes(CDKEY);//转换为byte[]
            // DES needs an 8-byte key, so sKey must be exactly 8 ASCII characters, or setting Key
            // throws. The same bytes also become the IV.
            des.Key = System.Text.Encoding.ASCII.GetBytes(sKey);
            des.IV = System.Text.Encoding.ASCII.GetBytes(sKey);
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            System.Security.Cryptography.CryptoStream cs = new System.Security.Cryptography.CryptoStream(ms, des.CreateEncryptor(), System.Security.Cryptography.CryptoStreamMode.Write);
            cs.Write(inputByteArray, 0, inputByteArray.Length);
            // FlushFinalBlock adds the default PKCS7 padding, so the ciphertext is always a
            // multiple of 8 bytes. A 5-byte input gives 8 bytes, and an 8-byte input gives 16.
            cs.FlushFinalBlock();
            System.Text.StringBuilder ret = new System.Text.StringBuilder();
            foreach (byte b in ms.ToArray())
            {
                // Each byte becomes two uppercase hex digits, so an 8-byte ciphertext becomes 16
                // characters. MD5Decrypt reads the text back two characters at a time.
                ret.AppendFormat("{0:X2}", b);
            }
            ret.ToString();
            return ret.ToString();
        }
        /// <summary>
        /// DES解密字符串（MD5Encrypt 的逆运算）
        /// </summary>
        /// <param name="CDKEY">十六进制密文</param>
        /// <param name="sKey">密钥(同时用作向量)</param>
        /// <returns>明文</returns>
        public string MD5Decrypt(string CDKEY, string sKey)
        {
            System.Security.Cryptography.DESCryptoServiceProvider des = new System.Security.Cryptography.DESCryptoServiceProvider();
            // Each pair of hex digits becomes one byte. An odd length drops the last character,
            // and a non-hex pair throws FormatException.
            byte[] inputByteArray = new byte[CDKEY.Length / 2];
            for (int x = 0; x < inputByteArray.Length; x++)
            {
                inputByteArray[x] = Convert.ToByte(CDKEY.Substring(x * 2, 2), 16);
            }
            // sKey must be the same 8-character key used by MD5Encrypt, because key and IV both
            // come from it.
            des.Key = System.Text.Encoding.ASCII.GetBytes(sKey);
            des.IV = System.Text.Encoding.ASCII.GetBytes(sKey);
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            System.Security.Cryptography.CryptoStream cs = new System.Security.Cryptography.CryptoStream(ms, des.CreateDecryptor(), System.Security.Cryptography.CryptoStreamMode.Write);
            cs.Write(inputByteArray, 0, inputByteArray.Length);
            // FlushFinalBlock removes the padding. With a wrong key or altered text, the padding
            // check usually fails and throws CryptographicException.
            cs.FlushFinalBlock();
            return System.Text.Encoding.Default.GetString(ms.ToArray());
        }
        /// <summary>
        /// Produces a hex string from a fresh GUID mixed with the current time.
        /// </summary>
        private string GenerateId()
        {
            long i = 1;
            byte j;
            Guid g = Guid.NewGuid();
            byte[] bytes = g.ToByteArray();
            foreach (byte b in bytes)
            {
                j = b;
                // Multiplies (byte + 1) over all 16 GUID bytes. A zero byte contributes a factor
                // of 1, and the product overflows and wraps, because C# arithmetic is unchecked by
                // default.
                i *= ((int)(j)) + 1;
            }
            // Subtracts the current tick count and formats the result as lowercase hex. A negative
            // result prints as its 16-digit two's-complement form.
            return string.Format("{0:x}", i - DateTime.Now.Ticks);
        }

        /// <summary>
        /// SQL字符串值转义
        /// </summary>
        private static string SqlValue(string value)
        {
            // Doubles each single quote so the value can sit inside a '...' SQL literal; for
            // example, it's becomes it''s. Null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 系统关键信息处理
        /// </summary>
        /// <param name="SqlDbs"></param>
        /// <param name="EditionName"></param>
        /// <param name="SerVer"></param>
        /// <param name="SerEdition"></param>
        /// <param name="CopyRightShow"></param>
        public Boolean BelratorSysdataWork(string SqlDbs, string EditionName, string SerVer, string SerEdition, Boolean CopyRightShow)
        {
            System.Text.StringBuilder strsql = new System.Text.StringBuilder();
            // Each update also stamps zalteliotime with local time as yyyy-MM-dd HH:mm:ss.
            // DateTime.Now is read for each statement, so the stamps can differ slightly.
            strsql.Append(" Update Belrator_Sysdata set TypeValues='" + SqlValue(SqlDbs) + "',zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' where TypeName='SqlDbs';");
            strsql.Append(" Update Belrator_Sysdata set TypeValues='" + SqlValue(EditionName) + "',zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' where TypeName='EditionType';");
            strsql.Append(" Update Belrator_Sysdata set TypeValues='" + SqlValue(SerVer) + "',zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' where TypeName='SerVer';");
            strsql.Append(" Update Belrator_Sysdata set TypeValues='" + SqlValue(SerEdition) + "',zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' where TypeName='SerEdition';");
            // Sets the three timer rows to an empty value.
            strsql.Append(" Update Belrator_Sysdata set TypeValues='',zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' where TypeName='DbDateTimer' or TypeName='DbDownloadTimer' or TypeName='GoodsStockDBDateTimer';");
            string MovConp = "是";
            if (!CopyRightShow)
            {
                MovConp = "否";
            }
            //版权显示设置写入
            strsql.Append(" Update Belrator_Sysdata set TypeValues='" + MovConp + "',zalteliotime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'  where TypeName='CopyRightShow';");
            //考勤组默认第一行数据修改
            strsql.Append(" UPDATE Belrator_UserKaoQinSet SET TeamID=Num,TeamCode='000',TeamName='默认考勤组',Deleted=0 WHERE Num='1';");
            //考勤时段表初始化
            strsql.Append(" IF NOT EXISTS (SELECT 1 FROM Belrator_UserKaoQinTime )");
            strsql.Append(" BEGIN");
            strsql.Append(" INSERT INTO Belrator_UserKaoQinTime(TeamID,TimeCode,TimeName,BeginTime,EndTime)");
            strsql.Append(" SELECT TeamID,'01','默认时段',KaoqinBeginTime,KaoqinEndTime FROM Belrator_UserKaoQinSet");
            strsql.Append(" END");
            //数据 Bug 修复
            strsql.Append(" UPDATE Belrator_UserKaoQinDate SET TeamID=1 WHERE TeamID IS NULL or TeamID='';");
            strsql.Append(" UPDATE Belrator_UserKaoQinData SET TeamID=1 WHERE TeamID IS NULL  or TeamID='';");
            strsql.Append(" UPDATE Belrator_UserKaoQin SET TeamID=1 WHERE TeamID IS NULL  or TeamID='';");
            strsql.Append(" UPDATE Belrator_UserKaoQin SET TimeID=1 WHERE TimeID IS NULL  or TimeID='';");

            //线路模板数据初始化
            strsql.Append(" IF NOT EXISTS(SELECT 1 FROM Belrator_BTypeLodeTemplate)");
            strsql.Append(" BEGIN");
            strsql.Append(" INSERT INTO Belrator_BTypeLodeTemplate(UserCode,FullName,Comment)");
            // Each route becomes a template named LoginName + '_' + route name. The route's Num
            // goes into UserCode, which later links its customers.
            strsql.Append(" SELECT WBL.Num,WU.LoginName+'_'+WBL.FullName,''");
            strsql.Append(" FROM Belrator_BTypeLode WBL,dbo.Belrator_User WU");
            strsql.Append(" WHERE WBL.ETypeId=WU.LoginID;");
            strsql.Append(" INSERT INTO Belrator_BTypeCusLodeTemplate(LodeID,BTypeID,Deleted,Sort)");
            strsql.Append(" SELECT WBLT.Num,WBCL.Btypeid,0,WBCL.Sort");
            strsql.Append(" FROM Belrator_BTypeCusLode WBCL,Belrator_BTypeLodeTemplate WBLT");
            // Customer routes attach to templates where UserCode equals Lodeid. ISNUMERIC limits
            // the match to numeric UserCode values.
            strsql.Append(" WHERE WBLT.UserCode=WBCL.Lodeid AND ISNUMERIC(WBLT.UserCode)=1;");
            strsql.Append(" END");
            // Success is reported only when ExecuteSql returns a value greater than zero; the
            // method does not check the statements one by one.
            return DbHelperSQL.ExecuteSql(strsql.ToString()) > 0;
        }

    }
}
