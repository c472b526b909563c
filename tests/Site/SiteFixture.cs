using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using Tests.Support;
using Xunit;

namespace Tests.Site
{
    /// <summary>
    /// Runs the built site (EVTAVIA) as scripts/start-site.sh does (fastcgi-mono-server4 behind nginx, MONO_IOMAP=all),
    /// from a copy in a temporary folder whose Web.config points at this fixture's own stand-ins: the SQL Server stand-in
    /// (fresh data folder), stubs/RegisterServer (always refuses) and stubs/WeChatServer. Its ports (1434x, 1873x, 1909x)
    /// differ from those of the start command. It creates the rows a log-in needs: the account set 001 (database ZT001,
    /// edition ERP) in RalmevelSystemData.Belrator_ZT and the user 张三 / 123 in ZT001.Belrator_User.
    /// Needs: mono, fastcgi-mono-server4, nginx, and the build of the site and of the three stand-ins.
    /// </summary>
    public sealed class SiteFixture : IDisposable
    {
        public const int SqlPort = 14345, RegisterPort = 18735, WeChatPort = 18736, FastCgiPort = 19095, SitePort = 18095;
        public const string Url = "http://127.0.0.1:18095/";
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "backend-site-" + Guid.NewGuid().ToString("N"));
        private readonly List<Process> processes = new List<Process>();
        private string nginx;

        public SiteFixture()
        {
            string root = SqlServerFixture.Root, site = Path.Combine(Dir, "site"), run = Path.Combine(Dir, "run");
            Directory.CreateDirectory(Path.Combine(Dir, "sql"));
            Directory.CreateDirectory(run);
            Copy(Path.Combine(root, "EVTAVIA"), site);
            string config = Regex.Replace(File.ReadAllText(Path.Combine(site, "Web.config")), @"server=127\.0\.0\.1,\d+;", "server=127.0.0.1," + SqlPort + ";")
                .Replace("value=\"127.0.0.1:8731\"", "value=\"127.0.0.1:" + RegisterPort + "\"")
                .Replace("value=\"127.0.0.1:8732\"", "value=\"127.0.0.1:" + WeChatPort + "\"");
            File.WriteAllText(Path.Combine(site, "Web.config"), config);
            File.WriteAllText(Path.Combine(run, "nginx.conf"), File.ReadAllText(Path.Combine(root, "scripts/nginx.conf.template"))
                .Replace("@RUN@", run).Replace("@SITE@", site).Replace("@SITE_PORT@", SitePort.ToString()).Replace("@FASTCGI_PORT@", FastCgiPort.ToString()));

            Start("mono", Quote(Path.Combine(root, "stubs/SqlServer/bin/SqlServer.exe")) + " " + SqlPort + " " + Quote(Path.Combine(Dir, "sql")), SqlPort);
            Start("mono", Quote(Path.Combine(root, "stubs/RegisterServer/bin/RegisterServer.exe")) + " http://127.0.0.1:" + RegisterPort + "/", RegisterPort);
            Start("mono", Quote(Path.Combine(root, "stubs/WeChatServer/bin/WeChatServer.exe")) + " http://127.0.0.1:" + WeChatPort + "/", WeChatPort);
            Seed();
            var fastcgi = new ProcessStartInfo("fastcgi-mono-server4", "/applications=/:" + site + " /socket=tcp:127.0.0.1:" + FastCgiPort) { UseShellExecute = false };
            fastcgi.EnvironmentVariables["MONO_IOMAP"] = "all";
            processes.Add(Process.Start(fastcgi));
            nginx = "-p " + Quote(run) + " -c " + Quote(Path.Combine(run, "nginx.conf"));
            Process.Start(new ProcessStartInfo("nginx", nginx) { UseShellExecute = false }).WaitForExit();
            WaitPort(SitePort);
            new Browser().Get("Login/Default"); // Mono compiles the site and the first view on the first request.
        }

        /// <summary>Runs T-SQL in a database of the stand-in; returns the first cell as text ("" when there is none).</summary>
        public string Sql(string db, string sql)
        {
            using (var c = new SqlConnection("server=127.0.0.1," + SqlPort + ";uid=sa;pwd=BackEnd;database=" + db))
            {
                c.Open();
                object v = new SqlCommand(sql, c).ExecuteScalar();
                return v == null ? "" : v.ToString();
            }
        }

