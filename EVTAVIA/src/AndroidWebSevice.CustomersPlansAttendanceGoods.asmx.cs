/*
 * Exposes ASMX web methods that a mobile client calls. Most of them take one JSON string in
 * BelratorValue, deserialize it into a request object, pass its fields to a business-layer class,
 * and return that result as JSON or as a literal string; the goods methods take the database name,
 * payload and code word as separate arguments instead. Sixteen methods first compare the request's
 * code word with CodeWordCheck.getHardWare for the named database and return an error value on
 * mismatch; UpdateBType, FZUploadBtypeAddress, LookBtypeImage and the two sales-ranking methods
 * skip that check. Customer and attendance photos arrive as Base64, are saved as JPEG under the
 * application's UserData folder through MapImagePath, and their relative URLs go on to the
 * business layer. The class holds no fields, so each call builds its own business objects.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Services;
using Newtonsoft.Json;
using BLL.Interface;
using Model.JsonClass;
using System.Web.Script.Serialization;
using Model;
using System.Web.UI;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using DBUtility;

namespace EVTAVIA
{
    /// <summary>
    ///AndroidWebSevice 的摘要说明
    /// </summary>
    public partial class AndroidWebSevice : System.Web.Services.WebService
    {
        /// <summary>
        /// 7.1的客户修改
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "7.1的客户修改")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string UpdateBType(string BelratorValue)
        {
            // Updates a customer record and saves up to three storefront photos. It returns "True"
            // or "False" from bool.ToString, depending on what UploadData reports.
            AddBtypeBLL abll = new AddBtypeBLL();
            // The JSON must carry Image1 to Image3, UpdateReason and the customer fields; the
            // whole update depends on this object.
            var list = JsonConvert.DeserializeObject<UpdateBTypeRootObject>(BelratorValue);
            // The ImageUrl variables stay empty for any photo that was not sent, so UploadData
            // receives "" for those slots.
            bool b = false;
            string ImageUrl1 = "";
            string ImageUrl2 = "";
            string ImageUrl3 = "";
            // Only an empty string marks a photo as absent, so clients must send "" rather than
            // null for a missing image.
            if (list.Image1 != "")
            {

                // Decodes the Base64 payload into raw image bytes, then loads them as a Bitmap so
                // they can be re-encoded as JPEG.
                byte[] bytes = Convert.FromBase64String(list.Image1);
                MemoryStream ms = new MemoryStream(bytes);
                Bitmap img = (Bitmap)Bitmap.FromStream(ms);
                // Creating the target folder on first use lets the Save below succeed on a fresh
                // deployment.
                string IPAddres = System.Web.HttpRuntime.AppDomainAppPath + "UserData\\KeHu";
                if (!System.IO.Directory.Exists(IPAddres))
                {
                    System.IO.Directory.CreateDirectory(IPAddres);
                }
                string UrlPath = System.Web.HttpRuntime.AppDomainAppPath + "UserData//KeHu//" + list.LoginID.ToString().Replace("*", "").Replace("/", "") + ".jpg";

                // The name is the trimmed customer name plus the current day as eight digits,
                // formatted yyyy-MM-dd with the dashes removed. A second upload for the same
                // customer on the same day therefore writes to the same file.
                ImageUrl1 = "UserData/KeHu/" + abll.Trim(list.BTypeName) + System.DateTime.Now.ToString("yyyy-MM-dd").Replace("-", "").Replace(":", "").Replace(" ", "") + ".jpg";
                // MapImagePath turns the relative URL into an absolute path and throws if that
                // path falls outside the KeHu folder. In that case the exception leaves this
                // method.
                img.Save(MapImagePath(IPAddres, ImageUrl1), ImageFormat.Jpeg);
                img.Dispose();
            }
            // Handled the same way as Image1, but the file name ends in "_2".
            if (list.Image2 != "")
            {
                byte[] bytes = Convert.FromBase64String(list.Image2);
                MemoryStream ms = new MemoryStream(bytes);
                Bitmap img = (Bitmap)Bitmap.FromStream(ms);
                string IPAddres = System.Web.HttpRuntime.AppDomainAppPath + "UserData\\KeHu";
                if (!System.IO.Directory.Exists(IPAddres))
                {
                    System.IO.Directory.CreateDirectory(IPAddres);
                }
                string UrlPath = System.Web.HttpRuntime.AppDomainAppPath + "UserData//KeHu//" + list.LoginID.ToString().Replace("*", "").Replace("/", "") + ".jpg";

                ImageUrl2 = "UserData/KeHu/" + abll.Trim(list.BTypeName) + System.DateTime.Now.ToString("yyyy-MM-dd").Replace("-", "").Replace(":", "").Replace(" ", "") + "_2.jpg"; //三张照片各用自己的文件名，互不覆盖
                img.Save(MapImagePath(IPAddres, ImageUrl2), ImageFormat.Jpeg);
                img.Dispose();
            }
            // Handled the same way as Image1, but the file name ends in "_3".
            if (list.Image3 != "")
            {
                byte[] bytes = Convert.FromBase64String(list.Image3);
                MemoryStream ms = new MemoryStream(bytes);
                Bitmap img = (Bitmap)Bitmap.FromStream(ms);
                string IPAddres = System.Web.HttpRuntime.AppDomainAppPath + "UserData\\KeHu";
                if (!System.IO.Directory.Exists(IPAddres))
                {
                    System.IO.Directory.CreateDirectory(IPAddres);
                }
                string UrlPath = System.Web.HttpRuntime.AppDomainAppPath + "UserData//KeHu//" + list.LoginID.ToString().Replace("*", "").Replace("/", "") + ".jpg";

                ImageUrl3 = "UserData/KeHu/" + abll.Trim(list.BTypeName) + System.DateTime.Now.ToString("yyyy-MM-dd").Replace("-", "").Replace(":", "").Replace(" ", "") + "_3.jpg"; //三张照片各用自己的文件名，互不覆盖
                img.Save(MapImagePath(IPAddres, ImageUrl3), ImageFormat.Jpeg);
                img.Dispose();
            }

            // Removes apostrophes from the update reason before it is stored. A null reason throws
            // here.
            list.UpdateReason = list.UpdateReason.ToString().Replace("'", "");
            // Passes the old and new address, the reason, the contact details, the three photo
            // URLs (empty if not sent), the coordinates and distance, and the route, class, area
            // and credit fields in one call.
            b = abll.UploadData(list.DbName, list.EditionName, list.BTypeID_, list.LoginID, list.Address, list.NewAddress,
                        list.UpdateReason, list.Person, list.Mobile, ImageUrl1, ImageUrl2, ImageUrl3, list.Longitude, list.Latitude, list.Distance

                        , list.LineID, list.LineName, list.BTypeName, list.Tel, list.PriceType, list.ClassID, list.AreaID, list.VisitDay, list.ETypeID, list.ARCredit, list.LevelID);

            return b.ToString();
        }
        /// <summary>
        /// 服装提交客户新旧地址
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "提交客户新旧地址")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string FZUploadBtypeAddress(string BelratorValue)
        {
            // Submits a customer's old and new address for the clothing edition. It returns
            // whatever string fzUploadData produces, without any code-word check.
            AddBtypeBLL abll = new AddBtypeBLL();
            var list = JsonConvert.DeserializeObject<FZUploadBtypeDataRootObject>(BelratorValue);
            // Builds a connection string for the requested database by appending "; database=" and
            // the DbName to the shared base string.
            DbHelperSQL db = new DbHelperSQL();
            //修改配置信息
            db.connectionString = PubConstant.ConnectionString + "; database=" + list.DbName;

            string value = "";
            // Returns the business layer's string result unchanged, so its format is decided by
            // fzUploadData.
            value = abll.fzUploadData(list.DbName, list.EditionName, list.BTypeID_, list.LoginID, list.Address,
                                                           list.Person, list.Mobile, list.BTypeName, list.Phone,
                                                           list.Comment, list.PriceTypeid, list.UserCode);
            return value;
        }     
        /// <summary>
        /// 查看客户门头照片
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "查看客户门头照片")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string LookBtypeImage(string BelratorValue)
        {
            // Returns the storefront photo records of one customer as a JSON array.
            var list = JsonConvert.DeserializeObject<LookBtypeImageRootObject>(BelratorValue);
            DbHelperSQL db = new DbHelperSQL();
            //修改配置信息
            db.connectionString = PubConstant.ConnectionString + "; database=" + list.DbName;


            // Any exception while reading returns the bare text "error", not a JSON-serialized
            // string like the other methods use.
            try
            {
                AddBtypeBLL abll = new AddBtypeBLL();
                // GetData selects the photo records by database name and customer id.
                List<AddBtypeBLL.LookBtypee> list1 = abll.GetData(list.DbName, list.BTypeID_);
                return JsonConvert.SerializeObject(list1);
            }
            catch (Exception ex)
            {
                return "error";
            }
        }

        /// <summary>
        /// 写入日志
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "添加日志")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string AddPlan(string BelratorValue)
        {
            // Records a work log entry. It returns "true" or "false" on success or failure, and
            // the JSON string "\"error\"" when the code word does not match.
            AddPlanRootObject list = JsonConvert.DeserializeObject<AddPlanRootObject>(BelratorValue);
            BLL.Interface.Plan plan = new BLL.Interface.Plan();
            // The model's fields are filled from the request, except the Time stamp, which the
            // server sets.
            Model.Plan model = new Model.Plan();
            {
                model.EmployeeID = list.LoginID;//员工编码
                model.EmployeeName = list.LoginName;//员工姓名
                model.DepartmentID = list.DepartmentID;//部门编码
                model.DepartmentName = list.DepartmentName;//部门名称
                model.Theme = list.Theme;//主题
                // Storing the time as "yyyy-MM-dd HH:mm" lets GetPlan filter by the first ten
                // characters of this column.
                model.Time = DateTime.Now.ToString("yyyy-MM-dd HH:mm");//时间
                model.Content = list.Content;//内容
                model.CustomerID = list.CustomerID;//客户编码
                model.CustomerName = list.CustomerName;//客户名称
                model.obligate = list.obligate;//预留
                model.obligate1 = list.obligate1;//预留
            };
            string result = string.Empty;
            // The trimmed code word must equal the value getHardWare returns for this database;
            // otherwise nothing is written.
            if (list.CodeWord.Trim() != CodeWordCheck.getHardWare(list.DbName))
            {
                return JsonConvert.SerializeObject("error");
            }
            else
            {
                // Add returns a count, and any value above zero counts as success.
                return plan.Add(list.DbName, model) > 0 ? "true" : "false";
            }
        }
        /// <summary>
        /// 日程计划
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "添加计划")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string AddDaily(string BelratorValue)
        {
            // Adds a scheduled plan. It works like AddPlan, but also stores the planned time that
            // the client supplies.
            AddDailyRootObject list = JsonConvert.DeserializeObject<AddDailyRootObject>(BelratorValue);
            DbHelperSQL db = new DbHelperSQL();
            //修改配置信息
            db.connectionString = PubConstant.ConnectionString + "; database=" + list.DbName;

            // The daily model is filled the same way as in AddPlan, and the server stamps Time.
            BLL.Interface.Daily daily = new BLL.Interface.Daily();
            Model.Daily model = new Model.Daily();
            {
                model.EmployeeID = list.LoginID;//员工编码
                model.EmployeeName = list.LoginName;//员工姓名
                model.DepartmentID = list.DepartmentID;//部门编码
                model.DepartmentName = list.DepartmentName;//部门名称
                model.Theme = list.Theme;//主题
                model.Time = DateTime.Now.ToString("yyyy-MM-dd HH:mm");//时间
                // PlanTime is stored exactly as the client sends it, while Time records when the
                // entry was created.
                model.PlanTime = list.PlanTime;//计划时间
                model.Content = list.Content;//内容
                model.CustomerID = list.CustomerID;//客户编码
                model.CustomerName = list.CustomerName;//客户名称
                model.obligate = list.obligate;//预留
                model.obligate1 = list.obligate1;//预留
            };
            string result = string.Empty;
            if (list.CodeWord.Trim() != CodeWordCheck.getHardWare(list.DbName))
            {
                return JsonConvert.SerializeObject("error");
            }
            else
            {
                // Any count above zero returned by Add becomes "true"; zero becomes "false".
                return daily.Add(list.DbName , model) > 0 ? "true" : "false";
            }
        }
        /// <summary>
        /// 获取日志
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取日志")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetPlan(string BelratorValue)
        {
            // Lists log entries within a date range. The list can be narrowed by employee and by
            // customer.
            GetPlanRootObject list = JsonConvert.DeserializeObject<GetPlanRootObject>(BelratorValue);
            DbHelperSQL db = new DbHelperSQL();
            //修改配置信息
            db.connectionString = PubConstant.ConnectionString + "; database=" + list.DbName;

            BLL.Interface.Plan plan = new BLL.Interface.Plan();
            string jsonResult = string.Empty;
            // When the code word does not match, no filter is built and the JSON string
            // "\"error\"" is returned.
            if (list.CodeWord.Trim() != CodeWordCheck.getHardWare(list.DbName))
            {
                return JsonConvert.SerializeObject("error");
            }
            else
            {
                // Compares the first ten characters of the stored time, the "yyyy-MM-dd" part, as
                // text and includes both ends of the range. For example, equal BeginDate and
                // EndDate select that one day, provided the dates use the same zero-padded format.
                string filter = " substring(time,1,10)>='" + SqlText(list.BeginDate) + "' and substring(time,1,10)<='" + SqlText(list.EndDate) + "' ";
                // An empty LoginID means "all employees". A null LoginID throws on the Length
                // check, so the field must be present.
                if (list.LoginID.Length != 0)
                {
                    filter += " and EmployeeID='" + SqlText(list.LoginID) + "' ";
                }

                // An empty CustomerID means "all customers"; any other value adds an exact-match
                // condition.
                if (list.CustomerID.Length != 0)
                {
                    filter += " and CustomerID='" + SqlText(list.CustomerID) + "' ";


                }

                // The finished filter text goes to the business layer, and the matching models are
                // returned as a JSON array.
                return JsonConvert.SerializeObject(plan.GetModelList(list.DbName, filter));



            }

        }
        [WebMethod(Description = "获取计划")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetDaily(string BelratorValue)
        {
            // Lists plan entries using the same request shape and the same filter rules as
            // GetPlan, but reads from the Daily table.
            GetPlanRootObject list = JsonConvert.DeserializeObject<GetPlanRootObject>(BelratorValue);
            BLL.Interface.Daily daily = new BLL.Interface.Daily();
            string jsonResult = string.Empty;
            if (list.CodeWord.Trim() != CodeWordCheck.getHardWare(list.DbName))
            {
                return JsonConvert.SerializeObject("error");
            }
            else
            {
                // The date range applies to the first ten characters of Time, the creation stamp,
                // not to PlanTime.
                string filter = " substring(time,1,10)>='" + SqlText(list.BeginDate) + "' and substring(time,1,10)<='" + SqlText(list.EndDate) + "' ";
                if (list.LoginID.Length != 0)
                {
                    filter += " and EmployeeID='" + SqlText(list.LoginID) + "' ";
                }

                if (list.CustomerID.Length != 0)
                {
                    filter += " and CustomerID='" + SqlText(list.CustomerID) + "' ";

                }

                // Returns the matching plan models as a JSON array.
                return JsonConvert.SerializeObject(daily.GetModelList(list.DbName, filter));



            }
        }

        /// <summary>
        /// Escapes a value for use inside single-quoted SQL text by doubling each apostrophe. For
        /// example, O'Neil becomes O''Neil. A null value passes through unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Resolves a relative image URL to an absolute file path. It throws ArgumentException
        /// unless that path lies inside the given folder.
        /// </summary>
        private static string MapImagePath(string folder, string relativeUrl)
        {
            // Appending one separator after trimming any trailing ones makes the prefix test
            // exact. A folder ...\KeHu becomes ...\KeHu\, so a sibling such as ...\KeHu2\x.jpg no
            // longer matches.
            string baseDir = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // Server.MapPath resolves a path without a leading slash against the current request's
            // directory. GetFullPath then collapses any ".." segments before the comparison.
            string fullPath = Path.GetFullPath(System.Web.HttpContext.Current.Server.MapPath(relativeUrl));
            // The comparison ignores case, matching the case-insensitive Windows file system that
            // these paths come from.
            if (!fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("Invalid image path.");
            }
            return fullPath;
        }

        /// <summary>
        /// 今日在线报表--经营报表
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "今日在线报表--经营报表")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string TodayDataa(string BelratorValue)
        {
            // Builds the business report for the given shop, warehouse and date range.
            TodayDataaRootObject list = JsonConvert.DeserializeObject<TodayDataaRootObject>(BelratorValue);

            // A trimmed code word equal to this fixed literal skips the per-database check
            // entirely; any other value must match getHardWare.
            if (list.CodeWord.Trim() == "MASTER_CODEWORD_PLACEHOLDER")//总部内置口令字
            {

            }
            else
            {
                if (list.CodeWord.Trim() != CodeWordCheck.getHardWare(list.DbName))//不是口令字就返回error
                {
                    return JsonConvert.SerializeObject("error");//口令字的错误返回值
                }
            }

            // Runs the report for the given shop (STypeID_), warehouse (KTypeID_) and date range,
            // and returns the result as JSON.
            TodayData todaydata = new TodayData();
            return JsonConvert.SerializeObject(todaydata.TodayyData(list.DbName, list.EditionName, list.STypeID_, list.KTypeID_, list.BeginDate, list.EndDate));
        }

        /// <summary>
        /// 服装今日在线报表--经营报表
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "服装今日在线报表--经营报表")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string TodayDataaFZ(string BelratorValue)
        {
            // Clothing-edition business report. Unlike TodayDataa, it has no built-in code word,
            // so only the per-database value is accepted.
            fzTodayDataaRootObject list = JsonConvert.DeserializeObject<fzTodayDataaRootObject>(BelratorValue);

            if (list.CodeWord.Trim() != CodeWordCheck.getHardWare(list.DbName))//不是口令字就返回error
            {
                return JsonConvert.SerializeObject("error");//口令字的错误返回值
            }

            TodayData todaydata = new TodayData();
            // Type and LoginID are also passed on, and GetListFZ decides how to use them.
            return JsonConvert.SerializeObject(todaydata.GetListFZ(list.DbName, list.EditionName, list.STypeID_, list.BeginDate, list.EndDate, list.Type, list.LoginID));
        }

        #region  无限制接口
        /// <summary>
        /// Builds a hex id from a new Guid. It multiplies (byte + 1) over the Guid's 16 bytes,
        /// subtracts the current tick count, and formats the result as lowercase hexadecimal.
        /// </summary>
        private string GenerateId()
        {
            long i = 1;
            // Each factor is between 1 and 256, so the product soon exceeds the range of a long.
            // In an unchecked context it wraps around instead of throwing.
            foreach (byte b in Guid.NewGuid().ToByteArray())
                i *= ((int)b + 1);
            return string.Format("{0:x}", i - DateTime.Now.Ticks);
        }

        /// <summary>
        /// 手机提交用户考勤接口
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "提交考勤")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string SubmitUserKaoQin(string BelratorValue)
        {
            // Records a sign-in or sign-out with location and up to three photos. It returns the
            // business layer's result as JSON, or "" when the code word does not match or an
            // exception escapes.
            Model.JsonClass.SubmitUserKaoQin list = JsonConvert.DeserializeObject<Model.JsonClass.SubmitUserKaoQin>(BelratorValue);

            // This code word is compared without Trim, so surrounding spaces make the check fail.
            if (list.CodeWord == CodeWordCheck.getHardWare(list.DbName))
            {
                List<ReturnList> ralmevel_ReturnList = new List<ReturnList>();
                try
                {
                    // imageCount numbers the saved photos, giving the 01, 02, 03 suffixes in the
                    // file names.
                    int imageCount = 0;
                    string ImageUrl1 = "";
                    string ImageUrl2 = "";
                    string ImageUrl3 = "";
                    // Each photo has its own try block, so one undecodable image is skipped
                    // without stopping the others or the attendance record.
                    if (list.Image1 != "")
                    {
                        try
                        {
                            byte[] bytes = Convert.FromBase64String(list.Image1);
                            MemoryStream ms = new MemoryStream(bytes);
                            Bitmap img = (Bitmap)Bitmap.FromStream(ms);
                            string IPAddres = System.Web.HttpRuntime.AppDomainAppPath + "UserData\\KaoQin";
                            if (!System.IO.Directory.Exists(IPAddres))
                            {
                                System.IO.Directory.CreateDirectory(IPAddres);
                            }
                            // For Image1 the counter is raised only after decoding succeeds, so a
                            // bad Image1 does not use up a number.
                            imageCount += 1;
                            string UrlPath = System.Web.HttpRuntime.AppDomainAppPath + "UserData//KaoQin//" + list.LoginID.ToString().Replace("*", "").Replace("/", "") + ".jpg";

                            // The name is the login name without "*" or "/", then the time as
                            // yyyyMMddHHmmss, then "0" and the counter. For example, the first
                            // photo ends in "01.jpg".
                            ImageUrl1 = "UserData/KaoQin/" + list.LoginName.ToString().Replace("*", "").Replace("/", "") + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss").Replace(" ", "").Replace(":", "").Replace("-", "") + "0" + imageCount + ".jpg";
                            img.Save(MapImagePath(IPAddres, ImageUrl1), ImageFormat.Jpeg);
                            img.Dispose();
                        }
                        catch
                        {
                        }
                    }
                    // With only Image2 sent, the counter reaches 1 here, so the file name ends in
                    // "01.jpg".
                    if (list.Image2 != "")
                    {
                        try
                        {
                            // For Image2 the counter is raised before decoding, so a failed decode
                            // still uses up a number.
                            imageCount += 1;
                            byte[] bytes = Convert.FromBase64String(list.Image2);
                            MemoryStream ms = new MemoryStream(bytes);
                            Bitmap img = (Bitmap)Bitmap.FromStream(ms);
                            string IPAddres = System.Web.HttpRuntime.AppDomainAppPath + "UserData\\KaoQin";
                            if (!System.IO.Directory.Exists(IPAddres))
                            {
                                System.IO.Directory.CreateDirectory(IPAddres);
                            }
                            string ss = GenerateId();
                            string UrlPath = System.Web.HttpRuntime.AppDomainAppPath + "UserData//KaoQin//" + list.LoginID.ToString().Replace("*", "").Replace("/", "") + ".jpg";

                            ImageUrl2 = "UserData/KaoQin/" + list.LoginName.ToString().Replace("*", "").Replace("/", "") + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss").Replace(" ", "").Replace(":", "").Replace("-", "") + "0" + imageCount + ".jpg";
                            img.Save(MapImagePath(IPAddres, ImageUrl2), ImageFormat.Jpeg);
                            img.Dispose();
                        }
                        catch
                        {
                        }
                    }
                    // For Image3 the counter rises after decoding but before the folder check.
                    // With all three photos sent, the suffixes come out as 01, 02 and 03.
                    if (list.Image3 != "")
                    {
                        try
                        {
                            byte[] bytes = Convert.FromBase64String(list.Image3);
                            MemoryStream ms = new MemoryStream(bytes);
                            Bitmap img = (Bitmap)Bitmap.FromStream(ms);
                            string IPAddres = System.Web.HttpRuntime.AppDomainAppPath + "UserData\\KaoQin";
                            imageCount += 1;
                            if (!System.IO.Directory.Exists(IPAddres))
                            {
                                System.IO.Directory.CreateDirectory(IPAddres);
                            }
                            string ss = GenerateId();
                            string UrlPath = System.Web.HttpRuntime.AppDomainAppPath + "UserData//KaoQin//" + list.LoginID.ToString().Replace("*", "").Replace("/", "") + ".jpg";

                            // Built from the same parts as ImageUrl1, so photos taken in the same
                            // second differ only in the counter.
                            ImageUrl3 = "UserData/KaoQin/" + list.LoginName.ToString().Replace("*", "").Replace("/", "") + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss").Replace(" ", "").Replace(":", "").Replace("-", "") + "0" + imageCount + ".jpg";
                            img.Save(MapImagePath(IPAddres, ImageUrl3), ImageFormat.Jpeg);
                            img.Dispose();
                        }
                        catch
                        {
                        }
                    }

                    // The three URLs go to the business layer. Any of them is empty if its photo
                    // was absent or failed before its URL was set.
                    Belrator_UserKaoQin ralmevel_UserKaoQin = new Belrator_UserKaoQin();
                    // The business layer receives the sign type, coordinates, address, distance,
                    // note, phone number, team and time slot.
                    string Result = JsonConvert.SerializeObject(ralmevel_UserKaoQin.SubmitUserKaoQin(list.DbName,
                                                     list.EditionName, list.LoginID, list.SignType, list.Longitude, list.Latitude, list.Address, list.Distance, ImageUrl1, ImageUrl2, ImageUrl3
                                                     , list.Say, list.PhoneNum, list.TeamID, list.TimeID));

                    return Result;
                }
                catch (Exception ex)
                {
                    // The exception message is placed in a local list, and the method then falls
                    // through to return the empty string.
                    ralmevel_ReturnList.Add(new ReturnList { Success = "0", MsgType = ex.Message, Detail = "" });
                }
            }

            // Reached when the code word does not match, or after an exception in the outer block.
            return "";
        }
        /// <summary>
        /// 手机 查询用户当天考勤状态接口
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "查询用户当天考勤状态接口")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetUserKaoQinState(string BelratorValue)
        {
            // Returns the user's attendance state for today within the given team, as JSON.
            Model.JsonClass.GetUserKaoQinState list = JsonConvert.DeserializeObject<Model.JsonClass.GetUserKaoQinState>(BelratorValue);

            Belrator_UserKaoQin ralmevel_UserKaoQin = new Belrator_UserKaoQin();
            // Not trimmed, like the other attendance endpoints. A mismatch returns an empty string
            // rather than "error".
            if (list.CodeWord != CodeWordCheck.getHardWare(list.DbName))
            {
                return "";
            }
            else
                return JsonConvert.SerializeObject(ralmevel_UserKaoQin.GetUserKaoQinState(list.DbName, list.LoginID, list.TeamID));
        }
        /// <summary>
        /// 考勤说明提交接口
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "提交考勤说明接口")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string SubmitKaoQinSay(string BelratorValue)
        {
            // Submits an explanatory note for an attendance record identified by sign type, sign
            // id, date, time slot and team.
            Model.JsonClass.SubmitKaoQinSay list = JsonConvert.DeserializeObject<Model.JsonClass.SubmitKaoQinSay>(BelratorValue);

            Belrator_UserKaoQin ralmevel_UserKaoQin = new Belrator_UserKaoQin();
            List<ReturnList> ralmevel_ReturnList = new List<ReturnList>();
            // Unlike its neighbors, a mismatch here returns a one-element JSON list with Success
            // "0" instead of an empty string.
            if (list.CodeWord != CodeWordCheck.getHardWare(list.DbName))
            {
                ralmevel_ReturnList.Add(new ReturnList { Success = "0", MsgType = "", Detail = "" });
                return JsonConvert.SerializeObject(ralmevel_ReturnList);
            }
            else
                return JsonConvert.SerializeObject(ralmevel_UserKaoQin.SubmitKaoQinSay(list.DbName, list.LoginID, list.SignType, list.SignID, list.Say, list.Date, list.TimeID, list.TeamID));
        }
        /// <summary>
        /// 查询用户当月考勤记录接口
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "查询用户当月考勤记录接口")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetUserKaoQinList(string BelratorValue)
        {
            // Queries attendance records within a date range. The results can be narrowed to the
            // user alone, to another user id or to a state; CountNub is passed on to
            // GetUserKaoQinList as given.
            Model.JsonClass.GetUserKaoQinList list = JsonConvert.DeserializeObject<Model.JsonClass.GetUserKaoQinList>(BelratorValue);

            Belrator_UserKaoQin ralmevel_UserKaoQin = new Belrator_UserKaoQin();
            // A code-word mismatch returns "", the same as GetUserKaoQinState.
            if (list.CodeWord != CodeWordCheck.getHardWare(list.DbName))
            {
                return "";
            }
            else
                return JsonConvert.SerializeObject(ralmevel_UserKaoQin.GetUserKaoQinList(list.DbName, list.LoginID, list.BeginDate, list.EndDate, list.OneSelf, list.UseID, list.State, list.TeamID, list.CountNub));
        }

        #endregion
        /// <summary>
        /// 登录在线验证方法
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "登录--在线验证")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string Login(string BelratorValue)
        {
            // Checks a login id and password against the given database.
            LoginRootObject list = JsonConvert.DeserializeObject<LoginRootObject>(BelratorValue);

            if (list.CodeWord.Trim() != CodeWordCheck.getHardWare(list.DbName))
            {
                return JsonConvert.SerializeObject("error");
            }
            else
            {
                LoginIF logIF = new LoginIF();
                // GetLogin receives the password exactly as sent and answers with a bool.
                bool result = logIF.GetLogin(list.DbName, list.LoginID, list.PassWord);
                // The JSON is assembled by hand, and bool.ToString capitalizes the value. A valid
                // login yields {"success":"True"}, and a failed one yields {"success":"False"}.
                return "{\"success\":\"" + result + "\"}";
            }
        }

        /// <summary>
        /// 费用报表
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "费用报表")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetCostReport(string BelratorValue)
        {
            // Builds the expense report for a shop, employee, account and date range.
            GetCostReportRootObject list = JsonConvert.DeserializeObject<GetCostReportRootObject>(BelratorValue);

            if (list.CodeWord.Trim() != CodeWordCheck.getHardWare(list.DbName))//不是口令字就返回error
            {
                return JsonConvert.SerializeObject("error");//口令字的错误返回值
            }
            else
            {
                GetCostReport getCostReport = new GetCostReport();
                // NotZero and HasDraft are passed on as given, and GetList decides how rows are
                // filtered by them.
                return JsonConvert.SerializeObject(getCostReport.GetList(list.DbName, list.EditionName, list.STypeID_, list.BeginDate, list.EndDate, list.ETypeID_, list.ATypeID_, list.CountNub, list.LoginID, list.NotZero, list.HasDraft));
            }
        }

        /// <summary>
        /// 推送客户端绑定
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "推送设备绑定")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string Pigeon(string BelratorValue)
        {
            // Binds a device for push notifications: it stores the device id, the access id and
            // key, the device token and the tag for a login.
            PigeonRootObject list = JsonConvert.DeserializeObject<PigeonRootObject>(BelratorValue);
            bool result = false;

            if (list.CodeWord.Trim() != CodeWordCheck.getHardWare(list.DbName))//不是口令字就返回error
            {
                return JsonConvert.SerializeObject("error");//口令字的错误返回值
            }
            else
            {
                // Logindate receives today's date in yyyy-MM-dd form; the other model fields come
                // from the request.
                Model.Pigeon model = new Model.Pigeon();
                model.IMIE = list.Imie;
                model.AccessId = list.AccessId;
                model.SecretKey = list.SecretKey;
                model.DeviceToken = list.DeviceToken;
                model.LoginId = list.LoginID;
                model.LoginName = list.LoginName;
                model.TAG = list.Tag;
                model.Logindate = DateTime.Now.ToString("yyyy-MM-dd");
                BLL.Interface.Pigeon pigeon = new BLL.Interface.Pigeon();
                // This is an upsert. An existing binding, as judged by Exists for this model, is
                // updated; otherwise a new one is added.
                if (pigeon.Exists(list.DbName, model))
                {
                    result = pigeon.Update(list.DbName, model);
                }
                else
                {
                    result = pigeon.AddPigeon(list.DbName, model);
                }
                // Uses the same hand-built {"success":"True"} or {"success":"False"} shape as
                // Login.
                return "{\"success\":\"" + result + "\"}";
            }
        }



        #region
        /// <summary>
        /// 新增商品信息
        /// </summary>
        /// <param name="DBname"></param>
        /// <param name="BelratorValue"></param>
        /// <param name="CodeWord"></param>
        /// <returns></returns>
        [WebMethod(Description = "新增商品信息")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string InsertPtype(string DBname, string BelratorValue, string CodeWord)
        {
            // Inserts goods records. Here BelratorValue is handed to the business layer raw, not
            // deserialized, and the database and code word arrive as separate arguments.
            if (CodeWord.Trim() != CodeWordCheck.getHardWare(DBname))
            {
                return JsonConvert.SerializeObject("error");
            }
            else
            {
                try
                {
                    InsertPtype ip = new InsertPtype();

                    // Any exception in GetList returns "\"error\"", the same value as a code-word
                    // mismatch, so the client cannot tell the two apart.
                    return JsonConvert.SerializeObject(ip.GetList(DBname, BelratorValue));
                }
                catch (Exception ex)
                {
                    return JsonConvert.SerializeObject("error");
                }
            }
        }
        /// <summary>
        /// 修改商品信息
        /// </summary>
        /// <param name="DBname"></param>
        /// <param name="BelratorValue"></param>
        /// <param name="CodeWord"></param>
        /// <returns></returns>
        [WebMethod(Description = "修改商品信息")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string UpdatePtype(string DBname, string BelratorValue, string CodeWord)
        {
            // Updates goods records, with the same code-word check and raw payload handling as
            // InsertPtype.
            if (CodeWord.Trim() != CodeWordCheck.getHardWare(DBname))
            {
                return JsonConvert.SerializeObject("error");
            }
            else
            {
                try
                {
                    InsertPtype ip = new InsertPtype();

                    // Any exception here also returns "\"error\"".
                    return JsonConvert.SerializeObject(ip.UpdatePtype(DBname, BelratorValue));
                }
                catch (Exception ex)
                {
                    return JsonConvert.SerializeObject("error");
                }
            }
        }
        /// <summary>
        /// 修改商品信息 服装
        /// </summary>
        /// <param name="DBname"></param>
        /// <param name="BelratorValue"></param>
        /// <param name="CodeWord"></param>
        /// <returns></returns>
        [WebMethod(Description = "修改商品信息 服装")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string FZUpdatePtype(string DBname, string BelratorValue, string CodeWord)
        {
            // Clothing-edition goods update. Only the business method differs from UpdatePtype.
            if (CodeWord.Trim() != CodeWordCheck.getHardWare(DBname))
            {
                return JsonConvert.SerializeObject("error");
            }
            else
            {
                try
                {
                    InsertPtype ip = new InsertPtype();

                    // UpdatePtypeFZ receives the database name and the raw JSON string as given.
                    return JsonConvert.SerializeObject(ip.UpdatePtypeFZ(DBname, BelratorValue));
                }
                catch (Exception ex)
                {
                    return JsonConvert.SerializeObject("error");
                }
            }
        }
        #endregion

        #region 销售排行版
        /// <summary>
        /// 销售排行榜今日
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "销售排行榜今日")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetTodaySaleInfo(string BelratorValue)
        {
            // Returns today's sales ranking for a shop and employee. This method has no code-word
            // check.
            GetTodaySaleInfoRootObject list = JsonConvert.DeserializeObject<GetTodaySaleInfoRootObject>(BelratorValue);
            BLL.Interface.GetSaleInfo bll = new BLL.Interface.GetSaleInfo();

            // Cmode is passed on as given, and GetTodaySaleInfo decides how the ranking uses it.
            return JsonConvert.SerializeObject(bll.GetTodaySaleInfo(list.DbName, list.EditionName, list.STypeID_, list.Cmode, list.ETypeID_));
        }

        /// <summary>
        /// 销售排行榜本月
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "销售排行榜本月")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetMonthSaleInfo(string BelratorValue)
        {
            // Returns this month's sales ranking and reuses GetTodaySaleInfo's request type, so
            // both take the same JSON shape.
            GetTodaySaleInfoRootObject list = JsonConvert.DeserializeObject<GetTodaySaleInfoRootObject>(BelratorValue);
            BLL.Interface.GetSaleInfo bll = new BLL.Interface.GetSaleInfo();

            // Only the business method differs from the daily ranking, so the arguments are the
            // same.
            return JsonConvert.SerializeObject(bll.GetMonthSaleInfo(list.DbName, list.EditionName, list.STypeID_, list.Cmode, list.ETypeID_));
        }
        #endregion
    }
}
