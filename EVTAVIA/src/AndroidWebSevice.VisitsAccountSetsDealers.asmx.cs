/*
 * Serves a mobile client through JSON-in, JSON-out web methods for sales rankings, passwords,
 * customer records, visits, account sets, phone registration, dealer reports and memos. Most
 * methods deserialize the single BelratorValue string into a request object and compare its
 * trimmed CodeWord with CodeWordCheck.getHardWare for the requested DbName. Only on a match do
 * they build a business-layer object, pass it the request's fields and serialize what it returns.
 * The reply on a mismatch differs by method: a JSON-serialized "error", a bare "error", an empty
 * string, or false. The account-set and phone-registration methods instead compare against a fixed
 * literal and pick their data source from the folder names of the application root and the site
 * root. Each call creates its own business objects.
 */
using BLL.Interface;
using Model;
using Model.JsonClass;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using System.Web.Script.Services;
using System.Web.Services;
using System.Xml;
using System.Linq;

namespace EVTAVIA
{
    /// <summary>
    /// AndroidWebSevice 的摘要说明
    /// </summary>
    public partial class AndroidWebSevice : System.Web.Services.WebService
    {       
        /// <summary>
        /// 销售排行榜
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "销售排行榜")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetSaleTopDataList(string BelratorValue)
        {
            // Deserialization happens before any check and outside any try, so a malformed payload
            // throws to the web-service pipeline; a JSON null literal yields a null object and the
            // CodeWord access below throws.
            GetSaleTopDataListRootObject sSLogInClass = (GetSaleTopDataListRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetSaleTopDataListRootObject));
            // Only the client's CodeWord is trimmed; the value from getHardWare is compared as
            // returned, so the match is exact and case-sensitive on that side.
            if (sSLogInClass.CodeWord.Trim() != CodeWordCheck.getHardWare(sSLogInClass.DbName))
                return JsonConvert.SerializeObject("error");
            else
            {
                GetSaleInfo saleInfo = new GetSaleInfo();
                // The filter fields are forwarded without validation, and the JSON shape of the
                // reply is whatever GetSaleTopDataLists returns.
                return JsonConvert.SerializeObject(saleInfo.GetSaleTopDataLists(sSLogInClass.DbName, sSLogInClass.EditionName, sSLogInClass.LoginID, sSLogInClass.STypeID_, sSLogInClass.Cmode, sSLogInClass.ETypeID_, sSLogInClass.SortID, sSLogInClass.DateType));
            }
        }
        /// <summary>
        /// 修改密码
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "修改密码")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string LogUpdatePwd(string BelratorValue)
        {
            // The same request type is used by DelarsLogUpdatePwd below, which only adds a fixed
            // second argument to its business call.
            LogUpdatePwdRootObject LogUpdatePwd = (LogUpdatePwdRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(LogUpdatePwdRootObject));
            if (LogUpdatePwd.CodeWord.Trim() != CodeWordCheck.getHardWare(LogUpdatePwd.DbName))
                return JsonConvert.SerializeObject("error");
            else
            {
                LoginIF login = new LoginIF();
                // The result string is returned without JsonConvert, while the mismatch branch
                // serializes "error". A rejected caller therefore gets a quoted JSON string, but a
                // completed call gets UpdatePassword's raw text.
                string result = login.UpdatePassword(LogUpdatePwd.DbName, LogUpdatePwd.LoginID, LogUpdatePwd.OldPassWord, LogUpdatePwd.NewPassWord);
                return result;
            }
        }
        /// <summary>
        /// 新增我的客户
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "我的客户网")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public bool MyCustomerNetwork(string BelratorValue)
        {
            MyCustomerNetworkRootObject MyNetwork = (MyCustomerNetworkRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(MyCustomerNetworkRootObject));
            // Status stays false unless the Add result below sets it; the mismatch branch returns
            // false without touching it.
            bool Status = false;
            if (MyNetwork.CodeWord.Trim() != CodeWordCheck.getHardWare(MyNetwork.DbName))
                return false;
            else
            {
                MyCustomerNetwork customer = new MyCustomerNetwork();
                MyCustomerNetworkBLL customerBLL = new MyCustomerNetworkBLL();
                customer.BillNumberID = MyNetwork.BillNumberID;
                customer.LoginID = MyNetwork.LoginID;
                customer.LoginName = MyNetwork.LoginName;
                customer.CustomID = MyNetwork.CustomID;
                customer.CustomName = MyNetwork.CustomName;
                customer.Tel = MyNetwork.Tel;
                customer.Person = MyNetwork.Person;
                // The request's TypeID is stored in the model's TypeName property.
                customer.TypeName = MyNetwork.TypeID;
                customer.Address = MyNetwork.Address;
                customer.Longitude = MyNetwork.Longitude;
                customer.Latitude = MyNetwork.Latitude;
                // Deleted and Isstop are both forced to "0", so every customer added here starts
                // as an active, undeleted record whatever the client sends.
                customer.Deleted = "0";
                customer.Isstop = "0";
                customer.Comment = MyNetwork.Comment;
                // Add returns a count: any positive value becomes true, and zero or a negative
                // value becomes false. For example, 1 gives true and 0 gives false.
                Status = customerBLL.Add(MyNetwork.DbName, customer) > 0 ? true : false;
                return Status;
            }
        }

        /// <summary>
        /// 新增我的客户沟通记录
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "客户沟通记录")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public bool MyCustomerCommunicate(string BelratorValue)
        {
            // The variable name matches the one in MyCustomerNetwork, but it holds a
            // communication-record request with its own field names.
            MyCustomerCommunicateRootObject MyNetwork = (MyCustomerCommunicateRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(MyCustomerCommunicateRootObject));
            bool Status = false;
            if (MyNetwork.CodeWord.Trim() != CodeWordCheck.getHardWare(MyNetwork.DbName))
                return false;
            else
            {
                MyCustomerCommunicate communicate = new MyCustomerCommunicate();
                MyCustomerNetworkBLL customerBLL = new MyCustomerNetworkBLL();
                communicate.LoginID = MyNetwork.LoginID;
                communicate.CusName = MyNetwork.CustomName;
                communicate.Person = MyNetwork.Person;
                // This request type spells the phone field in lowercase (tel), unlike the Tel
                // field of the customer request.
                communicate.Tel = MyNetwork.tel;
                communicate.Content = MyNetwork.Content;
                // The date comes from the server's local clock when the call is handled, formatted
                // with 24-hour time and seconds, so the client cannot choose it.
                communicate.Date = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                // Uses the same count-to-bool rule as MyCustomerNetwork: a positive count gives
                // true.
                Status = customerBLL.MyCustomerCommunicateAdd(MyNetwork.DbName, communicate) > 0 ? true : false;
                return Status;
            }
        }
        /// <summary>
        /// 根据经纬度获取地址
        /// </summary>
        /// <param name="lng">经度</param>
        /// <param name="lat">纬度</param>
        /// <returns></returns>
        [WebMethod(Description = "测试--根据经纬度获取地址")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetAddress(string lng, string lat)
        {

            // The catch below takes every failure in this block, including a network error,
            // unparsable XML or a missing status node, so the method returns an error text instead
            // of throwing.
            try
            {
                //地图服务的地址与密钥取自 Web.config 的 appSettings（MapGeocoderUrl 指向本机，MapAK）
                string url = System.Configuration.ConfigurationManager.AppSettings["MapGeocoderUrl"] + "?ak=" + System.Configuration.ConfigurationManager.AppSettings["MapAK"] + "&callback=renderReverse&location=" + lat + "," + lng + "&output=xml&pois=1";
                // The URL built above puts lat before lng in the location parameter, the reverse
                // of this method's parameter order. It also asks for XML output so that the reply
                // can be parsed below.
                WebRequest request = WebRequest.Create(url);
                request.Method = "POST";
                // The POST body is taken from an XmlDocument with nothing loaded into it, so every
                // parameter travels in the query string.
                XmlDocument xml = new XmlDocument();
                string postData = xml.InnerXml;
                byte[] arr = System.Text.Encoding.Default.GetBytes(postData);
                Stream writestream = request.GetRequestStream();
                writestream.Write(arr, 0, arr.Length);
                writestream.Close();
                WebResponse response = request.GetResponse();
                writestream = response.GetResponseStream();
                // The reply is decoded as UTF-8 no matter what encoding the response declares, and
                // it is read fully before the response is closed.
                StreamReader reader = new StreamReader(writestream, Encoding.GetEncoding("utf-8"));
                string responseText = reader.ReadToEnd();
                response.Close();
                XmlDocument xmlResponse = new XmlDocument();
                xmlResponse.LoadXml(responseText);
                // SelectSingleNode returns null when the root has no status child, and reading
                // InnerText on it then throws into the catch (code 2).
                string Status = xmlResponse.DocumentElement.SelectSingleNode("status").InnerText;
                // A status of "0" is the only success path. Any other status text returns the
                // message ending in code 1.
                if (Status == "0")
                {
                    // GetElementsByTagName searches the whole reply and only the first match is
                    // returned. A success status with no formatted_address element returns the
                    // message ending in code 3.
                    XmlNodeList ele = xmlResponse.DocumentElement.GetElementsByTagName("formatted_address");
                    if (ele.Count > 0)
                        return ele[0].InnerText;
                    else
                        return "未获取到位置信息,错误码3";
                }
                else
                    return "未获取到位置信息,错误码1";
            }
            catch (Exception ex)
            {
                // Code 2 marks any exception. Together the codes are: 1 for a non-zero status, 2
                // for an exception, and 3 for success without an address.
                return "未获取到位置信息,错误码2";
            }
        }
        /// <summary>
        /// 给出反馈
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "测试")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string text(string aa)
        {
            // There is no code-word check. A null aa concatenates as empty text, so "x" gives
            // "this is x test" and null gives "this is  test".
            return "this is " + aa + " test";
        }

        /// <summary>
        /// 检测版本
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "检测版本")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string TestVersion(string DbName)
        {
            // No code word is required. DbName goes straight to GetList, and its string is
            // returned without JSON serialization.
            TestVersion version = new TestVersion();
            return version.GetList(DbName);
        }

        /// <summary>
        /// 拜访规划
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "拜访规划")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string VisitPlan(string BelratorValue)
        {
            VisitPlanRootObject plan = (VisitPlanRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(VisitPlanRootObject));
            // A mismatch returns a bare "error" rather than a serialized one. The fixed second
            // argument is passed unchanged, as it is in the dealer methods further down.
            if (plan.CodeWord.Trim() != CodeWordCheck.getHardWare(plan.DbName))
                return "error";
            else
                return new Belrator_EmBaiCusPlann().VisitPlan(plan.DbName, "HHIIOrTop101", plan.LoginID, plan.LoginName, plan.BillDate, plan.BillNumberID, plan.Name, plan.Comment, plan.VisitPlan);
        }
        /// <summary>
        /// 业务员拜访--已拜访，未拜访
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "读取已拜访，未拜访")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetEmpVisitData(string BelratorValue)
        {
            GetEmpVisitDataRootObject visitData = (GetEmpVisitDataRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetEmpVisitDataRootObject));
            global::DBUtility.DbHelperSQL dbHelperSQL = new global::DBUtility.DbHelperSQL();
            dbHelperSQL.connectionString = global::DBUtility.PubConstant.ConnectionString + "; database=" + visitData.DbName;
            // The check runs after deserialization, so a malformed payload throws before the try
            // below can turn it into "error".
            if (visitData.CodeWord.Trim() != CodeWordCheck.getHardWare(visitData.DbName))
                return "error";
            else
            {
                try
                {
                    Belrator_EmBaiCusPlann Bai = new Belrator_EmBaiCusPlann();
                    // The try only covers the business call: any exception from GetAllBaifangData,
                    // including one from bad filter values, becomes the bare "error".
                    return JsonConvert.SerializeObject(Bai.GetAllBaifangData(visitData.DbName, visitData.EditionName, visitData.LoginID, visitData.BeginDate, visitData.EndDate, visitData.BTypeID_, visitData.CountNub));
                }
                catch (Exception ex)
                {
                    return "error";
                }
            }
        }

        /// <summary>
        /// 拜访率统计
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "拜访率")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetVisitLV(string BelratorValue)
        {
            // Reuses the visit-data request type, but only the login and date range are passed on;
            // BTypeID_ and CountNub are ignored here.
            GetEmpVisitDataRootObject visitData = (GetEmpVisitDataRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetEmpVisitDataRootObject));
            if (visitData.CodeWord.Trim() != CodeWordCheck.getHardWare(visitData.DbName))
                return "error";
            else
            {
                try
                {
                    Belrator_EmBaiCusPlann Bai = new Belrator_EmBaiCusPlann();
                    // Exceptions from GetBaiFangLv become "error", the same text as a code-word
                    // mismatch, so a client cannot tell the two apart.
                    return JsonConvert.SerializeObject(Bai.GetBaiFangLv(visitData.DbName, visitData.EditionName, visitData.LoginID, visitData.BeginDate, visitData.EndDate));
                }
                catch (Exception ex)
                {
                    return "error";
                }
            }
        }
        /// <summary>
        /// 拜访详情基本数据
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "拜访详情---基本信息")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string VisitPlanCusInfo(string BelratorValue)
        {
            // The three visit-detail methods share this request type and the same check-then-try
            // shape. They differ only in the business call, and only the sales-report variant uses
            // the date range.
            BaiFangRootObject baiFang = (BaiFangRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(BaiFangRootObject));
            if (baiFang.CodeWord.Trim() != CodeWordCheck.getHardWare(baiFang.DbName))
                return "error";
            else
            {
                try
                {
                    Belrator_EmBaiCusPlann Bai = new Belrator_EmBaiCusPlann();
                    // Basic customer information is looked up by BTypeID_ alone, with no date
                    // filter.
                    return JsonConvert.SerializeObject(Bai.GetBaiFangCusinfo(baiFang.DbName, baiFang.EditionName, baiFang.BTypeID_));
                }
                catch (Exception ex)
                {
                    return "error";
                }
            }
        }

        /// <summary>
        /// 拜访详情业务动态数据
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "拜访详情---业务动态")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string VisitPlanSaleReport(string BelratorValue)
        {
            BaiFangRootObject baiFang = (BaiFangRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(BaiFangRootObject));
            if (baiFang.CodeWord.Trim() != CodeWordCheck.getHardWare(baiFang.DbName))
                return "error";
            else
            {
                try
                {
                    Belrator_EmBaiCusPlann Bai = new Belrator_EmBaiCusPlann();
                    // BeginDate and EndDate limit the business activity returned for the customer
                    // in BTypeID_.
                    return JsonConvert.SerializeObject(Bai.GetBaiFangSaleReport(baiFang.DbName, baiFang.EditionName, baiFang.BTypeID_, baiFang.BeginDate, baiFang.EndDate));
                }
                catch (Exception ex)
                {
                    return "error";
                }
            }
        }

        /// <summary>
        /// 拜访详情拜访计划数据
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "拜访详情---拜访计划数据")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string VisitPlanData(string BelratorValue)
        {
            BaiFangRootObject baiFang = (BaiFangRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(BaiFangRootObject));
            if (baiFang.CodeWord.Trim() != CodeWordCheck.getHardWare(baiFang.DbName))
                return "error";
            else
            {
                try
                {
                    Belrator_EmBaiCusPlann Bai = new Belrator_EmBaiCusPlann();
                    // Planned-visit data is keyed by BTypeID_, with no dates. Any exception again
                    // collapses into "error".
                    return JsonConvert.SerializeObject(Bai.GetBaiFangData(baiFang.DbName, baiFang.EditionName, baiFang.BTypeID_));
                }
                catch (Exception ex)
                {
                    return "error";
                }
            }
        }
        /// <summary>
        /// 新增拜访接口 
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "新增拜访接口 ")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string AddBTypeVisit(string BelratorValue)
        {
            // This method does not compare CodeWord, and it has no try, so deserialization or
            // business-layer exceptions propagate to the caller.
            AddBTypeVisitRootObject visit = (AddBTypeVisitRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(AddBTypeVisitRootObject));
            Belrator_CustomerDal belrator_CustomerDal = new Belrator_CustomerDal();
            // The fields are forwarded to AddBTypeVisit, and its return value is serialized as the
            // reply.
            return JsonConvert.SerializeObject(belrator_CustomerDal.AddBTypeVisit(visit.DbName, visit.EditionName, visit.BillDate, visit.EndDate, visit.BillDate, visit.BillNumberID, visit.UserID, visit.UserName, visit.Visitplan, visit.IsHighModle));
        }
        /// <summary>
        /// 获取当前操作员今日需拜访的客户列表 
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取当前操作员今日需拜访的客户列表 ")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetBTypeVisitList(string BelratorValue)
        {
            GetBTypeVisitListRootObject visitList = (GetBTypeVisitListRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetBTypeVisitListRootObject));
            // A mismatch returns a bare "error", matching the other visit methods rather than the
            // serialized form used by the login methods.
            if (visitList.CodeWord.Trim() != CodeWordCheck.getHardWare(visitList.DbName))
                return "error";
            else
            {
                Belrator_CustomerDal belrator_CustomerDal = new Belrator_CustomerDal();
                // ConditionType, Condition and CountNub are forwarded unchanged to
                // GetWeiBTypeVisitList, which alone decides how they filter and limit the list.
                return JsonConvert.SerializeObject(belrator_CustomerDal.GetWeiBTypeVisitList(visitList.DbName, visitList.EditionName, visitList.LoginID, visitList.ConditionType, visitList.Condition, visitList.CountNub));
            }
        }
        /// <summary>
        /// 无法拜访签到接口（跳店）
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "无法拜访签到接口（跳店）")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string VisitNotSign(string BelratorValue)
        {
            VisitNotSign notSign = (VisitNotSign)JsonConvert.DeserializeObject(BelratorValue, typeof(VisitNotSign));
            // A mismatch here returns an empty string rather than "error", so a client must treat
            // "" as a rejection.
            if (notSign.CodeWord.Trim() != CodeWordCheck.getHardWare(notSign.DbName))
                return "";
            else
            {
                Belrator_CustomerDal bai = new Belrator_CustomerDal();
                // The reason ID, the free-text reason and the comment all go through to
                // GetVisitNotSign in a single call.
                return JsonConvert.SerializeObject(bai.GetVisitNotSign(notSign.DbName, notSign.EditionName, notSign.LoginID, notSign.BillID, notSign.BTypeID, notSign.LodeID, notSign.ReasonID, notSign.Comment, notSign.Reason));
            }
        }

        /// <summary>
        /// 读取账套
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "读取账套")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetZTData(string CodeWord)
        {
            // The business object is created before the code-word check, so it is built even for
            // calls that get rejected.
            TestZT testZT = new TestZT();
            // The comparison is against a fixed literal, not getHardWare, and it is not trimmed,
            // so a code word with surrounding spaces is rejected.
            if (CodeWord != "RalmevelWord")
                return JsonConvert.SerializeObject("error");
            // MapPath("~/") resolves the application root and MapPath("/") resolves the site root.
            // They name the same folder when the app runs at the site root and differ when it runs
            // as a virtual application below it.
            string pa = HttpContext.Current.Server.MapPath("~/");//当前应用程序的跟目录
            string pa2 = HttpContext.Current.Server.MapPath("/");
            string StrPath, StrPath2;
            // Trailing backslashes are removed so that LastIndexOf finds the separator before the
            // last folder name instead of the one at the end.
            StrPath = pa.TrimEnd('\\');
            StrPath2 = pa2.TrimEnd('\\');
            int appSlash = StrPath.LastIndexOf("\\");
            int siteSlash = StrPath2.LastIndexOf("\\");
            // Substring after the last separator yields the folder name: C:\web\site\shop\ becomes
            // C:\web\site\shop and then shop. If there is no separator, LastIndexOf returns -1 and
            // Substring(0) keeps the whole text.
            string appFolder = StrPath.Substring(appSlash + 1);
            string siteFolder = StrPath2.Substring(siteSlash + 1);
            // A fixed marker in the app folder name wins first. Otherwise, folder names that
            // differ (compared in upper case) select the virtual lookup keyed by the app folder;
            // for example, app SHOP under site web calls GetListvirtualData("SHOP"). Matching
            // names fall back to GetListData.
            if (appFolder.Contains("管家婆物联通"))
                return JsonConvert.SerializeObject(testZT.GetListData());
            else if (appFolder.ToUpper().Trim() != siteFolder.ToUpper().Trim())
                return JsonConvert.SerializeObject(testZT.GetListvirtualData(appFolder));
            else
                return JsonConvert.SerializeObject(testZT.GetListData());
        }
        /// <summary>
        /// Checks an account-set code and returns the business layer's bool directly, with no code
        /// word at all. The data source is chosen by the same folder rule as GetZTData: the fixed
        /// marker or matching folder names use GetList, and differing names use GetListvirytual
        /// with the app folder name. DbName is accepted but not used.
        /// </summary>
        [WebMethod(Description = "检测账套")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public bool TestZT(string ZTCode, string DbName)
        {
            TestZT testZT = new TestZT();
            string pa = HttpContext.Current.Server.MapPath("~/");//当前应用程序的跟目录
            string pa2 = HttpContext.Current.Server.MapPath("/");
            string StrPath, StrPath2;
            StrPath = pa.TrimEnd('\\');
            StrPath2 = pa2.TrimEnd('\\');
            int appSlash = StrPath.LastIndexOf("\\");
            int siteSlash = StrPath2.LastIndexOf("\\");
            string appFolder = StrPath.Substring(appSlash + 1);
            string siteFolder = StrPath2.Substring(siteSlash + 1);
            if (appFolder.Contains("管家婆物联通"))
                return testZT.GetList(ZTCode);
            else if (appFolder.ToUpper().Trim() != siteFolder.ToUpper().Trim())
                return testZT.GetListvirytual(ZTCode, appFolder);
            else
                return testZT.GetList(ZTCode);
        }




        /// <summary>
        /// 检测手机
        /// </summary>
        /// <param name="BelratorValue"></param>
        [WebMethod(Description = "检测手机")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string PhoneChecked(string BelratorValue)
        {
            string result = "";
            // This try also wraps deserialization, so malformed JSON returns the exception message
            // instead of propagating.
            try
            {
                PhoneCheckedRootObject phoneCheckedClass = (PhoneCheckedRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(PhoneCheckedRootObject));
                // The client's code word is trimmed and compared with a fixed literal. A mismatch
                // returns error code 003.
                if (phoneCheckedClass.CodeWord.Trim() != "RalmevelWord")
                {
                    return "错误代码003";
                }
                else
                {
                    NEWBelrator_Data belrator_Data;
                    NEWBelrator_VirtualData belrator_VirtualData;
                    string pa = HttpContext.Current.Server.MapPath("~/");//当前应用程序的跟目录
                    string pa2 = HttpContext.Current.Server.MapPath("/");
                    string StrPath, StrPath2;
                    StrPath = pa.TrimEnd('\\');
                    StrPath2 = pa2.TrimEnd('\\');
                    int num1 = StrPath.LastIndexOf("\\");
                    int num2 = StrPath2.LastIndexOf("\\");
                    string Text = StrPath.Substring(num1 + 1);
                    string Text2 = StrPath2.Substring(num2 + 1);
                    // The folder rule matches GetZTData, with different variable names. Only the
                    // virtual branch passes the app folder name (Text) to Register as an extra
                    // argument.
                    if (Text.Contains("管家婆物联通"))
                    {
                        belrator_Data = new NEWBelrator_Data();
                        result = belrator_Data.Register(phoneCheckedClass.DbName, phoneCheckedClass.IfUpdate, phoneCheckedClass.PhoneNum, phoneCheckedClass.PhoneType, phoneCheckedClass.PhoneTel, phoneCheckedClass.LoginID, phoneCheckedClass.LoginName, phoneCheckedClass.UsePeople);
                    }
                    else
                    {
                        // Upper-casing both folder names makes this comparison case-insensitive,
                        // so Shop and SHOP count as the same folder.
                        if (Text.ToUpper().Trim() != Text2.ToUpper().Trim())
                        {
                            belrator_VirtualData = new NEWBelrator_VirtualData();
                            result = belrator_VirtualData.Register(phoneCheckedClass.DbName, phoneCheckedClass.IfUpdate, phoneCheckedClass.PhoneNum, phoneCheckedClass.PhoneType, phoneCheckedClass.PhoneTel, phoneCheckedClass.LoginID, phoneCheckedClass.LoginName, phoneCheckedClass.UsePeople, Text);
                        }
                        else
                        {
                            belrator_Data = new NEWBelrator_Data();
                            result = belrator_Data.Register(phoneCheckedClass.DbName, phoneCheckedClass.IfUpdate, phoneCheckedClass.PhoneNum, phoneCheckedClass.PhoneType, phoneCheckedClass.PhoneTel, phoneCheckedClass.LoginID, phoneCheckedClass.LoginName, phoneCheckedClass.UsePeople);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception's message is returned as the response text, so callers receive it
                // in place of a registration result.
                return ex.Message;
            }
            // Reached only after one of the Register branches; result holds whatever text that
            // Register returned.
            return result;
        }
        /// <summary>
        /// 状态报表
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "经营历程状况报表OR业务草稿报表 第一部分--查询相关所有订单")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetDealersBusinessInReport(string BelratorValue)
        {
            // There is no code-word check and no try, so a malformed payload or a business-layer
            // exception propagates to the caller.
            GetBusinessInReportRootObject report = (GetBusinessInReportRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetBusinessInReportRootObject));
            GetBusinessInReport GetBusinessIn = new GetBusinessInReport();
            // The many filter fields are forwarded in one call to DealersGetList and its result is
            // serialized unchanged.
            return JsonConvert.SerializeObject(GetBusinessIn.DealersGetList(report.DbName, report.EditionName, report.SortID, report.STypeID_, report.IsBusiness, report.BTypeID_, report.ETypeID_, report.ETypeID2_, report.KTypeID_, report.DTypeID_, report.BillCode, report.BillType, report.Comment, report.BeginDate, report.EndDate, report.JHBeginDate, report.JHEndDate, report.ZT, report.DJTQ, report.CountNub, report.LoginID, report.PTypeID_));
        }

        /// <summary>
        /// 应收应付报表
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "应收应付报表")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetDealersBTypeAPTotalReport(string BelratorValue)
        {
            GetBTypeAPTotalReportRootObject report = (GetBTypeAPTotalReportRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetBTypeAPTotalReportRootObject));
            global::DBUtility.DbHelperSQL dbHelperSQL = new global::DBUtility.DbHelperSQL();
            dbHelperSQL.connectionString = global::DBUtility.PubConstant.ConnectionString + "; database=" + report.DbName;
            // A mismatch returns an empty string, the same rejection marker as VisitNotSign.
            if (report.CodeWord.Trim() != CodeWordCheck.getHardWare(report.DbName))
                return "";
            else
            {
                // mark is left at 0 when the customer ID is blank and becomes 5 for any non-blank
                // ID. For example, "  " is replaced by the fixed ID below with mark 0, while
                // "00012" is kept with mark 5. A null BTypeID_ makes Trim throw, and nothing
                // catches it.
                int mark = 0;
                if (report.BTypeID_.Trim() == "")
                    report.BTypeID_ = "00000";
                else
                    mark = 5;
                GetBTypeAPTotalReport GetBusinessIn = new GetBTypeAPTotalReport();
                // The STypeID_, the possibly replaced BTypeID_, mark, CountNub and LoginID go to
                // DealersGetList on the same business object used by the linear report.
                return JsonConvert.SerializeObject(GetBusinessIn.DealersGetList(report.DbName, report.EditionName, report.STypeID_, report.BTypeID_, mark, report.CountNub, report.LoginID));
            }
        }

        /// <summary>
        /// 应收应付报线性表
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "应收应付报线性表")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetDealersBTypeAPTotalLinearReport(string BelratorValue)
        {
            GetBTypeAPTotalLinearReportRootObject report = (GetBTypeAPTotalLinearReportRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetBTypeAPTotalLinearReportRootObject));
            global::DBUtility.DbHelperSQL dbHelperSQL = new global::DBUtility.DbHelperSQL();
            dbHelperSQL.connectionString = global::DBUtility.PubConstant.ConnectionString + "; database=" + report.DbName;
            if (report.CodeWord.Trim() != CodeWordCheck.getHardWare(report.DbName))
                return "";
            else
            {
                // Blank IDs are handled with the same substitution and mark rule as the summary
                // report above, so both reports see identical inputs.
                int mark = 0;
                if (report.BTypeID_.Trim() == "")
                    report.BTypeID_ = "00000";
                else
                    mark = 5;
                GetBTypeAPTotalReport GetBusinessIn = new GetBTypeAPTotalReport();
                // This report differs from GetDealersBTypeAPTotalReport only in calling
                // DealersGetLineList.
                return JsonConvert.SerializeObject(GetBusinessIn.DealersGetLineList(report.DbName, report.EditionName, report.STypeID_, report.BTypeID_, mark, report.CountNub, report.LoginID));
            }
        }
        /// <summary>
        /// 检测手机
        /// </summary>
        /// <param name="BelratorValue"></param>
        [WebMethod(Description = "检测手机")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string DelarsPhoneChecked(string BelratorValue)
        {
            string result = "";
            try
            {
                PhoneCheckedRootObject phoneCheckedClass = (PhoneCheckedRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(PhoneCheckedRootObject));
                // Unlike PhoneChecked, there is no folder-based choice: every request that passes
                // the code word goes to the dealer register.
                if (phoneCheckedClass.CodeWord.Trim() != "RalmevelWord")
                    return "错误代码003";
                else
                {
                    BLL.Interface.Belrator_DealersRegister belrator_Data = new BLL.Interface.Belrator_DealersRegister();
                    // The dealer register takes the fixed second argument that the other dealer
                    // calls also pass.
                    result = belrator_Data.Register(phoneCheckedClass.DbName, "HHIIOrTop101", phoneCheckedClass.IfUpdate, phoneCheckedClass.PhoneNum, phoneCheckedClass.PhoneType, phoneCheckedClass.PhoneTel, phoneCheckedClass.LoginID, phoneCheckedClass.LoginName, phoneCheckedClass.UsePeople);
                }
            }
            catch
            {
                // Any exception gives the same code 003 as a code-word mismatch, so a client
                // cannot tell a rejected code word from a failed registration.
                return "错误代码003";
            }
            return result;
        }
        /// <summary>
        /// Verifies dealer credentials and returns a hand-built JSON object. A code-word mismatch
        /// returns a JSON-serialized "error" instead.
        /// </summary>
        [WebMethod(Description = "登录--在线验证")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string DelarsLogin(string BelratorValue)
        {
            LoginRootObject loginInfo = (LoginRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(LoginRootObject));
            if (loginInfo.CodeWord.Trim() != CodeWordCheck.getHardWare(loginInfo.DbName))
                return JsonConvert.SerializeObject("error");
            else
            {
                DealersLoginIFBLL login = new DealersLoginIFBLL();
                bool status = login.GetLogin(loginInfo.DbName, "HHIIOrTop101", loginInfo.LoginID, loginInfo.PassWord);
                // Concatenating a bool gives "True" or "False" with a capital letter, so the reply
                // reads {"success":"True"}, with the value as a string rather than a JSON boolean.
                return "{\"success\":\"" + status + "\"}";
            }
        }
        /// <summary>
        /// 修改密码
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "修改密码")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string DelarsLogUpdatePwd(string BelratorValue)
        {
            LogUpdatePwdRootObject LogUpdatePwd = (LogUpdatePwdRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(LogUpdatePwdRootObject));
            if (LogUpdatePwd.CodeWord.Trim() != CodeWordCheck.getHardWare(LogUpdatePwd.DbName))
                return JsonConvert.SerializeObject("error");
            else
            {
                DealersLoginIFBLL login = new DealersLoginIFBLL();
                // This is the dealer variant of LogUpdatePwd: same request type and same return
                // handling, plus the fixed second argument.
                string result = login.UpdatePassword(LogUpdatePwd.DbName, "HHIIOrTop101", LogUpdatePwd.LoginID, LogUpdatePwd.OldPassWord, LogUpdatePwd.NewPassWord);
                return result;
            }
        }
        /// <summary>
        /// 增加备忘功能
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "增加备忘功能")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string InsertBTypeNote(string BelratorValue)
        {
            // Deserialization sits outside the try and no code word is checked, so only
            // business-layer exceptions become "error"; malformed JSON propagates.
            InsertBTypeNoteRootObject NoteClass = (InsertBTypeNoteRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(InsertBTypeNoteRootObject));
            try
            {
                Belrator_BTypeNoteBLL Note = new Belrator_BTypeNoteBLL();
                // InsertData's return value is serialized as the reply; the content and comment
                // text are passed through unchanged.
                return JsonConvert.SerializeObject(Note.InsertData(NoteClass.DbName, NoteClass.EditionName, NoteClass.LoginID, NoteClass.BTypeID_, NoteClass.Content, NoteClass.Comment));
            }
            catch (Exception ex)
            {
                return "error";
            }
        }

        /// <summary>
        /// 完成备忘的接口
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "完成备忘接口")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string FinishBTypeNote(string BelratorValue)
        {
            // Same structure as InsertBTypeNote. The memo to complete is chosen by NoteID alone.
            FinishBTypeNoteRootObject NoteClass = (FinishBTypeNoteRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(FinishBTypeNoteRootObject));
            try
            {
                Belrator_BTypeNoteBLL Note = new Belrator_BTypeNoteBLL();
                return JsonConvert.SerializeObject(Note.FinishData(NoteClass.DbName, NoteClass.EditionName, NoteClass.LoginID, NoteClass.NoteID, NoteClass.Comment));
            }
            catch (Exception ex)
            {
                return "error";
            }
        }
        /// <summary>
        /// 查询代办事件接口
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "查询备忘接口")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string LookBTypeNote(string BelratorValue)
        {
            // The memo query filters by customer, date range, State and UserID. All of these go
            // unchanged to GetBelrator_BTypeNote.
            LookBTypeNoteRootObject NoteClass = (LookBTypeNoteRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(LookBTypeNoteRootObject));
            try
            {
                Belrator_BTypeNoteBLL Note = new Belrator_BTypeNoteBLL();
                return JsonConvert.SerializeObject(Note.GetBelrator_BTypeNote(NoteClass.DbName, NoteClass.EditionName, NoteClass.LoginID, NoteClass.BTypeID_, NoteClass.BeginDate, NoteClass.EndDate, NoteClass.State, NoteClass.UserID));
            }
            catch
            {
                // The bare catch turns any failure in the query into "error", the same text a
                // rejected call gets from other methods.
                return "error";
            }
        }




    }
}
