using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace Tests.Support
{
    /// <summary>
    /// Runs the SQL Server stand-in (stubs/SqlServer) on the port that Tests.dll.config's ConnectionString names,
    /// over a fresh data folder, for the tests of one collection.
    /// </summary>
    public sealed class SqlServerFixture : IDisposable
    {
        public const int Port = 14331;
        public static readonly string Root = FindRoot();
        private readonly Process server;
        private readonly string data = Path.Combine(Path.GetTempPath(), "backend-sql-" + Guid.NewGuid().ToString("N"));

        public SqlServerFixture()
        {
            Directory.CreateDirectory(data);
            server = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(Root, "stubs/SqlServer/bin/SqlServer.exe") + "\" " + Port + " \"" + data + "\"")
            {
                UseShellExecute = false,
            });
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
            throw new InvalidOperationException("the SQL Server stand-in does not listen on " + Port);
        }

        private static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "BackEnd.sln"))) dir = Path.GetDirectoryName(dir);
            return dir;
        }

        public void Dispose()
        {
            if (!server.HasExited) server.Kill();
            server.WaitForExit();
            Directory.Delete(data, true);
        }
    }

    [CollectionDefinition("sql")]
    public class SqlCollection : ICollectionFixture<SqlServerFixture>
    {
    }
}
