// stubs/SqlServer: stored procedures. CREATE/ALTER PROCEDURE keep the procedure's text per database in the table
// __procedures of its SQLite file (sysobjects lists them with xtype 'P'), DROP PROCEDURE removes it; EXEC name args
// and the RPC call by name (CommandType.StoredProcedure) run the body with the parameters as its variables
// (defaults, OUTPUT back to EXEC's variables) and give RETURN's value as the return status.
using System;
using System.Collections.Generic;
using System.Linq;
using Mono.Data.Sqlite;

namespace SqlServerStub
{
    partial class Engine
    {
        const string ProcTable = "__procedures";
        public int ReturnStatus;

        /// <summary>An argument of a call: parameter name (null: by position), value, caller's OUTPUT variable.</summary>
        class Arg { public string Name, Out; public object Value; }

        object Sql1(string sql, params object[] ps)
        {
            using (var cmd = new SqliteCommand(sql, con))
            {
                for (int i = 0; i < ps.Length; i++) cmd.Parameters.Add(new SqliteParameter("@p" + i, ps[i]));
                return cmd.ExecuteScalar();
            }
        }

        bool HasProcs(string sch) => Sql1("SELECT 1 FROM " + sch + ".sqlite_master WHERE name = '" + ProcTable + "'") != null;
        string ProcText(string name) => HasProcs("main") ? Sql1("SELECT text FROM " + ProcTable + " WHERE name = @p0", name) as string : null;

        /// <summary>[db.][dbo.]name at T[i]: the bare name; i moves past it.</summary>
        string ProcName(ref int i)
        {
            string n = T[i++].S;
            while (i + 1 < T.Count && T[i].K == 'o' && T[i].S == "." && T[i + 1].K != 'o') { n = T[i + 1].S; i += 2; }
            return Unbr(n);
        }

        /// <summary>CREATE/ALTER PROCEDURE: T[a..b) is the rest of the batch, as SQL Server reads it.</summary>
        void CreateProc(int a, int b, bool alter)
        {
            int i = a + 2; string name = ProcName(ref i);
            Exec(con, "CREATE TABLE IF NOT EXISTS " + ProcTable + " (name TEXT PRIMARY KEY COLLATE NOCASE, text TEXT)");
            bool exists = ProcText(name) != null;
            if (exists && !alter) throw new Exception("There is already an object named '" + name + "' in the database.");
            if (!exists && alter) throw new Exception("Could not find stored procedure '" + name + "'.");
            Sql1("INSERT OR REPLACE INTO " + ProcTable + " VALUES (@p0, @p1)", name, string.Join(" ", T.Skip(a).Take(b - a).Select(t => t.S)));
        }

        void DropProc(int a, int b)
        {
            for (int i = a + 2; i < b; i++)
            {
                string name = ProcName(ref i);
                if (ProcText(name) == null) throw new Exception("Cannot drop the procedure '" + name + "', because it does not exist or you do not have permission.");
                Sql1("DELETE FROM " + ProcTable + " WHERE name = @p0", name);
            }
        }

        /// <summary>EXEC [@ret =] name [@p =] value [OUTPUT], ...</summary>
        void ExecProc(int a, int b)
        {
            int i = a + 1; string ret = null;
            if (T[i].K == 'p' && T[i + 1].S == "=") { ret = T[i].S; i += 2; }
            string name = ProcName(ref i);
            var args = new List<Arg>();
            for (int j = i, s = i, depth = 0; j <= b; j++)
            {
                if (j < b && T[j].K == 'o' && T[j].S == "(") depth++;
                if (j < b && T[j].K == 'o' && T[j].S == ")") depth--;
                if (j < b && !(depth == 0 && T[j].K == 'o' && T[j].S == ",")) continue;
                if (j > s)
                {
                    var arg = new Arg(); int e = j;
                    if (U(e - 1) == "OUT" || U(e - 1) == "OUTPUT") { e--; arg.Out = T[e - 1].S; }
                    if (T[s].K == 'p' && e - s > 2 && T[s + 1].S == "=") { arg.Name = T[s].S; s += 2; }
                    arg.Value = Scalar(s, e);
                    args.Add(arg);
                }
                s = j + 1;
            }
            int st = Call(name, args);
            foreach (var x in args) if (x.Out != null) vars[x.Out] = x.Value;
            if (ret != null) vars[ret] = (long)st;
        }

        /// <summary>The RPC request for a procedure by name: parameters by name (or by position when unnamed).</summary>
        public void CallRpc(string proc, List<KeyValuePair<string, object>> pars, Action<Result> cb)
        {
            vars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase); emit = cb; T = Lex(proc);
            int i = 0; string name = ProcName(ref i);
            ReturnStatus = Call(name, pars.Select(p => new Arg { Name = p.Key.Length > 0 ? p.Key : null, Value = p.Value }).ToList());
        }

        /// <summary>Runs a stored procedure; OUTPUT parameters come back in the Value of their arguments. Returns the status.</summary>
        int Call(string name, List<Arg> args)
        {
            string text = ProcText(name);
            if (text == null) throw new Exception("Could not find stored procedure '" + name + "'.");
            var saveT = T; var saveV = vars;
            T = Lex(text); vars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            try
            {
                int i = 2; ProcName(ref i);
                var names = new List<string>();
                for (; i < T.Count && U(i) != "AS"; i++)
                {
                    if (T[i].K != 'p') continue;
                    string p = T[i].S, type = ""; int j = i + 1, depth = 0;
                    for (; j < T.Count && U(j) != "AS" && U(j) != "OUT" && U(j) != "OUTPUT" && T[j].S != "="; j++)
                    {
                        if (T[j].S == "(") depth++;
                        if ((T[j].S == ")" && --depth < 0) || (T[j].S == "," && depth == 0)) break;
                        type += T[j].S;
                    }
                    int d = j; if (j < T.Count && T[j].S == "=") while (j < T.Count && T[j].S != "," && T[j].S != ")" && U(j) != "AS" && U(j) != "OUT" && U(j) != "OUTPUT") j++;
                    var arg = names.Count < args.Count && args[names.Count].Name == null ? args[names.Count] : args.FirstOrDefault(x => p.Equals(x.Name, StringComparison.OrdinalIgnoreCase));
                    if (arg == null && d == j) throw new Exception("Procedure or function '" + name + "' expects parameter '" + p + "', which was not supplied.");
                    object v = arg != null ? arg.Value : Scalar(d + 1, j);
                    vars[p] = v == null ? null : Conv.ConvertTo(v, type, null);
                    names.Add(p); i = j - 1;
                }
                foreach (var x in args)
                    if (x.Name != null && !names.Contains(x.Name, StringComparer.OrdinalIgnoreCase)) throw new Exception(x.Name + " is not a parameter for procedure " + name + ".");
                if (args.Count > names.Count) throw new Exception("Procedure or function " + name + " has too many arguments specified.");
                int st = 0;
                try { i++; while (i < T.Count) Exec(ref i); }
                catch (ReturnSignal r) { st = r.Status; }
                for (int k = 0; k < args.Count; k++) if (args[k].Out != null) args[k].Value = vars[args[k].Name ?? names[k]];
                return st;
            }
            finally { T = saveT; vars = saveV; }
        }
    }
}
