/*
 * Serves the login page and handles sign-in, sign-out and a registration check. Default chooses
 * which account-set rows to list by comparing the application folder with the site root folder,
 * then drops rows whose EditionName contains "FZ". getLogin looks up the chosen ztcode's edition
 * and database and passes the filtered credentials to an edition-specific login. On success,
 * FormsAuthen issues a Forms authentication cookie whose ticket name packs comma-separated session
 * fields and whose UserData holds the LoginID. The registration region builds a machine string,
 * DES-encrypts it to hex, asks a reachable registration server for status and date, and weighs
 * those against dates stored in Belrator_Data to set IfUsing and a message.
 */
using BLL;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using System.Web.UI;
using System.Xml;



namespace EVTAVIA.Controllers
{
    public class LoginController : Controller
    {
        public string username = "";
        public string zt = "";
        /// <summary>
        /// Fills ViewBag.dt with the account-set list for the login view. The folder comparison
        /// works like this: with appRoot "C:\sites\root\app\" and siteRoot "C:\sites\root\",
        /// appFolder is "app" and siteFolder is "root". They differ, so getZTInfo("app") is called.
        /// When the app is hosted at the site root, both names match and getZTInfo("") is used
        /// instead.
        /// </summary>
        public ViewResult Default()
        {
           
            DataTable dtix = new DataTable();
            string appRoot = HttpContext.Server.MapPath("~/");
            string appPath, sitePath;
            int appSlash, siteSlash;
            string appFolder, siteFolder;
            // MapPath returns a trailing backslash, so it is trimmed first. Without the trim,
            // LastIndexOf would find that last slash and Substring would yield an empty folder
            // name.
            appPath = appRoot.TrimEnd('\\');
            string siteRoot = HttpContext.Server.MapPath("/");
            sitePath = siteRoot.TrimEnd('\\');
            appSlash = appPath.LastIndexOf("\\");
            siteSlash = sitePath.LastIndexOf("\\");
            appFolder = appPath.Substring(appSlash + 1);
            siteFolder = sitePath.Substring(siteSlash + 1);
            // A folder name containing this marker text always gets the "" lookup, whatever the
            // site folder is.
            if (appFolder.Contains("管家婆物联通"))
            {
                dtix = new NewLoginBLL().getZTInfo("");
            }
            else
            {
                // The comparison ignores case and surrounding spaces, so "App" and "app " count as
                // the same folder.
                if (appFolder.ToUpper().Trim() != siteFolder.ToUpper().Trim())
                {
                    dtix = new NewLoginBLL().getZTInfo(appFolder);
                }
                else
                {
                    dtix = new NewLoginBLL().getZTInfo("");
                }
            }
            ViewBag.WLTVERSION = "WLTTY";

            // Rows are removed while the loop walks forward, so fd is stepped back after each
            // removal. That way the row that shifts into the freed index is still checked. For
            // rows [A, FZ1, FZ2, B], removing FZ1 at index 1 moves FZ2 to index 1, and the
            // decrement makes the next pass test it. The match is case-insensitive because of
            // ToUpper.
            for (int fd = 0; fd < dtix.Rows.Count; fd++)
            {
                DataRow dr = dtix.Rows[fd];
                if (dtix.Rows[fd]["EditionName"].ToString().ToUpper().Contains("FZ"))
                {
                    dtix.Rows.Remove(dr);
                    fd--;
                }
            }

            ViewBag.dt = dtix;


            return View();
        }

