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

        /// <summary>Installs the system database and the working account set once (edition CMBV111) and returns the step results.</summary>
        public static Dictionary<string, object> Installed()
        {
            lock (Gate)
            {
                if (Steps.Count > 0) return Steps;
                StartRegisterServer();
                IxmeRio.Install install = new IxmeRio.Install();
                Step("NewCreateDB", () => install.NewCreateDB());
                Step("SQLInstallTable", () => install.SQLInstallTable());
                Step("CreateDB", () => install.CreateDB());
                Step("CreateDB again", () => install.CreateDB());
                // Reports false (it drops PR_BelratorRestore, whose script is absent), but installs the shipped procedures.
                Step("InstallProcedureUpdateSysData", () => install.InstallProcedureUpdateSysData("2008", "CMBV160", "CMBV160"));
                Step("SQLTableInstallData", () => install.SQLTableInstallData("MgrWork", "2008", "CMBV160", "CMBV160"));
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
            register = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(SqlServerFixture.Root, "stubs/RegisterServer/bin/RegisterServer.exe") + "\" http://127.0.0.1:" + port + "/") { UseShellExecute = false });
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
