using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Web.Script.Services;
using BLL;
using Newtonsoft.Json;
using Model;
using Model.JsonClass;
using BLL.Interface;
using System.Data.SqlClient;
using System.IO;
using DBUtility;
using System.Drawing;
using System.Drawing.Imaging;
using DBUtility.PhoneInterface;

namespace EVTAVIA
{
    public partial class AndroidWebSevice : System.Web.Services.WebService
    {
        #region 签到模式
       
        /// <summary>
        /// 百度地图签到
        /// </summary>
        [WebMethod(Description = "百度地图签到")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string BaiduSign(string BelratorValue)
        {
            // Records one sign-in and updates the daily count. It returns bare "true" only when
            // both the sign write (isSign) and the count write (isCount) succeed, and bare "false"
            // otherwise. A code-word mismatch or any exception inside the try returns the
            // JSON-serialized "error" instead.
            BaiduSignRootObject jsonItem = JsonConvert.DeserializeObject<BaiduSignRootObject>(BelratorValue);
            bool isSign = false;
            bool isCount = false;
            string strcomment = "false";
            Model.Belrator_Signing baiduSign = new Model.Belrator_Signing();
            BLL.Interface.Belrator_Signing belratorSigningBLL = new BLL.Interface.Belrator_Signing();
            Belrator_SignCount belratorSignCount = new Belrator_SignCount();
            string bizVersion = string.Empty;
            // The check runs before the try block, so a null request or null CodeWord throws out
            // of the method instead of returning "error".
            if (jsonItem.CodeWord.Trim() != CodeWordCheck.getHardWare(jsonItem.DbName))
            {
                return JsonConvert.SerializeObject("error");
            }
            try
            {
                //添加签到信息
                baiduSign.EmployeeID = jsonItem.LoginID;
                // The stored name comes from a lookup by LoginID, with the client's LoginName
                // passed along, rather than from the raw client value. The same lookup is repeated
                // for the count record further down.
                baiduSign.EmployeeName = belratorSigningBLL.GetLoginNameById(jsonItem.EditionName, jsonItem.DbName, jsonItem.LoginID, jsonItem.LoginName);
                baiduSign.DepartmentID = jsonItem.DepartmentID;
                baiduSign.DepartmentName = jsonItem.DepartmentName;

                // When OnLinetype is "1", the client-supplied Datetime is used and normalized to
                // "yyyy-MM-dd HH:mm:ss". Any other value stamps the server's current time. An
                // unparseable Datetime makes Convert.ToDateTime throw, which is caught and
                // returned as "error".
                if (jsonItem.OnLinetype == "1")
                {
                    baiduSign.Time = Convert.ToDateTime(jsonItem.Datetime).ToString("yyyy-MM-dd HH:mm:ss");
                }
                else
                {
                    baiduSign.Time = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                }
                baiduSign.longitude = jsonItem.Longitude;
                baiduSign.latitude = jsonItem.Latitude;
                baiduSign.Address = jsonItem.Address;
                baiduSign.Accuracy = jsonItem.Accuracy;
                // The device identifiers go into the generic obligate fields: IMEI into obligate
                // and the phone number into obligate1. The request's Obligate and Obligate1 are
                // shifted into obligate2 and obligate3.
                baiduSign.obligate = jsonItem.IMEI;
                baiduSign.obligate1 = jsonItem.Phonenub;
                baiduSign.QianType = jsonItem.QianType;
                baiduSign.obligate2 = jsonItem.Obligate;
                baiduSign.obligate3 = jsonItem.Obligate1;
                baiduSign.Comment = jsonItem.Comment;
                baiduSign.BtypeId = jsonItem.BTypeID_;
                baiduSign.Lodeid = jsonItem.LodeID;
                baiduSign.OnLinetype = jsonItem.OnLinetype;

                string[] ss = null;
                // For the first sign-in found for today, both mileage fields are "0". Otherwise
                // GetDstance returns an array whose first two entries become Mileage and
                // DayMileage. An array shorter than two elements throws, and the method then
                // returns "error".
                if (!belratorSigningBLL.TodayExists(jsonItem.EditionName, jsonItem.DbName, baiduSign))
                {
                    baiduSign.Mileage = "0";
                    baiduSign.DayMileage = "0"; 
                }
                else
                {
                    ss = belratorSigningBLL.GetDstance(jsonItem.EditionName, jsonItem.DbName, baiduSign);
                    baiduSign.Mileage = ss[0].ToString();
                    baiduSign.DayMileage = ss[1].ToString();
                }
           

                string imagename="";
                // State "0" inserts a new sign row. LoadTime must be set before BelratorSigningAdd
                // because the whole model is passed to the insert.
                if (jsonItem.State == "0")
                {
                    // QianType "0" always gets LoadTime "0". QianType "1" gets "0" until
                    // TodayendtimeExists reports a match, and after that it gets GetLoadTime's
                    // value. Any other QianType leaves LoadTime at the model's default.
                    if (baiduSign.QianType == "0")
                    {
                        baiduSign.LoadTime = "0";
                    }else if(baiduSign.QianType == "1")
                    { 
                        if (!belratorSigningBLL.TodayendtimeExists(jsonItem.EditionName, jsonItem.DbName, baiduSign))
                        {
                            baiduSign.LoadTime = "0";
                        }
                        else
                        { 
                            baiduSign.LoadTime = belratorSigningBLL.GetLoadTime(jsonItem.EditionName, jsonItem.DbName, baiduSign);
                        }
                    }
                    // A positive return from the insert counts as success. The images are saved on
                    // the next line whether or not the insert succeeded.
                    isSign = belratorSigningBLL.BelratorSigningAdd(jsonItem.LoginID, jsonItem.EditionName, jsonItem.DbName, baiduSign) > 0;
                    // The name returned by SaveSignImage is what CompleteVisit receives, so the
                    // image save has to happen before the visit is completed.
                    imagename = belratorSigningBLL.SaveSignImage(jsonItem.DbName, jsonItem.EditionName, jsonItem.Image1, jsonItem.Image2, jsonItem.Image3, baiduSign);
                    // Visit completion runs only for QianType "1" with a non-empty BtypeId. Other
                    // sign types just record the position.
                    if (baiduSign.QianType == "1" && !string.IsNullOrEmpty(baiduSign.BtypeId))
                    {
                        belratorSigningBLL.CompleteVisit(jsonItem.DbName, jsonItem.EditionName,imagename, jsonItem.LoginID, jsonItem.BTypeID_, jsonItem.LodeID);
                    }
                }

                //更新地址信息
                if (jsonItem.State == "1")
                {
                    // State "1" adds no new sign row. It computes BetweenTime and records it with
                    // AddBtypeSign, using the same QianType split as LoadTime above: "0" always
                    // gets "0", and "1" gets "0" only when no sign exists today.
                    if (baiduSign.QianType == "0")
                    {
                        baiduSign.BetweenTime = "0";
                    }
                    else if (baiduSign.QianType == "1")
                    {
                        if (!belratorSigningBLL.TodayExists(jsonItem.EditionName, jsonItem.DbName, baiduSign))
                        {
                            baiduSign.BetweenTime = "0";
                        }
                        else
                        {
                            baiduSign.BetweenTime = belratorSigningBLL.GetBetweenTime(jsonItem.EditionName, jsonItem.DbName, baiduSign);
                        }
                    }
                    // isSign here comes from AddBtypeSign's boolean rather than from an insert
                    // count. For a State that is neither "0" nor "1", isSign stays false and the
                    // call reports "false", although the customer address, the count and the visit
                    // date are still written.
                    isSign = belratorSigningBLL.AddBtypeSign(jsonItem.EditionName, jsonItem.DbName, jsonItem.LoginID, jsonItem.BTypeID_, baiduSign.BetweenTime, jsonItem.Address);
                    if (baiduSign.QianType == "1" && !string.IsNullOrEmpty(baiduSign.BtypeId))
                    {
                        belratorSigningBLL.SigOutVisit(jsonItem.DbName, jsonItem.EditionName, jsonItem.LoginID, jsonItem.BTypeID_, jsonItem.LodeID);
                    }
                }

            
                //更新客户地址
                belratorSigningBLL.SelectBtypeAddress(jsonItem.DbName, jsonItem.EditionName, jsonItem.BTypeID_, jsonItem.Longitude, jsonItem.Latitude, jsonItem.Address);

                //统计签到信息			
                belratorSignCount.EmployeeID = jsonItem.LoginID;
                belratorSignCount.EmployeeName = belratorSigningBLL.GetLoginNameById(jsonItem.EditionName, jsonItem.DbName, jsonItem.LoginID, jsonItem.LoginName);
                belratorSignCount.DepartmentID = jsonItem.DepartmentID;
                belratorSignCount.DepartmentName = jsonItem.DepartmentName;
                // The count is keyed by employee and the server's current date. Even an offline
                // sign that uses the client Datetime is therefore counted on the day it reaches
                // the server.
                belratorSignCount.Time = DateTime.Now.ToString("yyyy-MM-dd");

                // The first sign of the day creates the count row with obligate "1". Each later
                // call with a State other than "1" increments it: if GetMaxId returns 3 for the
                // "obligate" column, the row is updated to "4". State "1" leaves the count alone
                // and treats it as successful.
                if (!belratorSigningBLL.BelratorSignCountExists(jsonItem.EditionName, jsonItem.DbName, belratorSignCount))
                {
                    belratorSignCount.obligate = "1";
                    isCount = belratorSigningBLL.Belrator_SignCountAdd(jsonItem.EditionName, jsonItem.DbName, belratorSignCount) > 0;
                }
                else
                {
                    if (jsonItem.State != "1")
                    {
                        string num = (belratorSigningBLL.GetMaxId(jsonItem.EditionName, jsonItem.DbName, belratorSignCount.EmployeeID, belratorSignCount.Time, "obligate") + 1).ToString();
                        isCount = belratorSigningBLL.BelratorSignCountUpdate(jsonItem.EditionName, jsonItem.DbName, belratorSignCount.EmployeeID, belratorSignCount.Time, num);
                    }
                    else
                    {
                        isCount = true;
                    }
                }

                // Both writes must succeed. For example, a sign row that was added but a count
                // update that failed still yields "false".
                if (isCount == true && isSign == true)
                {
                    strcomment = "true";
                }
                else
                {
                    strcomment = "false";
                }
                // This runs after the result has been decided. If it throws, the catch returns
                // "error" even though the sign and count writes above have already been made.
                belratorSigningBLL.updateVisitDate(jsonItem.DbName, jsonItem.EditionName, System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),jsonItem.BTypeID_);
            }
            catch (System.Exception)
            {
                return JsonConvert.SerializeObject("error");
            }
            // On success the string is returned unserialized, so callers receive true/false
            // without JSON quotes, while the error paths return a quoted JSON string.
            return strcomment;
        }


      