        /// <summary>
        /// Returns an AjaxResult serialized to JSON text: Code 0 with Result true on success, Code
        /// 1 with Result false when the edition-specific Login returns no rows.
        /// </summary>
        public ActionResult getLogin(string zt, string username, string ztcode, string password)
        {
            string wltadrid = string.Empty;
            string EditionName = string.Empty;
            DataTable dtc = new DataTable();
            dtc = new NewLoginBLL().getZTInfoWithZTCode(ztcode);

            // Only the first row whose trimmed ZTCode equals the trimmed ztcode is used. If no row
            // matches, EditionName and wltadrid stay empty and are still passed on to the version
            // lookup and Login.
            foreach (DataRow dr in dtc.Rows)
            {
                if (dr["ZTCode"].ToString().Trim() == ztcode.Trim())
                {
                    EditionName = dr["EditionName"].ToString().Trim();
                    wltadrid = dr["SqlDatatBase"].ToString().Trim();
                    break;
                }
            }
            AjaxResult res = new AjaxResult();
          
            // The credentials go through FilterVal before Login. The SqlDatatBase column value
            // selects the database the edition's Login runs against.
            DataTable mp = global::DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).Login(FilterVal(username), FilterVal(password), wltadrid);
            string loginid;
            if (mp.Rows.Count > 0)
            {
                loginid = "";
                loginid = mp.Rows[0]["LoginID"].ToString();
                res.Code = 0;
                res.Result = true;
                res.Message = "登录成功";
                // Receives the unfiltered username and password. Inside this branch the row count
                // is at least one, so SysType always comes from the first row.
                FormsAuthen(loginid, username, EditionName, wltadrid, ztcode, password
                    , mp.Rows.Count >= 1 ? mp.Rows[0]["SysType"].ToString() : "1");
            }
            else
            {
                res.Code = 1;
                res.Result = false;
                res.Message = "用户名或密码错误！";
            }


            return Content(Newtonsoft.Json.JsonConvert.SerializeObject(res));
        }


/// <summary>
/// Strips single quotes and "--", turns ";" into a full-width semicolon, then HTML-escapes "&amp;",
/// "&lt;" and "&gt;". "&amp;" is escaped before "&lt;" and "&gt;" so the "&amp;" in "&amp;lt;" and
/// "&amp;gt;" is not escaped a second time. Traced: "a'b--c;&lt;d&gt;&amp;" becomes
/// "abc；&amp;lt;d&amp;gt;&amp;amp;". Replace works on non-overlapping matches, so "---" becomes
/// "-". A null Val throws on the first Replace.
/// </summary>
public static string FilterVal(string Val)
{
    string returnval;
    returnval = Val;
    returnval = returnval.Replace("'", "");
    returnval = returnval.Replace("--", "");
    returnval = returnval.Replace(";", "；");
    returnval = returnval.Replace("&", "&amp;");
    returnval = returnval.Replace("<", "&lt;");
    returnval = returnval.Replace(">", "&gt;");
    return returnval;
}

        /// <summary>
        /// The ticket's Name is the comma-separated string name, editionName, dBName, ztcode,
        /// pwd-or-empty, systype, and a fresh GUID in "N" form (32 hex digits). Anything splitting
        /// the name on commas relies on no field containing a comma. GetAuthCookie builds the
        /// cookie; the ticket is then decrypted, rebuilt with id as UserData, re-encrypted and
        /// added to the response.
        /// </summary>
        public void FormsAuthen(string id, string name, string editionName, string dBName, string ztcode, string pwd
            , string systype)
        {
            // A non-persistent ticket makes the cookie last only for the browser session.
            bool createPersistentCookie = false;
            //票在客户端的 cookie 中：密码位不存用户密码，只留微信服务设置页认超级用户时比对的内置口令
            string strUserData = name + "," + editionName + "," + dBName + "," + ztcode + "," + (pwd.ToUpper() == "SUPER_USER_PASSWORD".ToUpper() ? pwd : "") + "," + systype+","+Guid.NewGuid().ToString("N"); ;
            //添加一个验票
            HttpCookie authCookie = FormsAuthentication.GetAuthCookie(
                strUserData, createPersistentCookie);
            // The original ticket is decrypted so the new one keeps the version, issue date and
            // expiration that Forms authentication configuration produced. Only UserData changes.
            FormsAuthenticationTicket oldTicket = FormsAuthentication.Decrypt(
                authCookie.Value);
            //获取原cookie的票
            FormsAuthenticationTicket newTicket = new FormsAuthenticationTicket(
                oldTicket.Version,
                oldTicket.Name,
                oldTicket.IssueDate,
                oldTicket.Expiration,
                oldTicket.IsPersistent,
                id); //自定义的变量
            //创建新的cookie的票
            authCookie.Value = FormsAuthentication.Encrypt(newTicket);
            //保存-在服务器使用Response.Cookies.Add(authCookie);
            this.Response.Cookies.Add(authCookie);
        }



