/*
 * Exposes web methods that each take one JSON string, deserialize it into a request object, check
 * a code word (some methods also check a version), then hand the fields to a business-layer helper
 * and return its result serialized as JSON. The methods share no state: each call creates its own
 * helper objects (UpdateRalmevelDatabase, GetDBtime, UploadImageData or GetApproved). Rejections
 * are reported in several shapes: a one-element array holding "-1" or "-2", an empty string, the
 * JSON string "error", or "FAI". UpMoreImage does the most local work: it replaces a bill's header
 * and detail rows, decodes Base64 pictures into JPEG files under the application's UserData
 * folder, and stores their relative paths.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Web;
using System.Web.Services;
using Newtonsoft.Json;
using Model;
using Model.JsonClass;
using BLL.Interface;

namespace EVTAVIA
{
    public partial class AndroidWebSevice : System.Web.Services.WebService
    {
        /// <summary>
        /// 商品图片数据包更新接口
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns> 
        [WebMethod(Description = "商品图片数据包更新接口")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string UpdateRalmevelPicDatabase(string BelratorValue)
        {
            // Invalid JSON makes DeserializeObject throw, and a literal null body makes RootObject
            // null, so the Version access below throws; neither case is caught, so the error
            // escapes the web method instead of becoming a "-1" reply.
            UpdateRalmevelDatabaseRootObject RootObject = (UpdateRalmevelDatabaseRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(UpdateRalmevelDatabaseRootObject));
            // Every reply from this method is a JSON array with exactly one Successs entry,
            // whether the request was rejected or passed to the business layer.
            List<Successs> Successss = new List<Successs>();

            // Both guards set this to "-1", so clients cannot tell a wrong version from a wrong
            // code word.
            string Success = "";
            //判断版本号
            if (RootObject.Version.Trim() != "1")
            {
                Success = "-1";
                Successss.Add(new Successs()
                {
                    Success = Success
                });
                return JsonConvert.SerializeObject(Successss);
            }
            //判断暗语
            if (RootObject.CodeWord.Trim() != "<code-word>")
            {
                Success = "-1";
                Successss.Add(new Successs()
                {
                    Success = Success
                });
                return JsonConvert.SerializeObject(Successss);
            }
            // Reached only when the trimmed Version is "1" and the trimmed CodeWord equals the
            // fixed code word.
            UpdateRalmevelDatabase UpdateRalmevelDatabase = new UpdateRalmevelDatabase();
            string success = "-1";
            // The "-1" default is always overwritten, so the reply carries whatever
            // UpdateRalmevelPicDatabases returns; unlike the plain data update, no ZTCode is
            // passed here.
            success = UpdateRalmevelDatabase.UpdateRalmevelPicDatabases(RootObject.DbName, RootObject.EditionName);
            Successss.Add(new Successs()
                   {
                       Success = success
                   });
            return JsonConvert.SerializeObject(Successss);
        }

        /// <summary>
        /// 数据包更新接口
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns> 
        [WebMethod(Description = "数据包更新接口")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string UpdateRalmevelDatabase(string BelratorValue)
        {
            // Same gate and reply shape as UpdateRalmevelPicDatabase; the only difference is the
            // delegate call, which also receives ZTCode.
            UpdateRalmevelDatabaseRootObject RootObject = (UpdateRalmevelDatabaseRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(UpdateRalmevelDatabaseRootObject));
            List<Successs> Successss = new List<Successs>();

            string Success = "";
            //判断版本号
            if (RootObject.Version.Trim() != "1")
            {
                Success = "-1";
                Successss.Add(new Successs()
                {
                    Success = Success
                });
                return JsonConvert.SerializeObject(Successss);
            }
            //判断暗语
            if (RootObject.CodeWord.Trim() != "<code-word>")
            {
                Success = "-1";
                Successss.Add(new Successs()
                {
                    Success = Success
                });
                return JsonConvert.SerializeObject(Successss);
            }
            UpdateRalmevelDatabase UpdateRalmevelDatabase = new UpdateRalmevelDatabase();
            string success = "-1";
            // The result string from UpdateRalmevelDatabases is passed through unchanged as the
            // Success value.
            success = UpdateRalmevelDatabase.UpdateRalmevelDatabases(RootObject.DbName, RootObject.EditionName,RootObject .ZTCode);
            Successss.Add(new Successs()
                   {
                       Success = success
                   });
            return JsonConvert.SerializeObject(Successss);
        }
        /// <summary>
        /// 经销商数据包更新接口
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "经销商数据包更新接口")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string UpdateRalmevelDatabaseDealers(string BelratorValue)
        {
            // Dealer variant of the data-package update: identical gate and reply shape,
            // delegating to UpdateRalmevelDatabaseDealers with DbName, EditionName and ZTCode.
            UpdateRalmevelDatabaseRootObject RootObject = (UpdateRalmevelDatabaseRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(UpdateRalmevelDatabaseRootObject));
            List<Successs> Successss = new List<Successs>();

            string Success = "";
            //判断版本号
            if (RootObject.Version.Trim() != "1")
            {
                Success = "-1";
                Successss.Add(new Successs()
                {
                    Success = Success
                });
                return JsonConvert.SerializeObject(Successss);
            }
            //判断暗语
            if (RootObject.CodeWord.Trim() != "<code-word>")
            {
                Success = "-1";
                Successss.Add(new Successs()
                {
                    Success = Success
                });
                return JsonConvert.SerializeObject(Successss);
            }
            UpdateRalmevelDatabase UpdateRalmevelDatabase = new UpdateRalmevelDatabase();
            string success = "-1";
            success = UpdateRalmevelDatabase.UpdateRalmevelDatabaseDealers(RootObject.DbName, RootObject.EditionName, RootObject.ZTCode);
            Successss.Add(new Successs()
            {
                Success = success
            });
            return JsonConvert.SerializeObject(Successss);
        }

        /// <summary>
        /// 数据差异化下载
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "数据差异化下载")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string UpdateRalmevelCYDatabase(string BelratorValue)
        {

            // Only the code word is checked here, not a version, and a mismatch returns an empty
            // string rather than JSON, so callers must handle a non-JSON empty reply.
            UpdateRalmevelCYDatabaseRootObject RootObject = (UpdateRalmevelCYDatabaseRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(UpdateRalmevelCYDatabaseRootObject));
            ///验证密码
            if (RootObject.CodeWord.Trim() != "<code-word>")
                return "";
            UpdateRalmevelDatabase UpdateRalmevelDatabase = new UpdateRalmevelDatabase();
            // The time, number, table and login fields are forwarded unchanged, and whatever
            // GetRalmevelCYDatabase returns is serialized directly without a Successs wrapper.
            return JsonConvert.SerializeObject(UpdateRalmevelDatabase.GetRalmevelCYDatabase(RootObject.EditionName, RootObject.ZaltelioTime, RootObject.ZaltelioNumber, RootObject.Table, RootObject.DbName, RootObject.LoginID));
        }
        /// <summary>
        /// 增加获取某个商品图片的接口
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "增加获取某个商品图片的接口")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetPTypeImage(string BelratorValue)
        {
            // A request passes if its code word matches either the fixed code word or the value
            // CodeWordCheck.getHardWare returns for the request's DbName.
            GetPTypeImageRootObject root = (GetPTypeImageRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetPTypeImageRootObject));

            ///验证密码
            if (root.CodeWord.Trim() != "<code-word>")
            {
                // Because this check is nested, getHardWare is called only when the fixed code
                // word does not match; if neither matches, the reply is an empty string.
                if (root.CodeWord.Trim() != CodeWordCheck.getHardWare(root.DbName))
                {
                    return "";
                }
            }
            UpdateRalmevelDatabase UpdateRalmevelDatabase = new UpdateRalmevelDatabase();
            // The argument order here is DbName then EditionName; GetImages below passes them the
            // other way round to images().
            return JsonConvert.SerializeObject(UpdateRalmevelDatabase.GetPTypeImage(root.DbName, root.EditionName, root.PtypeID_, root.NubCount));
        }
        /// <summary>
        /// 获取DB包生成时间
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取DB包生成时间")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetDBtime(string BelratorValue)
        {

            // Rejections from this method use "-2" instead of the "-1" used by the update methods,
            // still inside a one-element Successs array.
            GetDBtimeRootObject root = (GetDBtimeRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetDBtimeRootObject));
            List<Successs> success = new List<Successs>();
            string suc = string.Empty;
            
            // The else-if chain checks the code word only after the version passes, and the final
            // else runs only when both pass.
            if (root.Version.Trim() != "1")
            {
                suc = "-2";
                success.Add(new Successs { Success = suc });
                return JsonConvert.SerializeObject(success);
            }
             //判断暗语
            else if (root.CodeWord.Trim() != "<code-word>")
            {
                suc = "-2";
                success.Add(new Successs { Success = suc });
                return JsonConvert.SerializeObject(success);
            }
            else
            {
                GetDBtime GetDBtime = new GetDBtime();
                // GetTimes receives DbName and ZTCode, and its string goes back to the client as
                // the Success value.
                suc = GetDBtime.GetTimes(root.DbName,root.ZTCode);
                success.Add(new Successs { Success = suc });
                return JsonConvert.SerializeObject(success);
            }
        }
        /// <summary>
        /// 经销商获取DB包生成时间
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "经销商获取DB包生成时间")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetDBtimeDealers(string BelratorValue)
        {

            // Same gate and "-2" code as GetDBtime; the only difference is that GetTimesDealers
            // receives only DbName and ZTCode is ignored.
            GetDBtimeRootObject root = (GetDBtimeRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetDBtimeRootObject));
            List<Successs> success = new List<Successs>();
            string suc = string.Empty;

            if (root.Version.Trim() != "1")
            {
                suc = "-2";
                success.Add(new Successs { Success = suc });
                return JsonConvert.SerializeObject(success);
            }
            //判断暗语
            else if (root.CodeWord.Trim() != "<code-word>")
            {
                suc = "-2";
                success.Add(new Successs { Success = suc });
                return JsonConvert.SerializeObject(success);
            }
            else
            {
                GetDBtime GetDBtime = new GetDBtime();
                suc = GetDBtime.GetTimesDealers(root.DbName);
                success.Add(new Successs { Success = suc });
                return JsonConvert.SerializeObject(success);
            }
        }
        /// <summary>
        /// 获取图片
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取图片")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetImages(string BelratorValue)
        {
            // Uses the same two-way code-word acceptance as GetPTypeImage (the fixed word or the
            // getHardWare value for DbName) and returns an empty string when neither matches.
            GetImagesRootObject root = (GetImagesRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetImagesRootObject));
            ///验证密码
            if (root.CodeWord.Trim() != "<code-word>")
            {
                if (root.CodeWord.Trim() != CodeWordCheck.getHardWare(root.DbName))
                {
                    return "";
                }
            }
            UpdateRalmevelDatabase UpdateRalmevelDatabase = new UpdateRalmevelDatabase();
            // images() takes EditionName first, then DbName, then PtypeID_.
            return JsonConvert.SerializeObject(UpdateRalmevelDatabase.images(root.EditionName, root.DbName, root.PtypeID_));
        }
        /// <summary>
        /// 上传图片
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "上传图片")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string UpMoreImage(string BelratorValue)
        {
            // The reply is a one-element array whose ReturnValues is "SUC" or "FAI".
            List<AndroidWebSevice.ReturnValue> ReturnValue = new List<ReturnValue>();
            // Starts as "FAI", so every early return and every catch below reports failure without
            // setting anything.
            string ReturnValues = "FAI";
            ///定义错误变量  用于接收错误
            try
            {
                ///定义图片主表影响行数
                int intIO = 0;
                ///定义图片从表影响行数
                int intIS = 0;
                ///单据编号
                string BillID = string.Empty;
                // Relative path of the current row's saved picture, written to the detail row; it
                // stays empty for rows without a picture.
                string Imgip = string.Empty;
                ///初始化图片主表实体类
                Model.UploadImage UploadImage = new Model.UploadImage();
                // Every database operation in this method goes through this single UploadImageData
                // instance, keyed by EditionName and DbName.
                UploadImageData UploadImageData = new UploadImageData();
                ///初始化图片副表实体类
                UploadImage_list UploadImage_list = new UploadImage_list();
                ///把Json序列化
                UploadImageRootObject root = (UploadImageRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(UploadImageRootObject));
                ///如果图片主表中单据索引编号存在则先删除
                ///为了向用户展示单据  放在前面删除
                try
                {
                    // The header step has its own try with an empty catch: if it throws (for
                    // example, when Upbillindex is null), intIO stays 0 and the method continues,
                    // so the final result can only be "FAI".
                    BillID = root.Upbillindex.BillID;
                    UploadImage.BillID = BillID;
                    ///如果已经存在此单据编号 则把其删除
                    if (UploadImageData .UploadImageExists(root.EditionName, root.DbName, BillID))
                    {
                        // Re-uploading a BillID that already exists replaces the bill; if deleting
                        // the old header returns false, the method returns "FAI" before anything
                        // new is written. A return inside the try is not affected by the empty
                        // catch.
                        if (!UploadImageData.UploadImageDelete(root.EditionName, root.DbName, BillID))
                        {
                            ReturnValue.Add(new ReturnValue { ReturnValues = ReturnValues });
                            return JsonConvert.SerializeObject(ReturnValue);

                        }
                    }
                    // Detail rows are checked and deleted separately from the header, so old
                    // detail rows of the same bill are not left alongside the new ones.
                    if (UploadImageData.UpLoadImagelistExists(root.EditionName, root.DbName, BillID))
                    {
                        if (!UploadImageData.UpLoadImagelistDelete(root.EditionName, root.DbName, BillID))
                        {
                            ReturnValue.Add(new ReturnValue { ReturnValues = ReturnValues });
                            return JsonConvert.SerializeObject(ReturnValue);
                        }
                    }
                    UploadImage.BillID = BillID;
                    UploadImage.BtypeID = root.Upbillindex.BTypeID_;
                    // BillDate is the server's clock at upload time in "yyyy-MM-dd HH:mm:ss" form,
                    // not a value sent by the device.
                    UploadImage.BillDate = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    UploadImage.ETypeID = root.Upbillindex.ETypeID_;
                    UploadImage.DeviceID = root.Upbillindex.DeviceID;
                    UploadImage.GPS = root.Upbillindex.GPS;
                    UploadImage.Comment = root.Upbillindex.Comment;
                    UploadImage.Address = root.Upbillindex.Address;
                    // intIO keeps the affected-row count of the header insert; the success test at
                    // the end requires it to be non-zero.
                    intIO = UploadImageData.UploadImageAdd(root.EditionName, root.DbName, UploadImage);
                }
                catch
                {
                }
                Imgip = string.Empty;
                ///把接收数据集序列化
                DataTable dt = new DataTable();
                // The loop below reads the columns ImgIn, ImageTypeid, Times and Detailrowid from
                // this table; if one is missing, the row access throws and the loop's catch
                // returns "FAI".
                dt = UploadImageData.ToDataTable(root.UPbillList);
                ///获取单据个数
                int intAint = dt.Rows.Count;
                //图片存放的文件夹用单据地址.然后存入文件中
                string BtypeName = root.Upbillindex.BtypeName;///获取客户名称
                //过滤特殊字符
                BtypeName = BtypeName.Replace("*", "");
                // These replacements strip characters that cannot appear in Windows file names or
                // would break the stored URL-like path. For example, a customer name "A/B Co."
                // becomes "ABCo". A null BtypeName throws here and ends in the outer catch.
                BtypeName = BtypeName.Replace("/", "");
                BtypeName = BtypeName.Replace(":", "");
                BtypeName = BtypeName.Replace(";", "");
                BtypeName = BtypeName.Replace("?", "");
                BtypeName = BtypeName.Replace("<", "");
                BtypeName = BtypeName.Replace(">", "");
                BtypeName = BtypeName.Replace("|", "");
                BtypeName = BtypeName.Replace("#", "");
                BtypeName = BtypeName.Replace(" ", "");
                BtypeName = BtypeName.Replace("+", "");
                BtypeName = BtypeName.Replace("&", "");
                BtypeName = BtypeName.Replace("$", "");
                BtypeName = BtypeName.Replace("%", "");
                BtypeName = BtypeName.Replace(".", "");
                try
                {///循环图片表数据  注意这里的i用于画图片的下标计数器  让图片地址不一样  也不需要用Guid
                    // With zero rows the loop body never runs, intIS stays 0, and the reply is
                    // "FAI" even if the header was inserted. The index i is appended to each file
                    // name so rows that share a customer name and time still get distinct files.
                    for (int i = 0; i < intAint; i++)
                    {
                        Imgip = string.Empty; //每行重置图片地址，没有图片的行不沿用上一行的地址
                        ///如果图片资料不为空则进行Base64解码
                        if (dt.Rows[i]["ImgIn"].ToString().Length != 0)
                        {
                            // Any failure while decoding or saving one picture returns "FAI" at
                            // once, but files and rows already written for earlier rows stay. For
                            // example, with three rows where the second has bad Base64, only the
                            // first row's file and detail row remain.
                            try
                            {
                                // FromBase64String throws FormatException on invalid text, and
                                // Image.FromStream throws when the bytes are not a readable image;
                                // both land in the catch below.
                                byte[] arrStr = Convert.FromBase64String(dt.Rows[i]["ImgIn"].ToString());
                                // GDI+ requires the source stream to stay open for as long as the
                                // image is used, so the MemoryStream must outlive the Save call
                                // below.
                                System.IO.MemoryStream MemStr = new System.IO.MemoryStream(arrStr);
                                Bitmap Image = (Bitmap)System.Drawing.Image.FromStream(MemStr);
                                string TypeName = "";
                                //根据图片类型的ID去查询图片类型的名称
                                DataTable dtImageName = UploadImageData.GetImageTypeById(root.EditionName, root.DbName, dt.Rows[i]["ImageTypeid"].ToString());
                                // A type name is used only when exactly one row matches the id;
                                // with zero or several matches TypeName stays empty and the file
                                // goes directly into UserData.
                                if (dtImageName.Rows.Count == 1)
                                {
                                    TypeName = dtImageName.Rows[0]["Typename"].ToString();
                                }
                                ///图片存放的文件夹  为了向用户展示单据  首先按照业务类型建一个大文件夹 按照单据编号建一个小文件夹
                                string imagePath = System.Web.HttpRuntime.AppDomainAppPath + @"UserData\" + TypeName;
                                if (!Directory.Exists(imagePath))//若文件夹不存在则新建文件夹　　　　  
                                {　　
                                    //新建文件夹　 　　　　　
                                    Directory.CreateDirectory(imagePath);
                                }
                                ///首先把单据时间裁剪掉空格、冒号和路径分隔符  拼接成文件名
                                string imageTime = dt.Rows[i]["Times"].ToString().Replace(":", "").Replace(" ", "").Replace("/", "").Replace("\\", "");
                                ///存放目录
                                string Fileimg = System.Web.HttpRuntime.AppDomainAppPath + @"UserData//" + TypeName + "//" + BtypeName + imageTime + i + ".jpg";
                                ///保存目录
                                Imgip = "UserData/" + TypeName + "/" + BtypeName + imageTime + i + ".jpg";
                                ///保存图片到文件夹
                                Image.Save(Fileimg, System.Drawing.Imaging.ImageFormat.Jpeg);
                            }
                            catch (Exception)
                            {
                                ReturnValue.Add(new ReturnValue { ReturnValues = ReturnValues });
                                return JsonConvert.SerializeObject(ReturnValue);
                            }
                        }
                        // A detail row is written for every table row, including rows without a
                        // picture, whose ImgIn is then empty. The same UploadImage_list object is
                        // reused, and each field is overwritten on every pass.
                        UploadImage_list.BillID = BillID;
                        UploadImage_list.ImgIn = Imgip;
                        UploadImage_list.Detailrowid = dt.Rows[i]["Detailrowid"].ToString();
                        UploadImage_list.ImageTypeid = dt.Rows[i]["ImageTypeid"].ToString();
                        UploadImage_list.Times = dt.Rows[i]["Times"].ToString();
                        ///把这里的注解暂时当备注弄
                        UploadImage_list.Comment = root.Upbillindex.Obligate1;
                        ///添加图片数据到数据库
                        intIS = UploadImageData.UploadImagelistAdd(root.EditionName, root.DbName, UploadImage_list);
                    }
                }
                catch
                {
                    // This catches failures outside the per-picture try, such as a missing column
                    // or an exception from UploadImagelistAdd; rows inserted before the failure
                    // are not removed.
                    ReturnValue.Add(new ReturnValue { ReturnValues = ReturnValues });
                    return JsonConvert.SerializeObject(ReturnValue);
                }
                ///如果影响行数不为0则显示保存成功
                if (intIO != 0 & intIS != 0)
                {
                    ReturnValues = "SUC";
                }
                else
                {
                    ReturnValues = "FAI";
                }
                ReturnValue.Add(new ReturnValue { ReturnValues = ReturnValues });
                return JsonConvert.SerializeObject(ReturnValue);
            }
            catch (Exception)
            {
                // This catches anything the inner handlers miss, such as invalid JSON, a null root
                // or a failing ToDataTable, and reports "FAI".
                ReturnValue.Add(new ReturnValue { ReturnValues = ReturnValues });
                return JsonConvert.SerializeObject(ReturnValue);
            }
        }

        /// <summary>
        /// 通知公告
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "通知公告")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetComNotice(string BelratorValue)
        {
            // Unlike the picture methods, only the getHardWare value for DbName is accepted here,
            // not the fixed code word; a mismatch returns the JSON string "error", with quotes.
            GetComNoticeRootObject RootObject = (GetComNoticeRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetComNoticeRootObject));
            UploadImageData UploadImageData = new UploadImageData();
            if (RootObject.CodeWord.Trim() != CodeWordCheck.getHardWare(RootObject.DbName))
            {
                return JsonConvert.SerializeObject("error");
            }
            // The third argument is always an empty string; LoginID, CountNub and MsgType are
            // passed through from the request.
            return JsonConvert.SerializeObject(UploadImageData.ManageNoticeGetList(RootObject.EditionName, RootObject.DbName, "", RootObject.LoginID, RootObject.CountNub, RootObject.MsgType));
        }
        /// <summary>
        /// 促销品管理
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "促销品管理")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetComPromotion(string BelratorValue)
        {
            // Reuses the notice request type and its gate, but ManagePromotionGetList receives
            // only EditionName, DbName and an empty string.
            GetComNoticeRootObject RootObject = (GetComNoticeRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetComNoticeRootObject));
            UploadImageData UploadImageData = new UploadImageData();
            if (RootObject.CodeWord.Trim() != CodeWordCheck.getHardWare(RootObject.DbName))
            {
                return JsonConvert.SerializeObject("error");
            }
            return JsonConvert.SerializeObject(UploadImageData.ManagePromotionGetList(RootObject.EditionName, RootObject.DbName,""));
        }
        /// <summary>
        /// 推荐品管理
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "推荐品管理")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetRecommended(string BelratorValue)
        {
            // Same gate and "error" reply as the notice and promotion methods;
            // ManageRecommendedGetList receives EditionName, DbName and an empty string.
            GetComNoticeRootObject RootObject = (GetComNoticeRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetComNoticeRootObject));
            UploadImageData UploadImageData = new UploadImageData();
            if (RootObject.CodeWord.Trim() != CodeWordCheck.getHardWare(RootObject.DbName))
            {
                return JsonConvert.SerializeObject("error");
            }
            return JsonConvert.SerializeObject(UploadImageData.ManageRecommendedGetList(RootObject.EditionName, RootObject.DbName, ""));
        }

        /// <summary>
        /// 帐套唯一性
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "帐套唯一性")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string ZtUnique(string BelratorValue)
        {
            // Same getHardWare-only gate; the uniqueness result of UploadImageData.ZtUnique is
            // serialized as returned.
            ZtUniqueRootObject RootObject = (ZtUniqueRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(ZtUniqueRootObject));
            UploadImageData UploadImageData = new UploadImageData();
            if (RootObject.CodeWord.Trim() != CodeWordCheck.getHardWare(RootObject.DbName))
            {
                return JsonConvert.SerializeObject("error");
            }
            return JsonConvert.SerializeObject(UploadImageData.ZtUnique(RootObject.EditionName, RootObject.DbName));
        }



        /// <summary>
        /// 查询未审核单据
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "查询未审核单据")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetApproved(string BelratorValue)
        {
            // Here the code word is compared without Trim, so it must match the getHardWare value
            // exactly, including any surrounding whitespace; a mismatch returns an empty string.
            GetApprovedRootObject RootObject = (GetApprovedRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetApprovedRootObject));
          
            UploadImageData UploadImageData = new UploadImageData();
            ///验证密码
            if (RootObject.CodeWord != CodeWordCheck.getHardWare(RootObject.DbName))
                return "";

            // The initial true is always replaced by GetIfAudit's result for this ETypeID_; true
            // routes to IsNoApproved and false to IsApproved, both with the same arguments.
            bool IfCount = true;//判断选取那个存储过程
            IfCount = UploadImageData.GetIfAudit(RootObject.EditionName, RootObject.DbName, RootObject.ETypeID_);
              if (IfCount)
              {
                  // Copying IfAudit to a local does not change what is passed; the else branch
                  // passes RootObject.IfAudit directly.
                  string IfAudit = RootObject.IfAudit;
                  GetApproved GetApproved = new GetApproved();
                  return JsonConvert.SerializeObject(GetApproved.IsNoApproved(RootObject.DbName, RootObject.STypeID_, RootObject.EditionName, RootObject.ETypeID_, RootObject.BeginDate, RootObject.EndDate, RootObject.BillCode, RootObject.BillTypeID, RootObject.Comment, IfAudit));
              }
              else
              {
                  GetApproved GetApproved = new GetApproved();
                  return JsonConvert.SerializeObject(GetApproved.IsApproved(RootObject.DbName, RootObject.STypeID_, RootObject.EditionName, RootObject.ETypeID_, RootObject.BeginDate, RootObject.EndDate, RootObject.BillCode, RootObject.BillTypeID, RootObject.Comment, RootObject.IfAudit));

              }
        }
        /// <summary>
        /// 查询已审核单据
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "查询已审核单据")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetNoApproved(string BelratorValue)
        {
            // Calls IsNoApproved directly, without the GetIfAudit branch that GetApproved uses, so
            // it behaves like GetApproved's true branch.
            GetApprovedRootObject RootObject = (GetApprovedRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetApprovedRootObject));
            GetApproved GetApproved = new GetApproved();
            ///验证密码
            if (RootObject.CodeWord.Trim() != CodeWordCheck.getHardWare(RootObject.DbName))
                return "";
            return JsonConvert.SerializeObject(GetApproved.IsNoApproved(RootObject.DbName, RootObject.STypeID_, RootObject.EditionName, RootObject.ETypeID_, RootObject.BeginDate, RootObject.EndDate, RootObject.BillCode, RootObject.BillTypeID, RootObject.Comment, RootObject.IfAudit));

        }
        /// <summary>
        /// 查询审核原因
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "查询审核原因")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetAndits(string BelratorValue)
        {
            // IsAndits is looked up by BillNumberId and BillIndexType together with the usual
            // database, edition and type keys; a code-word mismatch returns an empty string.
            GetAnditsRootObject RootObject = (GetAnditsRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetAnditsRootObject));

            GetApproved GetApproved = new GetApproved();
            ///验证密码
            if (RootObject.CodeWord.Trim() != CodeWordCheck.getHardWare(RootObject.DbName))
                return "";
            return JsonConvert.SerializeObject(GetApproved.IsAndits(RootObject.DbName, RootObject.STypeID_, RootObject.EditionName, RootObject.ETypeID_, RootObject.BillNumberId, RootObject.BillIndexType));
        }
        /// <summary>
        /// 审核单据
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "审核单据")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetReview(string BelratorValue)
        {
            // There are three possible replies: "" on a code-word mismatch, or the bare text "SUC"
            // or "FAI", which is not JSON-serialized, from IsReview's boolean.
            GetReviewRootObject RootObject = (GetReviewRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetReviewRootObject));
            GetApproved GetApproved = new GetApproved();
            ///验证密码
            if (RootObject.CodeWord.Trim() != CodeWordCheck.getHardWare(RootObject.DbName))
                return "";
            // NBillID, AudStat, AudExplain, BillIndexType and strReturnBillCode are passed through
            // from the request unchanged.
            bool SUc = GetApproved.IsReview(RootObject.DbName, RootObject.STypeID_, RootObject.EditionName, RootObject.ETypeID_, RootObject.NBillID, RootObject.AudStat, RootObject.AudExplain, RootObject.BillIndexType, RootObject.strReturnBillCode);
            return SUc ? "SUC" : "FAI";
        }
        /// <summary>
        /// 反审核单据
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "反审核单据")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetAudit(string BelratorValue)
        {
            // Uses the same request type as GetAndits; replies with bare "SUC" or "FAI" from
            // IsAudit, or "" on a code-word mismatch.
            GetAnditsRootObject RootObject = (GetAnditsRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetAnditsRootObject));
            GetApproved GetApproved = new GetApproved();
            ///验证密码
            if (RootObject.CodeWord.Trim() != CodeWordCheck.getHardWare(RootObject.DbName))
                return "";
            bool SUc = GetApproved.IsAudit(RootObject.DbName, RootObject.STypeID_, RootObject.EditionName, RootObject.ETypeID_, RootObject.BillNumberId, RootObject.BillIndexType);
            return SUc ? "SUC" : "FAI";
        }
        /// <summary>
        /// 判断此单据是否已审核
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "判断此单据是否已审核")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetSplit(string BelratorValue)
        {
            // The last argument to IsSplit is always an empty string; the other arguments are the
            // same as for IsAndits.
            GetAnditsRootObject RootObject = (GetAnditsRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetAnditsRootObject));

            GetApproved GetApproved = new GetApproved();
            ///验证密码
            if (RootObject.CodeWord.Trim() != CodeWordCheck.getHardWare(RootObject.DbName))
                return "";
            return JsonConvert.SerializeObject(GetApproved.IsSplit(RootObject.DbName, RootObject.STypeID_, RootObject.EditionName, RootObject.ETypeID_, RootObject.BillNumberId, RootObject.BillIndexType, ""));
        }
        /// <summary>
        /// 此单据审核时间及审核人
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "此单据审核时间及审核人")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetBillDateorPerson(string BelratorValue)
        {
            // The request is deserialized and passed straight to GetData with its database,
            // edition, bill type, employee type and NBillID fields, and the result is serialized
            // as returned.
            GetBillDateorPersonRootObject RootObject = (GetBillDateorPersonRootObject)JsonConvert.DeserializeObject(BelratorValue, typeof(GetBillDateorPersonRootObject));
            GetApproved GetApproved = new GetApproved();
            return JsonConvert.SerializeObject(GetApproved.GetData(RootObject.DbName, RootObject.STypeID_, RootObject.EditionName, RootObject.BillTypeID, RootObject.ETypeID_, RootObject.NBillID));
        }
        
    }
}