        /// <summary>A browser logged in as 张三 on the account set 001.</summary>
        public Browser LoggedIn()
        {
            var b = new Browser();
            Assert.Contains("登录成功", b.Post("Login/getLogin", "zt", "测试帐套", "username", "张三", "ztcode", "001", "password", "123"));
            return b;
        }

        private void Seed()
        {
            Sql("master", "CREATE DATABASE ZT001");
            Sql("RalmevelSystemData", "CREATE TABLE Belrator_ZT (Nub int IDENTITY(1,1) NOT NULL, ZTCode varchar(100) default '', ZTname varchar(100) default '', EditionType varchar(100) default '', "
                + "EditionName varchar(100) default '', ShowEditionName varchar(100) default '', SqlDatatBase varchar(100) default '', Virtual varchar(1000) default '', State varchar(100) default '0')");
            Sql("RalmevelSystemData", "insert into Belrator_ZT(ZTCode,ZTname,EditionType,EditionName,ShowEditionName,SqlDatatBase,State,Virtual) values ('001',N'测试帐套','ERP','ERP',N'分销ERP','ZT001','0','')");
            Sql("ZT001", "CREATE TABLE Belrator_User (Num bigint IDENTITY(1,1) NOT NULL, SysType int DEFAULT 0, LoginID varchar(100) DEFAULT '', LoginName nvarchar(60) DEFAULT '', "
                + "PassWord nvarchar(120) DEFAULT '', FullName nvarchar(120) DEFAULT '', ETypeID_ varchar(120) DEFAULT '', EFullName nvarchar(120) DEFAULT '', IsStop int DEFAULT 0, Deleted int DEFAULT 0, LoginCode nvarchar(120) DEFAULT '')");
            Sql("ZT001", "insert into Belrator_User(SysType,LoginID,LoginName,PassWord,FullName,LoginCode) values (8,'00001',N'张三','123',N'张三','zs')");
            Sql("ZT001", "CREATE TABLE Belrator_Sysdata (SysID int, TypeClass nvarchar(100), TypeName varchar(100), FullName nvarchar(100), TypeValues nvarchar(500))");
            Sql("ZT001", "insert into Belrator_Sysdata(SysID,TypeName,TypeValues) values (1,'SerVer','7.1.0'); insert into Belrator_Sysdata(SysID,TypeName,TypeValues) values (2,'SerEdition','ERP')");
        }

        private void Start(string file, string args, int port)
        {
            processes.Add(Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false }));
            WaitPort(port);
        }

        private static void WaitPort(int port)
        {
            for (int i = 0; i < 300; i++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", port)) return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            throw new InvalidOperationException("nothing listens on 127.0.0.1:" + port);
        }

        private static string Quote(string s) => "\"" + s + "\"";

        /// <summary>The site folder without its sources: markup, settings, views, scripts, bin and the data files.</summary>
        private static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string f in Directory.GetFiles(from)) File.Copy(f, Path.Combine(to, Path.GetFileName(f)));
            foreach (string d in Directory.GetDirectories(from))
            {
                string name = Path.GetFileName(d);
                if (name == "src" || name == "obj") continue;
                if (name == "UserData")
                {
                    Directory.CreateDirectory(Path.Combine(to, name));
                    foreach (string f in Directory.GetFiles(d, "*.xlsx")) File.Copy(f, Path.Combine(to, name, Path.GetFileName(f)));
                    continue;
                }
                Copy(d, Path.Combine(to, name));
            }
        }

        public void Dispose()
        {
            if (nginx != null) Process.Start(new ProcessStartInfo("nginx", nginx + " -s stop") { UseShellExecute = false }).WaitForExit();
            processes.Reverse();
            foreach (Process p in processes)
            {
                if (!p.HasExited) p.Kill();
                p.WaitForExit();
            }
            Directory.Delete(Dir, true);
        }
    }

    [CollectionDefinition("site")]
    public class SiteCollection : ICollectionFixture<SiteFixture>
    {
    }
}
