using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using Tests.Support;
using Xunit;
using static Tests.Site.SiteDb;

namespace Tests.Site
{
    /// <summary>
    /// Runs the outside-services stand-in (stubs/OutsideServices: map reverse geocoding and push) on the port that the
    /// test settings MapGeocoderUrl and XGPushUrl name, and keeps the requests it logs.
    /// </summary>
    public sealed class OutsideServicesFixture : IDisposable
    {
        public const int Port = 14341;
        private readonly Process server;
        private readonly List<string> log = new List<string>();

        public OutsideServicesFixture()
        {
            server = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(SqlServerFixture.Root, "stubs/OutsideServices/bin/OutsideServices.exe") + "\" " + Port)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            server.OutputDataReceived += (s, e) => { lock (log) if (e.Data != null) log.Add(e.Data); };
            server.BeginOutputReadLine();
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", Port)) return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            throw new InvalidOperationException("the outside-services stand-in does not listen on " + Port);
        }

        /// <summary>The request lines logged so far (waits briefly for the last one).</summary>
        public string Log()
        {
            Thread.Sleep(300);
            lock (log) return string.Join("\n", log);
        }

        public void Dispose()
        {
            if (!server.HasExited) server.Kill();
            server.WaitForExit();
        }
    }

    /// <summary>The web methods that call outside services, through the settings that point at this machine.</summary>
    [Collection("sql")]
    public class OutsideServiceTests : IClassFixture<OutsideServicesFixture>
    {
        private readonly OutsideServicesFixture outside;

        public OutsideServiceTests(OutsideServicesFixture outside)
        {
            this.outside = outside;
        }

        [Fact]
        public void GetAddress_reads_the_address_the_map_service_gives_for_the_coordinates()
        {
            Assert.Equal("北纬31.2304度东经121.4737度附近", Service().GetAddress("121.4737", "31.2304"));
            Assert.Contains("location=31.2304,121.4737&output=xml", outside.Log());
            Assert.Equal("未获取到位置信息,错误码1", Service().GetAddress("east", "north"));
            // a third call gets a connection: each call closes the map service's response
            Assert.Equal("北纬31.2304度东经121.4737度附近", Service().GetAddress("121.4737", "31.2304"));
        }

        [Fact]
        public void AppSendNotice_stores_the_notice_and_pushes_it_to_the_bound_device_with_the_edition()
        {
            var s = Service();
            Need("Belrator_ManageNotice", "Belrator_NoticeReciveUser", "Belrator_DevicePigeon");
            Exec("insert into Belrator_User (SysType, LoginID, LoginName) values (1, 'wang', N'王五')",
                "insert into Belrator_DevicePigeon (IMIE, deviceToken, LoginId, LoginName, deleted) values ('IMEI-W', 'TOKEN-W', 'wang', N'王五', '1')");
            Assert.Equal("true", s.AppSendNotice(Req(new { NoticeTitle = "盘点", Content = "今晚盘点", Time = Today, LoginName = "张三", ReciveID = "wang", ReciveName = "王五" })));
            Assert.Equal("今晚盘点", Query("select Content from Belrator_ManageNotice where ReciveID='wang'").Rows[0][0]);
            string log = outside.Log();
            Assert.Contains("\"deviceToken\":\"TOKEN-W\"", log);
            Assert.Contains("\"dbName\":\"" + DbName + "\",\"editionName\":\"" + Edition + "\"", log);
        }
    }
}
