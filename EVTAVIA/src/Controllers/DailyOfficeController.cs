/*
 * Handles web requests for a document library, a contact book, notices pushed to users' phones, a
 * permission list and phone binding. Document folders and files are database rows reached through
 * the edition-specific interface from WEBEditionNameManger, chosen by EditionName and DBName.
 * Uploaded content sits flat under ~/UserData/FileManager with GUID names, and ResolveDocumentPath
 * turns a fileid back into a path inside that folder. A folder's TypeID is its parent's TypeID
 * followed by a five-digit child number from FillString, and removeUrl relies on that prefix to
 * mark a whole subtree deleted. Contact and notice actions build SQL text from values passed
 * through SqlEscape and run it through SQLDBManger, often as one batch of statements.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Data;
using System.Text;
using System.IO;
using DBUtility.DBManager;
using DBUtility.WEBEditionName;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using EVTAVIA.DBUtility;
using System.Web.UI;
using Microsoft.CSharp.RuntimeBinder;
using System.Web.UI.WebControls;
using System.Linq.Expressions;

namespace EVTAVIA.Controllers
{
    /// <summary>
    /// Actions take input from a raw JSON body read through Request.InputStream, from form or query
    /// values, or from bound int parameters. They answer with serialized JSON, plain text or a
    /// view. Failures are mostly reported by returning a message rather than by throwing, so
    /// callers must read the response text to tell success from error.
    /// </summary>
    public class DailyOfficeController : BaseController
    {
        //
        // GET: /DailyOffice/
        JsonHelper DataToJson = new JsonHelper();
        /// <summary>
        /// Shared archive helper; downloadMultipleUrl uses it to pack several stored files into one
        /// zip.
        /// </summary>
        ZipUtils zip = new ZipUtils();

        #region 文档管理
        /// <summary>
        /// Renders the library view only; no data is loaded here.
        /// </summary>
        public ActionResult DocumentManagement()
        {
            return View();
        }

        /// <summary>
        /// 获取文档列表
        /// </summary>
        /// <returns></returns>
        public ActionResult GetDocumentList()
        {
            // The body is a JSON object with a path such as "/" or "/A/B", read in full before
            // parsing.
            StreamReader stream = new StreamReader(Request.InputStream);
            string RequestData = stream.ReadToEnd();
            JObject json = (JObject)JsonConvert.DeserializeObject(RequestData);
            // Splitting on '/' keeps the leading empty segment: "/A/B" gives ["", "A", "B"]. The
            // last element is the folder being opened, and the array length is its level counted
            // from the root.
            string[] Paths = json["path"].ToString().Split('/'); //将请求路径分割
            string FileName = Paths[Paths.Length - 1];//获取当前目录
            string BIT = "0";
            // "/" alone splits into two empty strings, which would give level 2, so it is forced
            // to level 1 with an empty FileName. "/A/B" yields level 3 with FileName "B".
            if (json["path"].ToString().Length > 1)
            {
                BIT = Paths.Length.ToString();
            }
            else
            {
                BIT = "1";
            }

            DocumentList BackReslut = new DocumentList();

            // The returned table must contain a writable num column, which the loop below fills.
            DataTable dt = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetDocumentList(FileName, BIT, DBName);
            // Numbers the rows 1, 2, 3 and so on, in the order the query returned them. Whatever
            // num held before is overwritten, so it is a display sequence only.
            int num = 1;
            foreach (DataRow dr in dt.Rows)
            {
                dr["num"] = num;
                num++;
            }

            BackReslut.DocTable = dt;

            return Content(JsonConvert.SerializeObject(BackReslut));
        }

        /// <summary>
        /// 创建文件夹
        /// </summary>
        /// <returns></returns>
        public ActionResult createFolderUrl()
        {
            try
            {
                DocumentReturnResult<Object> results = new DocumentReturnResult<Object>();
                StreamReader stream = new StreamReader(Request.InputStream);
                string RequestData = stream.ReadToEnd();
                JObject json = (JObject)JsonConvert.DeserializeObject(RequestData);

                // newPath is the full path of the folder to create, such as "/全部分类/A/New". The
                // last segment is the new name, the one before it names the parent, and the
                // segment count drives both level arguments below.
                string[] newPath = json["newPath"].ToString().Trim().Split('/');

                string BIT = newPath.Length.ToString();
                DataTable dt = new DataTable();

                // With at most two segments, the parent is the root category, looked up by that
                // fixed name. Otherwise the parent is looked up by its own name at count minus 2.
                // For "/全部分类/A/New" the count is 4, so A is searched at level 2 and the new folder
                // is written at level 3.
                if (Convert.ToInt32(BIT) <= 2)
                {
                    //全部分类
                    dt = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetDocumentBySrc("dir", "", "全部分类", (Convert.ToUInt32(BIT) - 2).ToString(), DBName);
                }
                else
                {
                    dt = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetDocumentBySrc("dir", "", newPath[newPath.Length - 2], (Convert.ToUInt32(BIT) - 2).ToString(), DBName);
                }

                // The lookup must return at least one row; an empty table makes Rows[0] throw, and
                // the catch returns only the exception text. If several folders share the name at
                // that level, only the first row is used.
                string PARID = dt.Rows[0]["ParID"].ToString();
                string TYPEID = dt.Rows[0]["TypeID"].ToString();
                int Sonnum = Convert.ToInt32(dt.Rows[0]["Sonnum"]);
                // Soncount plus one is the new child's number under the parent. FillString pads it
                // to five digits, so a parent with TypeID 00001 and Soncount 2 yields the child
                // TypeID 0000100003.
                int Soncount = Convert.ToInt32(dt.Rows[0]["Soncount"]) + 1;
                string Solvl = TYPEID + FillString(Soncount.ToString());
                // The spelling code for the new folder's name comes from ChineseList, not from
                // GetSpellCode in this class.
                string SPELLCODE = ChineseList.GetChars(newPath[newPath.Length - 1]);

                // A parent TypeID of 00000 stands for the top level, whose children get the padded
                // number alone: 00003 rather than 0000000003.
                if (TYPEID == "00000")
                {
                    Solvl = FillString(Soncount.ToString());
                }

                // Passes the new TypeID, the parent TypeID, the level (segment count minus 1), the
                // name and its spelling code. A positive return counts as created.
                if (WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).NewDocumentClassOrFiles("dir", Solvl, TYPEID, "", LoginId, "", 0, "", (Convert.ToInt32(BIT) - 1).ToString(), newPath[newPath.Length - 1], SPELLCODE, DBName) > 0)
                {
                    results.success = true;
                    results.error = null;
                    return Content(JsonConvert.SerializeObject(results));
                }
                else
                {
                    results.success = true;
                    results.error = "创建文件夹失败，请联系管理员！";
                    return Content(JsonConvert.SerializeObject(results));
                }
            }
            catch (Exception ex)
            {
                // Exceptions come back as raw message text, not in the JSON shape used on the
                // other paths, so a client must handle both.
                return Content(ex.Message);
            }

        }

        /// <summary>
        /// 上传文件
        /// </summary>
        /// <returns></returns>
        public ActionResult UploadDocumentFiles()
        {
            try
            {
                // All uploads are stored flat in this single folder under GUID names; the folder
                // tree exists only in the database rows.
                string physicalPath = System.Web.HttpContext.Current.Server.MapPath("~/UserData/FileManager");
                if (!System.IO.Directory.Exists(physicalPath))
                {
                    System.IO.Directory.CreateDirectory(physicalPath);
                }

                Response.ContentType = "application/json;charset=utf-8";

                // The raw multipart body is read as text so the destination form field can be
                // picked out by hand.
                StreamReader stream = new StreamReader(Request.InputStream);
                string RequestData = stream.ReadToEnd();

                // Skips the 18 characters of name="destination" itself. The value then runs up to
                // the next part boundary, which starts with six dashes.
                int pos = RequestData.IndexOf("name=\"destination\"");
                string temRequestData = RequestData.Substring(pos + 18);

                int spot = temRequestData.IndexOf("------");

                // The destination is relative to the root category: "/A" becomes "/全部分类/A" and "/"
                // becomes "/全部分类/". CR and LF around the value are removed first.
                string LOCALPATH = "/全部分类" + temRequestData.Substring(0, spot).Replace("\n", "").Replace("\r", "");
                string[] Paths = LOCALPATH.Split('/'); //将请求路径分割
                // Works out the target folder and its level. "/全部分类/A" splits into three parts
                // with a non-empty last one, giving FileName A and level 1. "/全部分类/" also has
                // three parts but ends empty, giving the root name and level 0.
                string FileName = Paths[Paths.Length - 1] == "" ? "全部分类" : Paths[Paths.Length - 1];//获取当前目录
                string BIT = Paths[Paths.Length - 1] == "" ? (Paths.Length - 3).ToString() : (Paths.Length - 2).ToString();
                // Looks up the target folder row; its TypeID becomes the class of each uploaded
                // file. An unknown destination fails at Rows[0] and is reported by the catch.
                DataTable PathsAndUpLevel = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetDocumentBySrc("dir", "", FileName, BIT, DBName);//获取上级目录

                DocumentReturnResult<Object> results = new DocumentReturnResult<Object>();

                // Counts files turned away by the content-type test or by a failed database
                // insert.
                int num = 0;//记录是否有文件类型不符合条件

                // Files are processed only when the body actually carried a destination field.
                if (RequestData.Contains("Content-Disposition: form-data; name=\"destination\""))
                {
                    HttpFileCollection files = System.Web.HttpContext.Current.Request.Files;
                    String path = physicalPath;
                    for (int i = 0; i < files.Count; i++)
                    {
                        long fileSize = files[i].ContentLength;   //获取上传文件的大小，单位为字节byte
                        string fileType = files[i].ContentType;     //获取上传文件的类型
                        string fileName = files[i].FileName;            //获取上传文件的名称

                        string extensionName = Path.GetExtension(fileName);
                        // Maps the extension to a category such as WORD or IMAGE, which is passed
                        // along with the file's row.
                        string EXT = IsAllowedExtension(extensionName);

                        // The disk name is a fresh GUID plus the original extension, so uploads
                        // with the same display name never overwrite each other. The display path
                        // keeps the original name.
                        Guid g = Guid.NewGuid();
                        string GetPhysicalPath = g.ToString() + extensionName;//获取磁盘文件名称

                        string PATH = LOCALPATH + "/" + fileName;//获取文件本地路径

                        #region 文件类型不正确
                        // These are substring tests on the upper-cased extension: .docx passes
                        // through DOC, while .jpeg matches none of them. The first failing file
                        // ends the request at once, after earlier files in the loop have already
                        // been stored.
                        if (!extensionName.ToUpper().Contains("XLSX") && !extensionName.ToUpper().Contains("PDF") && !extensionName.ToUpper().Contains("DOC") && !extensionName.ToUpper().Contains("DOCX") && !extensionName.ToUpper().Contains("DOT") && !extensionName.ToUpper().Contains("DOTX") && !extensionName.ToUpper().Contains("DOCM") && !extensionName.ToUpper().Contains("DOTM") && !extensionName.ToUpper().Contains("XLS") && !extensionName.ToUpper().Contains("TXT") && !extensionName.ToUpper().Contains("PPTX") && !extensionName.ToUpper().Contains("PNG") && !extensionName.ToUpper().Contains("JPG") && !extensionName.ToUpper().Contains("GIF"))
                        {
                            return Content("{ \"result\": { \"success\": true, \"error\": \"文件类型不正确\" } }");
                        }
                        #endregion

                        // A second gate on the browser-reported MIME type, again by substring. A
                        // file passing both checks gets its database row written first, and it is
                        // saved to disk only if that insert reports rows affected.
                        if (fileType.Contains("plain") || fileType.Contains("officedocument") || fileType.Contains("image") || fileType.Contains("excel") || fileType.Contains("wordprocessingml") || fileType.Contains("pdf") || fileType.Contains("msword") || fileType.Contains("powerpoint") || fileType.Contains("presentationml"))
                        {
                            if (WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).NewDocumentClassOrFiles(EXT, "file", "", "", PathsAndUpLevel.Rows[0]["TypeID"].ToString(), LoginId, GetPhysicalPath, fileSize, PATH, "", fileName, "", DBName) > 0)
                            {
                                System.IO.Stream inputStream = files[i].InputStream;
                                // The GUID name written here is the same one passed to the
                                // database row; download, preview and zip actions resolve a fileid
                                // inside this same folder.
                                files[i].SaveAs(path + "/" + GetPhysicalPath);
                            }
                            else
                            {
                                // A failed insert is counted like a type rejection, and its file
                                // is not written.
                                num++;
                            }

                        }
                        else
                        {
                            num++;
                        }
                    }
                }



                // Any rejected or unsaved file yields the wrong-type message, even when other
                // files in the same request were stored.
                if (num > 0)
                {
                    return Content("{ \"result\": { \"success\": true, \"error\": \"文件类型不正确\" } }");
                }

                results.success = true;
                results.error = null;
                return Content(JsonConvert.SerializeObject(results));

            }
            catch (Exception ex)
            {

                DocumentReturnResult<Object> results = new DocumentReturnResult<Object>();

                // Errors use the same JSON shape as the success answer, with the exception message
                // in error.
                results.success = true;
                results.error = ex.Message;
                return Content(JsonConvert.SerializeObject(results));
            }
        }



        //根据文件头判断文件类型
        public string IsAllowedExtension(String filename, System.IO.Stream stream)
        {
            // Reads the first two bytes of the stream and joins their decimal values as text, so
            // bytes 255 and 216 become "255216". The stream is left two bytes further on.
            System.IO.BinaryReader br = new BinaryReader(stream);
            String fileclass = "";


            try
            {
                for (int i = 0; i < 2; i++)
                {
                    fileclass += br.ReadByte().ToString();
                }

            }
            catch (Exception)
            {
                // A stream shorter than two bytes makes ReadByte throw, which maps to ERR.
                return "ERR";
            }
            //255216是jpg图片类型代表的文件首两个字节转换成10进制的字符串
            if (fileclass == "255216" || fileclass == "7173" || fileclass == "13780")//判断是否是图片
            {
                return "IMAGE";
            }
            else if (fileclass == "208207")
            {
                // For this signature, the text after the last dot must be exactly DOC or XLS;
                // anything else is ERR.
                string name = filename.Substring(filename.LastIndexOf(".") + 1).ToUpper();
                if (name == "DOC")
                {
                    return "WORD";
                }
                else if (name == "XLS")
                {
                    return "EXCEL";
                }
                else
                {
                    return "ERR";
                }
            }
            else if (fileclass == "8075")
            {
                // For this signature, the whole file name is searched for DOCX or XLSX, not just
                // its extension.
                if (filename.ToUpper().Contains("DOCX"))
                {
                    return "WORD";
                }
                else if (filename.ToUpper().Contains("XLSX"))
                {
                    return "EXCEL";
                }
                else
                {
                    return "ERR";
                }
            }
            else if (fileclass == "3780")
            {
                return "PDF";
            }
            else if (fileclass == "4946" || fileclass == "104116")//判断是否是文档类文件
            {
                return "TXT";

            }
            else return "ERR";
        }

        public string IsAllowedExtension(String filetype)
        {
            // Checks run in this order and use Contains, so the first match wins. .DOCX matches
            // DOC in the WORD branch, .XLSX falls through to EXCEL, .PPTX returns PPT, and
            // anything unmatched returns ERR.
            filetype = filetype.ToUpper();

            if (filetype.Contains("TXT"))
            {
                return "TXT";
            }
            else if (filetype.Contains("PNG") || filetype.Contains("JPG") || filetype.Contains("GIF") || filetype.Contains("JPEG"))
            {
                return "IMAGE";
            }
            else if (filetype.Contains("DOC") || filetype.Contains("DOCX") || filetype.Contains("DOT") || filetype.Contains("DOTX") || filetype.Contains("DOCM") || filetype.Contains("DOTM"))
            {
                return "WORD";
            }
            else if (filetype.Contains("XLSX") || filetype.Contains("XLS"))
            {
                return "EXCEL";
            }
            else if (filetype.Contains("PDF"))
            {
                return "PDF";
            }
            else if (filetype.Contains("PPTX"))
            {
                return "PPT";
            }
            else
            {
                return "ERR";
            }

        }

        /// <summary>
        /// 汉字转拼音
        /// </summary>
        /// <param name="CnStr"></param>
        /// <returns></returns>
        public static string GetSpellCode(string CnStr)
        {
            // Concatenates the per-character results of GetCharSpellCode, one character at a time.
            string strTemp = "";
            int iLen = CnStr.Length;
            int i = 0;
            for (i = 0; i <= iLen - 1; i++)
            {
                strTemp += GetCharSpellCode(CnStr.Substring(i, 1));
            }
            return strTemp;
        }
        private static string GetCharSpellCode(string CnChar)
        {
            long iCnChar;
            byte[] ZW = System.Text.Encoding.GetEncoding("GB2312").GetBytes(CnChar);  //按 GB2312 区位取首字母（Encoding.Default 在 Mono 下为 UTF-8，得不到区位码）
            // A character that encodes to a single byte, such as an ASCII letter or digit, is
            // returned upper-cased, so "a1" gives "A1".
            if (ZW.Length == 1)
            {
                return CnChar.ToUpper();
            }
            else
            {
                int i1 = (short)(ZW[0]);
                int i2 = (short)(ZW[1]);
                // The two bytes form one number: high byte times 256 plus low byte. For example,
                // 177 and 161 give 177*256+161 = 45473.
                iCnChar = i1 * 256 + i2;
            }

            // Ascending, non-overlapping ranges each map to one upper-case initial. 45473 falls in
            // 45253..45760 and yields B; a value outside every range returns ?.
            if ((iCnChar >= 45217) && (iCnChar <= 45252))
            {
                return "A";
            }
            else if ((iCnChar >= 45253) && (iCnChar <= 45760))
            {
                return "B";
            }
            else if ((iCnChar >= 45761) && (iCnChar <= 46317))
            {
                return "C";
            }
            else if ((iCnChar >= 46318) && (iCnChar <= 46825))
            {
                return "D";
            }
            else if ((iCnChar >= 46826) && (iCnChar <= 47009))
            {
                return "E";
            }
            else if ((iCnChar >= 47010) && (iCnChar <= 47296))
            {
                return "F";
            }
            else if ((iCnChar >= 47297) && (iCnChar <= 47613))
            {
                return "G";
            }
            else if ((iCnChar >= 47614) && (iCnChar <= 48118))
            {
                return "H";
            }
            else if ((iCnChar >= 48119) && (iCnChar <= 49061))
            {
                return "J";
            }
            else if ((iCnChar >= 49062) && (iCnChar <= 49323))
            {
                return "K";
            }
            else if ((iCnChar >= 49324) && (iCnChar <= 49895))
            {
                return "L";
            }
            else if ((iCnChar >= 49896) && (iCnChar <= 50370))
            {
                return "M";
            }
            else if ((iCnChar >= 50371) && (iCnChar <= 50613))
            {
                return "N";
            }
            else if ((iCnChar >= 50614) && (iCnChar <= 50621))
            {
                return "O";
            }
            else if ((iCnChar >= 50622) && (iCnChar <= 50905))
            {
                return "P";
            }
            else if ((iCnChar >= 50906) && (iCnChar <= 51386))
            {
                return "Q";
            }
            else if ((iCnChar >= 51387) && (iCnChar <= 51445))
            {
                return "R";
            }
            else if ((iCnChar >= 51446) && (iCnChar <= 52217))
            {
                return "S";
            }
            else if ((iCnChar >= 52218) && (iCnChar <= 52697))
            {
                return "T";
            }
            else if ((iCnChar >= 52698) && (iCnChar <= 52979))
            {
                return "W";
            }
            else if ((iCnChar >= 52980) && (iCnChar <= 53640))
            {
                return "X";
            }
            else if ((iCnChar >= 53689) && (iCnChar <= 54480))
            {
                return "Y";
            }
            else if ((iCnChar >= 54481) && (iCnChar <= 55289))
            {
                return "Z";
            }
            else return "?";
        }
        /// <summary>
        /// 下载单个文件
        /// </summary>
        /// <returns></returns>
        public ActionResult downloadFileUrl()
        {
            // Created before the try so the catch can report the error in it.
            DocumentReturnResult<Object> results = new DocumentReturnResult<Object>();
            try
            {
                string physicalPath = System.Web.HttpContext.Current.Server.MapPath("~/UserData/FileManager");
                // fileid names the stored file inside the storage folder; ResolveDocumentPath
                // refuses any id that resolves outside it.
                String fileid = Request["fileid"];

                // Without a downl value, the file's bytes are written to the response with no
                // Content-Disposition header. With one, the file is sent as an attachment.
                if (Request["downl"] == "" || Request["downl"] == null)
                {
                    FileStream Fs = new FileStream(ResolveDocumentPath(physicalPath, fileid), FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    StreamReader streamReader = new StreamReader(Fs, System.Text.Encoding.Default);

                    // Loads the whole file into a single buffer before writing it out.
                    byte[] allbytes = new byte[Fs.Length];
                    Fs.Read(allbytes, 0, (int)Fs.Length);



                    // The bytes make a Base64 round trip, so bt holds the same bytes that were
                    // read from the file.
                    string returnstr = Convert.ToBase64String(allbytes);



                    byte[] bt = Convert.FromBase64String(returnstr);
                    Response.Clear();  //显示缓冲区的所有HTML 输出
                    Response.BufferOutput = true;   //输出流当前是否有缓冲
                    Response.OutputStream.Write(bt, 0, bt.Length);
                    Response.Flush();


                    Fs.Dispose();
                }
                else
                {
                    System.IO.FileInfo file = new System.IO.FileInfo(ResolveDocumentPath(physicalPath, fileid));
                    Response.Clear();
                    Response.ClearHeaders();
                    Response.Buffer = false;
                    Response.ContentType = "application/octet-stream";
                    // The attachment name is the request's filename value as sent, not the stored
                    // GUID name.
                    Response.AppendHeader("Content-Disposition", "attachment;filename=" + Request["filename"]);
                    Response.AppendHeader("Content-Length", file.Length.ToString());
                    Response.WriteFile(file.FullName);
                    Response.Flush();
                }


                results.success = true;
                results.error = null;
                // EmptyResult leaves the already-flushed file bytes as the whole response body.
                return new EmptyResult();//响应里只有文件内容，不再追加 JSON

            }
            catch (Exception ex)
            {
                results.success = true;
                results.error = ex.Message;
                return Content(JsonConvert.SerializeObject(results));
            }
        }

        /// <summary>
        /// 获取文档具体内容
        /// </summary>
        /// <returns></returns>
        public ActionResult getContentUrl()
        {
            DocumentReturnResult<Object> results = new DocumentReturnResult<Object>();
            try
            {
                StreamReader stream = new StreamReader(Request.InputStream);
                string RequestData = stream.ReadToEnd();
                JObject json = (JObject)JsonConvert.DeserializeObject(RequestData);
                // The body carries fileid, which is resolved inside the storage folder; ReadFile
                // then reads it as text in the server's default encoding.
                string physicalPath = ResolveDocumentPath(Server.MapPath("~/UserData/FileManager"), json["fileid"].ToString());//获取文件路径

                string fileoutput = ReadFile(physicalPath);


                // The generic FileContentResult<Object> carries the text in Result; it is not the
                // MVC file result, which has no type parameter.
                FileContentResult<Object> result = new FileContentResult<Object>();
                result.Result = fileoutput;
                return Content(JsonConvert.SerializeObject(result));
            }
            catch (Exception ex)
            {
                results.success = true;
                results.error = ex.Message;
                return Content(JsonConvert.SerializeObject(results));
            }
        }

        /// <summary>
        /// 批量下载
        /// </summary>
        /// <returns></returns>
        public ActionResult downloadMultipleUrl()
        {
            DocumentReturnResult<Object> results = new DocumentReturnResult<Object>();
            try
            {
                // The archive is built beside the stored files and named by the current time as
                // yyyyMMddHHmmss plus .zip.
                string base64 = Server.MapPath("~/UserData/FileManager") + "/" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".zip";

                // Repeated items[] and fileids[] values arrive joined by commas. A missing key
                // makes ToString throw, and the catch reports it.
                String items = Request.Params["items[]"].ToString();
                String fileids = Request.Params["fileids[]"].ToString();

                string[] itemAry = items.Split(',');
                string[] fileidAry = fileids.Split(',');

                List<String> arry = new List<String>();

                // The loop runs over items but reads fileids at the same index, so the two lists
                // must line up entry for entry. Only the file ids decide which files are zipped.
                for (int i = 0; i < itemAry.Length; i++)
                {
                    arry.Add(ResolveDocumentPath(Server.MapPath("~/UserData/FileManager"), fileidAry[i].ToString()));
                }


                bool bl = zip.CompressMulti(arry, base64, false);
                bool bl2 = false;

                // If no archive was written, reading file.Length throws FileNotFoundException,
                // which the catch reports.
                System.IO.FileInfo file = new System.IO.FileInfo(base64);
                Response.Clear();
                Response.ClearHeaders();
                Response.Buffer = false;
                Response.ContentType = "application/octet-stream";
                Response.AppendHeader("Content-Disposition", "attachment;filename=" + HttpUtility.UrlEncode(file.Name, System.Text.Encoding.UTF8));
                Response.AppendHeader("Content-Length", file.Length.ToString());
                Response.WriteFile(file.FullName);
                Response.Flush();

                // The temporary archive is deleted once its bytes have been written and flushed.
                System.IO.FileInfo file2 = new System.IO.FileInfo(base64);
                file2.Delete();

                results.success = true;
                results.error = null;
                return Content(JsonConvert.SerializeObject(results));

            }
            catch (Exception ex)
            {
                results.success = true;
                results.error = ex.Message;
                return Content(JsonConvert.SerializeObject(results));
            }
        }

        /// <summary>
        /// Left-pads a number string with zeros to five characters: "7" gives "00007" and "123"
        /// gives "00123". Five or more characters come back unchanged, and an empty string gives
        /// "0000". Folder TypeIDs are built from these five-character blocks.
        /// </summary>
        public static string FillString(string str)
        {
            int number = str.Length;
            if (number == 0)
            {
                return "0000";
            }
            else if (number == 1)
            {
                return "0000" + str;
            }
            else if (number == 2)
            {
                return "000" + str;
            }
            else if (number == 3)
            {
                return "00" + str;
            }
            else if (number == 4)
            {
                return "0" + str;
            }

            return str;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlEscape(object value)
        {
            // Doubles each single quote so a value can sit inside a '...' SQL literal; O'Neil
            // becomes O''Neil. null stays null, which string concatenation then treats as empty.
            // JSON tokens are accepted and converted through ToString first.
            return value == null ? null : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// 获取文档库目录下的文件完整路径
        /// </summary>
        /// <param name="baseFolder"></param>
        /// <param name="fileid"></param>
        /// <returns></returns>
        private static string ResolveDocumentPath(string baseFolder, string fileid)
        {
            // Normalizes the base folder and forces exactly one trailing separator. Without it,
            // the prefix test below would also accept a sibling folder whose name starts the same
            // way, such as FileManager2.
            string root = Path.GetFullPath(baseFolder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // GetFullPath collapses .. segments, so an id such as "a/../../x" resolves above the
            // root. A null fileid resolves to the folder itself.
            string fullPath = Path.GetFullPath(Path.Combine(root, fileid ?? ""));
            // A resolved path that is not under the root is refused with FileNotFoundException,
            // which the callers' catch blocks turn into an error answer. An absolute fileid also
            // ends here, because Path.Combine then discards the root.
            if (!fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase))
            {
                throw new FileNotFoundException("文件不存在！", fileid);
            }
            return fullPath;
        }

        public string ReadFile(string fileName)
        {
            // Reads the file in 100-byte chunks (a 250-byte file as 100, 100 and 50), decoding
            // each chunk with the default encoding and appending it.
            StringBuilder filetext = new StringBuilder();

            using (FileStream fsReadToEnd = System.IO.File.OpenRead(fileName))
            {
                long size = fsReadToEnd.Length;
                int bufferSize = 100;
                int byteread = 0;
                while (size > 0)
                {
                    byte[] bytes = new byte[bufferSize];
                    char[] chars = new char[bufferSize];
                    // Position is set to the running byte count before each read. A Read that
                    // returns 0 while size is still positive stops the loop, so a file that
                    // shrinks during the read yields only what was read.
                    fsReadToEnd.Position = byteread;
                    int temp = 0;
                    if (size < bufferSize)
                        temp = fsReadToEnd.Read(bytes, 0, Convert.ToInt32(size));
                    else
                        temp = fsReadToEnd.Read(bytes, 0, bufferSize);
                    if (temp == 0)
                        break;
                    byteread += temp;
                    size -= temp;
                    filetext.Append(Encoding.Default.GetString(bytes, 0, temp));
                }
            }

            return filetext.ToString();
        }

        /// <summary>
        /// 进行删除
        /// </summary>
        /// <returns></returns>
        public ActionResult removeUrl()
        {
            DocumentReturnResult<Object> results = new DocumentReturnResult<Object>();
            try
            {
                StreamReader stream = new StreamReader(Request.InputStream);
                string RequestData = stream.ReadToEnd();
                JObject json = (JObject)JsonConvert.DeserializeObject(RequestData);

                // moreinfo is an array of items, each with fileid, parid and type. All statements
                // are collected first and run as one batch at the end, so an early return leaves
                // every earlier item untouched.
                JToken jsArray = json["moreinfo"];

                StringBuilder SQL = new StringBuilder();
                foreach (var ListArr in jsArray)
                {
                    string FileID = SqlEscape(ListArr["fileid"].ToString());//获取编号
                    string parid = SqlEscape(ListArr["parid"].ToString());

                    // Files are soft-deleted by setting Deleted to 1; the row and the stored file
                    // stay in place.
                    if ("file" == ListArr["type"].ToString())
                    {
                        SQL.Append("update Belrator_Document set Deleted='1' where FileID='" + FileID + "';");
                    }
                    else
                    {
                        // A folder is refused while any undeleted document has the folder's id as
                        // its ClassID.
                        int De2 = Convert.ToInt32(SQLDBManger.getDbHelper(DBName).GetFirstCell("select count(*) from Belrator_Document where ClassID='" + FileID + "' and deleted=0"));
                        if (De2 > 0)//De2>0 表示文件夹下面含有文件 应该先把文件删除再删除文件夹
                        {
                            return Content("{ \"result\": { \"success\": true, \"error\": \"请确保文件夹下无任何文档后再删除\" } }");
                        }

                        // Each TypeID extends its parent's by five digits, so this LIKE prefix
                        // marks the folder and every folder beneath it: 00001% matches both 00001
                        // and 0000100003.
                        SQL.Append("update Belrator_DocumentClass set Deleted='1' where TypeID like '" + FileID + "%';");

                        // The parent's Sonnum drops by one for each deleted folder; Soncount is
                        // not touched here.
                        SQL.Append("update Belrator_DocumentClass set Sonnum=Sonnum-1 where TypeID='" + parid + "';");
                    }
                }

                // Success means the batch reported at least one affected row.
                if (SQLDBManger.getDbHelper(DBName).ExcueNoQuery(SQL.ToString()) > 0)
                {
                    results.success = true;
                    results.error = null;
                    return Content(JsonConvert.SerializeObject(results));
                }
                else
                {
                    results.success = true;
                    results.error = "删除失败！";
                    return Content(JsonConvert.SerializeObject(results));
                }
            }
            catch (Exception ex)
            {
                results.success = true;
                results.error = ex.Message;
                return Content(JsonConvert.SerializeObject(results));
            }
        }

        /// <summary>
        /// 目录或者文件
        /// </summary>
        /// <param name="sSourcePath"></param>
        /// <returns></returns>
        public string isDirOrFile(String sSourcePath)
        {
            //如果文件存在,则返回文件
            if (System.IO.File.Exists(sSourcePath))
            {
                return "file";
            }
            else if (Directory.Exists(sSourcePath))//如果是目录存在，则返回目录  
            {
                return "dir";
            }
            else
            {
                return "nothing";

            }
        }

        /// <summary>
        /// 重命名
        /// </summary>
        /// <returns></returns>
        public ActionResult renameUrl()
        {
            DocumentReturnResult<Object> results = new DocumentReturnResult<Object>();
            try
            {
                StreamReader stream = new StreamReader(Request.InputStream);
                string RequestData = stream.ReadToEnd();
                JObject json = (JObject)JsonConvert.DeserializeObject(RequestData);

                // fileid is the item's stored name, whose extension after the last dot is kept for
                // files. newItemPath is the full new path, and its last segment is the new name.
                string fileid = json["fileid"].ToString();//获取编号
                string type = json["type"].ToString();//获取类型判断选择的是文件夹还是文件
                string newItemPath = json["newItemPath"].ToString();//获取新名称
                string keyExt = "";
                string oldid = "";
                string newFileName = "";

                if (type == "file")
                {
                    // An id without a dot makes LastIndexOf return -1 and Substring throw, which
                    // the catch reports as an error.
                    keyExt = fileid.Substring(fileid.LastIndexOf("."));
                    // If the new name already contains the extension, it is used as typed;
                    // otherwise the extension is appended. fileid x.pdf with newItemPath /A/report
                    // gives report.pdf.
                    if (newItemPath.Contains(keyExt))
                    {
                        newFileName = newItemPath.Substring(newItemPath.LastIndexOf("/") + 1);
                        if (newFileName.Contains(@"\") || newFileName.Contains(@"/") || newFileName.Contains(":") || newFileName.Contains("*") || newFileName.Contains("?") || newFileName.Contains("\"") || newFileName.Contains("<") || newFileName.Contains(">") || newFileName.Contains("|"))
                        {
                            return Content("{ \"result\": { \"success\": true, \"error\":\"文件名不能包含下列任何字符：\\/:*?<>|\" } }");
                        }
                    }
                    else
                    {
                        newFileName = newItemPath.Substring(newItemPath.LastIndexOf("/") + 1) + keyExt;
                        if (newFileName.Contains(@"\") || newFileName.Contains(@"/") || newFileName.Contains(":") || newFileName.Contains("*") || newFileName.Contains("?") || newFileName.Contains("\"") || newFileName.Contains("<") || newFileName.Contains(">") || newFileName.Contains("|"))
                        {
                            return Content("{ \"result\": { \"success\": true, \"error\":\"文件名不能包含下列任何字符：\\/:*?<>|\" } }");
                        }
                    }
                }
                else
                {
                    // Folder names take the last path segment with no character check.
                    newFileName = newItemPath.Substring(newItemPath.LastIndexOf("/") + 1);
                }


                // type tells the rename call whether fileid is a file or a folder; any positive
                // result counts as renamed.
                if (WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).RenameDocumentClassOrFile(type, fileid, newFileName, DBName) > 0)
                {
                    results.success = true;
                    results.error = null;
                }
                else
                {
                    results.success = true;
                    results.error = "重命名失败！";
                }

                return Content(JsonConvert.SerializeObject(results));
            }
            catch (Exception ex)
            {
                results.success = true;
                results.error = ex.Message;
                return Content(JsonConvert.SerializeObject(results));
            }
        }

        #endregion

        #region 通讯录
        public ViewResult MailList()
        {
            // Loads the user-defined column settings for the contact table. When none exist,
            // ViewBag.MailTable stays unset for the view.
            DataTable dt = SQLDBManger.getDbHelper(DBName).Query("SELECT ReportForms,ReportField,isDisplay FROM Belrator_UserDefined WHERE ReportForms='maillistTable'").Tables[0];
            if (dt.Rows.Count > 0)
            {
                ViewBag.MailTable = DataToJson.ToJson(dt);
            }

            return View();
        }

        /// <summary>
        /// 获取通讯录列表
        /// </summary>
        /// <param name="page"></param>
        /// <param name="pagesize"></param>
        /// <returns></returns>
        public ActionResult GetMailList(int page, int pagesize)
        {
            try
            {
                string WHERE = "";
                // The optional where text is matched as a substring against name, mobile, position
                // and birthday. The same clause goes into the page query, its skip subquery and
                // the count.
                if (!String.IsNullOrEmpty(Request["where"]))
                {
                    string select = SqlEscape(Request["where"]);
                    WHERE = "AND (C.FULLNAME LIKE '%" + select + "%' OR C.MOBILE LIKE '%" + select + "%' OR C.POSITION LIKE '%" + select + "%'  OR C.Birthday like '%" + select + "%')";
                }
                // TOP with NOT IN skips page rows and returns the next pagesize rows ordered by
                // NUM, so page is a row offset, not a page number: page 20 with pagesize 10
                // returns matches 21 to 30. GENDER 0 and 1 are shown as 女 and 男, and other values
                // as stored.
                DataTable dt = SQLDBManger.getDbHelper(DBName).Query(string.Format("SELECT TOP " + pagesize + " C.NUM,C.ETYPEID,C.TEAMID,C.USERCODE,C.FULLNAME,C.NAMEPY,(CASE WHEN C.GENDER='0' THEN '女' WHEN C.GENDER='1' THEN '男' ELSE C.GENDER END) AS GENDER,C.MOBILE,C.TEL,C.ADDRESS,C.WECHAT,C.QQ,C.EMAIL,C.BIRTHDAY,C.POSITION,C.IMAGEURL,C.COMMENT FROM BELRATOR_CONTACTS C  WHERE C.DELETED='0' " + WHERE + " AND C.NUM NOT IN(" +
               "SELECT TOP " + page + " C.NUM FROM BELRATOR_CONTACTS C WHERE C.DELETED='0' " + WHERE + " ORDER BY C.NUM)" +
               " ORDER BY C.NUM")).Tables[0];


                AjaxTableResult<Object> results = new AjaxTableResult<Object>();
                results.dTable = dt;
                results.Result = true;
                // Total counts every matching undeleted contact, regardless of paging.
                results.Total = Convert.ToInt32(SQLDBManger.getDbHelper(DBName).GetFirstCell("SELECT COUNT(C.NUM) FROM BELRATOR_CONTACTS C WHERE C.DELETED=0 " + WHERE));
                return Content(JsonConvert.SerializeObject(results));
            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }
        }

        /// <summary>
        /// 编辑查看通讯录
        /// </summary>
        /// <returns></returns>
        public ViewResult EditMailList()
        {
            // Passes the sex value to the view through TempData, which lasts until it is read.
            TempData["sex"] = Request["sex"];
            return View();
        }

        /// <summary>
        /// 保存通讯录
        /// </summary>
        /// <returns></returns>
        public ActionResult SaveMailList()
        {
            try
            {
                // An uploaded contact image is kept in this folder and also written as bytes into
                // the row's WECHATIMG column.
                string physicalPath = Server.MapPath("~/UserData/MailListQrCode/");
                HttpFileCollection files = System.Web.HttpContext.Current.Request.Files;
                string userName = SqlEscape(Request["username"]);
                // NAMEPY is derived from the already-escaped name, so any quote in it is doubled
                // before it goes into the SQL.
                string NAMEPY = GetPYString(userName);
                string position = SqlEscape(Request["position"]);
                string num = SqlEscape(Request["num"]);
                string mobile = SqlEscape(Request["mobile"]);
                string tel = SqlEscape(Request["tel"]);
                string qq = SqlEscape(Request["qq"]);
                string wechat = SqlEscape(Request["wechat"]);
                string sex = SqlEscape(Request["sex"]);
                string birthday = SqlEscape(Request["birthday"]);
                string address = SqlEscape(Request["address"]);
                string comment = SqlEscape(Request["comment"]);
                string fileState = Request["fileState"];
                int _suc = 0;
                // A non-empty num updates that contact and an empty one inserts a new contact.
                // Each branch then splits on whether an image was uploaded.
                if (!String.IsNullOrEmpty(num))
                {
                    if (files.Count > 0)
                    {
                        if (!System.IO.Directory.Exists(physicalPath))
                        {
                            System.IO.Directory.CreateDirectory(physicalPath);
                        }

                        string Strsql = "";

                        for (int i = 0; i < files.Count; i++)
                        {
                            // The extension is taken from the last dot onwards, dot included;
                            // anything other than BMP, JPG, PNG or GIF is replaced by jpg.
                            string extensionName = files[i].FileName.Substring(files[i].FileName.LastIndexOf('.'), files[i].FileName.Length - files[i].FileName.LastIndexOf('.'));

                            if (!extensionName.ToUpper().Contains("BMP") && !extensionName.ToUpper().Contains("JPG") && !extensionName.ToUpper().Contains("PNG") && !extensionName.ToUpper().Contains("GIF"))
                            {
                                extensionName = "jpg";
                            }

                            // The disk name is the current time down to ten-millionths of a
                            // second, followed by the contact's num and the extension.
                            string imgPath = DateTime.Now.ToString("yyyy-MM-dd-hh-mm-ss-fffffff-" + num) + (extensionName);

                            files[i].SaveAs(physicalPath + imgPath);


                            // The saved file is read back so its bytes can be bound to the
                            // statement's @image parameter.
                            FileStream fs = new FileStream(physicalPath + imgPath, System.IO.FileMode.Open);
                            byte[] imgByte = new byte[fs.Length];
                            BinaryReader r = new BinaryReader(fs);
                            imgByte = r.ReadBytes(Convert.ToInt32(fs.Length));

                            // Rewrites every contact field, points IMAGEURL at the saved file with
                            // a ../UserData link, and stores the image bytes.
                            Strsql = Strsql + "UPDATE BELRATOR_CONTACTS SET FULLNAME='" + userName + "',POSITION='" + position + "',MOBILE='" + mobile + "',TEL='" + tel + "',qq='" + qq + "',WECHAT='" + wechat + "',GENDER='" + sex + "',BIRTHDAY='" + birthday + "',ADDRESS='" + address + "',NAMEPY='" + NAMEPY + "',COMMENT='" + comment + "',IMAGEURL='../UserData/MailListQrCode/" + imgPath + "',WECHATIMG=@image WHERE NUM='" + num + "'";
                            if (SQLDBManger.getDbHelper(DBName).Write(Strsql, imgByte) > 0)
                            {
                                _suc = _suc + 1;
                            }
                            fs.Dispose();
                        }
                        // The save counts as successful if at least one Write reported affected
                        // rows.
                        if (_suc > 0)
                        {
                            return Content("保存成功！");
                        }
                        return Content("保存失败！");
                    }
                    else
                    {
                        bool bl = false;
                        // fileState 1 also clears IMAGEURL; otherwise the old link is kept.
                        // WECHATIMG becomes NULL in both cases.
                        if (fileState == "1")
                        {
                            bl = SQLDBManger.getDbHelper(DBName).ExcueNoQuery("UPDATE BELRATOR_CONTACTS SET FULLNAME='" + userName + "',POSITION='" + position + "',MOBILE='" + mobile + "',TEL='" + tel + "',qq='" + qq + "',WECHAT='" + wechat + "',GENDER='" + sex + "',BIRTHDAY='" + birthday + "',NAMEPY='" + NAMEPY + "',ADDRESS='" + address + "',COMMENT='" + comment + "',IMAGEURL='',WECHATIMG=NULL WHERE NUM='" + num + "'") > 0;

                        }
                        else
                        {
                            bl = SQLDBManger.getDbHelper(DBName).ExcueNoQuery("UPDATE BELRATOR_CONTACTS SET FULLNAME='" + userName + "',POSITION='" + position + "',MOBILE='" + mobile + "',TEL='" + tel + "',qq='" + qq + "',WECHAT='" + wechat + "',GENDER='" + sex + "',BIRTHDAY='" + birthday + "',NAMEPY='" + NAMEPY + "',ADDRESS='" + address + "',COMMENT='" + comment + "',WECHATIMG=NULL WHERE NUM='" + num + "'") > 0;

                        }
                        if (bl)
                        {
                            return Content("保存成功！");
                        }
                        return Content("保存失败！");

                    }
                }
                else
                {
                    if (files.Count > 0)
                    {
                        if (!System.IO.Directory.Exists(physicalPath))
                        {
                            System.IO.Directory.CreateDirectory(physicalPath);
                        }

                        string Strsql = "";

                        for (int i = 0; i < files.Count; i++)
                        {
                            string extensionName = files[i].FileName.Substring(files[i].FileName.LastIndexOf('.'), files[i].FileName.Length - files[i].FileName.LastIndexOf('.'));

                            if (!extensionName.ToUpper().Contains("BMP") && !extensionName.ToUpper().Contains("JPG") && !extensionName.ToUpper().Contains("PNG") && !extensionName.ToUpper().Contains("GIF"))
                            {
                                extensionName = "jpg";
                            }

                            // A new contact has no num yet, so the disk name is the timestamp and
                            // extension alone.
                            string imgPath = DateTime.Now.ToString("yyyy-MM-dd-hh-mm-ss-fffffff") + (extensionName);

                            files[i].SaveAs(physicalPath + imgPath);


                            FileStream fs = new FileStream(physicalPath + imgPath, System.IO.FileMode.Open);
                            byte[] imgByte = new byte[fs.Length];
                            BinaryReader r = new BinaryReader(fs);
                            imgByte = r.ReadBytes(Convert.ToInt32(fs.Length));
                            // New rows get DELETED 0, which the DELETED='0' filter in GetMailList
                            // requires.
                            Strsql = Strsql + "INSERT INTO BELRATOR_CONTACTS(FULLNAME,NAMEPY,POSITION,MOBILE,TEL,QQ,WECHAT,GENDER,BIRTHDAY,ADDRESS,COMMENT,IMAGEURL,WECHATIMG,DELETED) VALUES('" + userName + "','" + NAMEPY + "','" + position + "','" + mobile + "','" + tel + "','" + qq + "','" + wechat + "','" + sex + "','" + birthday + "','" + address + "','" + comment + "','../UserData/MailListQrCode/" + imgPath + "',@image,'0')";
                            if (SQLDBManger.getDbHelper(DBName).Write(Strsql, imgByte) > 0)
                            {
                                _suc = _suc + 1;
                            }
                            fs.Dispose();
                        }
                        if (_suc > 0)
                        {
                            return Content("保存成功！");
                        }
                        return Content("保存失败！");
                    }
                    else
                    {

                        // Without an image, the row is inserted with an empty IMAGEURL and a NULL
                        // WECHATIMG.
                        if (SQLDBManger.getDbHelper(DBName).ExcueNoQuery("INSERT INTO BELRATOR_CONTACTS(FULLNAME,NAMEPY,POSITION,MOBILE,TEL,QQ,WECHAT,GENDER,BIRTHDAY,ADDRESS,COMMENT,IMAGEURL,WECHATIMG,DELETED) VALUES('" + userName + "','" + NAMEPY + "','" + position + "','" + mobile + "','" + tel + "','" + qq + "','" + wechat + "','" + sex + "','" + birthday + "','" + address + "','" + comment + "','',NULL,'0')") > 0)
                        {
                            return Content("保存成功！");
                        }
                        return Content("保存失败！");

                    }
                }
            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }
        }

        /// <summary>
        /// 删除联系人
        /// </summary>
        /// <returns></returns>
        public ActionResult DelMailList()
        {
            try
            {
                // Soft delete: DELETED 1 hides the contact from GetMailList, while the row and its
                // image file stay.
                if (SQLDBManger.getDbHelper(DBName).ExcueNoQuery("UPDATE BELRATOR_CONTACTS SET DELETED='1' WHERE NUM='" + SqlEscape(Request["num"]) + "'") > 0)
                {
                    return Content("删除成功！");
                }
                return Content("删除失败！");

            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }
        }


        /// <summary>
        /// 导入通讯录
        /// </summary>
        /// <returns></returns>
        public ActionResult ImportEmployee()
        {
            try
            {
                StreamReader stream = new StreamReader(Request.InputStream);
                string RequestData = stream.ReadToEnd();
                JObject json = (JObject)JsonConvert.DeserializeObject(RequestData);

                string selectTyepids = "";
                // Joins the typeId of each selected entry with commas, so entries a, b and c give
                // a,b,c. An empty selection gives an empty string.
                for (int i = 0; i < json["select"].Count(); i++)
                {
                    if (i == json["select"].Count() - 1)
                    {
                        selectTyepids = selectTyepids + json["select"][i]["typeId"];
                    }
                    else
                    {
                        selectTyepids = selectTyepids + json["select"][i]["typeId"] + ",";
                    }
                }

                // A result of zero also counts as success, so an import that adds nothing still
                // reports 导入成功.
                if (WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).ImportEmployee(selectTyepids, DBName) >= 0)
                {
                    return Content("导入成功！");
                }

                return Content("导入失败！");

            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }
        }

        /// <summary>
        /// 汉字转换首字母（有部分汉字不能准确知道首字母  纯属意外）
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public string GetPYString(string str)
        {
            string tempStr = "";
            foreach (char c in str)
            {
                // Printable ASCII from 33 to 126 is copied as is. Everything else, including the
                // space, goes through GetPYChar, so "A b" becomes "A*b".
                if ((int)c >= 33 && (int)c <= 126)
                {//字母和符号原样保留
                    tempStr += c.ToString();
                }
                else
                {//累加拼音声母
                    tempStr += GetPYChar(c.ToString());
                }
            }
            return tempStr;
        }
        public string GetPYChar(string c)
        {
            // Gets the GB2312 bytes of one character. Fewer than two bytes, as for ASCII or a
            // character the encoding replaces with ?, gives *.
            byte[] array = new byte[2];
            array = System.Text.Encoding.GetEncoding("GB2312").GetBytes(c);  //同上：按 GB2312 区位
            if (array.Length < 2) return "*";
            // High byte times 256 plus low byte, checked against ascending upper bounds; the first
            // bound it falls below gives a lower-case initial. 45473 is not below 45253 but is
            // below 45761, so it gives b. Values below 45217, or 55290 and up, give *.
            int i = array[0] * 256 + array[1];
            if (i < 45217) return "*";
            if (i < 45253) return "a";
            if (i < 45761) return "b";
            if (i < 46318) return "c";
            if (i < 46826) return "d";
            if (i < 47010) return "e";
            if (i < 47297) return "f";
            if (i < 47614) return "g";
            if (i < 48119) return "h";
            if (i < 49062) return "j";
            if (i < 49324) return "k";
            if (i < 49896) return "l";
            if (i < 50371) return "m";
            if (i < 50614) return "n";
            if (i < 50622) return "o";
            if (i < 50906) return "p";
            if (i < 51387) return "q";
            if (i < 51446) return "r";
            if (i < 52218) return "s";
            if (i < 52698) return "t";
            if (i < 52980) return "w";
            if (i < 53689) return "x";
            if (i < 54481) return "y";
            if (i < 55290) return "z";

            return "*";
        }

        #endregion


        #region 消息
        /// <summary>
        /// 消息
        /// </summary>
        /// <returns></returns>
        public ViewResult NotificationMessage()
        {
            return View();
        }

        /// <summary>
        /// 消息列表
        /// </summary>
        /// <returns></returns>
        public ActionResult GetMessageNotice(int page, int pagesize)
        {
            try
            {
                // The same kind of optional substring filter, here on title and content, shared by
                // the page query and the count.
                string WHERE = "";
                if (!String.IsNullOrEmpty(Request["where"]))
                {
                    string select = SqlEscape(Request["where"]);
                    WHERE = " AND (NOTICETITLE LIKE '%" + select + "%' OR CONTENT LIKE '%" + select + "%')";
                }

                // Placeholders: {0} page size, {1} filter, {2} rows to skip, {3} current login.
                // Only notices whose EmployeeID is that login are listed, newest first, and page
                // is a row offset as in GetMailList.
                DataTable dt = SQLDBManger.getDbHelper(DBName).Query(string.Format("SELECT TOP {0} NOTICEID_,NOTICETITLE,CONTENT,TIME,RECIVENAME FROM BELRATOR_MANAGENOTICE WHERE DELETED=0 {1} AND EmployeeID='{3}' And NOTICEID_ NOT IN (" +
                "\r\n                SELECT TOP {2} NOTICEID_ FROM BELRATOR_MANAGENOTICE WHERE EmployeeID='{3}' And DELETED=0 {1} ORDER BY TIME DESC)" +
                "ORDER BY TIME DESC", pagesize, WHERE, page, LoginId)).Tables[0];



                AjaxTableResult<Object> results = new AjaxTableResult<Object>();
                results.dTable = dt;
                results.Result = true;
                // Counts the same notices as the list, by NUM, without paging.
                results.Total = Convert.ToInt32(SQLDBManger.getDbHelper(DBName).GetFirstCell(string.Format("SELECT COUNT(NUM) FROM BELRATOR_MANAGENOTICE WHERE DELETED=0 and EmployeeID='{1}' {0}", WHERE, LoginId)));
                return Content(JsonConvert.SerializeObject(results));
            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }
        }

        /// <summary>
        /// 批量删除
        /// </summary>
        /// <returns></returns>
        public ActionResult DelMessage()
        {
            try
            {
                StreamReader stream = new StreamReader(Request.InputStream);
                string RequestData = stream.ReadToEnd();
                JObject json = (JObject)JsonConvert.DeserializeObject(RequestData);


                // Builds a quoted IN list from the array, so ["a","b"] gives ('a','b'). An empty
                // array gives (), and any resulting exception comes back as its message.
                string str = "(";
                for (int i = 0; i < json["array"].Count(); i++)
                {
                    if (i == json["array"].Count() - 1)
                    {
                        str = str + "'" + SqlEscape(json["array"][i]) + "'";
                    }
                    else
                    {
                        str = str + "'" + SqlEscape(json["array"][i]) + "'" + ",";
                    }
                }
                str = str + ")";
                // Soft delete; at least one affected row counts as success.
                if (SQLDBManger.getDbHelper(DBName).ExcueNoQuery(string.Format("UPDATE Belrator_ManageNotice SET DELETED=1 WHERE NOTICEID_ IN {0}", str)) > 0)
                {
                    return Content("删除成功");
                }
                else
                {
                    return Content("删除失败");
                }

            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }
        }

        /// <summary>
        /// 编辑查看消息
        /// </summary>
        /// <returns></returns>
        public ViewResult UpdateNotificationMessage()
        {
            // The view receives the current login id.
            ViewBag.LoginID = LoginId;
            return View();
        }

        /// <summary>
        /// 根据消息id查询接收人员列表
        /// </summary>
        /// <returns></returns>
        public ActionResult GetReciveUser()
        {
            try
            {
                // Lists the receivers of one notice with their read state. The filter tests U
                // columns, so receivers without a matching undeleted, unstopped user row are not
                // returned.
                DataTable dt = SQLDBManger.getDbHelper(DBName).Query(string.Format(@"SELECT M.NOTICEID,M.NUM,M.RECIVEID LOGINID,M.ISREAD,M.READDATE,M.COMMENT,U.LOGINCODE,U.LOGINNAME 
                                    FROM BELRATOR_NOTICERECIVEUSER M 
                                    LEFT JOIN BELRATOR_USER U ON M.RECIVEID=U.LOGINID
                                    WHERE U.DELETED=0 AND U.ISSTOP=0 AND M.NOTICEID='{0}'
                                    ORDER BY M.NUM", SqlEscape(Request["NOTICEID"]))).Tables[0];



                AjaxTableResult<Object> results = new AjaxTableResult<Object>();
                results.dTable = dt;
                results.Result = true;
                // Total uses the same join and filter as the list, so the two agree.
                results.Total = Convert.ToInt32(SQLDBManger.getDbHelper(DBName).GetFirstCell(string.Format(@"SELECT COUNT(M.NUM)  FROM BELRATOR_NOTICERECIVEUSER M 
                                    LEFT JOIN BELRATOR_USER U ON M.RECIVEID=U.LOGINID
                                    WHERE U.DELETED=0 AND U.ISSTOP=0 AND M.NOTICEID='{0}'", SqlEscape(Request["NOTICEID"]))));
                return Content(JsonConvert.SerializeObject(results));
            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }
        }

        /// <summary>
        /// 发送消息或保存消息
        /// recive 选择的登录员编号
        /// </summary>
        /// <returns></returns>
        public ActionResult SaveMessage()
        {
            try
            {
                StreamReader stream = new StreamReader(Request.InputStream);
                string RequestData = stream.ReadToEnd();
                JObject json = (JObject)JsonConvert.DeserializeObject(RequestData);

                StringBuilder Strsql = new StringBuilder();
                string NOTICEID = string.Empty;
                string title = string.Empty;
                string content = string.Empty;
                string reciveName = string.Empty;

                // edit rewrites an existing notice; any other type creates one with a new id. Both
                // paths only append statements to Strsql, which runs as one batch afterwards.
                if (json["type"].ToString() == "edit")//编辑
                {
                    NOTICEID = json["noticeid"].ToString();
                    title = json["title"].ToString();
                    content = json["content"].ToString();
                    //先删除所有的选择的登录员
                    bool containsUser = false;
                    // The receiver list is replaced as a whole: every row for the notice is
                    // deleted, then the posted receivers are inserted again.
                    Strsql.Append("DELETE FROM BELRATOR_NOTICERECIVEUSER WHERE NOTICEID='" + SqlEscape(json["noticeid"]) + "';");

                    foreach (var recive in json["recive"])
                    {
                        var list = recive;
                        // Records whether the sender is already among the posted receivers, so
                        // checkUser does not add them a second time.
                        if (LoginId == list["LOGINID"].ToString())
                        {
                            containsUser = true;
                        }
                        // reciveName collects names with a trailing comma, trimmed before storage.
                        // If there are no receivers and checkUser is off, it stays empty;
                        // Substring(0, -1) then throws, and the catch answers 推送失败.
                        reciveName += list["LOGINNAME"] + ",";
                        Strsql.Append("INSERT INTO BELRATOR_NOTICERECIVEUSER(NOTICEID,RECIVEID,RECIVENAME) VALUES('" + SqlEscape(json["noticeid"]) + "','" + SqlEscape(list["LOGINID"]) + "','" + SqlEscape(list["LOGINNAME"]) + "');");

                    }
                    // A missing checkUser converts to false.
                    bool checkUser = Convert.ToBoolean(json["checkUser"]);
                    if (checkUser && !containsUser)
                    {
                        reciveName += LoginName + ",";

                        Strsql.Append("INSERT INTO BELRATOR_NOTICERECIVEUSER(NOTICEID,RECIVEID,RECIVENAME) VALUES('" + SqlEscape(json["noticeid"]) + "','" + LoginId + "','" + LoginName + "');");
                    }
                    // The notice row gets the new title and content, the current time, the sender
                    // and the joined receiver names.
                    Strsql.Append("UPDATE BELRATOR_MANAGENOTICE SET NOTICETITLE='" + SqlEscape(json["title"]) + "',CONTENT='" + SqlEscape(json["content"]) + "',TIME='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "',EMPLOYEENAME='" + LoginName + "',EMPLOYEEID='" + LoginId + "',ReciveName='" + SqlEscape(reciveName.Substring(0, reciveName.Length - 1)) + "' WHERE NOTICEID_='" + SqlEscape(json["noticeid"]) + "';");
                }
                else//新建
                {
                    // The generated id is used as the notice id in every statement of this batch.
                    var str = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GenerateId(); ;
                    NOTICEID = str;
                    title = json["title"].ToString();
                    content = json["content"].ToString();

                    foreach (var recive in json["recive"])
                    {
                        var list = recive;
                        reciveName += list["LOGINNAME"] + ",";
                        Strsql.Append("INSERT INTO BELRATOR_NOTICERECIVEUSER(NOTICEID,RECIVEID,RECIVENAME) VALUES('" + str + "','" + SqlEscape(list["LOGINID"]) + "','" + SqlEscape(list["LOGINNAME"]) + "');");
                    }
                    bool checkUser = Convert.ToBoolean(json["checkUser"]);
                    // checkUser adds the sender as a receiver of the new notice.
                    if (checkUser)
                    {
                        reciveName += LoginName + ",";

                        Strsql.Append("INSERT INTO BELRATOR_NOTICERECIVEUSER(NOTICEID,RECIVEID,RECIVENAME) VALUES('" + str + "','" + LoginId + "','" + LoginName + "');");
                    }
                    Strsql.Append("INSERT INTO BELRATOR_MANAGENOTICE(NOTICEID_,NOTICETITLE,CONTENT,TIME,EMPLOYEEID,EMPLOYEENAME,ReciveName) VALUES('" + str + "','" + SqlEscape(json["title"]) + "','" + SqlEscape(json["content"]) + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','" + LoginId + "','" + LoginName + "','" + SqlEscape(reciveName.Substring(0, reciveName.Length - 1)) + "');");

                }

                // Devices are notified only after the batch reports affected rows; the device list
                // is looked up by notice id.
                if (SQLDBManger.getDbHelper(DBName).ExcueNoQuery(Strsql.ToString()) > 0)
                {
                    //推送安卓
                    DataTable dt_push = new BLL.Interface.Belrator_ManageNoticeBLL().GetPigeonLoginId(DBName, NOTICEID);

                    if (dt_push.Rows.Count > 0 && dt_push != null)
                    {
                        // The prefix is added for the push only; the stored title was set before
                        // this point.
                        title = "通知消息," + title;
                        for (int i = 0; i < dt_push.Rows.Count; i++)
                        {
                            // Sends one push per returned row, using its deviceToken, imie and
                            // LoginID columns. 推送成功 is returned after a successful save even when
                            // no device row was found.
                            global::DBUtility.PhoneInterface.XGPush.GetInstance().push(dt_push.Rows[i]["deviceToken"].ToString(), "0", DBName, EditionName, "", "", "", "", "", "", dt_push.Rows[i]["imie"].ToString(), title, content, dt_push.Rows[i]["LoginID"].ToString());
                        }
                    }


                    return Content("推送成功");
                }
                return Content("推送失败");
            }
            catch (Exception)
            {
                // Any exception, including one raised by a push after a successful save, is
                // reported as 推送失败.
                return Content("推送失败");
            }
        }
        #endregion

        #region 权限控制

        /// <summary>
        /// 权限控制页面
        /// </summary>
        /// <returns></returns>
        public ActionResult UserRightList()
        {

            return View();
        }
        /// <summary>
        /// 获取权限控制列表
        /// </summary>
        /// <returns></returns>
        public ActionResult GetUserRightList(int page, int pagesize)
        {
            try
            {
                int total = 0;
                // total is filled through the ref argument and returned as Total alongside the
                // rows in R.
                DataTable R = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetData(page, pagesize, ref total, LoginId, DBName); ;
                AjaxTableResult<Object> results = new AjaxTableResult<Object>();
                results.dTable = R;
                results.Result = true;
                results.Total = total;
                return Content(JsonConvert.SerializeObject(results));
            }
            catch (Exception ex)
            {

                return Content(ex.Message);
            }
        }
        #endregion

        #region  登录设置

        /// <summary>
        /// 登录设置
        /// </summary>
        /// <returns></returns>
        public ActionResult PushManget()
        {

            return View();
        }

        /// <summary>
        /// 获取手机信息
        /// </summary>
        /// <returns></returns>
        public ActionResult GetPhoneSerialNNumber()
        {
            // The rows come back unpaged, so Total is simply the row count.
            DataTable data = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetPhoneSerialNNumber(DBName);
            AjaxTableResult<Object> results = new AjaxTableResult<Object>();
            results.dTable = data;
            results.Result = true;
            results.Total = data.Rows.Count;
            return Content(JsonConvert.SerializeObject(results));
        }

        public ActionResult BinOrRelPhoneImie(string IMIE, string TYPE, string Deleted)
        {
            // Passes IMIE and Deleted on and maps the boolean result to ok or err.
            return WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).BinOrRelPhoneImie(DBName, IMIE, Deleted) ? Content("ok") : Content("err");
        }

        /// <summary>
        /// 删除手机串号
        /// </summary>
        /// <param name="IMIE"></param>
        /// <returns></returns>
        public ActionResult DelPhoneIMIE(string IMIE)
        {
            // Maps the boolean result of the removal to ok or err.
            return WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).DelPhoneIMIE(DBName, IMIE) ? Content("ok") : Content("err");
        }


        public ActionResult UserBindPhone(string IMIE, string btypeid)
        {

            // Both values are required; if either is empty, err is returned without making the
            // bind call. Otherwise the call's string is returned verbatim.
            if (string.IsNullOrEmpty(IMIE) || string.IsNullOrEmpty(btypeid))
            {
                return Content("err");
            }
            else
            {
                return Content(WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).UserBindPhone(DBName, IMIE, btypeid));

            }
        }


        #endregion
    }
}
