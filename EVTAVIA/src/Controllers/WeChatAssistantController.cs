/*
 * Manages WeChat assistant settings through MVC actions that read and write tables via a
 * data-access object chosen by EditionName and DBName, then push each change to a remote WeChat
 * web service with HTTP GET calls. Three areas share one pattern: list and unbind bound users,
 * save company details, and add or edit a bound user account. Each outgoing call picks its server
 * host from the WeChatServer app setting, replaced by the WXSerUrl column of the company record
 * whose virtual column matches the folder name from readataVirual. The terminal code sent to the
 * service comes from GetPCMACaddress, and editions whose name contains "FZ" get a fixed prefix on
 * it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Data;
using DBUtility;
using DBUtility.WEBEditionName;
using Model;
using Newtonsoft.Json;
using System;
using Newtonsoft.Json.Converters;
using System.Text.RegularExpressions;

namespace EVTAVIA.Controllers
{
    /// <summary>
    /// 微信助手管理
    /// </summary>
    public class WeChatAssistantController : BaseController
    {
        #region 登录页面-登录信息
        public ActionResult InformationSetting()
        {
            return View();
        }

        /// <summary>
        /// Returns one slice of the user table as JSON, with Total holding the full row count. page
        /// is used as the zero-based index of the first row, not as a page number. For example,
        /// page=20 and pagesize=10 copy rows 20 to 29, and the loop stops early at the last row.
        /// Every row is loaded first and the slice is cut in memory.
        /// </summary>
        public ActionResult InformationSettingQuery(int page, int pagesize)
        {
            BaseWEBEditionName dao = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName);
            DataTable dt = dao.getdatatable(DBName, " 1=1 ");

            //分页输出
            DataTable dtCopy = dt.Clone();
            for (int i = page; i < page + pagesize && i < dt.Rows.Count; i++)
            {
                dtCopy.Rows.Add(dt.Rows[i].ItemArray);
            }
            AjaxTableResult<object> atr = new AjaxTableResult<object>()
            {
                dTable = dtCopy,
                Result = true,
                Total = dt.Rows.Count
            };
            return Content(JsonConvert.SerializeObject(atr));
        }

        public ActionResult DelInformationSetting()
        {
            string wxuserid = Request["wxuserid"];
            BaseWEBEditionName dao = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName);
            // The remote service is told about the unbind before the local deletes. setapiDel
            // reads the user row from the table, so after deletion there would be nothing left to
            // read. If no row matches, Rows[0] throws, and nothing is deleted.
            setapiDel(dao.getdatatable(DBName, " sysid='" + SqlQuote(wxuserid) + "'"));
            bool c = dao.deletedata(DBName, wxuserid);
            // This also removes the user's link rows, which saveretypeuser created when the user
            // was first added.
            bool cc = dao.deleteretypeuserdata(DBName, wxuserid);
            // "ok" is returned only when both the user row and its link rows were deleted.
            if(c && cc)
            {
                return Content("ok");
            }
            else
            {
                return Content("解除失败");
            }
        }

        /// <summary>
        /// 解绑删除前通知微信服务
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        private string setapiDel(DataTable dt)
        {
            BaseWEBEditionName dao = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName);
            DataTable dtzt = dao.NewGetlistVirtual(EditionName, readataVirual(), DBName);
            string virsualpath = readataVirual();
            //表示终端的信息
            Belrator_UserWeChatModel md = new Belrator_UserWeChatModel();
            md.Codenumber = dao.GetPCMACaddress(readataVirual());
            md.ZTDBName = DBName;
            md.ZTName = dtzt.Rows[0]["ztname"].ToString();
            md.SysID = dt.Rows[0]["SysID"].ToString();
            md.WeChatID = dt.Rows[0]["WeChatID"].ToString();
            md.LoginID = dt.Rows[0]["LoginID"].ToString();
            md.Mobile = dt.Rows[0]["Mobile"].ToString();
            md.Person = dt.Rows[0]["Person"].ToString();
            md.State = dt.Rows[0]["State"].ToString();
            md.Comment = dt.Rows[0]["Comment"].ToString();
            md.Cfilldt = dt.Rows[0]["Cfilldt"].ToString();
            string WXSerUrl = System.Configuration.ConfigurationManager.AppSettings["WeChatServer"];

            //表示列表
            string jsonvalue = JsonConvert.SerializeObject(md, new DataTableConverter());
            // The company record for this virtual path can replace the configured server host. An
            // empty WXSerUrl column keeps the app-setting value.
            DataTable dts = dao.Newgetdatatable(" 1=1 and virtual='" + virsualpath + "' ");
            if (dts != null && dts.Rows.Count != 0)
            {
                if (!string.IsNullOrEmpty(dts.Rows[0]["WXSerUrl"].ToString()))
                {
                    WXSerUrl = dts.Rows[0]["WXSerUrl"].ToString();
                }
            }
            string url = "http://" + WXSerUrl + "/WebService.asmx/DeleteUserWeiXin?jsonvalue=" + HttpUtility.UrlEncode(jsonvalue);
            string a = SeviceHelper.GETPage(url);
            return a;
        }
        #endregion

        #region 登录页面-公司信息,设置微信服务
        //显示
        public ActionResult Companyinformation()
        {
            // isurl is "true" only when the base-class PassWord and LoginName both match fixed
            // literals, ignoring case. SaveCompanyinformation uses the same test to decide whether
            // a posted WXSerUrl is accepted.
            if (PassWord.ToUpper() == "SUPER_USER_PASSWORD".ToUpper() && LoginName.ToUpper() == "超级用户")
            {
                ViewBag.isurl = "true";
            }
            else
            {
                ViewBag.isurl = "false";
            }
            
            GetReadData();
            ViewBag.password = PassWord;
            return View();
        }

        /// <summary>
        /// 读取数据
        /// </summary>
        /// <returns></returns>
        private bool GetReadData()
        {
            string virsualpath = readataVirual();
            BaseWEBEditionName dao = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName);
            DataTable dt = dao.Newgetdatatable(" 1=1 and virtual='" + virsualpath + "' ");
            if (dt != null && dt.Rows.Count != 0)
            {
                ViewBag.comparyid = dt.Rows[0]["sysid"].ToString();
                ViewBag.userfullname = dt.Rows[0]["compary"].ToString();
                ViewBag.hy = dt.Rows[0]["industry"].ToString();
                // area is stored as "province-city", the format SaveData writes. latdd[1] needs at
                // least one hyphen in the value, or indexing throws.
                string[] latdd = dt.Rows[0]["area"].ToString().Split('-');
                ViewBag.shen = latdd[0];
                ViewBag.shi = latdd[1];
                ViewBag.person = dt.Rows[0]["person"].ToString();
                ViewBag.persontel = dt.Rows[0]["mobile"].ToString();
                // An empty stored WXSerUrl falls back to the WeChatServer app setting, so the view
                // and SaveCompanyinformation never see a blank host.
                if (string.IsNullOrEmpty(dt.Rows[0]["WXSerUrl"].ToString()))
                {
                    ViewBag.WXSerUrl = System.Configuration.ConfigurationManager.AppSettings["WeChatServer"];
                }
                else
                {
                    ViewBag.WXSerUrl = dt.Rows[0]["WXSerUrl"].ToString();
                }
                ViewBag.comment = dt.Rows[0]["Comment"].ToString();

                ViewBag.PCUrl = dt.Rows[0]["PCUrl"].ToString();
                ViewBag.PCPort = dt.Rows[0]["PCPort"].ToString();
                
            }
            else
            {
                ViewBag.comparyid = Guid.NewGuid().ToString();
                ViewBag.WXSerUrl = System.Configuration.ConfigurationManager.AppSettings["WeChatServer"];
                return false;
            }
            return true;
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns></returns>
        public ActionResult SaveCompanyinformation()
        {
            string comparyid = Request["comparyid"];
            string userfullname = Request["userfullname"];
            string person = Request["person"];
            string persontel = Request["persontel"];
            string hy = Request["hangye"];
            string shen = Request["province"];
            string shi = Request["city"];
            string PCUrl = Request["PCUrl"];
            string PCPort = Request["PCPort"];
            string WXSerUrl = Request["WXSerUrl"];
            // Other users cannot change the server host. GetReadData loads the stored or default
            // host into ViewBag, and that value replaces the posted one.
            if (!(PassWord.ToUpper() == "SUPER_USER_PASSWORD".ToUpper() && LoginName.ToUpper() == "超级用户"))
            {
                GetReadData();
                WXSerUrl = ViewBag.WXSerUrl;
            }
            string comment = Request["comment"];

            string returnstr = SaveData(comparyid, userfullname, person, persontel, hy, shen, shi, PCUrl, PCPort, WXSerUrl, comment);
            return Content(returnstr);
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <returns></returns>
        private string SaveData(string _comparyid,string _userfullname, string _person, string _persontel,
            string _hy, string _shen, string _shi, string PCUrl, string PCPort, string WXSerUrl, string comment)
        {
            string strinfo = isinfo(_userfullname, _person, _persontel);
            string virsualpath = readataVirual();
            if (strinfo == "true")
            {
                bool bl = false;
                BaseWEBEditionName dao = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName);
                // A new GUID is used only when inserting. On update the posted _comparyid is kept,
                // so an existing company id does not change.
                string comparyid = System.Guid.NewGuid().ToString();
                string area = _shen + "-" + _shi;
                if (issysid())
                {
                    comparyid = _comparyid;
                    bl = dao.Newupdata(DBName, comparyid, _userfullname, _hy, area, _person, _persontel, PCUrl, PCPort, comment, WXSerUrl, virsualpath);
                }
                else
                {
                    bl = dao.Newsavedata(DBName, comparyid, _userfullname, _hy, area, _person, _persontel, PCUrl, PCPort, comment, WXSerUrl, virsualpath);
                }
                if (bl)
                {
                    string s = "";
                    // An exception while contacting the service gives a separate message. The
                    // database save has already been committed by then and is not undone.
                    try
                    {
                        setcompapi(dao.Newgetdatatable(" 1=1 and virtual='" + virsualpath + "' "));
                        return "保存成功";
                    }
                    catch 
                    {
                        return "提交数据到服务器失败";
                    }   
                }
                else
                {
                    return "保存失败";
                }
            }
            else
            {
                return strinfo;
            }
        }

        /// <summary>
        /// 判断输入信息是否正确
        /// </summary>
        /// <param name="_userfullname"></param>
        /// <param name="_person"></param>
        /// <param name="_persontel"></param>
        /// <returns></returns>
        private string isinfo(string _userfullname, string _person, string _persontel)
        {
            if(string.IsNullOrEmpty(_userfullname))
            {
                return "请输公司名称";
            }
            else if (string.IsNullOrEmpty(_person))
            {
                return "请输联系人";
            }
            return "true";
        }

        /// <summary>
        /// 是否存在数据
        /// </summary>
        /// <returns></returns>
        private bool issysid()
        {
            string virsualpath = readataVirual();
            BaseWEBEditionName dao = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName);
            DataTable dt = dao.Newgetdatatable(" 1=1 and virtual='" + virsualpath + "' ");
            if (dt != null && dt.Rows.Count != 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 建立与服务器之间关系
        /// </summary>
        private void setcompapi(DataTable dt)
        {
            string WXSerUrl = System.Configuration.ConfigurationManager.AppSettings["WeChatServer"];
            //表示终端的信息
            Belrator_UserPCInfoModel md = new Belrator_UserPCInfoModel();
            BaseWEBEditionName dao = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName);
            string pcid = dao.GetPCMACaddress(readataVirual());
            string BigVersion = "V7.1.0";
            // "FZ" editions send a prefixed terminal code and a different version string. setapi,
            // setapicheck, savedata and GetZT apply the same prefix, so the service sees one code
            // per terminal.
            if (EditionName.Contains("FZ"))
            {
                pcid = "ELBERIX" + pcid;
                BigVersion = "WLTGYV7.1.0";
            }
            md.Codenumber = pcid;
            md.SysID = dt.Rows[0]["SysID"].ToString();
            md.Compary = dt.Rows[0]["Compary"].ToString();
            md.Industry = dt.Rows[0]["Industry"].ToString();
            md.Area = dt.Rows[0]["Area"].ToString();
            md.Person = dt.Rows[0]["Person"].ToString();
            md.Mobile = dt.Rows[0]["Mobile"].ToString();
            md.PCUrl = dt.Rows[0]["PCUrl"].ToString();
            md.PCPort = dt.Rows[0]["PCPort"].ToString();
            md.Comment = dt.Rows[0]["Comment"].ToString();
            md.WXSerUrl = dt.Rows[0]["WXSerUrl"].ToString();
            md.Version = BigVersion;

            //表示列表
            string jsonvalue = JsonConvert.SerializeObject(md, new DataTableConverter());

            if (dt != null && dt.Rows.Count != 0)
            {
                if (!string.IsNullOrEmpty(dt.Rows[0]["WXSerUrl"].ToString()))
                {
                    WXSerUrl = dt.Rows[0]["WXSerUrl"].ToString();
                }
            }

            string url = "http://" + WXSerUrl + "/WebService.asmx/ComparyBaseInfoVersion?jsonvalue=" + HttpUtility.UrlEncode(jsonvalue);
            string a = SeviceHelperr.GETPage(url);
            string b = GetZT(WXSerUrl); 
        }

        /// <summary>
        /// 建立终端帐套的信息
        /// </summary>
        /// <param name="WXSerUrl"></param>
        /// <returns></returns>
        private string GetZT(string WXSerUrl)
        {
            //表示一机客户列表模块

            List<UserPCZTModel> ls = new List<UserPCZTModel>();
            UserPCZTModel md = null;
            BaseWEBEditionName dao = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName);
            string pcid = dao.GetPCMACaddress(readataVirual());
            if (EditionName.Contains("FZ"))
            {
                pcid = "ELBERIX" + pcid;
            }
            DataTable dt = dao.NewGetlistVirtual(DBName, readataVirual());
            if (dt != null && dt.Rows.Count != 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    md = new UserPCZTModel();
                    md.Comment = "";
                    md.PCID = pcid;
                    // StartDate and LastDate are both set to today's date as yyyy-MM-dd, and State
                    // is always "0" for every entry sent.
                    md.StartDate = System.DateTime.Now.ToString("yyyy-MM-dd");
                    md.State = "0";
                    md.SysID = dt.Rows[i]["ztcode"].ToString();
                    md.ZTDBName = dt.Rows[i]["sqldatatbase"].ToString();
                    md.ZTName = dt.Rows[i]["ztname"].ToString();
                    md.LastDate = System.DateTime.Now.ToString("yyyy-MM-dd");
                    ls.Add(md);
                }
            }
            string jsonvalue = JsonConvert.SerializeObject(ls, new DataTableConverter());
            string url = "http://" + WXSerUrl + "/WebService.asmx/UserPCZTyBaseInfo?jsonvalue=" + HttpUtility.UrlEncode(jsonvalue);
            return SeviceHelperr.GETPage(url);
        }

        /// <summary>
        /// 根据URL获取虚拟路径
        /// </summary>
        /// <returns></returns>
        private string readataVirual()
        {
            string inpath = System.Web.HttpContext.Current.Server.MapPath("~/");
            string outpath = System.Web.HttpContext.Current.Server.MapPath("/");
            // Trailing backslashes are removed first. Without this, LastIndexOf would find the
            // final separator and Substring would return "".
            string path = inpath.TrimEnd('\\');
            string outath = outpath.TrimEnd('\\');
            int n = path.LastIndexOf("\\");
            int n2 = outath.LastIndexOf("\\");
            string str = path.Substring(n + 1);
            string str2 = outath.Substring(n2 + 1);
            if (str.ToUpper().Trim() != str2.ToUpper().Trim())
            {
                return str;
            }
            return "";
        }
        #endregion

        #region 登录页面-账户信息
        /// <summary>
        /// Opens the account form. It is prefilled when wxuserid matches an existing row, and it is
        /// given the list of login users to choose from.
        /// </summary>
        public ActionResult AddCustomer()
        {
            string wxuserid = Request["wxuserid"];
            GetData(wxuserid);
            BindEmpory();
            return View();
        }

        public ActionResult SaveCustomer()
        {
            string wxuserid = Request["wxuserid"];
            string yzm = Request["yzm"];
            string fullname = Request["fullname"];
            string tel = Request["tel"];
            string comment = Request["comment"];

            string person = Request["person"];
            BaseWEBEditionName dao = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName);

            // The WeChat service checks yzm before anything is saved locally. Success is detected
            // only by the response containing "true", and any other response text is passed back
            // to the client unchanged.
            string str = setapicheck(yzm);

            if (str.Contains("true"))
            {
                string sysid = System.Guid.NewGuid().ToString();
                // A posted wxuserid means edit and keeps the existing SysID. Otherwise a new GUID
                // becomes the SysID.
                if (!string.IsNullOrEmpty(wxuserid))
                {
                    sysid = wxuserid;
                }
                string rt = savedata(sysid, yzm, tel, fullname, comment, person);
                // savedata returns bool.ToString(), which is "True" or "False", or a message. This
                // case-insensitive compare accepts only the success value.
                if (rt.ToUpper() == "true".ToUpper())
                {
                    // The row is read again after saving, so the service receives the stored State
                    // and Cfilldt values along with the posted fields.
                    setapi(dao.getdatatable(DBName, " sysid='" + SqlQuote(sysid) + "'"));
                    return Content("True");
                }
                else
                {
                    return Content("保存失败！");
                }
            }
            else
            {
                return Content(str);
            }
        }

        /// <summary>
        /// 显示单条数据
        /// </summary>
        /// <param name="wxuserid"></param>
        private void GetData(string wxuserid)
        {
            BaseWEBEditionName dao = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName);
            DataTable dt = dao.getdatatable(DBName, " SysID='" + SqlQuote(wxuserid) + "'");
            if (dt != null && dt.Rows.Count != 0)
            {
                ViewBag.wxuserid = dt.Rows[0]["SysID"].ToString();
                ViewBag.yzm = dt.Rows[0]["WeChatID"].ToString();
                ViewBag.tel = dt.Rows[0]["mobile"].ToString();
                ViewBag.fullname = dt.Rows[0]["person"].ToString();
                ViewBag.comment = dt.Rows[0]["Comment"].ToString();
                ViewBag.empory = dt.Rows[0]["loginid"].ToString();
            }
        }

        /// <summary>
        /// 绑定帐套
        /// </summary>
        private void BindEmpory()
        {
            BaseWEBEditionName dao = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName);
            ViewBag.dtempory = dao.GetLoginUserList(DBName);
        }

        /// <summary>
        /// 填加时验证数据
        /// </summary>
        /// <param name="yzm"></param>
        /// <param name="fullname"></param>
        /// <param name="tel"></param>
        /// <returns></returns>
        private string isuserinfo(string yzm, string fullname, string tel)
        {
            if(string.IsNullOrEmpty(yzm))
            {
                return "请验证码";
            }
            else if (string.IsNullOrEmpty(fullname))
            {
                return "请输联系人";
            }
            else
            {
                //手机号码验证
                Match match = Regex.Match(tel.ToString().Trim(), @"^[1]+[1,2,3,4,5,6,7,8,9]+\d{9}"); //（正则表达式）。

                if (!match.Success)
                {
                    return "请输正确的入手机号";
                }
            }
            return "true";
        }

        private void tonull()
        {
        }

        /// <summary>
        /// Updates the row when wxuserid already exists. Otherwise it rejects a _txtwxno already
        /// stored as a WeChatID, and on success creates link rows before inserting the user. It
        /// returns "True"/"False" from the data-access call, or the duplicate message.
        /// </summary>
        private string savedata(string wxuserid, string _txtwxno, string _txttel, string _txtperson, string _txtcmarks, string _cblogin)
        {
            BaseWEBEditionName dao = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName);
            string pcid = dao.GetPCMACaddress(readataVirual());
            if (EditionName.Contains("FZ"))
            {
                pcid = "ELBERIX" + pcid;
            }
            string no = pcid;
            DataTable dt = dao.getdatatable(DBName, " sysid='" + SqlQuote(wxuserid) + "'");
            if (dt != null && dt.Rows.Count != 0)
            {
                return dao.updata(DBName, wxuserid, _txtwxno, _cblogin, _txttel, _txtperson, _txtcmarks).ToString();
            }
            else 
            {
                DataTable dt2 = dao.getdatatable(DBName, " WeChatID='" + SqlQuote(_txtwxno) + "'");
                if (dt2 != null && dt2.Rows.Count != 0)
                {
                    return "验证码有重复";
                }
                else
                {
                    // Link rows are written before the user insert. They are not removed if that
                    // insert then fails.
                    saveretypeuser(wxuserid);
                    return  dao.savedata(DBName, wxuserid, _txtwxno, _cblogin, _txttel, _txtperson, _txtcmarks).ToString();
                }
                
            }
        }

        /// <summary>
        /// 为所有与group关联的群主
        /// </summary>
        /// <param name="userid"></param>
        private void saveretypeuser(string userid)
        {
            BaseWEBEditionName dao = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName);
            DataTable dt = dao.getdataSendtable(DBName, " 1=1");
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dao.saveretypeuserdata(DBName, System.Guid.NewGuid().ToString(), dt.Rows[i]["SendID"].ToString(), userid);
                }
            }
        }

        /// <summary>
        /// 通知微信服务
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        private void setapi(DataTable dt)
        {
            BaseWEBEditionName dao = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName);
            DataTable dtzt = dao.NewGetlistVirtual(EditionName, readataVirual(), DBName);
            string WXSerUrl = System.Configuration.ConfigurationManager.AppSettings["WeChatServer"];
            //表示终端的信息
            Belrator_UserWeChatModel md = new Belrator_UserWeChatModel();
            string pcid = dao.GetPCMACaddress(readataVirual());
            string virsualpath = readataVirual();
            if (EditionName.Contains("FZ"))
            {
                pcid = "ELBERIX" + pcid;
            }
            md.Codenumber = pcid;
            md.ZTDBName = DBName;
            md.ZTName = dtzt.Rows[0]["ztname"].ToString();
            md.SysID = dt.Rows[0]["SysID"].ToString();
            md.WeChatID = dt.Rows[0]["WeChatID"].ToString();
            md.LoginID = dt.Rows[0]["LoginID"].ToString();
            md.Mobile = dt.Rows[0]["Mobile"].ToString();
            md.Person = dt.Rows[0]["Person"].ToString();
            md.State = dt.Rows[0]["State"].ToString();
            md.Comment = dt.Rows[0]["Comment"].ToString();
            md.Cfilldt = dt.Rows[0]["Cfilldt"].ToString();

            //表示列表
            string jsonvalue = JsonConvert.SerializeObject(md, new DataTableConverter());
            DataTable dts = dao.Newgetdatatable(" 1=1 and virtual='" + virsualpath + "' ");
            if (dts != null && dts.Rows.Count != 0)
            {
                if (!string.IsNullOrEmpty(dts.Rows[0]["WXSerUrl"].ToString()))
                {
                    WXSerUrl = dts.Rows[0]["WXSerUrl"].ToString();
                }
            }
            string url = "http://" + WXSerUrl + "/WebService.asmx/WxuserBaseInfo?jsonvalue=" + HttpUtility.UrlEncode(jsonvalue);
            string a = SeviceHelperr.GETPage(url);
        }

        /// <summary>
        /// 检验微信号是否重复
        /// </summary>
        /// <param name="wechatid"></param>
        /// <returns></returns>
        private string setapicheck(string wechatid)
        {
            string virsualpath = readataVirual();
            BaseWEBEditionName dao = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName);
            string pcid = dao.GetPCMACaddress(readataVirual());
            if (EditionName.Contains("FZ"))
            {
                pcid = "ELBERIX" + pcid;
            }
            string no = pcid;
            string WXSerUrl = System.Configuration.ConfigurationManager.AppSettings["WeChatServer"];
            DataTable dts = dao.Newgetdatatable(" 1=1 and virtual='" + virsualpath + "' ");
            if (dts != null && dts.Rows.Count != 0)
            {
                if (!string.IsNullOrEmpty(dts.Rows[0]["WXSerUrl"].ToString()))
                {
                    WXSerUrl = dts.Rows[0]["WXSerUrl"].ToString();
                }
            }
            string url = "http://" + WXSerUrl + "/WebService.asmx/CheckWeiXinNo?" + "wechatid=" + wechatid + "&pcid=" + no;
            string a = SeviceHelperr.GETPage(url);
            return a;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlQuote(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }
        #endregion
    }
}
