using System;
using System.Configuration;
using System.Reflection;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Web;
using EVTAVIA;
using Newtonsoft.Json;
using Xunit;
using static Tests.Site.SiteDb;

namespace Tests.Site
{
    /// <summary>
    /// Handler1 (goods pictures and notice images) called in-process, and the rules the phone jobs rest on:
    /// the CodeWord gate and a malformed request body.
    /// </summary>
    [Collection("sql")]
    public class Handler1AndGateTests
    {
        /// <summary>
        /// Runs Handler1 on a request with the given query; returns what it wrote as bytes (through a response
        /// filter) and as text. System.Web, once touched, puts Mono's web configuration in place of this test run's
        /// settings (the data layer would lose the SQL Server stand-in): the settings are put back.
        /// </summary>
        private static byte[] Get(string query, out string text)
        {
            StringWriter writer = new StringWriter();
            MemoryStream bytes = new MemoryStream();
            FieldInfo system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic);
            object settings = system.GetValue(null);
            HttpContext context = new HttpContext(new HttpRequest("", "http://127.0.0.1/Handler1.ashx", query), new HttpResponse(writer));
            system.SetValue(null, settings);
            context.Response.Filter = bytes;
            new Handler1().ProcessRequest(context);
            context.Response.Flush();
            text = writer.ToString();
            return bytes.ToArray();
        }

        [Fact]
        public void Handler1_serves_the_goods_picture_as_jpeg_and_the_notice_image_path()
        {
            Service();
            Need("Belrator_PtypeImage", "Belrator_DealersNotice");
            byte[] png;
            using (Bitmap b = new Bitmap(4, 3))
            using (MemoryStream m = new MemoryStream())
            {
                b.SetPixel(1, 1, Color.Red);
                b.Save(m, ImageFormat.Png);
                png = m.ToArray();
            }
            Db.Write("insert into Belrator_PtypeImage (PtypeID_, NubCount, Image) values ('00009', '2', @image)", png);
            Exec("insert into Belrator_DealersNotice (NoticeID, NoticeTitle, Image) values ('N1', N'新品', 'UserData/NoticeImages/n1.jpg')");

            string text;
            byte[] jpeg = Get("pagetype=ptypeimages&DBName=" + DbName + "&EditionName=" + Edition + "&typeid=00009&nubconunt=2", out text);
            Assert.True(jpeg.Length > 2 && jpeg[0] == 0xFF && jpeg[1] == 0xD8, "a JPEG");
            using (Bitmap back = new Bitmap(new MemoryStream(jpeg)))
                Assert.Equal(new Size(4, 3), back.Size);

            Get("pagetype=noticeimages&DBName=" + DbName + "&EditionName=" + Edition + "&noticeimage=N1", out text);
            Assert.Equal("UserData/NoticeImages/n1.jpg", text);
        }

        [Fact]
        public void The_CodeWord_gate_refuses_a_wrong_word_and_an_empty_one()
        {
            AndroidWebSevice s = Service();
            foreach (string word in new[] { "wrong", "", CodeWord.ToUpper() })
            {
                Assert.Equal("\"error\"", s.Login(Req(new { PassWord = "123", CodeWord = word })));
                Assert.Equal("", s.GetDateTime(Req(new { CodeWord = word })));
                Assert.Equal("", s.GetStockReport(Req(new { CodeWord = word, PTypeID_ = "" })));
                Assert.Contains("\"Success\":\"0\"", s.SubmitKaoQinSay(Req(new { CodeWord = word })));
            }
            Assert.Equal("{\"success\":\"True\"}", s.Login(Req(new { PassWord = "123", CodeWord = " " + CodeWord + " " })));
        }

        [Fact]
        public void The_CodeWord_is_made_from_the_registered_hardware_row_of_the_requested_account_set()
        {
            Service();
            SQLDB("SiteOther").ExecuteSql("create table Belrator_Sysdata (SysID int identity(1,1) primary key, TypeName varchar(200) default '', TypeValues varchar(1000) default '')");
            SQLDB("SiteOther").ExecuteSql("insert into Belrator_Sysdata (TypeName, TypeValues) values ('RegisterHardWareInfo', ' QRST-0000-9999-UVWX ')");
            Assert.Equal("b61629b0389c214bc110c2e85837a2c3", Md5("QRSTUVWX"));
            Assert.Equal(Md5("QRSTUVWX"), CodeWordCheck.getHardWare("SiteOther"));
            Assert.NotEqual(CodeWord, CodeWordCheck.getHardWare("SiteOther"));
            Assert.Equal("\"error\"", Service().Login(Req(new { DbName = "SiteOther", PassWord = "123" })));
        }

        [Fact]
        public void A_malformed_request_body_fails_the_call()
        {
            AndroidWebSevice s = Service();
            Assert.ThrowsAny<JsonException>(() => s.Login("{\"DbName\":\"" + DbName + "\","));
            Assert.ThrowsAny<JsonException>(() => s.GetSaleTopDataList("not json"));
            Assert.Throws<NullReferenceException>(() => s.GetDateTime("{}"));
        }

        private static global::DBUtility.DbHelperSQL SQLDB(string name)
        {
            return global::DBUtility.DBManager.SQLDBManger.getDbHelper(name);
        }

        private static string Md5(string s)
        {
            using (var md5 = System.Security.Cryptography.MD5.Create())
                return BitConverter.ToString(md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(s))).Replace("-", "").ToLower();
        }
    }
}
