/*
 * Receives image uploads over HTTP, saves them under ~/UserData folders and decides from request
 * fields which record each image feeds: an Alipay or WeChat payment QR code, a commodity photo or
 * a notice. ImagesUploader saves each posted file under a timestamp name. It then either reports
 * the image size and URL, or reads the bytes back and passes them to the data layer returned by
 * WEBEditionNameManger for the inherited EditionName and DBName. ImageCrop works on an image
 * already uploaded: it scales it with ResizeImage, trims it with Cut, saves the result and stores
 * its bytes as a QR record. UploadQrImg and DeleteQrImg store or remove that QR record directly.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using Newtonsoft.Json;
using EVTAVIA.DBUtility;
using WEBEditionName = DBUtility.WEBEditionName;


namespace EVTAVIA.Controllers
{
    public class UploaderController : BaseController
    {
        private JsonHelper DataToJson = new JsonHelper();
        /// <summary>
        /// Static, so one lock is shared by every controller instance and ImagesUploader handles
        /// one request at a time within the application domain.
        /// </summary>
        private static object objs = new object();
        /// <summary>
        /// QRtype is tested before operation, so a request carrying both is handled as a QR upload;
        /// operation is only read when QRtype matches neither QR value.
        /// </summary>
        public ActionResult ImagesUploader()
        {
            lock (objs)
            {
                try
                {
                    string ids;
                    string path = Server.MapPath("~/UserData/CommoditiesImages/");
                    string path2 = Server.MapPath("~/UserData/NoticeImages/");
                    string path3 = Server.MapPath("~/UserData/QRPayImage/");
                    // path3 and path4 name the same folder, so both QR branches write to and
                    // report URLs in QRPayImage.
                    string path4 = Server.MapPath("~/UserData/QRPayImage/");
                    string filesnames = Request["filename"];

                    // Counts only commodity files whose database insert returned a positive row
                    // count; the response at the end depends on it.
                    int count1 = 0;
                    HttpFileCollection files = System.Web.HttpContext.Current.Request.Files;
                    if ((files != null))
                    {
                        if (Request["QRtype"] == "QrCodeAlipay")
                        {
                            string newfilename2 = "";
                            UpLoadImgResult<object> result = new UpLoadImgResult<object>();
                            if (!Directory.Exists(path4))
                            {
                                Directory.CreateDirectory(path4);
                            }
                            for (int fileNum = 0; fileNum < files.Count; fileNum++)
                            {
                                // The extension runs from the last dot to the end, e.g.
                                // "photo.PNG" gives Substring(5, 4) = ".PNG". A name with no dot
                                // makes LastIndexOf return -1, Substring throws, and the outer
                                // catch returns the exception message.
                                string extfilename1 = files[fileNum].FileName.Substring(files[fileNum].FileName.LastIndexOf('.'), files[fileNum].FileName.Length - files[fileNum].FileName.LastIndexOf('.'));
                                // A disallowed extension such as ".jpeg" or ".tiff" is replaced by
                                // ".jpg"; the saved bytes are not converted.
                                if (!IsImageExtension(extfilename1))
                                {
                                    extfilename1 = ".jpg";
                                }
                                // The new name is a timestamp with 12-hour "hh", e.g.
                                // 2:05:09.1234567 PM on a given day gives "…-02-05-09-1234567"
                                // plus the extension.
                                newfilename2 = DateTime.Now.ToString("yyyy-MM-dd-hh-mm-ss-fffffff") + extfilename1;
                                files[fileNum].SaveAs(path4 + newfilename2);
                                // The saved file is reopened only to read its dimensions; Dispose
                                // releases the lock Image.FromFile holds on the file.
                                System.Drawing.Image img4 = System.Drawing.Image.FromFile(path4 + newfilename2);
                                result.width = img4.Width;
                                result.height = img4.Height;
                                img4.Dispose();
                                // result is overwritten on each pass, so with several files the
                                // response describes the last one; with no files the result is
                                // serialized without this code setting status or url.
                                result.status = "success";
                                result.url = "/UserData/QRPayImage/" + newfilename2;
                            }
                            return Content(JsonConvert.SerializeObject(result));
                        }
                        // Same steps as the Alipay branch; the reload reads path4, which is the
                        // same folder as path3.
                        if (Request["QRtype"] == "QrCodeWeChat")
                        {
                            string newfilename2 = "";
                            UpLoadImgResult<object> result = new UpLoadImgResult<object>();
                            if (!Directory.Exists(path3))
                            {
                                Directory.CreateDirectory(path3);
                            }
                            for (int fileNum = 0; fileNum < files.Count; fileNum++)
                            {
                                string extfilename1 = files[fileNum].FileName.Substring(files[fileNum].FileName.LastIndexOf('.'), files[fileNum].FileName.Length - files[fileNum].FileName.LastIndexOf('.'));
                                if (!IsImageExtension(extfilename1))
                                {
                                    extfilename1 = ".jpg";
                                }
                                newfilename2 = DateTime.Now.ToString("yyyy-MM-dd-hh-mm-ss-fffffff") + extfilename1;
                                files[fileNum].SaveAs(path3 + newfilename2);
                                System.Drawing.Image img4 = System.Drawing.Image.FromFile(path4 + newfilename2);
                                result.width = img4.Width;
                                result.height = img4.Height;
                                img4.Dispose();
                                result.status = "success";
                                result.url = "/UserData/QRPayImage/" + newfilename2;
                            }
                            return Content(JsonConvert.SerializeObject(result));
                        }
                        else if (Request["operation"] == "commodities")
                        {                                                     
                            // Number of photo rows already stored for this ptypeid; it caps how
                            // many uploads go through NewSeal.
                            int count2 = WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetPhotosWallList(Request["ptypeid"], DBName).Rows.Count;
                            if (!Directory.Exists(path))//若文件夹不存在则新建文件夹   
                            {
                                Directory.CreateDirectory(path); //新建文件夹   
                            }
                            for (int fileNum = 0; fileNum < files.Count; fileNum++)
                            {
                                // While fewer than 3 rows exist, files go to NewSeal; after that
                                // they go to NewCommoditiesPhotoes. With 2 existing rows and 3
                                // files, the first is stored as sequence "3" and the other two as
                                // commodity photos.
                                if (count2 < 3)
                                {
                                    string extfilename1 = files[fileNum].FileName.Substring(files[fileNum].FileName.LastIndexOf('.'), files[fileNum].FileName.Length - files[fileNum].FileName.LastIndexOf('.'));
                                    if (!IsImageExtension(extfilename1))
                                    {
                                        extfilename1 = ".jpg";
                                    }
                                    string newfilename1 = DateTime.Now.ToString("yyyy-MM-dd-hh-mm-ss-fffffff") + extfilename1;
                                    files[fileNum].SaveAs(path + newfilename1);//在指定路径下保存  
                                    // The saved file is read back whole so its bytes, not the
                                    // upload stream, are what the database receives.
                                    FileStream fstream = new FileStream(path + newfilename1, FileMode.Open);
                                    byte[] bytes = new byte[fstream.Length];
                                    BinaryReader reader = new BinaryReader(fstream);
                                    bytes = reader.ReadBytes((int)fstream.Length);
                                    // The sequence number passed is one past the current count,
                                    // e.g. count2 = 1 sends "2".
                                    int count3 = WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).NewSeal(Request["ptypeid"].ToString(), (count2 + 1).ToString(), bytes, DBName);
                                    if (count3 > 0)
                                    {
                                        count1++;
                                        // count2 advances only when the insert reports rows, so a
                                        // failed insert leaves the next file the same sequence
                                        // number.
                                        count2++;
                                    }
                                    fstream.Dispose();
                                }
                                else
                                {
                                    string extfilename2 = files[fileNum].FileName.Substring(files[fileNum].FileName.LastIndexOf('.'), files[fileNum].FileName.Length - files[fileNum].FileName.LastIndexOf('.'));
                                    if (!IsImageExtension(extfilename2))
                                    {
                                        extfilename2 = ".jpg";
                                    }
                                    // Path.GetFileName strips any client-side folder so only the
                                    // bare name is kept; this branch names the file after the
                                    // client's file, not a timestamp.
                                    string clientname = Path.GetFileName(files[fileNum].FileName);
                                    string filename = clientname.Substring(0, clientname.LastIndexOf('.')) + extfilename2;
                                    files[fileNum].SaveAs(path + filename);
                                    FileStream fstream2 = new FileStream(path + filename, FileMode.Open);
                                    byte[] bytes2 = new byte[fstream2.Length];
                                    BinaryReader reader2 = new BinaryReader(fstream2);
                                    bytes2 = reader2.ReadBytes((int)fstream2.Length);
                                    int count4 = WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).NewCommoditiesPhotoes(Request["ptypeid"].ToString(), bytes2, DBName);
                                    if (count4 > 0)
                                    {
                                        count1++;
                                    }
                                    fstream2.Dispose();
                                }
                            }
                        }
                        else if (Request["operation"] == "notices")
                        {
                            if (!Directory.Exists(path2))//若文件夹不存在则新建文件夹   
                            {
                                Directory.CreateDirectory(path2); //新建文件夹   
                            }
                            for (int fileNum = 0; fileNum < files.Count; fileNum++)
                            {
                                // Only the first posted file is used: the body reads files[0] and
                                // the return below ends the loop after one pass.
                                string extfilename1 = files[0].FileName.Substring(files[0].FileName.LastIndexOf('.'), files[0].FileName.Length - files[0].FileName.LastIndexOf('.'));
                                if (!IsImageExtension(extfilename1))
                                {
                                    extfilename1 = ".jpg";
                                }
                                string newfilename1 = DateTime.Now.ToString("yyyy-MM-dd-hh-mm-ss-fffffff") + extfilename1;
                                files[0].SaveAs(path2 + "/" + newfilename1);//在指定路径下保存  
                                // A relative URL with a "../" prefix is what the notice record
                                // stores.
                                string url = "../UserData/NoticeImages/" + newfilename1;
                                string noticeid = Request["edit"];
                                string oldname = Request["newtitle"];
                                string newname = Request["title"];
                                string firsttime = Request["begindate"];
                                string lineTime = Request["enddate"];
                                string noticecontent = Request["content"];
                                string sendtime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                string sendman = LoginId;
                                // A non-empty "edit" value selects updating that notice; otherwise
                                // a new id is generated and a notice is inserted with the current
                                // time as send time.
                                if (!string.IsNullOrEmpty(noticeid))
                                {
                                    WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).UpdateNotice(null, noticeid,
                                        newname, firsttime, lineTime, noticecontent, sendman, url, DBName);
                                }
                                else
                                {
                                    ids = WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GenerateId();
                                    WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).NewNotice(ids,
                                            newname, firsttime, lineTime, sendtime, noticecontent, sendman, url, DBName);
                                }
                                return Content("{}");
                            }
                        }
                    }
                    // Reached by the commodities branch, by a notices request with no files, or
                    // when no operation matched; only a positive count1 gives an empty success
                    // object.
                    if (count1 > 0)
                    {
                        return Content("{}");
                    }
                    // Error reply for a zero count, e.g. all commodity inserts returning 0 or no
                    // branch matched.
                    return Content("{error: '上传失败！'}");
                }
                catch (Exception ex)
                { return Content(ex.Message); }
            }
        }

        /// <summary>
        /// 裁剪图片
        /// </summary>
        /// <returns></returns>
        public ActionResult ImageCrop()
        {
            #region 获取参数
            string imgurl = Request["imgUrl"];
            // Values are parsed as doubles and rounded, e.g. "120.6" becomes 121; a missing field
            // converts to 0.
            int imginitw = (int)Math.Round(Convert.ToDouble(Request["imgInitW"]));
            int imginith = (int)Math.Round(Convert.ToDouble(Request["imgInitH"]));
            int imgw = (int)Math.Round(Convert.ToDouble(Request["imgW"]));
            int imgh = (int)Math.Round(Convert.ToDouble(Request["imgH"]));
            int imgx1 = (int)Math.Round(Convert.ToDouble(Request["imgX1"]));
            int imgy1 = (int)Math.Round(Convert.ToDouble(Request["imgY1"]));
            int cropw = (int)Math.Round(Convert.ToDouble(Request["cropW"]));
            int croph = (int)Math.Round(Convert.ToDouble(Request["cropH"]));
            #endregion

            //内存中缩放
            Bitmap bitmap = new Bitmap(Server.MapPath(imgurl));
            // The source is first scaled to the size it had on screen (imgW by imgH), so the crop
            // coordinates from the client apply to the scaled image.
            Bitmap zoombitmap = ResizeImage(bitmap, imgw, imgh, 0);

            //内存中剪切
            Bitmap newbitmap = Cut(zoombitmap, imgx1, imgy1, cropw, croph);
            
            //生成并保存图片
            string extfilename = imgurl.Substring(imgurl.LastIndexOf("."));
            // The extension is taken from imgurl, so the cropped file keeps the source image's
            // extension.
            string newfilename = DateTime.Now.ToString("yyyy-MM-dd-hh-mm-ss-fffffff") + extfilename;
            string file = Server.MapPath("~/UserData/QRPayImage/") + newfilename;
            string urlLink = "/UserData/QRPayImage/" + newfilename;


            // The bitmaps are disposed only after saving, since newbitmap depends on being drawn
            // from zoombitmap.
            newbitmap.Save(file);
            bitmap.Dispose();
            zoombitmap.Dispose();
            newbitmap.Dispose();

            // The cropped file is read back so its bytes can be stored with the QR record named by
            // QRtype.
            FileStream fstream2 = new FileStream(file, FileMode.Open);
            byte[] bytes2 = new byte[fstream2.Length];
            BinaryReader reader2 = new BinaryReader(fstream2);
            bytes2 = reader2.ReadBytes((int)fstream2.Length);
            fstream2.Dispose();
            WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).UpdateAliOrWeChat(Request["QRtype"], bytes2, urlLink,DBName);

            UpLoadImgResult<object> result = new UpLoadImgResult<object>();
            result.status = "success";
            // The returned URL carries a "../" prefix while the stored link above starts with "/".
            result.url = "../UserData/QRPayImage/" + newfilename;
            return Content(JsonConvert.SerializeObject(result));
        }

        #region bitmap操作
        /// <summary>
        /// 改变图片大小
        /// </summary>
        /// <param name="bmp"></param>
        /// <param name="newW"></param>
        /// <param name="newH"></param>
        /// <param name="Mode"></param>
        /// <returns></returns>
        public static Bitmap ResizeImage(Bitmap bmp, int newW, int newH, int Mode)
        {
            try
            {
                // The whole source is stretched into newW by newH, so the aspect ratio is not
                // kept; e.g. 800x600 into 400x400 squashes it horizontally.
                Bitmap b = new Bitmap(newW, newH);
                Graphics g = Graphics.FromImage(b);
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(bmp, new Rectangle(0, 0, newW, newH), new Rectangle(0, 0, bmp.Width, bmp.Height), GraphicsUnit.Pixel);
                g.Dispose();
                return b;
            }
            catch
            {
                // Any drawing or allocation failure, such as a zero or negative size, yields null
                // instead of an exception.
                return null;
            }


        }

        /// <summary>
        /// 剪切图像
        /// </summary>
        /// <param name="b"></param>
        /// <param name="StartX"></param>
        /// <param name="StartY"></param>
        /// <param name="iWidth"></param>
        /// <param name="iHeight"></param>
        /// <returns></returns>
        public static Bitmap Cut(Bitmap b, int StartX, int StartY, int iWidth, int iHeight)
        {
            if (b == null)
            {
                return null;
            }
            int w = b.Width;
            int h = b.Height;
            // A start point at or past the right or bottom edge gives null.
            if (StartX >= w || StartY >= h)
            {
                return null;
            }
            // The crop is clamped to the image edge, e.g. width 400, StartX 350 and iWidth 100
            // give iWidth 50.
            if (StartX + iWidth > w)
            {
                iWidth = w - StartX;
            }
            if (StartY + iHeight > h)
            {
                iHeight = h - StartY;
            }
            try
            {
                // The output is 24-bit RGB, so any alpha channel in the source is not kept.
                Bitmap bmpOut = new Bitmap(iWidth, iHeight, PixelFormat.Format24bppRgb);
                Graphics g = Graphics.FromImage(bmpOut);
                g.DrawImage(b, new Rectangle(0, 0, iWidth, iHeight), new Rectangle(StartX, StartY, iWidth, iHeight), GraphicsUnit.Pixel);
                g.Dispose();

                return bmpOut;
            }
            catch
            {
                return null;
            }
        }
        #endregion
        /// <summary>
        /// Encodes the image in the given format into memory and returns that byte array as a
        /// Base64 string.
        /// </summary>
        public string ImageToBase64String(Image imageData, ImageFormat format)
        {
            string s;
            MemoryStream ms = new MemoryStream();
            imageData.Save(ms, format);
            s = Convert.ToBase64String(ms.ToArray());
            ms.Close();
            ms = null;
            return s;
        }

        private static bool IsImageExtension(string ext)
        {
            // Upper-casing makes the check case-insensitive, so ".png" and ".PNG" both pass; only
            // these four extensions are accepted.
            string e = ext.ToUpperInvariant();
            return e == ".BMP" || e == ".JPG" || e == ".PNG" || e == ".GIF";
        }
        /// <summary>
        /// Stores only the first posted file as the QR image for QRtype; any exception, including
        /// an empty upload where files[0] throws, gives the plain reply "err".
        /// </summary>
        public ActionResult UploadQrImg()
        {
                try
                {
                    string path5 = Server.MapPath("~/UserData/QRPayImage/");

                    HttpFileCollection files = System.Web.HttpContext.Current.Request.Files;
                    string QRtype = Request["QRtype"];
                    if (!Directory.Exists(path5))//若文件夹不存在则新建文件夹   
                    {
                        Directory.CreateDirectory(path5); //新建文件夹   
                    }

                    string extfilename = files[0].FileName.Substring(files[0].FileName.LastIndexOf('.'), files[0].FileName.Length - files[0].FileName.LastIndexOf('.'));
                    if (!IsImageExtension(extfilename))
                    {
                        extfilename = ".jpg";
                    }
                    // DBName prefixes the timestamp name, so files for different databases sharing
                    // this folder get different names.
                    string newfilename = DBName + DateTime.Now.ToString("yyyy-MM-dd-hh-mm-ss-fffffff") + extfilename;
                    files[0].SaveAs(path5 + newfilename);//在指定路径下保存  

                    FileStream fstream2 = new FileStream(path5 + newfilename, FileMode.Open);
                    byte[] bytes2 = new byte[fstream2.Length];
                    BinaryReader reader2 = new BinaryReader(fstream2);
                    bytes2 = reader2.ReadBytes((int)fstream2.Length);

                    // The database receives both the image bytes and its site-root link; the
                    // stream is closed only after this call.
                    WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).UpdateAliOrWeChat(QRtype, bytes2, "/UserData/QRPayImage/" + newfilename,DBName);
                    fstream2.Close();
                    return Content("ok");
                }
                catch (Exception)
                {
                    return Content("err");
                }
        }

        public ActionResult DeleteQrImg()
        {
            // Replies "ok" only when the delete reports at least one row removed.
            if (WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).DelAliOrWeChat(Request["QRtype"],DBName) > 0)
            {
                return Content("ok");
            }
            else
            {
                // A null action result makes MVC send an empty response, which the client sees
                // instead of "ok".
                return null;
            }
        }
    }
}
