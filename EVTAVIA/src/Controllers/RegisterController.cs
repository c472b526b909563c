/*
 * Serves the product-registration pages and their AJAX calls. It shows the current licence, sends
 * registration and activation requests to the SOAP service at the "RegisterServer" app setting,
 * and manages the devices bound to the licence. Most actions resolve a WEBEditionNameManger for
 * the current EditionName and pass it readataVirual()'s virtual-directory name plus the
 * "RalmevelSystemData" database name, so each virtual application keeps its own records. The
 * machine identity comes from GetPCMACaddress, is DES-encrypted by MD5Encrypt before sending, and
 * is checked on activation by decrypting the reply with MD5Decrypt. Every server reply is the text
 * of the response root's children joined together and split on ':', and the first part acts as a
 * status code (FAL, ZCMD, Stop, ACCESS).
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Data;
using Model;
using System.Text;
using System.Xml;
using System.Net.NetworkInformation;
using Microsoft.Win32;
using ClassLibraryMD;
using System.Security.Cryptography;
using System.Diagnostics;


namespace EVTAVIA.Controllers
{
    /// <summary>
    /// 产品注册控制器
    /// </summary>
    public class RegisterController : BaseController
    {
        public DataTable BindDdl = null;
        /// <summary>
        /// Used only by GetRegister, to turn a DataTable into a JSON string.
        /// </summary>
        private EVTAVIA.DBUtility.JsonHelper DataToJson = new EVTAVIA.DBUtility.JsonHelper();

        /// <summary>
        /// 注册管理
        /// </summary>
        /// <returns></returns>
        public ActionResult RegistrationInformation()
        {
            ViewBag.WLTVERSION = "WLTTY";
            return View();
        }

        /// <summary>
        /// Returns a JSON table that holds at most one row describing the stored licence. It falls
        /// back to View() when the system database has no registration, no row comes back, or the
        /// end time is empty.
        /// </summary>
        public ActionResult GetRegisteList(int pagesize, int page)
        {
            global::DBUtility.WEBEditionName.WEBEditionNameManger nm = global::DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion(EditionName);
            if (nm.GetRegister("RalmevelSystemData"))
            {
                // Only the first row of the registration table is read; any further rows are
                // ignored.
                DataTable dtsole = nm.GetRegisteList(readataVirual(), "RalmevelSystemData");
                if (dtsole.Rows.Count > 0)
                {
                    // A row without an end time is treated as having nothing to list, so the plain
                    // view is returned instead of JSON.
                    if (dtsole.Rows[0]["RegisterEndTime"].ToString() == "")
                    {
                        return View();
                    }
                    DataTable dt = new DataTable();
                    dt.Columns.Add("RegisteDate");
                    dt.Columns.Add("RegisteCount");
                    dt.Columns.Add("RegisteEndDate");
                    // type:0000200001  买断 系列 0000200002 年付费
                    dt.Columns.Add("FeeType");
                    // The output row is built only when the type code is set; otherwise the JSON
                    // carries an empty table with Total 0.
                    if (dtsole.Rows[0]["type"].ToString() != "")
                    {
                        DataRow dr = dt.NewRow();
                        // Fee label, following the mapping in the comment above: 0000200002 or
                        // 0000200006 gives 年费, 0000200001 or 0000200005 gives 买断, and any other
                        // non-empty code gives 延期.
                        if (dtsole.Rows[0]["type"].ToString() == "0000200002" || dtsole.Rows[0]["type"].ToString() == "0000200006")
                        {
                            dr["FeeType"] = "年费";
                        }
                        else if (dtsole.Rows[0]["type"].ToString() == "0000200001" || dtsole.Rows[0]["type"].ToString() == "0000200005")
                        {
                            dr["FeeType"] = "买断";
                        }
                        else
                        {
                            dr["FeeType"] = "延期";
                        }
                        if (!string.IsNullOrEmpty(dtsole.Rows[0]["RegisterTime"].ToString()))
                        {
                            dr["RegisteDate"] = dtsole.Rows[0]["RegisterTime"].ToString();
                        }
                        dr["RegisteCount"] = dtsole.Rows[0]["RegisterUsercount"].ToString();
                        if (dtsole.Rows[0]["RegisterEndTime"].ToString() != "")
                        {
                            dr["RegisteEndDate"] = dtsole.Rows[0]["RegisterEndTime"].ToString();
                        }
                        dt.Rows.Add(dr);

                    }
                    // Clone copies only the column schema, so t starts empty and receives the page
                    // rows below.
                    DataTable t = dt.Clone();
                    AjaxTableResult<object> res = new AjaxTableResult<object>();
                    // page is used as the starting row index, not as a page number. Because dt
                    // holds at most one row, page=0 with pagesize=10 copies row 0, while page=1
                    // copies nothing.
                    for (int i = page; i < page + pagesize && i < dt.Rows.Count; i++)
                    {
                        t.Rows.Add(dt.Rows[i].ItemArray);
                    }
                    res.dTable = t;
                    res.Result = true;
                    // Total is the number of rows copied into this page, not the size of the whole
                    // table.
                    res.Total = t.Rows.Count;
                    return Content(Newtonsoft.Json.JsonConvert.SerializeObject(res));

                }
            }
            return View();
        }
        /// <summary>
        /// 读取虚拟物理名称
        /// </summary>
        /// <returns></returns>
        private string readataVirual()
        {
            // Trailing backslashes are trimmed so that LastIndexOf finds the separator before the
            // last folder name, not the trailing one.
            string app = System.Web.HttpContext.Current.Server.MapPath("~/").TrimEnd('\\');
            string web = System.Web.HttpContext.Current.Server.MapPath("/").TrimEnd('\\');
            int nn = app.LastIndexOf("\\");
            int mm = web.LastIndexOf("\\");
            string pn = app.Substring(nn + 1);
            string wn = web.Substring(mm + 1);
            // The comparison ignores case and surrounding spaces, so "Shop" and "SHOP " count as
            // the same folder.
            if (pn.ToUpper().Trim() != wn.ToUpper().Trim())
            {
                return pn;
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// Fills the ViewBag for the registration page: series label, button states, licence type,
        /// status label and licensed user count.
        /// </summary>
        public ActionResult RegSoftware()
        {
            ViewBag.WLTVERSION = "WLTTY";
            // The first matching substring wins, so a name containing both "HH" and "ERP" gets the
            // HH label. A name that matches none leaves editionName unset.
            if (EditionName.ToUpper().Contains("HH"))
            {
                ViewBag.editionName = "辉煌系列";
            }
            else if (EditionName.ToUpper().Contains("ERP"))
            {
                ViewBag.editionName = "分销系列";
            }
            else if (EditionName.ToUpper().Contains("CM") || EditionName.ToUpper().Contains("GM"))
            {
                ViewBag.editionName = "财工贸系列";
            }
            else if (EditionName.ToUpper().Contains("SYLS") || EditionName.ToUpper().Contains("FOOD"))  //原为 Contains("Food")：ToUpper() 之后永不成立
            {
                ViewBag.editionName = "食品系列";
            }
            else if (EditionName.ToUpper().Contains("QF"))
            {
                ViewBag.editionName = "千方系列";
            }
            else if (EditionName.ToUpper().Contains("QP"))
            {
                ViewBag.editionName = "汽配系列";
            }
            ViewBag.IsFzLimit = IsFzLimit();
            ViewBag.btnActivation = true;
            ViewBag.btnSave = true;
            ViewBag.IsYearOrBuyout = true;
            String EditionType = "";
            String UseQuantity = "";
            global::DBUtility.WEBEditionName.WEBEditionNameManger nm = global::DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion(EditionName);
            if (nm.GetRegister("RalmevelSystemData"))
            {
                try
                {
                    // Any failure while reading the stored licence is swallowed, which leaves
                    // EditionType empty so the page shows trial.
                    DataTable dtsole = nm.GetRegisteList(readataVirual(), "RalmevelSystemData");
                    if (dtsole.Rows.Count > 0)
                    {
                        if (dtsole.Rows[0]["type"].ToString() != "")
                        {
                            // Only 0000200001 counts as buyout here. Every other non-empty code,
                            // including 0000200005, is shown as annual.
                            if (dtsole.Rows[0]["type"].ToString() == "0000200001")
                            {
                                EditionType = "买断";
                            }
                            else
                            {
                                EditionType = "年费";
                            }
                        }
                        if (dtsole.Rows[0]["RegisterUsercount"].ToString() != "")
                        {
                            UseQuantity = dtsole.Rows[0]["RegisterUsercount"].ToString();
                        }
                    }
                }
                catch (Exception)
                {

                }
            }
            // No stored licence type means the installation is shown as a trial.
            if (EditionType == "")
            {
                EditionType = "试用";
            }
            // GetTijiao yields a submission state. "1", "0" and any other value each lead to their
            // own branch, and the manager is queried again for each comparison.
            if (nm.GetTijiao("RalmevelSystemData", readataVirual()) == "1")
            {
                // shoqtype is compared with fixed codes. When it holds none of them, including its
                // initial empty value, the page reports registered and reloads the user count.
                if (shoqtype == "1")
                {
                    ViewBag.label1 = "调整";
                }
                else if (shoqtype == "999" || shoqtype == "100")
                { //未授权
                    ViewBag.label1 = "试用期";
                }
                else if (shoqtype == "888")
                { //未授权
                    ViewBag.btnSave = true;
                    ViewBag.label1 = "试用期";
                }
                else
                {
                    //已注册
                    ViewBag.label1 = "已注册";
                    //用户数
                    try
                    {
                        // Failures here are ignored, so UseQuantity keeps whatever was read
                        // earlier.
                        DataTable dts = nm.GetRegisteList(readataVirual(), "RalmevelSystemData");
                        UseQuantity = dts.Rows[0]["RegisterUsercount"].ToString();
                    }
                    catch
                    {
                    }
                }
            }
            else if (nm.GetTijiao("RalmevelSystemData", readataVirual()) == "0")
            {
                ViewBag.btnSave = true;
                // These shoqtype checks run first, but the unconditional assignments below always
                // run afterwards. This branch therefore ends with both buttons enabled and the
                // label 已提交.
                if (shoqtype == "999" || shoqtype == "100")
                { //未授权
                    ViewBag.btnSave = false;
                    ViewBag.label1 = "试用期";
                }
                else if (shoqtype == "888")
                { //未授权
                    ViewBag.btnSave = true;
                    ViewBag.label1 = "试用期";
                }
                ViewBag.btnActivation = true;
                ViewBag.btnSave = true;
                ViewBag.label1 = "已提交";
                try
                {
                    DataTable dts = nm.GetRegisteList(readataVirual(), "RalmevelSystemData");
                    UseQuantity = dts.Rows[0]["RegisterUsercount"].ToString();
                }
                catch
                {
                }
            }
            else
            {
                // Used when no submission state is found; GetIfRegister's text decides between
                // registered and trial.
                if (nm.GetIfRegister("RalmevelSystemData", readataVirual()) == "已注册")
                {
                    //已注册
                    ViewBag.label1 = "已注册";
                    ViewBag.btnSave = true;
                }
                else
                {

                    ViewBag.label1 = "试用期";
                }
                ViewBag.btnSave = true;
            }

            try
            {
                // Trial and buyout set IsAdd (add devices), and any other type sets IsAll (total
                // devices). The flag that is not set stays absent from the ViewBag.
                if (EditionType == "试用")
                {
                    ViewBag.IsAdd = true;//新增台数
                }
                else if (EditionType == "买断")
                {
                    ViewBag.IsAdd = true;//新增台数
                }
                else//合计台数
                {
                    ViewBag.IsAll = true;
                }
            }
            catch
            {

            }
            // Appends the licensed user count in red. An empty UseQuantity still produces the
            // span, with nothing inside it.
            String label_null = ",用户数：<span style='color:red'>" + UseQuantity + "</span>";
            ViewBag.label1 += label_null;

            return View();
        }
        /// <summary>
        /// True only for the exact, case-sensitive EditionName values listed; any other name,
        /// including different casing, gives false.
        /// </summary>
        private bool IsFzLimit()
        {
            switch (EditionName)
            {
                case "FZNetII64":
                case "FZNetII66":
                case "FZNetII81":
                case "FZNetII90":
                case "FZNetII92":
                case "FZNetII93":
                case "FZSIIV54":
                case "FZPJ55":
                case "FZSIIV30":
                case "FZSIIV80":
                case "FZPJ58":
                case "FZBANV58":
                case "FZBANV30":
                case "FZBANV55":
                case "FZNetII95":
                case "FZNetII96":
                case "FZNetII97":
                case "FZSIIV87":
                case "FZSIIV88":
                    return true;
                default:
                    return false;
            }
        }


        /// <summary>
        /// 注册服务器测试返回BtypeID
        /// </summary>
        /// <returns></returns>
        public ActionResult GetRegister()
        {
            // JsonHelper already produces a JSON string, and Json() serializes that string again,
            // so the client receives it as a JSON string literal. AllowGet is not passed, so only
            // non-GET requests are answered.
            DataTable dt = global::DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetAllRegisterInfo(readataVirual(), "RalmevelSystemData");
            return Json(DataToJson.ToJson(dt));
        }

        #region 省市区数据

        /// <summary>
        /// 加载省份数据
        /// </summary>
        /// <returns></returns>
        public List<Province> Provincelist()
        {

            // Each direct child element of /ProvinceCity becomes one province, and its element
            // name serves as both ID and display name.
            List<Province> provincelist = new List<Province>();
            XmlDocument doc = new XmlDocument(); //加载xmlDocument
            // A null resolver stops the loader from fetching external DTDs or entities referenced
            // by the file.
            doc.XmlResolver = null;
            doc.Load(System.Web.HttpContext.Current.Server.MapPath("~/") + "省市区.xml");

            // If the file lacks a ProvinceCity root, root is null and the loop throws.
            XmlNode root = doc.SelectSingleNode("/ProvinceCity");//选择根结点
            foreach (XmlNode node in root.ChildNodes)//循环遍历根结点中的元素
            {
                provincelist.Add(new Model.Province() { PID = node.Name, ProvinceName = node.Name });
            }
            return provincelist;
        }


        /// <summary>
        /// 加载市数据
        /// </summary>
        /// <returns></returns>
        public List<City> Citylist(string pid)
        {
            XmlDocument doc = new XmlDocument(); //加载xmlDocument
            doc.XmlResolver = null;
            List<City> citylist = new List<City>();
            doc.Load(System.Web.HttpContext.Current.Server.MapPath("~/") + "省市区.xml");
            // pid is placed in the XPath as an element name, so it must be one of the names
            // returned by GetProvincelist. An unknown name selects nothing and yields an empty
            // list.
            string path = string.Format("/ProvinceCity/{0}/City", pid);
            XmlNodeList citylists = doc.SelectNodes(path);
            foreach (XmlNode node in citylists)//循环遍历根结点中的元素
            {
                // Every City element must carry a Name attribute, otherwise Attributes["Name"] is
                // null and this line throws. The name serves as both ID and display text.
                citylist.Add(new Model.City() { CID = node.Attributes["Name"].Value, PID = pid, CityName = node.Attributes["Name"].Value });
            }
            return citylist;
        }



        /// <summary>
        /// apopver弹层
        /// </summary>
        /// <returns></returns>
        public JsonResult GetProvincelist()
        {
            List<Model.Province> Provincelsit = Provincelist();
            return Json(Provincelsit, JsonRequestBehavior.AllowGet);
        }


        /// <summary>
        /// 获取市数据
        /// </summary>
        /// <param name="pid"></param>
        /// <returns></returns>
        public JsonResult GetCitylist(string pid)
        {
            List<City> cityCityResult;
            // Citylist already stamps every city with the same pid, so this filter keeps every
            // item. The XML file is read again on each call.
            cityCityResult = Citylist(pid).Where(m => m.PID == pid).ToList();
            List<SelectListItem> itemCodeVaue = new List<SelectListItem>();
            //给集合赋值
            foreach (var item in cityCityResult)
            {
                // Text and Value are both the city name, which is also what SaveRegSoftware later
                // receives as "city".
                itemCodeVaue.Add(new SelectListItem { Text = item.CityName, Value = item.CID.ToString() });
            }

            return Json(itemCodeVaue, JsonRequestBehavior.AllowGet);
        }
        #endregion


        /// <summary>
        /// 注册软件
        /// </summary>
        /// <returns></returns>
        public ActionResult SaveRegSoftware()
        {
            try
            {

                string[] b = null;
                string subnumber = "";
                string registtype = string.Empty;
                string usercode = Request.Form["usercode"].ToString();
                string userfullname = Request.Form["userfullname"].ToString();
                string person = Request.Form["person"].ToString();
                string persontel = Request.Form["persontel"].ToString();
                string zcnum = Request.Form["zcnum"].ToString();
                string zctype = Request.Form["zctype"].ToString();
                string regtype = Request.Form["regtype"].ToString();
                string province = Request.Form["province"].ToString();
                string city = Request.Form["city"].ToString();
                string chkObjs = Request.Form["chkObjs"].ToString();//系列

                // A stored order number (first cell of the first row) means a registration already
                // exists. In that case the stored details are updated under that number rather
                // than creating a new one.
                DataTable dtclose = global::DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetRegisterIDIstop(readataVirual(), "RalmevelSystemData");
                if (dtclose != null && dtclose.Rows.Count != 0)  //订单号是否存在
                {
                    subnumber = dtclose.Rows[0][0].ToString();
                    global::DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).UpdateGetRegisterID(usercode, userfullname, province, city, zctype, person, persontel, zcnum, regtype, chkObjs, subnumber, readataVirual(), "RalmevelSystemData");
                }
                else
                {
                    // Codes 0001000001 and 0001000003 (marked 赠送 above) get a freshly generated
                    // order number.
                    if (zctype == "0001000001" || zctype == "0001000003")//赠送
                    {
                        subnumber = GenerateId();
                    }
                    else
                    {
                        //订单号存在
                        DataTable dtbillm = global::DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetRegisterIDIstop(readataVirual(), "RalmevelSystemData");
                        if (dtbillm.Rows.Count > 0)  //订单号是否存在
                        {
                            subnumber = dtbillm.Rows[0][0].ToString();
                            global::DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).SaveRegSoftware(usercode, userfullname, province, city, zctype, person, persontel, zcnum, regtype, chkObjs, subnumber, readataVirual(), "RalmevelSystemData");
                        }
                    }
                }
                // Machine identity for this virtual application. Names containing "FZ" get a fixed
                // prefix, and activation and device binding build the identity the same way, so
                // the prefix must match across them.
                string virtueMac = GetPCMACaddress(readataVirual());
                if (EditionName.Contains("FZ"))
                {
                    virtueMac = "WLTGY" + virtueMac;
                }
                try
                {
                    Dictionary<string, object> ha = new Dictionary<string, object>();
                    // Registcode is the identity DES-encrypted into hex by MD5Encrypt. The server
                    // reverses this and sends it back inside the activation reply.
                    ha.Add("Registcode", MD5Encrypt(virtueMac.ToString().Trim(), "CHANGEME"));
                    ha.Add("Btypeid", usercode);
                    ha.Add("Compary", userfullname);
                    ha.Add("Area", province + "-" + city);
                    ha.Add("Version", "V7.1.0");
                    ha.Add("Skey", "YOUR_SERVICE_KEY");
                    ha.Add("Purchase", regtype);
                    ha.Add("Mobile", persontel);
                    ha.Add("Subnumber", subnumber);
                    ha.Add("Person", person);
                    ha.Add("Num", zcnum);
                    ha.Add("Series", chkObjs);
                    // RegType here carries the form's zctype, while jihuosavedata sends regtype
                    // under the same key.
                    ha.Add("RegType", zctype);

                    string uri = "http://" + System.Configuration.ConfigurationManager.AppSettings["RegisterServer"] + "/MD5Decrypt.asmx"; //新注册地址
                    XmlDocument doc = global::DBUtility.SeviceHelperr.QuerySoapWebService(uri, "RegMessSixTwoData", ha);
                    XmlNodeList nodeList = null;
                    XmlElement root = doc.DocumentElement;
                    nodeList = root.ChildNodes;
                    string MyValue = string.Empty;
                    // The reply is the text of all root child nodes joined together, for example
                    // "FAL:message", which is then split on ':'.
                    foreach (XmlNode node in nodeList)
                    {
                        MyValue += node.InnerText;
                    }
                    registtype = MyValue;
                    b = registtype.Split(':');
                }
                catch
                {
                    // Any failure in the call or in reading its XML is reported as a network
                    // error, and nothing is saved locally.
                    return Content("注册时发生网络错误，请重试！");
                }
                // FAL and ZCMD both store the submitted details through UpdateRegisterData and
                // report the request as pending. Stop reports a disabled account, and any other
                // status falls through to View().
                if (b[0].ToString() == "FAL" || b[0].ToString() == "ZCMD")
                {
                    if (global::DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).UpdateRegisterData(zctype, subnumber, virtueMac, usercode, userfullname,
                        province, city, person, persontel, zcnum, regtype, chkObjs, readataVirual(), "RalmevelSystemData"))
                    {
                        return Content("注册申请正在提交，请稍后！");
                    }
                    else
                    {
                        return Content("保存失败,错误原因：保存注册信息失败！");
                    }
                }
                else if (b[0].ToString() == "Stop")
                {
                    return Content("此账户已停用,请联系开发商！");
                }
            }
            catch { }
            return View();
        }


        /// <summary>
        /// 新激活
        /// </summary>
        /// <returns></returns>
        public ActionResult jihuosavedata()
        {

            try
            {
                string[] b = null;
                string subnumber = "";
                string registtype = string.Empty;
                string usercode = Request.Form["usercode"].ToString();
                string userfullname = Request.Form["userfullname"].ToString();
                string person = Request.Form["person"].ToString();
                string persontel = Request.Form["persontel"].ToString();
                string zcnum = Request.Form["zcnum"].ToString();
                string zctype = Request.Form["zctype"].ToString();
                string regtype = Request.Form["regtype"].ToString();
                string province = Request.Form["province"].ToString();
                string city = Request.Form["city"].ToString();
                string chkObjs = Request.Form["chkObjs"].ToString();//系列
                {
                    // GetAllRegisterInfo is the source of the order number here, unlike
                    // SaveRegSoftware, which uses GetRegisterIDIstop.
                    DataTable dt = global::DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetAllRegisterInfo(readataVirual(), "RalmevelSystemData");
                    if (dt != null && dt.Rows.Count != 0)  //订单号是否存在
                    {
                        subnumber = dt.Rows[0][0].ToString();
                        global::DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).SaveRegSoftware(usercode, userfullname, province, city, zctype, person, persontel, zcnum, regtype, chkObjs, subnumber, readataVirual(), "RalmevelSystemData");
                    }
                    else
                    {
                        // The same gift codes as in SaveRegSoftware get a generated number. Other
                        // codes reuse dt, which was already found to be empty, so they also end up
                        // with a generated number.
                        if (zctype == "0001000001" || zctype == "0001000003")//赠送
                        {
                            subnumber = GenerateId();
                        }
                        else
                        {
                            //订单号存在          
                            DataTable dtbillm = dt;
                            if (dtbillm.Rows.Count > 0)  //订单号是否存在
                            {
                                subnumber = dtbillm.Rows[0][0].ToString();
                                global::DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).SaveRegSoftware(usercode, userfullname, province, city, zctype, person, persontel, zcnum, regtype, chkObjs, subnumber, readataVirual(), "RalmevelSystemData");
                            }
                            else
                            {
                                subnumber = GenerateId();
                            }
                        }
                    }
                    // Reached with an empty value only when a stored row exists but its first cell
                    // is empty.
                    if (subnumber.ToString().Trim() == "")
                    {
                        return Content("请先提交注册信息,再点击激活！");
                    }
                    string virtueMac = GetPCMACaddress(readataVirual());
                    if (EditionName.Contains("FZ"))
                    {
                        virtueMac = "WLTGY" + virtueMac;
                    }
                    try
                    {
                        Dictionary<string, object> ha = new Dictionary<string, object>();
                        ha.Add("Registcode", MD5Encrypt(virtueMac.ToString().Trim(), "CHANGEME"));
                        ha.Add("Btypeid", usercode);
                        ha.Add("Compary", userfullname);
                        ha.Add("Area", province + "-" + city);
                        ha.Add("Version", "V7.1.0");
                        ha.Add("Skey", "YOUR_SERVICE_KEY");
                        ha.Add("Purchase", regtype);
                        ha.Add("Mobile", persontel);
                        ha.Add("Subnumber", subnumber);
                        ha.Add("Person", person);
                        ha.Add("Num", zcnum);
                        ha.Add("Series", chkObjs);
                        // RegType carries regtype here, not zctype.
                        ha.Add("RegType", regtype);

                        string uri = "http://" + System.Configuration.ConfigurationManager.AppSettings["RegisterServer"] + "/MD5Decrypt.asmx";//激活地址
                        XmlDocument doc = global::DBUtility.SeviceHelperr.QuerySoapWebService(uri, "GetActivateRegInfo", ha);
                        XmlNodeList nodeList = null;
                        XmlElement root = doc.DocumentElement;
                        nodeList = root.ChildNodes;
                        string MyValue = string.Empty;
                        foreach (XmlNode node in nodeList)
                        {
                            MyValue += node.InnerText;
                        }
                        registtype = MyValue;
                        b = registtype.Split(':');
                    }
                    catch (Exception ex)
                    {
                        // The exception text is put in front of the message, so the client sees
                        // the exception details.
                        return Content(ex + "注册时发生网络错误，请重试！");
                    }

                    //获取注册信息的收费类型
                    string RegisterType = "";
                    // RegisterType is taken from the first cell of GetUserLife. An exception while
                    // reading that table returns its message and ends the activation.
                    if (global::DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetRegister("RalmevelSystemData"))
                    {
                        DataTable dtsole = global::DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetUserLife(readataVirual(), "RalmevelSystemData");
                        try
                        {
                            if (dtsole.Rows.Count > 0)
                            {
                                if (dtsole.Rows[0][0].ToString() == "")
                                {
                                    RegisterType = "";
                                }
                                else
                                {
                                    RegisterType = dtsole.Rows[0][0].ToString();
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            return Content(ex.Message);
                        }
                    }
                    // FAL stores the submitted details through Updatep and reports the request as
                    // pending; no licence data is written.
                    if (b[0].ToString() == "FAL")
                    {
                        if (global::DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).Updatep(zctype, subnumber, virtueMac, usercode, userfullname,
                            province, city, person, persontel, zcnum, regtype, chkObjs, readataVirual(), "RalmevelSystemData"))
                        {
                            return Content("注册申请正在提交，请稍后！");
                        }
                        else
                        {
                            return Content("保存失败,错误原因：保存注册信息失败！");
                        }

                    }
                    else if (b[0].ToString() == "ZCMD")
                    {

                        try
                        {
                            bool dedel = false;
                            // The second part of the reply is RSA-decrypted and split on '_'.
                            // Field 0 is the encrypted hardware identity, field 1 the end date,
                            // field 2 the licensed device count and field 3 the licence type. Too
                            // few fields or a non-numeric count throws, which the catch below
                            // reports.
                            string aa = RSAHelper.DecryptString(b[1].ToString());
                            string[] ss = aa.Split('_');
                            int num = int.Parse(ss[2]);
                            // Decrypts with the same key that MD5Encrypt used for Registcode, so
                            // HardBake should come back as the identity this server sent.
                            string HardBake = MD5Decrypt(ss[0], "CHANGEME").ToString();
                            string ziziend = ss[1];
                            regtype = ss[3];
                            // The exact string must match, including the FZ prefix and the
                            // ",virtualname" suffix, so a moved virtual directory or a changed
                            // adapter leads to a rejection.
                            if (HardBake.ToString() != virtueMac)
                            {
                                return Content("注册服务器与此不符，请重新注册！");
                            }
                            // When more devices are active than the licence allows, every row
                            // outside the num lowest num values is marked deleted. Example: num=3
                            // with active nums 1, 2, 5, 7 marks 5 and 7.
                            int count = (int)global::DBUtility.DBManager.SQLDBManger.getDbHelper(DBName).GetFirstCell("select count(num) from Belrator_RegisterUser where deleted=0");//在用台数
                            if (count > num)
                            {
                                global::DBUtility.DBManager.SQLDBManger.getDbHelper(DBName).ExcueNoQuery("update  Belrator_RegisterUser set Deleted='1' where num NOT IN (SELECT  TOP " + num + " num FROM Belrator_RegisterUser WHERE Deleted=0 ORDER BY num );");
                            }

                            Model.Belrator_Register Belrator_Register = new Model.Belrator_Register();
                            //获取处理器序列号
                            try
                            {
                                DataTable result = global::DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetDataBy(readataVirual(), "RalmevelSystemData");

                                // The hardware value is optional; if the lookup fails, Pchardware
                                // simply stays unset.
                                Belrator_Register.Pchardware = result.Rows[0][0].ToString();
                            }
                            catch { }
                            // The start date is always today, formatted as yyyy-MM-dd. The end
                            // date comes from the server and may be empty.
                            Belrator_Register.RegisterTime = DateTime.Now.ToString("yyyy-MM-dd");
                            Belrator_Register.RegisterEndTime = ziziend;
                            Belrator_Register.RegisterUsercount = num.ToString();
                            Belrator_Register.RegisterHardWareInfo = HardBake.ToString();
                            Belrator_Register.Type = regtype.ToString();//注册类型  0000200001 买断 0000200002 年费
                            if (global::DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetRegister("RalmevelSystemData")) //是否已经注册
                            {
                                // dedel becomes true whenever a registration record exists,
                                // whatever UpdateWltdata returns. With no record, the activation
                                // ends with the save-failure message.
                                dedel = global::DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).UpdateWltdata(Belrator_Register, readataVirual(), "RalmevelSystemData");
                                dedel = true;
                            }
                            // Registered user count, compared with the licensed num below.
                            int registnum = global::DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetUserRegisterCount(readataVirual(), DBName);
                            if (dedel)
                            {
                                if (global::DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).DelImieInfo(virtueMac, subnumber, readataVirual(), "RalmevelSystemData"))
                                {
                                    // With more registered users than licensed and no end date,
                                    // success is reported only if DelAllRegisterUser succeeds.
                                    // Otherwise control leaves the ZCMD branch and View() is
                                    // returned.
                                    if (registnum > num)
                                    {
                                        if (ziziend == "")
                                        {
                                            if (global::DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).DelAllRegisterUser(readataVirual(), DBName))
                                            {
                                                return Content("激活成功，感谢您使用物联通产品！");
                                            }
                                        }
                                        else
                                        {
                                            return Content("激活成功，感谢您使用物联通产品！");
                                        }
                                    }
                                    else
                                    {
                                        return Content("激活成功，感谢您使用物联通产品！");
                                    }
                                }
                                else
                                {
                                    // When the pending record cannot be removed, the submitted
                                    // details are passed to IsNullRegisterData and success is
                                    // still reported.
                                    global::DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).IsNullRegisterData(zctype, subnumber, virtueMac, usercode, userfullname,
                        province, city, person, persontel, zcnum, regtype, chkObjs, readataVirual(), "RalmevelSystemData");
                                    return Content("激活成功，感谢您使用物联通产品！");
                                }
                            }
                            else
                            {
                                return Content("注册时数据保存失败！");
                            }
                        }
                        catch (Exception ex)
                        {
                            return Content(ex + "注册失败！");
                        }

                    }
                    else if (b[0].ToString() == "Stop")
                    {
                        return Content("此账户已停用,请联系开发商！");
                    }
                }

            }
            catch { }
            return View();
        }
        /// <summary>
        /// Read by RegSoftware to choose the status label; it starts empty.
        /// </summary>
        public String shoqtype = "";

        /// <summary>
        /// 注册授权解密
        /// </summary>
        /// <returns></returns>
        public string MD5Decrypt(string CDKEY, string sKey)
        {
            DESCryptoServiceProvider DES = new DESCryptoServiceProvider();
            byte[] Input = new byte[CDKEY.Length / 2];
            // Each pair of hex digits becomes one byte, e.g. "0A1F" gives 10, 31. An odd trailing
            // character is ignored.
            for (int x = 0; x < CDKEY.Length / 2; x++)
            {
                int i = (Convert.ToInt32(CDKEY.Substring(x * 2, 2), 16));
                Input[x] = (byte)i;
            }

            DES.Key = System.Text.ASCIIEncoding.ASCII.GetBytes(sKey);
            DES.IV = System.Text.ASCIIEncoding.ASCII.GetBytes(sKey);
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            CryptoStream cs = new CryptoStream(ms, DES.CreateDecryptor(), CryptoStreamMode.Write);
            cs.Write(Input, 0, Input.Length);
            // A wrong key or damaged input usually fails here with a padding
            // CryptographicException.
            cs.FlushFinalBlock();
            // Encoding.Default is the machine's ANSI code page, matching how MD5Encrypt turned the
            // text into bytes.
            return System.Text.Encoding.Default.GetString(ms.ToArray());
        }
        ////绑定本地虚拟名称及物理名称
        public string GetPCMACaddress(string virtualname)
        {
            string Macdj = "";
            // With an empty virtualname the parameterless overload runs here and again in the else
            // branch.
            if (!string.IsNullOrEmpty(virtualname) || string.IsNullOrEmpty(GetPCMACaddress()))
            {
                Process p = new Process();
                p.StartInfo = new ProcessStartInfo("getmac", "/v");
                p.StartInfo.CreateNoWindow = true;
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                p.StartInfo.RedirectStandardOutput = true;
                p.Start();
                // Output is lowercased before splitting, so the MAC digits end up lowercase; the
                // Chinese connection-name text is unaffected by ToLower.
                string[] curentmac = System.Text.RegularExpressions.Regex.Split(p.StandardOutput.ReadToEnd().ToLower(), "\r\n");
                for (int i = 0; i < curentmac.Length; i++)
                {
                    // Only lines for connections named 本地连接 are used; other adapters contribute
                    // nothing.
                    if (curentmac[i].Contains("本地连接"))
                    {
                        try
                        {
                            // The pattern takes the first six hyphen-separated groups on the line
                            // with hyphens removed; a line without one adds "". Example:
                            // 00-1a-2b-3c-4d-5e gives "001a2b3c4d5e".
                            Macdj += System.Text.RegularExpressions.Regex.Match(curentmac[i], "\\w+\\-\\w+\\-\\w+\\-\\w+\\-\\w+\\-\\w\\w").Value.Replace("-", "");
                        }
                        catch
                        {
                        }
                    }
                }
                //删除最后一个,符号
                return Macdj = (Macdj + "," + virtualname).TrimEnd(',');
            }
            else
            {
                return GetPCMACaddress();
            }
        }

        /// <summary>
        /// 注册加密
        /// </summary>
        /// <returns></returns>
        public string MD5Encrypt(string CDKEY, string sKey)
        {
            DESCryptoServiceProvider DES = new DESCryptoServiceProvider();

            byte[] inputByteArray = System.Text.Encoding.Default.GetBytes(CDKEY);

            DES.Key = System.Text.Encoding.ASCII.GetBytes(sKey);
            DES.IV = System.Text.Encoding.ASCII.GetBytes(sKey);
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            CryptoStream cs = new CryptoStream(ms, DES.CreateEncryptor(), CryptoStreamMode.Write);
            cs.Write(inputByteArray, 0, inputByteArray.Length);
            cs.FlushFinalBlock();
            StringBuilder ret = new StringBuilder();
            foreach (byte b in ms.ToArray())
            {

                ret.AppendFormat("{0:X2}", b);
            }

            return ret.ToString();
        }

        /// <summary>
        /// 获取硬件信息
        /// </summary>
        /// <returns></returns>
        public string GetPCMACaddress()
        {
            string b = "";
            try
            {
                RegistryKey reg;
                // CreateSubKey opens the key under HKEY_CURRENT_USER, creating it if it does not
                // exist yet.
                reg = Registry.CurrentUser.CreateSubKey("Software\\WGUID" + "\\" + "WID");
                if (reg != null)
                {
                    object getValue = reg.GetValue("GUID");
                    if (getValue == null)
                    {
                        b = b + "";
                    }
                    else
                    {
                        if (getValue.ToString() != "")
                        {
                            b = b + getValue.ToString();
                        }
                    }
                }

                // The network-adapter device class key; each adapter's Connection subkey there
                // holds its PnpInstanceID.
                string path = @"SYSTEM\CurrentControlSet\Control\Network\{4D36E972-E325-11CE-BFC1-08002BE10318}\";
                string macAddress = string.Empty;

                try
                {
                    NetworkInterface[] adapters = NetworkInterface.GetAllNetworkInterfaces();

                    foreach (NetworkInterface networkInteface in adapters)
                    {
                        //只获取以太网有线网络接口类型的网卡和无线网络接口类型的信息
                        if ((networkInteface.NetworkInterfaceType == NetworkInterfaceType.Ethernet || networkInteface.NetworkInterfaceType == NetworkInterfaceType.Wireless80211) && networkInteface.GetPhysicalAddress().ToString().Length != 0)
                        {
                            string deviceID = path + networkInteface.Id + "\\Connection";
                            RegistryKey rk = Registry.LocalMachine.OpenSubKey(deviceID, false);
                            if (rk != null)
                            {
                                string deviceName = rk.GetValue("PnpInstanceID", "").ToString();
                                int mediaSubType = Convert.ToInt32(rk.GetValue("MediaSubType", (Int32)0));

                                // Only adapters whose PnpInstanceID contains "PCI" are used, so a
                                // device whose ID lacks it is left out. The addresses are
                                // concatenated in enumeration order.
                                if (deviceName.Length > 3 && deviceName.IndexOf("PCI") >= 0)
                                {
                                    macAddress += networkInteface.GetPhysicalAddress().ToString();
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
                // Example: GUID "abc" and one adapter 001A2B3C4D5E give "abc001A2B3C4D5E".
                b = b + macAddress.Replace(":", "");
            }
            catch { }
            return b;
        }
        /// <summary>
        /// Multiplies (byte + 1) over the 16 GUID bytes in a long, which wraps on overflow in the
        /// default unchecked context. It then subtracts the current ticks and formats the result as
        /// lowercase hex; a negative result prints as 16 hex digits in two's complement.
        /// </summary>
        private string GenerateId()
        {
            long i = 1;
            foreach (byte b in Guid.NewGuid().ToByteArray())
                i *= ((int)b + 1);
            return string.Format("{0:x}", i - DateTime.Now.Ticks);
        }


        #region 登录信息管理
        /// <summary>
        /// 登录管理
        /// </summary>
        /// <returns></returns>
        public ActionResult LoginInformation()
        {
            return View();
        }

        /// <summary>
        /// Returns one page of login/device rows. It first copies devices known to the server into
        /// the local table, then reads them only if a registration exists; otherwise the table is
        /// empty and Total is 0.
        /// </summary>
        public ActionResult GetLoginData(string username, string telxno, string telnumber, string telno, int pagesize, int page)
        {
            string virname = "";
            string app = System.Web.HttpContext.Current.Server.MapPath("~/").TrimEnd('\\');
            string web = System.Web.HttpContext.Current.Server.MapPath("/").TrimEnd('\\');
            int nn = app.LastIndexOf("\\");
            int mm = web.LastIndexOf("\\");
            string pn = app.Substring(nn + 1);
            string wn = web.Substring(mm + 1);
            // Same rule as readataVirual, except that this one folder name always maps to "".
            if (pn == "管家婆物联通")
            {
                virname = "";
            }
            else
            {
                if (pn.ToUpper().Trim() != wn.ToUpper().Trim())
                {
                    virname = pn;
                }
                else
                {
                    virname = "";
                }
            }
            DataTable dt = new DataTable();
            GetServiceDeviceID();
            //判断是否已经注册
            if (global::DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetRegister("RalmevelSystemData"))
            {
                dt = global::DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetLoginData(telnumber, username, telxno, telno, virname, DBName);
            }

            DataTable t = dt.Clone();

            AjaxTableResult<object> res = new AjaxTableResult<object>();

            // page is a starting row index: with 25 rows, page=20 and pagesize=10 copies rows 20
            // to 24.
            for (int i = page; i < page + pagesize && i < dt.Rows.Count; i++)
            {
                t.Rows.Add(dt.Rows[i].ItemArray);
            }

            res.dTable = t;
            res.Result = true;
            // Unlike GetRegisteList, Total is the full row count, so the grid can page through it.
            res.Total = dt.Rows.Count;
            return Content(Newtonsoft.Json.JsonConvert.SerializeObject(res));
        }

        /// <summary>
        /// 解除、绑定
        /// </summary>
        /// <param name="jiebangstring"></param>
        public ActionResult jiebang(string jiebangstring)
        {
            string virname = "";
            string app = System.Web.HttpContext.Current.Server.MapPath("~/").TrimEnd('\\');
            string web = System.Web.HttpContext.Current.Server.MapPath("/").TrimEnd('\\');
            int nn = app.LastIndexOf("\\");
            int mm = web.LastIndexOf("\\");
            string pn = app.Substring(nn + 1);
            string wn = web.Substring(mm + 1);
            if (pn == "管家婆物联通")
            {
                virname = "";
            }
            else
            {
                if (pn.ToUpper().Trim() != wn.ToUpper().Trim())
                {
                    virname = pn;
                }
                else
                {
                    virname = "";
                }
            }
            string username = "";
            string virtuemac = "";
            string billnumberid = "";
            string imie = "";
            string[] array = jiebangstring.Split(',');
            imie = array[1];
            virtuemac = array[0];
            username = array[2];
            billnumberid = array[3];
            // An empty second field gets a generated ID in its place.
            if (string.IsNullOrEmpty(imie))
            {
                imie = GenerateId();
            }
            else
            {
                imie = array[1];
            }

            // Positionally, imie fills tijiaozc's billnumberid (sent as Sysid), username fills
            // imiee (sent as MobileNumber), and billnumberid fills loginname (sent as Username).
            // State "1" means bind.
            string[] a = tijiaozc(imie, virtuemac, username, billnumberid, "1");
            // On FAL the local record is updated through UpdateUserUpID, and the server's message
            // is returned whether or not that succeeded.
            if (a[0].ToString() == "FAL")
            {
                if (global::DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).UpdateUserUpID(virtuemac, imie, virname, DBName))
                {
                    return Content(a[1]);
                }
                else
                {
                    return Content(a[1]);
                }
            }
            else if (a[0].ToString() == "ACCESS")
            {
                if (global::DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).UpdateOne(username, virname, DBName))
                {
                    return Content(a[1] + "设备解除成功！");
                }
                else
                {
                    return Content(a[1] + "设备解除失败！");
                }
            }
            else
            {
                return Content("设备解除失败！");
            }

        }

        /// <summary>
        /// 提交注册
        /// </summary>
        /// <returns></returns>
        private string[] tijiaozc(string billnumberid, string guuid, string imiee, string loginname, string state)
        {
            string virtueMac = "";
            virtueMac = GetPCMACaddress(readataVirual()).Trim();
            if (EditionName.Contains("FZ"))
            {
                virtueMac = "WLTGY" + virtueMac;
            }
            Hashtable ha = new Hashtable();
            ha.Add("Registcode", virtueMac.Trim());
            ha.Add("Btypeid", "1");
            ha.Add("Compary", "1");
            ha.Add("MobileNumber", imiee);
            ha.Add("Username", loginname);
            ha.Add("Sysid", billnumberid.Trim());
            ha.Add("ztcode", ZTCode);
            ha.Add("states", state);//状态1绑定，2解除
            ha.Add("zctype", "0");
            string uri = "http://" + System.Configuration.ConfigurationManager.AppSettings["RegisterServer"] + "/MD5Decrypt.asmx";
            XmlDocument doc = global::DBUtility.Lineway.QuerySoapWebService(uri, "ExchangeMobileSixTwo", ha);
            XmlNodeList nodeList = null;
            XmlElement root = doc.DocumentElement;
            nodeList = root.ChildNodes;
            string MyValue = string.Empty;
            foreach (XmlNode node in nodeList)
            {
                MyValue += node.InnerText;
            }
            string[] b = MyValue.Split(':');
            return b;
        }

        /// <summary>
        /// 离职/在职操作
        /// </summary>
        public ActionResult Leaving(string jiebangstring, string deleted)
        {
            string virname = "";
            string app = System.Web.HttpContext.Current.Server.MapPath("~/").TrimEnd('\\');
            string web = System.Web.HttpContext.Current.Server.MapPath("/").TrimEnd('\\');
            int nn = app.LastIndexOf("\\");
            int mm = web.LastIndexOf("\\");
            string pn = app.Substring(nn + 1);
            string wn = web.Substring(mm + 1);
            if (pn == "管家婆物联通")
            {
                virname = "";
            }
            else
            {
                if (pn.ToUpper().Trim() != wn.ToUpper().Trim())
                {
                    virname = pn;
                }
                else
                {
                    virname = "";
                }
            }
            string username = "";
            string virtuemac = "";
            string billnumberid = "";
            string imie = "";
            string[] array = jiebangstring.Split(',');
            imie = array[1];
            virtuemac = array[0];
            username = array[2];
            billnumberid = array[3];
            if (string.IsNullOrEmpty(imie))
            {
                imie = GenerateId();
            }
            else
            {
                imie = array[1];
            }
            bool whether = false;
            if (deleted == "0")
            {
                // Leaving: the server is told to release the device (state "2"), its reply is not
                // checked, and the local row is marked deleted "1".
                tijiaozc(imie, virtuemac, username, billnumberid, "2");
                whether = global::DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).LeavingorRestong(virtuemac, "1", virname, DBName);
            }
            else
            {
                // Count of currently active devices.
                int num = (int)global::DBUtility.DBManager.SQLDBManger.getDbHelper(DBName).GetFirstCell("SELECT COUNT(NUM) FROM BELRATOR_REGISTERUSER WHERE DELETED='0'");//在用台数
                //注册用户数：原为 object 与 "" 的引用比较（永不成立）并直接 (int) 拆箱 nvarchar 列，且查的是不存在的 WLTSYSTEMDATA 库；改为按字符串比较、转数字，查系统库 RalmevelSystemData
                string ipcount = Convert.ToString(global::DBUtility.DBManager.SQLDBManger.getDbHelper(DBName).GetFirstCell("SELECT REGISTERUSERCOUNT FROM RalmevelSystemData.DBO.BELRATOR_DATA")).Trim();
                // An empty licensed count becomes 0; a non-numeric one makes Convert.ToInt32
                // throw.
                int ipnum = ipcount == "" ? 0 : Convert.ToInt32(ipcount);
                // Only an exact match blocks restoring. Example: 5 active with 5 licensed is
                // refused, while 4 active proceeds.
                if (num == ipnum)
                {
                    return Content("本操作将导致在用设备台数超出注册用户数，请先解除其他设备再进行恢复操作");
                }
                // The server is asked to restore the device before the local row is set back to
                // active "0".
                Recovery(jiebangstring);
                whether = global::DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).LeavingorRestong(virtuemac, "0", virname, DBName);
            }

            if (whether)
            {
                return Content("操作成功！");
            }
            else
            {
                return Content("操作失败！");
            }

        }

        /// <summary>
        /// 恢复物联通
        /// </summary>
        /// <param name="jiebangstring"></param>
        private void Recovery(string jiebangstring)
        {
            string username = "";
            string imiee = "";
            string guuid = "";
            string billnumberid = "";
            string[] array = jiebangstring.Split(',');
            billnumberid = array[1];
            guuid = array[0];
            imiee = array[2];
            username = array[3];
            // An empty second field is replaced by a generated ID.
            if (billnumberid == null || billnumberid.ToString().Trim() == "")
            {
                billnumberid = GenerateId();
            }
            else
            {
                billnumberid = array[1];
            }
            string virtueMac = "";

            virtueMac = GetPCMACaddress(readataVirual()).Trim();
            if (EditionName.Contains("FZ"))
            {
                virtueMac = "WLTGY" + virtueMac;
            }

            Hashtable ha = new Hashtable();
            ha.Add("Registcode", virtueMac.Trim());
            ha.Add("MobileNumber", imiee);
            ha.Add("ztcode", ZTCode);
            ha.Add("zctype", "0");
            string uri = "http://" + System.Configuration.ConfigurationManager.AppSettings["RegisterServer"] + "/MD5Decrypt.asmx";
            XmlDocument doc = global::DBUtility.Lineway.QuerySoapWebService(uri, "RecoveryExchangeMobile", ha);
            XmlNodeList nodeList = null;
            XmlElement root = doc.DocumentElement;
            nodeList = root.ChildNodes;
            string MyValue = string.Empty;
            foreach (XmlNode node in nodeList)
            {
                MyValue += node.InnerText;
            }
            string[] b = MyValue.Split(':');
        }


        /// <summary>
        /// 获取服务端授权设备
        /// </summary>
        private void GetServiceDeviceID()
        {
            string virtueMac = GetPCMACaddress(readataVirual());
            Dictionary<string, object> Param = new Dictionary<string, object>();
            Param.Add("RegistCode", MD5Encrypt(virtueMac.ToString().Trim(), "CHANGEME"));
            Param.Add("IsDealer", "0");
            Param.Add("ZTCode", ZTCode);
            Param.Add("Skey", "YOUR_SERVICE_KEY");
            string uri = "http://" + System.Configuration.ConfigurationManager.AppSettings["RegisterServer"] + "/MD5Decrypt.asmx";
            XmlDocument doc = global::DBUtility.SeviceHelperr.QuerySoapWebService(uri, "GetDeviceList", Param);
            XmlNodeList nodeList = null;
            XmlElement root = doc.DocumentElement;
            nodeList = root.ChildNodes;
            string MyValue = string.Empty;
            foreach (XmlNode node in nodeList)
            {
                MyValue += node.InnerText;
            }
            try
            {
                // The reply text is expected to be a JSON array of RegisterUserInfo objects.
                List<RegisterUserInfo> list = (List<RegisterUserInfo>)Newtonsoft.Json.JsonConvert.DeserializeObject(MyValue, typeof(List<RegisterUserInfo>));
                for (int i = 0; i < list.Count; i++)
                {
                    DataTable res = global::DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetLoginData(list[i].DeviceID, readataVirual(), DBName);
                    // Devices already stored locally are left untouched, so repeated calls do not
                    // duplicate rows.
                    if (res.Rows.Count > 0)
                    {
                        continue;
                    }
                    else
                    {
                        string state = "0";
                        // Server state "2" is stored as Deleted "1" (left); any other state is
                        // stored as active "0".
                        if (list[i].State == "2")
                        {
                            state = "1";
                        }
                        else
                        {
                            state = "0";
                        }
                        // Each row gets a new generated guid, the device ID as Imie, this
                        // application's virtual name and the server's BeginDate as logindate. Text
                        // values go through SqlEscape.
                        string sql = "INSERT INTO Belrator_RegisterUser (guid,loginid,UserName,UsePeople,Imie,IsStop,Virtual,Deleted,logindate) values('" + GenerateId() + "','','','','" + SqlEscape(list[i].DeviceID) + "','','" + SqlEscape(readataVirual()) + "','" + state + "','" + SqlEscape(list[i].BeginDate) + "'); ";
                        global::DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).saveLoginData(sql, DBName);
                    }
                }

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Converts the value to a string (null gives "") and doubles every single quote for use
        /// inside a quoted SQL literal, e.g. a'b becomes a''b.
        /// </summary>
        private static string SqlEscape(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }
        #endregion
    }


}