        /// <summary>
        /// 获取百度地图签到
        /// </summary>
        [WebMethod(Description = "获取百度地图签到")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetBaiduSign(string BelratorValue)
        {
              // Returns all sign rows in a time window, serialized as JSON, optionally for one
              // employee.
              GetBaiduSignRootObject jsonItem = JsonConvert.DeserializeObject<GetBaiduSignRootObject>(BelratorValue);
            BLL.Interface.Belrator_Signing belratorSigningBLL = new BLL.Interface.Belrator_Signing();
            string strWhere = string.Empty;

            if (jsonItem.CodeWord.Trim() != CodeWordCheck.getHardWare(jsonItem.DbName))
            {
                return JsonConvert.SerializeObject("error");
            }

            // The first 19 characters of time (the "yyyy-MM-dd HH:mm:ss" layout) are compared as
            // strings, inclusively, against BeginDate and EndDate. This works only if clients send
            // the same layout. A date-only EndDate sorts before every time on that day, so that
            // day would be excluded. This fragment has no leading "and", unlike the one in
            // GetBaiduSignBySignType.
            strWhere = " substring(time,1,19)>='" + EscapeSqlLiteral(jsonItem.BeginDate) + "' and substring(time,1,19)<='" + EscapeSqlLiteral(jsonItem.EndDate) + "' ";
            // An empty LoginID leaves out the employee filter and returns every employee. A null
            // LoginID throws here, and the method does not catch it.
            if (jsonItem.LoginID.Length != 0)
            {
                strWhere += " and EmployeeID='" + EscapeSqlLiteral(jsonItem.LoginID) + "' ";
            }
            return JsonConvert.SerializeObject(belratorSigningBLL.BelratorSigningGetList(jsonItem.EditionName, jsonItem.DbName, strWhere));
        }

        /// <summary>
        /// 关于轨迹查询中，自动签到、手动签到、全部
        /// </summary>
        [WebMethod(Description = "关于轨迹查询中，自动签到、手动签到、全部")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetBaiduSignBySignType(string BelratorValue)
        {
            // Uses the same window and employee filter as GetBaiduSign, but hands SignType
            // separately to GetListBySignType.
            GetBaiduSignBySignTypeRootObject jsonItem = JsonConvert.DeserializeObject<GetBaiduSignBySignTypeRootObject>(BelratorValue);
            BLL.Interface.Belrator_Signing belratorSigningBLL = new BLL.Interface.Belrator_Signing();
            string strWhere = string.Empty;
            if (jsonItem.CodeWord.Trim() != CodeWordCheck.getHardWare(jsonItem.DbName))
            {
                return JsonConvert.SerializeObject("error");
            }
            // This fragment starts with "and", so it only forms valid SQL when appended after a
            // condition that GetListBySignType already has.
            strWhere = "  and  substring(time,1,19)>='" + EscapeSqlLiteral(jsonItem.BeginDate) + "'  and substring(time,1,19)<='" + EscapeSqlLiteral(jsonItem.EndDate) + "' ";

            if (jsonItem.LoginID.Length != 0)
            {
                strWhere += " and EmployeeID='" + EscapeSqlLiteral(jsonItem.LoginID) + "' ";

            }


            return JsonConvert.SerializeObject(belratorSigningBLL.GetListBySignType(jsonItem.EditionName, jsonItem.DbName, strWhere, jsonItem.SignType));
        }


        /// <summary>
        /// 查询某个客户的最近一次签到数据记录
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "查询某个客户的最近一次签到数据记录")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetBTypeLastBaiduSign(string BelratorValue)
        {
            // Looks up the latest sign for a customer, with no date range. Each filter is added
            // only when its value is non-empty, so if both are empty the fragment passed on is an
            // empty string.
            Model.JsonClass.GetBtypeLastSign jsonItem = JsonConvert.DeserializeObject<Model.JsonClass.GetBtypeLastSign>(BelratorValue);
            BLL.Interface.Belrator_Signing belratorSigningBLL = new BLL.Interface.Belrator_Signing();
            string strWhere = string.Empty;
            if (jsonItem.CodeWord.Trim() != CodeWordCheck.getHardWare(jsonItem.DbName))
            {
                return JsonConvert.SerializeObject("error");
            }

            if (jsonItem.LoginID.Length != 0)
            {
                strWhere += " and EmployeeID='" + EscapeSqlLiteral(jsonItem.LoginID) + "' ";
            }
            if (jsonItem.BtypeID.Length != 0)
            {
                // The customer filter names the column through the alias "s.", so it depends on
                // the query inside GetBtypeLastSign using that alias.
                strWhere += " and s.BtypeID='" + EscapeSqlLiteral(jsonItem.BtypeID) + "' ";
            }
            return JsonConvert.SerializeObject(belratorSigningBLL.GetBtypeLastSign(jsonItem.EditionName, jsonItem.DbName, strWhere, jsonItem.SignType));
        }

        /// <summary>
        /// Doubles every single quote so the value cannot close the '...' literal it is placed in:
        /// a'b becomes a''b. Null stays null, and string concatenation then turns it into an empty
        /// literal ''. It only handles values that sit inside single quotes.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Strips every character that Path.GetInvalidFileNameChars reports, including path
        /// separators, so a customer name cannot add directories to the saved path. For example,
        /// A/B:C becomes ABC. A name made only of such characters becomes empty, leaving just the
        /// date and suffix as the file name.
        /// </summary>
        private static string ToFileNamePart(string value)
        {
            if (value == null)
            {
                return null;
            }
            foreach (char c in Path.GetInvalidFileNameChars())
            {
                value = value.Replace(c.ToString(), "");
            }
            return value;
        }
        #endregion

        #region 价格跟踪
        /// <summary>
        /// 价格跟踪
        /// </summary>
        [WebMethod(Description = "价格跟踪")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetPriceTrackOnLine(string BelratorValue)
        {
            // On a code-word mismatch this method returns an empty string rather than "error".
            // CountNub is passed through unchanged to the price-track query.
            GetPriceTrackOnLineRootObject jsonItem = JsonConvert.DeserializeObject<GetPriceTrackOnLineRootObject>(BelratorValue);
            if (jsonItem.CodeWord.Trim() != CodeWordCheck.getHardWare(jsonItem.DbName))
            {
                return "";
            }
            BLL.Interface.GetPriceTrack priceTrackPhone = new BLL.Interface.GetPriceTrack();
            return JsonConvert.SerializeObject(priceTrackPhone.GetPriceTrackOnLine(jsonItem.DbName, jsonItem.EditionName, jsonItem.PTypeID_, jsonItem.BTypeID_, jsonItem.STypeID_,jsonItem.CountNub));

        }
        #endregion

        #region 序序号查询接口
        /// <summary>
        /// 序列号查询接口
        /// </summary>
        [WebMethod(Description = "序列号查询接口")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetSerial(string BelratorValue)
        {
            // Goes straight from the request to the serial lookup with no try block, so any
            // deserialization or query exception leaves the method unhandled.
            GetSerialRootObject jsonItem = JsonConvert.DeserializeObject<GetSerialRootObject>(BelratorValue);
            BLL.Interface.GetSerialTrack serialTrackPhone = new BLL.Interface.GetSerialTrack();
            return JsonConvert.SerializeObject(serialTrackPhone.GetSerial(jsonItem.DbName, jsonItem.EditionName, jsonItem.STypeID_, jsonItem.KTypeID_, jsonItem.Serial));
        }
        #endregion

        #region 获取序列号跟踪
        /// <summary>
        /// 获取序列号跟踪
        /// </summary>
        [WebMethod(Description = "获取序列号跟踪")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetSerialTrackOnLine(string BelratorValue)
        {
            // Returns the history for one serial number within the given STypeID_. The local
            // variable is named priceTrackPhone but holds the serial-track object.
            GetSerialTrackOnLineRootObject jsonItem = JsonConvert.DeserializeObject<GetSerialTrackOnLineRootObject>(BelratorValue);
            BLL.Interface.GetSerialTrack priceTrackPhone = new BLL.Interface.GetSerialTrack();
            return JsonConvert.SerializeObject(priceTrackPhone.GetSerialTrackOnLine(jsonItem.DbName, jsonItem.EditionName, jsonItem.STypeID_, jsonItem.PTypeSerial));

        }
        #endregion

        #region 序列号库存状况查询接口
  
        /// <summary>
        /// 序列号库存状况查询接口
        /// </summary>
        [WebMethod(Description = "序列号库存状况查询接口")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetSerialStock(string BelratorValue)
        {
            // Stock status for serial-tracked goods, filtered by STypeID_, KTypeID_ and PTypeID_.
            GetSerialStockRootObject jsonItem = JsonConvert.DeserializeObject<GetSerialStockRootObject>(BelratorValue);
            BLL.Interface.GetSerialTrack serialTrackPhone = new BLL.Interface.GetSerialTrack();
            return JsonConvert.SerializeObject(serialTrackPhone.GetSerialStock(jsonItem.DbName, jsonItem.EditionName, jsonItem.STypeID_, jsonItem.KTypeID_, jsonItem.PTypeID_));
        }
        #endregion

        #region 单据（草稿 经营历程）序列号查询接口
  
        /// <summary>
        /// 单据（草稿 经营历程）序列号查询接口
        /// </summary>
        [WebMethod(Description = "单据（草稿 经营历程）序列号查询接口")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetSerialBill(string BelratorValue)
        {
            // Serial numbers attached to one bill. BillType and IsBusiness are passed as received
            // and interpreted by GetSerialBill.
            GetSerialBillRootObject jsonItem = JsonConvert.DeserializeObject<GetSerialBillRootObject>(BelratorValue);
            BLL.Interface.GetSerialTrack serialTrackPhone = new BLL.Interface.GetSerialTrack();
            return JsonConvert.SerializeObject(serialTrackPhone.GetSerialBill(jsonItem.DbName, jsonItem.EditionName, jsonItem.STypeID_, jsonItem.BillNumberId, jsonItem.BillType, jsonItem.IsBusiness,jsonItem.PTypeID_));
        }
        #endregion

        #region 管理人员给员工发消息
        /// <summary>
        /// app-send-notice
        /// </summary>
        [WebMethod(Description = "app-send-notice")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string AppSendNotice(string BelratorValue)
        {
            AppSendNoticeRootObject jsonItem = JsonConvert.DeserializeObject<AppSendNoticeRootObject>(BelratorValue);
            global::DBUtility.DbHelperSQL dbhelpersql = new global::DBUtility.DbHelperSQL();
            dbhelpersql.connectionString = PubConstant.ConnectionString + "; database=" + jsonItem.DbName;
            string result = "false";
            Belrator_ManageNotice wmModel = new Belrator_ManageNotice();
            Belrator_ManageNoticeBLL wmnBLL = new Belrator_ManageNoticeBLL();
            #region 写入消息
            // Returns bare "error" (not serialized) on a mismatch, unlike the sign-in methods.
            if (jsonItem.CodeWord.Trim() != CodeWordCheck.getHardWare(jsonItem.DbName))
            {
                return "error";
            }
            try
            {
                wmModel.NoticeTitle = jsonItem.NoticeTitle;
                wmModel.Content = jsonItem.Content;
                wmModel.Time = jsonItem.Time;
                wmModel.EmployeeID = jsonItem.LoginID;
                wmModel.EmployeeName = jsonItem.LoginName;
                wmModel.ReciveID = jsonItem.ReciveID;
                wmModel.ReciveName = jsonItem.ReciveName;
                try
                {
                    // A fresh GUID in "N" format (32 hex digits, no hyphens) is handed both to Add
                    // and then to GetPigeonLoginId. This ties the device lookup to this particular
                    // call.
                    string t = Guid.NewGuid().ToString("N");
                    result = (wmnBLL.Add(jsonItem.DbName, wmModel, t, jsonItem.LoginID) > 0) ? "true" : "false";
                    if (result == "true")
                    {
                        // The prefix is applied after the row has been saved, so only the pushed
                        // title carries it and the stored title does not.
                        wmModel.NoticeTitle = "通知消息," + wmModel.NoticeTitle;
                        DataTable dt = wmnBLL.GetPigeonLoginId(jsonItem.DbName, t);
                        if (dt.Rows.Count > 0 && dt != null)
                        {
                            // Each returned row supplies the deviceToken, imie and LoginID columns
                            // for one push. The remaining push arguments are fixed: "0" or empty
                            // strings.
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                //第四个参数是版本名EditionName
                                XGPush.GetInstance().push(dt.Rows[i]["deviceToken"].ToString(), "0", jsonItem.DbName, jsonItem.EditionName, "", "", "", "", "", "", dt.Rows[i]["imie"].ToString(), wmModel.NoticeTitle, wmModel.Content, dt.Rows[i]["LoginID"].ToString());  
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
                // The inner catch keeps whatever result was already set. If Add throws, the result
                // is "false". If a push fails after a successful add, the result is still "true".
                return result;
            }
            catch (Exception)
            {
                return "error";
            }
            #endregion
        }
        #endregion

        #region 获取会员积分查询
        /// <summary>
        /// 会员积分查询
        /// </summary>
        [WebMethod(Description = "会员积分查询")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetVipCard(string BelratorValue)
        {
            // Passes the member-card filters and CountNub straight to GetList. Both a code-word
            // mismatch and any query exception return bare "error".
            GetVipCardRootObject jsonItem = JsonConvert.DeserializeObject<GetVipCardRootObject>(BelratorValue);
            if (jsonItem.CodeWord.Trim() != CodeWordCheck.getHardWare(jsonItem.DbName))
            {
                return "error";
            }
            try
            {
                BLL.Interface.GetVipCard getvipCard = new BLL.Interface.GetVipCard();
                return JsonConvert.SerializeObject(getvipCard.GetList(jsonItem.DbName, jsonItem.EditionName, jsonItem.VipCardCode, jsonItem.VipCardName, jsonItem.VipCardPhone, jsonItem.BeginDate, jsonItem.EndDate, jsonItem.STypeID_, jsonItem.CardType, jsonItem.CardZT, jsonItem.CountNub));
            }
            catch (Exception)
            {
                return "error";
            }
        }
        #endregion

        #region 获取批次查询
        /// <summary>
        /// 批次查询
        /// </summary>
        [WebMethod(Description = "批次查询")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetGoodsNumber(string BelratorValue)
        {
            // Batch list for one KTypeID_ and PTypeID_. Any exception is reported as bare "error".
            GetGoodsNumberRootObject jsonItem = JsonConvert.DeserializeObject<GetGoodsNumberRootObject>(BelratorValue);
            if (jsonItem.CodeWord.Trim() != CodeWordCheck.getHardWare(jsonItem.DbName))
            {
                return "error";
            }
            try
            {
                BLL.Interface.GetGoodsNumber get = new BLL.Interface.GetGoodsNumber();
                return JsonConvert.SerializeObject(get.GetList(jsonItem.DbName, jsonItem.EditionName, jsonItem.KTypeID_, jsonItem.PTypeID_));
            }
            catch (Exception)
            {
                return "error";
            }
        }
        #endregion

        #region 批次跟踪
        /// <summary>
        /// 批次跟踪
        /// </summary>
        [WebMethod(Description = "批次跟踪")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetGoodsNumberTrack(string BelratorValue)
        {
            // This method has no try block, so exceptions from GetListTrack propagate to the
            // caller instead of becoming "error".
            GetGoodsNumberTrackRootObject jsonItem = JsonConvert.DeserializeObject<GetGoodsNumberTrackRootObject>(BelratorValue);
            if (jsonItem.CodeWord.Trim() != CodeWordCheck.getHardWare(jsonItem.DbName))
            {
                return "error";
            }
            BLL.Interface.GetGoodsNumber get = new BLL.Interface.GetGoodsNumber();
            return JsonConvert.SerializeObject(get.GetListTrack(jsonItem.DbName, jsonItem.EditionName, jsonItem.KTypeID_, jsonItem.PTypeID_, jsonItem.JobNumber, jsonItem.BeginDate, jsonItem.EndDate, jsonItem.LoginID));
        }
        #endregion

        #region 批次库存分布
        /// <summary>
        /// 批次库存分布
        /// </summary>
        [WebMethod(Description = "批次库存分布")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetStockGoodsNumber(string BelratorValue)
        {
            GetGoodsNumberRootObject jsonItem = JsonConvert.DeserializeObject<GetGoodsNumberRootObject>(BelratorValue);
            if (jsonItem.CodeWord.Trim() != CodeWordCheck.getHardWare(jsonItem.DbName))
            {
                return "error";
            }
            try
            {
                BLL.Interface.GetGoodsNumber get = new BLL.Interface.GetGoodsNumber();
                // The stock query goes through the version-specific object returned for
                // EditionName. That object receives only DbName and the two type IDs, not
                // EditionName.
                BasePhoneInterface phoneInterface = PhoneInterfaceManger.getPhoneInterfaceVersion(jsonItem.EditionName);
                return JsonConvert.SerializeObject(phoneInterface.GetStockGoodsNumber(jsonItem.DbName, jsonItem.KTypeID_, jsonItem.PTypeID_));
            }
            catch (Exception)
            {
                return "error";
            }
        }
        #endregion
        /// <summary>
        /// 客户基本信息新增
        /// </summary>
        [WebMethod(Description = "客户基本信息新增")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string AddNewBtype(string BelratorValue)
        {
            // Creates a customer. Up to three Base64 photos are first saved under UserData/KeHu,
            // and their app-relative paths are passed to AddBtype. Any exception while decoding or
            // saving a photo is swallowed and the customer is still added. A file name assigned
            // before a failed Save is still passed on even though no file was written.
            AddNewBtypeRootObject jsonItem = JsonConvert.DeserializeObject<AddNewBtypeRootObject>(BelratorValue);
            if (jsonItem.CodeWord.Trim() != CodeWordCheck.getHardWare(jsonItem.DbName))
            {
                return "error";
            }
            string strFileNamedd = "";
            string strFileNameView = "";
            string strFileNameBigView = "";
            BLL.Interface.AddBtypeBLL addBtypeBll = new BLL.Interface.AddBtypeBLL();
            try
            {
                int num = 0;
                // A null image is not equal to "", so Convert.FromBase64String receives null and
                // throws. The catch below absorbs that.
                if (jsonItem.Image1 != "")
                {
                    byte[] bitmapData = Convert.FromBase64String(jsonItem.Image1);
                    MemoryStream streamBitmap = new MemoryStream(bitmapData);
                    Bitmap bitmap = (Bitmap)Image.FromStream((Stream)streamBitmap);
                    //图片保存的文件夹路径
                    string fileDir = HttpRuntime.AppDomainAppPath + "UserData\\KeHu";
                    // The folder is created on first use. CreateDirectory also creates any missing
                    // parent folders.
                    if (!Directory.Exists(fileDir))
                    {
                        Directory.CreateDirectory(fileDir);
                    }

                    num++;
                    string path = HttpRuntime.AppDomainAppPath + "UserData//KeHu//" + jsonItem.LoginID.ToString().Replace("*", "").Replace("/", "") + ".jpg";
                    // The name is built from the trimmed, cleaned customer name plus the server
                    // date: "yyyy-MM-dd" with the dashes removed leaves eight digits. Two uploads
                    // for the same name on the same day write to the same file, and the later one
                    // replaces the earlier.
                    strFileNamedd = "UserData/KeHu/" + ToFileNamePart(addBtypeBll.Trim(jsonItem.BTypeName)) + System.DateTime.Now.ToString("yyyy-MM-dd").Replace("-", "").Replace(":", "").Replace(" ", "") + ".jpg";
                    // MapPath turns the app-relative path into the disk path for saving. The
                    // relative form is what gets stored on the customer record.
                    bitmap.Save(HttpContext.Current.Server.MapPath(strFileNamedd), ImageFormat.Jpeg);
                    bitmap.Dispose();
                }

                if (jsonItem.Image2 != "")
                {
                    byte[] bitmapData = Convert.FromBase64String(jsonItem.Image2);
                    MemoryStream streamBitmap = new MemoryStream(bitmapData);
                    Bitmap bitmap = (Bitmap)Image.FromStream((Stream)streamBitmap);
                    //图片保存的文件夹路径
                    string fileDir = HttpRuntime.AppDomainAppPath + "UserData\\KeHu";
                    num++;
                    if (!Directory.Exists(fileDir))
                    {
                        Directory.CreateDirectory(fileDir);
                    }
                    string path = HttpRuntime.AppDomainAppPath + "UserData//KeHu//" + jsonItem.LoginID.ToString().Replace("*", "").Replace("/", "") + ".jpg";
                    strFileNameView = "UserData/KeHu/" + ToFileNamePart(addBtypeBll.Trim(jsonItem.BTypeName)) + System.DateTime.Now.ToString("yyyy-MM-dd").Replace("-", "").Replace(":", "").Replace(" ", "") + "_2.jpg"; //三张照片各用自己的文件名，互不覆盖
                    bitmap.Save(HttpContext.Current.Server.MapPath(strFileNameView), ImageFormat.Jpeg);
                    bitmap.Dispose();
                }

                if (jsonItem.Image3 != "")
                {
                    byte[] bitmapData = Convert.FromBase64String(jsonItem.Image3);
                    MemoryStream streamBitmap = new MemoryStream(bitmapData);
                    Bitmap bitmap = (Bitmap)Image.FromStream((Stream)streamBitmap);
                    //图片保存的文件夹路径
                    string fileDir = HttpRuntime.AppDomainAppPath + "UserData\\KeHu";
                    if (!Directory.Exists(fileDir))
                    {
                        Directory.CreateDirectory(fileDir);
                    }
                    num++;
                    string path = HttpRuntime.AppDomainAppPath + "UserData//KeHu//" + jsonItem.LoginID.ToString().Replace("*", "").Replace("/", "") + ".jpg";
                    strFileNameBigView = "UserData/KeHu/" + ToFileNamePart(addBtypeBll.Trim(jsonItem.BTypeName)) + System.DateTime.Now.ToString("yyyy-MM-dd").Replace("-", "").Replace(":", "").Replace(" ", "") + "_3.jpg"; //三张照片各用自己的文件名，互不覆盖
                    bitmap.Save(HttpContext.Current.Server.MapPath(strFileNameBigView), ImageFormat.Jpeg);
                    bitmap.Dispose();
                }
            }
            catch
            { }

            // "-1" only survives if AddBtype is never reached. Whatever AddBtype returns goes back
            // to the client unchanged.
            string RBtypeID = "-1";
           //存入保存后的图片路径
           RBtypeID = addBtypeBll.AddBtype(jsonItem.DbName, jsonItem.EditionName, jsonItem.ParID, jsonItem.BTypeCode, jsonItem.BTypeName, jsonItem.Address, jsonItem.Person, jsonItem.Mobile, jsonItem.Tel, jsonItem.Comment, jsonItem.PriceType, jsonItem.ETypeID, "", strFileNamedd, strFileNameView, strFileNameBigView, jsonItem.Longitude, jsonItem.Latitude, "", jsonItem.LineID, jsonItem.LoginID, jsonItem.GatherBTypeID, jsonItem.ETypeID, jsonItem.ClassID, jsonItem.AreaID, jsonItem.VisitDay, jsonItem.LevelID, jsonItem.ARCredit);
            // History is written only when the returned string contains a '0' and its length is a
            // multiple of 5. For example, "00012" (length 5) qualifies, while "-1" does not.
            if (RBtypeID.Contains("0") && RBtypeID.Length % 5 == 0)
            {
                BLL.Interface.AddBtypeBLL btbll = new AddBtypeBLL();
                btbll.AddBtypeHistory(jsonItem.DbName, jsonItem.EditionName, jsonItem.LoginID, RBtypeID, jsonItem.BTypeCode, jsonItem.BTypeName, jsonItem.Comment);
            }
            return RBtypeID;
        }

            #region 提交客户新旧地址
        /// <summary>
        /// 提交客户新旧地址
        /// </summary>
        [WebMethod(Description = "提交客户新旧地址")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public bool UploadBtypeAddress(string BelratorValue)
        {
            // Uploads a customer's old and new address with up to three photos. Unlike AddNewBtype
            // there is no try block, so a bad Base64 string or image makes the call throw instead
            // of continuing without the photo.
            BLL.Interface.AddBtypeBLL addBtypeBll = new BLL.Interface.AddBtypeBLL();
            UploadBtypeDataRootObject jsonItem = JsonConvert.DeserializeObject<UploadBtypeDataRootObject>(BelratorValue);
            bool isAdd = false;
            string strFileName = "";
            string strFileNameView = "";
            string strFileNameBigView = "";
            // Photos follow the same naming scheme as AddNewBtype: the cleaned name, eight date
            // digits, and "", "_2" or "_3". An address upload on the same day and under the same
            // BTypeName as the customer's creation therefore writes to the same files.
            if (jsonItem.Image1 != "")
            {
                byte[] bitmapData = Convert.FromBase64String(jsonItem.Image1);
                MemoryStream streamBitmap = new MemoryStream(bitmapData);
                Bitmap bitmap = (Bitmap)Image.FromStream((Stream)streamBitmap);
                //图片保存的文件夹路径
                string fileDir = HttpRuntime.AppDomainAppPath + "UserData\\KeHu";
                if (!Directory.Exists(fileDir))
                {
                    Directory.CreateDirectory(fileDir);
                }
                string path = HttpRuntime.AppDomainAppPath + "UserData//KeHu//" + jsonItem.LoginID.ToString().Replace("*", "").Replace("/", "") + ".jpg";
                strFileName = "UserData/KeHu/" + ToFileNamePart(addBtypeBll.Trim(jsonItem.BTypeName)) + System.DateTime.Now.ToString("yyyy-MM-dd").Replace("-", "").Replace(":", "").Replace(" ", "") + ".jpg";
                bitmap.Save(HttpContext.Current.Server.MapPath(strFileName), ImageFormat.Jpeg);
                bitmap.Dispose();
            }
            if (jsonItem.Image2 != "")
            {
                byte[] bitmapData = Convert.FromBase64String(jsonItem.Image2);
                MemoryStream streamBitmap = new MemoryStream(bitmapData);
                Bitmap bitmap = (Bitmap)Image.FromStream((Stream)streamBitmap);
                //图片保存的文件夹路径
                string fileDir = HttpRuntime.AppDomainAppPath + "UserData\\KeHu";
                if (!Directory.Exists(fileDir))
                {
                    Directory.CreateDirectory(fileDir);
                }
                string path = HttpRuntime.AppDomainAppPath + "UserData//KeHu//" + jsonItem.LoginID.ToString().Replace("*", "").Replace("/", "") + ".jpg";
                strFileNameView = "UserData/KeHu/" + ToFileNamePart(addBtypeBll.Trim(jsonItem.BTypeName)) + System.DateTime.Now.ToString("yyyy-MM-dd").Replace("-", "").Replace(":", "").Replace(" ", "") + "_2.jpg"; //三张照片各用自己的文件名，互不覆盖
                bitmap.Save(HttpContext.Current.Server.MapPath(strFileNameView), ImageFormat.Jpeg);
                bitmap.Dispose();
            }
            if (jsonItem.Image3 != "")
            {
                byte[] bitmapData = Convert.FromBase64String(jsonItem.Image3);
                MemoryStream streamBitmap = new MemoryStream(bitmapData);
                Bitmap bitmap = (Bitmap)Image.FromStream((Stream)streamBitmap);
                //图片保存的文件夹路径
                string fileDir = HttpRuntime.AppDomainAppPath + "UserData\\KeHu";
                if (!Directory.Exists(fileDir))
                {
                    Directory.CreateDirectory(fileDir);
                }
                string path = HttpRuntime.AppDomainAppPath + "UserData//KeHu//" + jsonItem.LoginID.ToString().Replace("*", "").Replace("/", "") + ".jpg";
                strFileNameBigView = "UserData/KeHu/" + ToFileNamePart(addBtypeBll.Trim(jsonItem.BTypeName)) + System.DateTime.Now.ToString("yyyy-MM-dd").Replace("-", "").Replace(":", "").Replace(" ", "") + "_3.jpg"; //三张照片各用自己的文件名，互不覆盖
                bitmap.Save(HttpContext.Current.Server.MapPath(strFileNameBigView), ImageFormat.Jpeg);
                bitmap.Dispose();
            }
            //参数按UploadData的顺序逐个对齐；请求里没有ARCredit、LevelID，传空
            isAdd = addBtypeBll.UploadData(jsonItem.DbName, "", jsonItem.BTypeID_, jsonItem.LoginID, jsonItem.OldAddress, jsonItem.NewAddress, jsonItem.UpdateReason, jsonItem.Person, jsonItem.Mobile, strFileName, strFileNameView, strFileNameBigView, jsonItem.Longitude, jsonItem.Latitude, jsonItem.Distance, jsonItem.LineID,"",jsonItem.BTypeName,jsonItem.Phone,jsonItem.priceType,jsonItem.ClassID,jsonItem.AreaID,jsonItem.VisitDay,jsonItem.ETypeID,"","");
            // Returns UploadData's boolean as is. No code-word check and no error string are
            // involved in this method.
            return isAdd;
        }
        #endregion
    }
}