        #region  退出登录
        /// <summary>
        /// Signs out, abandons the session, then overwrites the Forms cookie with an empty,
        /// already-expired value so the browser discards it, and redirects to the login page.
        /// </summary>
        public ActionResult Cancellation()
        {
            FormsAuthentication.SignOut();
            Session.Abandon();
            HttpCookie cookie = new HttpCookie(FormsAuthentication.FormsCookieName,
            "");
            // An expiry a year in the past makes the browser delete the cookie immediately.
            cookie.Expires = DateTime.Now.AddYears(-1);
            Response.Cookies.Add(cookie);
            return RedirectToAction("Default");
        }
        #endregion

        #region  停用功能
        /// <summary>
        /// Builds a machine string: the GUID value under the current user's WGUID\WID key
        /// (CreateSubKey opens or creates it), then the physical addresses of Ethernet and Wi-Fi
        /// adapters whose Connection key has a PnpInstanceID containing "PCI". For example, GUID
        /// "abc" and adapters "001122334455" and "66778899AABB" give
        /// "abc001122334455661778899AABB". Errors are swallowed and whatever was gathered so far is
        /// returned.
        /// </summary>
        public string GetPCMACaddress()
        {
            string PCWord = "";
            try
            {
                Microsoft.Win32.RegistryKey regWID = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\WGUID\WID");
                if (regWID != null)
                {
                    object objcho = regWID.GetValue("GUID");
                    if (objcho == null)
                    {
                        PCWord = (PCWord == null ? "" : PCWord);
                    }
                    else
                    {
                        if (objcho.ToString() != "")
                        {
                            PCWord = PCWord + objcho.ToString();
                        }
                    }
                }
                string sKeyPath = @"SYSTEM\CurrentControlSet\Control\Network\{4D36E972-E325-11CE-BFC1-08002BE10318}\";
                string sProduceDate = string.Empty;
                try
                {
                    var NetCardMacs = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();
                    foreach (var NetCardMAc in NetCardMacs)
                    {
                        if ((NetCardMAc.NetworkInterfaceType == System.Net.NetworkInformation.NetworkInterfaceType.Ethernet || NetCardMAc.NetworkInterfaceType == System.Net.NetworkInformation.NetworkInterfaceType.Wireless80211) && NetCardMAc.GetPhysicalAddress().ToString().Length != 0)
                        {
                            // Each adapter's Id names its subkey under the network class key. Its
                            // Connection subkey holds the PnpInstanceID used to keep only
                            // PCI-attached cards.
                            string sSubKeyPath = sKeyPath + NetCardMAc.Id + "\\Connection";
                            Microsoft.Win32.RegistryKey localKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(sSubKeyPath, false);
                            if (localKey != null)
                            {
                                string PnpInstanceID = localKey.GetValue("PnpInstanceID", "").ToString();
                                int MediaSubType = Convert.ToInt32(localKey.GetValue("MediaSubType", 0));
                                // Requiring more than three characters and "PCI" skips adapters
                                // whose PnP path shows no PCI bus, so they add nothing to the
                                // string.
                                if (PnpInstanceID.Length > 3 && PnpInstanceID.IndexOf("PCI") >= 0)
                                {
                                    sProduceDate = sProduceDate + NetCardMAc.GetPhysicalAddress().ToString();
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {

                }
                // The MAC text from PhysicalAddress has no separators, so the colon removal only
                // matters if any appear.
                PCWord = PCWord + sProduceDate.Replace(":", "");
            }
            catch
            {

            }
            return PCWord;
        }
        /// <summary>
        /// DES in the provider's default CBC mode with PKCS7 padding, using the ASCII bytes of sKey
        /// as both key and IV. sKey must therefore be exactly 8 ASCII characters, or setting Key
        /// throws. Input bytes come from Encoding.Default. Output is uppercase hex, two digits per
        /// byte. A 20-byte input pads to 24 bytes and yields 48 hex characters.
        /// </summary>
        public string MD5Encrypt(string CDKEY, string sKey)
        {
            //获取组件方便加密
            System.Security.Cryptography.DESCryptoServiceProvider mDes = new System.Security.Cryptography.DESCryptoServiceProvider();
            //转为字节
            byte[] strbyte = System.Text.Encoding.Default.GetBytes(CDKEY);
            //秘钥
            mDes.Key = System.Text.Encoding.ASCII.GetBytes(sKey);
            //加密向量 如果不写就是原文加密
            mDes.IV = System.Text.Encoding.ASCII.GetBytes(sKey);
            //创建一个写入流
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            //创建文件加密对象
            System.Security.Cryptography.CryptoStream cst = new System.Security.Cryptography.CryptoStream(ms, mDes.CreateEncryptor(), System.Security.Cryptography.CryptoStreamMode.Write);
            //写入
            cst.Write(strbyte, 0, strbyte.Length);
            // FlushFinalBlock writes the padded last block; ms.ToArray() would miss it without
            // this call.
            cst.FlushFinalBlock();
            //以16进制格式读取
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (var b in ms.ToArray())
            {
                sb.AppendFormat("{0:X2}", b);
            }
            sb.ToString();
            return sb.ToString();
        }


        /// <summary>
        /// Returns the first configured registration host whose GetDatetime call yields text other
        /// than "" or "false". It tries the main server, then the backup, and returns the literal
        /// "false" when neither answers. Each call makes up to two SOAP requests.
        /// </summary>
        public string isping()
        {
            // 注册服务器地址取自配置文件 appSettings["RegisterServer"]，备用地址取自 appSettings["RegisterServerBackup"]
            string server = System.Configuration.ConfigurationManager.AppSettings["RegisterServer"];
            string server1 = System.Configuration.ConfigurationManager.AppSettings["RegisterServerBackup"];
            try
            {
                string tStr = GetDate(server);
                if (tStr == "false" || tStr == "")
                {
                    string tStr1 = GetDate(server1);
                    if (tStr1 == "false" || tStr1 == "")
                    {
                        return "false";
                    }
                    else
                    {
                        return server1;
                    }
                }
                else
                {
                    return server;
                }
            }
            catch
            {
                return "false";
            }
        }
        /// <summary>
        /// Calls GetDatetime on the host's MD5Decrypt.asmx service and concatenates the InnerText
        /// of every child of the response root. Any exception, including a failed request or
        /// missing root, turns into the string "false", which isping treats as unreachable.
        /// </summary>
        public string GetDate(string url)
        {
            try
            {
                string MutiSendAdresses = "http://" + url + "/wlgjzc/MD5Decrypt.asmx";
                Dictionary<string, object> paras = new Dictionary<string, object>();
                XmlDocument xmlDoc = global::DBUtility.SeviceHelperr.QuerySoapWebService(MutiSendAdresses, "GetDatetime", paras);

                XmlNodeList nodeList = null;
                XmlElement rootElement = xmlDoc.DocumentElement;
                nodeList = rootElement.ChildNodes;

                string tStr = string.Empty;
                foreach (XmlNode xn in nodeList)
                {
                    tStr = tStr + xn.InnerText;
                }
                return tStr;

            }
            catch (Exception ex)
            {
                return "false";
            }
        }



        /// <summary>
        /// 软件到期及试用的控制代码

        /// </summary>
        public string RegistrationExpires(ref bool IfUsing)
        {
            // Steps in order: a remote status check of the encrypted machine string; reading
            // RegisterEndTime and the server date; picking the earlier of those two as compareday;
            // a clock-rollback check against the stored NowLoginDate; storing the new login date;
            // then either a registered-expiry check or a 15-day trial window. IfUsing is set only
            // on paths that return a message from those checks.
            string UsingStr = string.Empty;
            string Md5Str = "";
            string MutiSendAdresses = "";
            Dictionary<string, object> paras = new Dictionary<string, object>();
            XmlDocument xmlDoc = null;
            XmlNodeList nodeList = null;
            XmlElement rootElement = null;
            string tStr = string.Empty;
            try
            {
                // The server receives the DES hex of the machine string as RegistCode, together
                // with a fixed CodeWord.
                Md5Str = MD5Encrypt(GetPCMACaddress(), "KEY8CHAR");
                paras.Add("RegistCode", Md5Str);
                paras.Add("CodeWord", "RalmevelAdrID");

                MutiSendAdresses = "http://" + isping() + "/wlgjzc/MD5Decrypt.asmx";
                xmlDoc = global::DBUtility.SeviceHelperr.QuerySoapWebService(MutiSendAdresses, "PCCheckPhone", paras);
                nodeList = null;
                rootElement = xmlDoc.DocumentElement;
                nodeList = rootElement.ChildNodes;

                tStr = string.Empty;
                foreach (XmlNode xn in nodeList)
                {
                    tStr = tStr + xn.InnerText;
                }

                // Only these three response texts stop the software here. Any other reply, or any
                // exception such as an unreachable server, falls through to the local date checks.
                if (tStr == "已停用" || tStr == "未注册或传参错误" || tStr == "异常1")
                {
                    IfUsing = false;
                    return "您的软件已停用,请联系开发商！";
                }
            }
            catch
            {
            }

            DateTime TKeepNowDate = DateTime.Now;
            // Today's date at midnight, obtained by formatting and re-parsing. Later comparisons
            // use whole days.
            DateTime TNowDate = DateTime.Parse(TKeepNowDate.ToString("yyyy-MM-dd"));

            // yes is true only when a table named Belrator_Data exists in sysobjects of the
            // RalmevelSystemData database. Every table read below is skipped when it is false.
            bool yes = (Convert.ToInt32(global::DBUtility.DBManager.SQLDBManger.getDbHelper("RalmevelSystemData").GetFirstCell("Select Count(*) From sysobjects where name='Belrator_Data'")) > 0) ? true : false;

            //步骤1、取得三个日期：NowLoginDate：已登陆最大日期，RegisterEndTime：注册到期日期,NowTryDay：试用基础日期

            //1步骤1.1；判断数据库中是否有注册日期，若有以它为判定条件

            string s_maxnowDate = "";//已登陆最大日期 ，历史查询

            string compareday = ""; //步骤1.3 ，条件日期(x_lastday,x_TryDate)

            try
            {
                string x_lastday = "";
                string x_TryDate = "";
                string x_endday = "";
                if (yes)
                {
                    // Only rows with an empty or null Virtual are considered, and only the first
                    // row's RegisterEndTime is taken as x_lastday.
                    System.Data.DataTable dtin = global::DBUtility.DBManager.SQLDBManger.getDbHelper("RalmevelSystemData").Query("select RegisterEndTime,IsStop from Belrator_Data where (Virtual is null or Virtual=''); ").Tables[0];
                    if (dtin.Rows.Count > 0)
                    {
                        try
                        {
                            x_lastday = dtin.Rows[0][0].ToString();
                        }
                        catch
                        {
                            x_lastday = "";
                        }

                    }

                }

                //查主服务器的日期          
                try
                {
                    paras = new Dictionary<string, object>();
                    string sqlText = "";
                    // isping runs again here, so this step can cost up to two more GetDatetime
                    // calls before this one.
                    MutiSendAdresses = "http://" + isping() + "/wlgjzc/MD5Decrypt.asmx";
                    xmlDoc = global::DBUtility.SeviceHelperr.QuerySoapWebService(MutiSendAdresses, "GetDatetime", paras);

                    nodeList = null;
                    rootElement = xmlDoc.DocumentElement;
                    nodeList = rootElement.ChildNodes;

                    tStr = string.Empty;

                    foreach (XmlNode xn in nodeList)
                    {
                        tStr = tStr + xn.InnerText;
                    }

                    sqlText = tStr;
                    s_maxnowDate = sqlText.ToString();
                }
                catch
                {
                }

                if (x_lastday.ToString().Trim() == "" && x_TryDate.ToString().Trim() == "" && x_endday.ToString().Trim() == "")
                {
                    UsingStr = "运行失败，请联系开发商！";
                }

                // When the server date could not be read, the local date in yyyy-MM-dd form stands
                // in for it.
                if (s_maxnowDate.ToString().Trim() == "")
                {
                    TKeepNowDate = DateTime.Now;
                    s_maxnowDate = TKeepNowDate.ToString("yyyy-MM-dd");
                }

                // x_TryDate and x_endday start empty and so always take s_maxnowDate. The
                // comparison below therefore reduces to the earlier of RegisterEndTime and the
                // server date. If RegisterEndTime is three days before the server date, compareday
                // is RegisterEndTime; if it is on or after the server date, compareday is the
                // server date.
                if (x_lastday.ToString().Trim() == "")
                {
                    x_lastday = s_maxnowDate;
                }

                if (x_TryDate.ToString().Trim() == "")
                {
                    x_TryDate = s_maxnowDate;
                }

                if (x_endday.ToString().Trim() == "")
                {
                    x_endday = s_maxnowDate;
                }


                TKeepNowDate = DateTime.Parse(x_lastday);
                DateTime tk1 = DateTime.Parse(TKeepNowDate.ToString("yyyy-MM-dd"));
                TKeepNowDate = DateTime.Parse(x_TryDate);
                if (DateTime.Compare(tk1, DateTime.Parse(TKeepNowDate.ToString("yyyy-MM-dd"))) < 0)
                {
                    TKeepNowDate = DateTime.Parse(x_lastday);
                    DateTime tk2 = DateTime.Parse(TKeepNowDate.ToString("yyyy-MM-dd"));
                    TKeepNowDate = DateTime.Parse(x_endday);
                    if (DateTime.Compare(tk2, DateTime.Parse(TKeepNowDate.ToString("yyyy-MM-dd"))) < 0)
                        compareday = x_lastday;
                    else
                        compareday = x_endday;
                }
                else
                {
                    TKeepNowDate = DateTime.Parse(x_TryDate);
                    DateTime tk3 = DateTime.Parse(TKeepNowDate.ToString("yyyy-MM-dd"));

                    TKeepNowDate = DateTime.Parse(x_endday);
                    if (DateTime.Compare(tk3, DateTime.Parse(TKeepNowDate.ToString("yyyy-MM-dd"))) < 0)
                        compareday = x_TryDate;
                    else
                        compareday = x_endday;
                }
            }
            catch
            {
                // A parse failure of any of these dates leaves compareday empty.
                UsingStr = "检测失败!";
            }

            //步骤1.2：步骤3：判断是否每天都首次登陆WLT DataBase，过程常表的有无性代替
            //取得为一个NowLoginDate字段，在最大日期。会为空<是首次登陆
            string s_lastnowday = "";
            try
            {
                if (yes)
                    s_lastnowday = global::DBUtility.DBManager.SQLDBManger.getDbHelper("RalmevelSystemData").GetFirstCell("select top 1 NowLoginDate from Belrator_Data where (Virtual is null or Virtual=''); ").ToString();
                // tk4 is today. If NowLoginDate is empty, unparsable, or the table is absent, the
                // Parse of s_lastnowday throws and the catch skips this check.
                TKeepNowDate = DateTime.Parse(TNowDate.ToString());
                DateTime tk4 = DateTime.Parse(TKeepNowDate.ToString("yyyy-MM-dd"));
                TKeepNowDate = DateTime.Parse(s_lastnowday);
                // A stored login date later than today is taken as a clock set backwards, and the
                // program is stopped.
                if (DateTime.Compare(tk4, DateTime.Parse(TKeepNowDate.ToString("yyyy-MM-dd"))) < 0)
                {
                    IfUsing = false;
                    return "系统日期错误，请调整后再次运行程序！";
                }
            }
            catch
            {
            }

            //如果得到的最大日期为空<是首次登陆，则将当前时间写进NowLoginDate字段里
            try
            {
                // Stores the server date (or the local fallback) as NowLoginDate. Single quotes
                // are doubled so the value stays one SQL literal. Errors, including a missing
                // table, are ignored.
                global::DBUtility.DBManager.SQLDBManger.getDbHelper("RalmevelSystemData").ExcueNoQuery("update Belrator_Data set NowLoginDate = '" + s_maxnowDate.ToString().Replace("'", "''") + "' where(Virtual is null or Virtual = '')");
            }
            catch
            {
            }
            //步骤1.3，取得基础日期与到期日比较的 ‘条件日期’compareday

            //步骤2，判断如果取得的到期日期为null则取得当天日期+修复Lost的方法

            if (yes)
            {
                // enddatestr is RegisterEndTime of the first matching row, or empty when there is
                // no row.
                System.Data.DataTable EndDate = global::DBUtility.DBManager.SQLDBManger.getDbHelper("RalmevelSystemData").Query("select RegisterEndTime,IsStop from Belrator_Data where (Virtual is null or Virtual=''); ").Tables[0];

                string enddatestr = string.Empty;
                if (EndDate.Rows.Count > 0)
                {
                    if (EndDate.Rows[0][0].ToString() == "")
                    {
                        enddatestr = "";
                    }
                    else
                    {
                        enddatestr = EndDate.Rows[0][0].ToString();
                    }
                }


                // Indexes Rows[0] directly, so at least one matching row is required. With none,
                // the exception leaves this method, since no catch surrounds it.
                if (Convert.ToInt32(global::DBUtility.DBManager.SQLDBManger.getDbHelper("RalmevelSystemData").Query("select RegisterEndTime from Belrator_Data where (Virtual is null or Virtual = '');").Tables[0].Rows[0][0].ToString().Trim() == "" ? 0 : 1) != 0)    //如果不为空则执行原方法
                {

                    TKeepNowDate = DateTime.Parse(enddatestr);
                    DateTime EndTime = DateTime.Parse(TKeepNowDate.ToString("yyyy-MM-dd"));

                    TKeepNowDate = DateTime.Parse(TNowDate.ToString());
                    // Expired only when today is strictly after the end date; on the end date
                    // itself the software still runs.
                    if (DateTime.Compare(DateTime.Parse(TKeepNowDate.ToString("yyyy-MM-dd")), DateTime.Parse(EndTime.ToString())) > 0)//如果到期则返回
                    {
                        IfUsing = false;
                        return "您的软件已注册到期,请尽快注册！";
                    }
                    else
                    {
                        TKeepNowDate = DateTime.Parse(EndTime.ToString());
                        DateTime tk5 = DateTime.Parse(TKeepNowDate.ToString("yyyy-MM-dd"));
                        TKeepNowDate = DateTime.Parse(TNowDate.ToString());
                        TimeSpan time11 = tk5 - DateTime.Parse(TKeepNowDate.ToString("yyyy-MM-dd"));
                        // Casting TotalDays to int truncates the value. With the end date five
                        // days away the message says 5; on the end day itself it says 0. More than
                        // seven days left falls through to the empty return.
                        if ((int)time11.TotalDays <= 7)//如果七天内马上到期则提示到期时间
                        {
                            IfUsing = true;
                            return "您的系统还有" + (int)time11.TotalDays + "天到期！为了您能正常使用，请及时联系经销商进行续费，谢谢！";
                        }
                    }
                }
                else
                {
                    TKeepNowDate = DateTime.Parse(compareday);
                    TKeepNowDate = DateTime.Parse(TKeepNowDate.ToString("yyyy-MM-dd"));
                    // The trial ends 15 days after compareday. time12 is the number of days from
                    // today to that end.
                    DateTime tk6 = TKeepNowDate.AddDays(15);
                    TKeepNowDate = DateTime.Parse(TNowDate.ToString());
                    TimeSpan time12 = tk6 - DateTime.Parse(TKeepNowDate.ToString("yyyy-MM-dd"));

                    // A negative value means the trial has passed. A value above 15 means
                    // compareday lies after today. For example, compareday four days ago gives 11
                    // days left and passes this check.
                    if ((int)time12.TotalDays < 0 || (int)time12.TotalDays > 15)
                    {
                        IfUsing = false;
                        return "您的软件已试用到期,请尽快注册！";
                    }
                    // This recomputes the same remaining days as time12 to put them in the
                    // message. A compareday of today reports 15.
                    TKeepNowDate = DateTime.Parse(compareday.ToString());
                    TKeepNowDate = DateTime.Parse(TKeepNowDate.ToString("yyyy-MM-dd"));
                    DateTime tk7 = TKeepNowDate.AddDays(15);
                    TKeepNowDate = DateTime.Parse(TNowDate.ToString());
                    TimeSpan time11 = tk7 - DateTime.Parse(TKeepNowDate.ToString("yyyy-MM-dd"));

                    IfUsing = true;
                    return "您的软件" + (int)time11.TotalDays + "天后试用到期，请尽快注册！";
                }
            }
            // Reached when Belrator_Data is absent, or when the software is registered and the end
            // date is more than seven days away.
            IfUsing = true;
            return "";

        }
        #endregion

    }
}
