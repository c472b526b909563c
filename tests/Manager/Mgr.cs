using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using Tests.Support;
using Sql = Maticsoft.DBUtility.DbHelperSQL;

namespace Tests.Manager
{
    /// <summary>
    /// Shared setup of the manager-library tests: the working account-set database (appSettings "DataBase" = MgrWork)
    /// installed once, the way the manager does it, through IxmeRio.Install, with the always-refusing registration
    /// stand-in (stubs/RegisterServer) answering on the port appSettings "RegisterServer" names.
    /// </summary>
    internal static class Mgr
    {
        /// <summary>Result of each install step (true/false, or the exception's message).</summary>
        public static readonly Dictionary<string, object> Steps = new Dictionary<string, object>();
        private static readonly object Gate = new object();
        private static Process register;

        /// <summary>The legacy copies in master that NewCreateDB carries over into RalmevelSystemData (empty here).</summary>
        private const string LegacyMaster = @"
create table Belrator_Data (Num int identity(1,1), PCHardWareInfo nvarchar(4000), FirstStartTime nvarchar(3000), NowLoginDate nvarchar(1000), RegisterTime nvarchar(1000), RegisterEndTime nvarchar(700), RegisterUsercount nvarchar(500), RegisterHardWareInfo nvarchar(4000), Type nvarchar(500), RegisterType nvarchar(500), Virtual nvarchar(100), IsStop nvarchar(100));
create table Belrator_ImieInfo (Num int identity(1,1), RegisterUniqueID nvarchar(3000), PCHardWareInfo nvarchar(3000), Cusercode nvarchar(3000), Company nvarchar(3000), Sheng nvarchar(3000), Shi nvarchar(3000), RegisterType nvarchar(600), Person nvarchar(3000), Tel nvarchar(3000), Usercount nvarchar(3000), Payfor nvarchar(3000), banben nvarchar(3000), IsStop nvarchar(3000));
create table Belrator_DealersImieInfo (Num int identity(1,1), RegisterUniqueID nvarchar(3000), PCHardWareInfo nvarchar(3000), Cusercode nvarchar(3000), Company nvarchar(3000), Sheng nvarchar(3000), Shi nvarchar(3000), RegisterType nvarchar(600), Person nvarchar(3000), Tel nvarchar(3000), Usercount nvarchar(3000), Payfor nvarchar(3000), banben nvarchar(3000));
create table Belrator_VirtualZT (SqlDatatBase nvarchar(150), ZTname nvarchar(150), EditionName nvarchar(150));
create table Belrator_ZT (Nub int identity(1,1), ZTCode varchar(100), ZTname varchar(100), EditionType varchar(100), EditionName varchar(100), ShowEditionName varchar(100), SqlDatatBase varchar(100), State varchar(100));
create table Belrator_UserPCInfo (SysID varchar(50), Compary varchar(1000), Industry varchar(50), Area varchar(50), Person varchar(50), Mobile varchar(50), PCUrl varchar(50), PCPort varchar(50), Comment varchar(500), WXSerUrl varchar(500))";

        /// <summary>Installs the system database and the working account set once (edition CMBV111) and returns the step results.</summary>
        public static Dictionary<string, object> Installed()
        {
            lock (Gate)
            {
                if (Steps.Count > 0) return Steps;
                StartRegisterServer();
                On("master").ExecuteSql(LegacyMaster);
                IxmeRio.Install install = new IxmeRio.Install();
                Step("NewCreateDB", () => install.NewCreateDB());
                Step("SQLInstallTable", () => install.SQLInstallTable());
                Step("CreateDB", () => install.CreateDB());
                Step("CreateDB again", () => install.CreateDB());
                Step("SQLTableInstallData", () => install.SQLTableInstallData("MgrWork", "127.0.0.1", "2008", "CMBV111"));
                Step("Initial_Belrator_UserLimit", () => install.Initial_Belrator_UserLimit("CMBV111"));
                Step("UpdateDataEdition", () => install.UpdateDataEdition("CMBV111"));
                Step("BelratorSysdataWork", () => install.BelratorSysdataWork("MgrWork", "CMBV111", "127.0.0.1", "2008", true));
                return Steps;
            }
        }

        private static void Step(string name, Func<bool> run)
        {
            try { Steps[name] = run(); }
            catch (Exception e) { Steps[name] = e.Message; }
        }

        private static void StartRegisterServer()
        {
            string port = System.Configuration.ConfigurationManager.AppSettings["RegisterServer"].Split(':')[1];
            register = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(SqlServerFixture.Root, "stubs/RegisterServer/bin/Debug/RegisterServer.exe") + "\" http://127.0.0.1:" + port + "/") { UseShellExecute = false });
            AppDomain.CurrentDomain.DomainUnload += (s, e) => Stop();
            AppDomain.CurrentDomain.ProcessExit += (s, e) => Stop();
            System.Threading.Thread.Sleep(1500);
        }

        private static void Stop()
        {
            if (register != null && !register.HasExited) register.Kill();
        }

        /// <summary>A helper on one database of the stand-in.</summary>
        public static global::DBUtility.DbHelperSQL On(string db) => new global::DBUtility.DbHelperSQL(Sql.ConnectionFor(db));

        /// <summary>Runs SQL in the working account-set database.</summary>
        public static void Exec(string sql) => Sql.ExecuteSql(sql);

        /// <summary>Queries the working account-set database.</summary>
        public static DataTable Rows(string sql) => Sql.Query(sql).Tables[0];

        /// <summary>Column <paramref name="col"/> of every row, as text.</summary>
        public static List<string> Col(DataTable dt, string col)
        {
            List<string> l = new List<string>();
            foreach (DataRow r in dt.Rows) l.Add(r[col].ToString());
            return l;
        }
    }
}
