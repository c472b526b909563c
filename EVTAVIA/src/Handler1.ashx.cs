/*
 * Serves an image for a request, choosing the kind from the pagetype query value. EditionName
 * picks a version object from WEBEditionNameManger, which queries the database named by DBName.
 * For "ptypeimages" it re-encodes stored bytes as JPEG. For "noticeimages" it writes the stored
 * image column as text. OnPage builds a login URL from the request host.
 */
using System.IO;
using System.Web;
using System.Drawing;
using System.Web.SessionState;
using System.Drawing.Imaging;
using System.Web.Security;
using DBUtility.WEBEditionName;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace EVTAVIA
{
    public class Handler1 : IHttpHandler
    {
        #region IHttpHandler 成员

        public void ProcessRequest(HttpContext context)
        {
            context.Response.ContentType = "image/*";
            // pagetype, DBName and EditionName must all be present, since ToString is called on
            // each value.
            string ptype = context.Request.QueryString["pagetype"].ToString();
            string DBName = context.Request.QueryString["DBName"].ToString();//当前方存储的数据库
            string EditionName = context.Request.QueryString["EditionName"].ToString();//当前版本号
            string filePath = "";
            byte[] img = null;

            if (ptype == "ptypeimages")
            {
                string typeID = context.Request.QueryString["typeid"].ToString();
                string newsconunt = context.Request.QueryString["nubconunt"].ToString();
                DataTable dt = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetPhotosList(newsconunt, typeID, DBName);
                // Only the first row is read, so the query must return at least one.
                img = (byte[])dt.Rows[0]["image"];//图片保存在数据库是Image类型
                System.IO.MemoryStream stream = new System.IO.MemoryStream(img);
                // Bitmap decodes whatever format the stored bytes use; Save then always writes
                // JPEG.
                Bitmap bp = new Bitmap(stream);
                bp.Save(context.Response.OutputStream, System.Drawing.Imaging.ImageFormat.Jpeg);
            }
            else if (ptype == "noticeimages")
            {
                string ID = context.Request.QueryString["noticeimage"];
                DataTable dt = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetNoticeById(ID, DBName);
                filePath = dt.Rows[0]["image"].ToString();
                // This branch sends the column's text, not image bytes.
                context.Response.Write(filePath);
            }
        }

        public bool IsReusable
        {
            get { return false; }
        }
        #endregion
        public static string OnPage()
        {
            // The result is the scheme, the Host header, then "/../Login".
            return "http://" + System.Web.HttpContext.Current.Request.ServerVariables["HTTP_HOST"].ToString() + "/../Login";

        }
    }
}
