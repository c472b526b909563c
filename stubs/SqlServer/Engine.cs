// stubs/SqlServer: the session's database state and a small T-SQL interpreter (IF/ELSE, BEGIN/END, WHILE,
// DECLARE/SET of variables, USE, transactions); each plain statement is translated (Translate.cs) and run by SQLite.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;

namespace SqlServerStub
{
    class Col { public string Name; public char T = 's'; public int Size; public int Scale; }
    class Result { public Col[] Cols; public List<object[]> Rows; public long Count = -1; public int CurCmd; }
    class ReturnSignal : Exception { }

    partial class Engine : IDisposable
    {
        readonly string folder;
        SqliteConnection con;
        public string Database;
        public long TxId;
        static long txCounter;
        readonly HashSet<string> attached = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        Dictionary<string, object> vars;
        Action<Result> emit;
        List<Tok> T;

        public Engine(string folder) { this.folder = folder; }

        static bool inited;
        public static void Init() { lock (Starters) { if (!inited) Funcs.Register(); inited = true; } }

        /// <summary>The file of a database name (case-insensitive), or a new one under the given name.</summary>
        public string DbFile(string name, out string realName)
        {
            foreach (var f in Files())
            {
                var n = Path.GetFileNameWithoutExtension(f);
                if (string.Equals(n, name, StringComparison.OrdinalIgnoreCase)) { realName = n; return f; }
            }
            realName = name;
            return Path.Combine(folder, name + ".db");
        }

        IEnumerable<string> Files() => Directory.GetFiles(folder, "*.db").Where(f => Path.GetExtension(f) == ".db");

        public IEnumerable<string> Databases()
        {
            var l = Files().Select(Path.GetFileNameWithoutExtension).ToList();
            if (!l.Any(x => x.Equals("master", StringComparison.OrdinalIgnoreCase))) l.Insert(0, "master");
            return l;
        }

        public void Use(string name)
        {
            if (TxId != 0) throw new Exception("USE is not allowed inside a transaction in this stand-in.");
            string real; var file = DbFile(name.Trim('[', ']'), out real);
            var c = new SqliteConnection("Data Source=" + file + ";Version=3;Default Timeout=20;Journal Mode=WAL;Synchronous=Off;");
            c.Open();
            Exec(c, "PRAGMA busy_timeout=20000;");
            if (con != null) con.Dispose();
            con = c; Database = real; attached.Clear();
        }

        static void Exec(SqliteConnection c, string sql)
        {
            using (var cmd = new SqliteCommand(sql, c)) cmd.ExecuteNonQuery();
        }

        /// <summary>The SQLite schema name for a database name, attaching it when needed.</summary>
        string Schema(string db)
        {
            if (string.IsNullOrEmpty(db) || db.Equals(Database, StringComparison.OrdinalIgnoreCase)) return "main";
            if (db.Equals("tempdb", StringComparison.OrdinalIgnoreCase)) return "temp";
            string real; var file = DbFile(db, out real);
            if (!File.Exists(file) && !real.Equals("master", StringComparison.OrdinalIgnoreCase)) throw new Exception("Database '" + db + "' does not exist. Make sure that the name is entered correctly.");
            var alias = "[" + real.ToLowerInvariant() + "]";
            if (attached.Add(real))
            {
                if (TxId != 0) { attached.Remove(real); throw new Exception("database " + db + " can't be attached inside a transaction in this stand-in; reference it once before BEGIN TRAN."); }
                Exec(con, "ATTACH DATABASE '" + file.Replace("'", "''") + "' AS " + alias);
            }
            return alias;
        }

        /// <summary>sp_reset_connection: no open transaction, no #temp tables, the login's database.</summary>
        public void Reset(string db)
        {
            if (TxId != 0) Rollback();
            if (!db.Equals(Database, StringComparison.OrdinalIgnoreCase)) { Use(db); return; }
            var names = new List<string>();
            using (var cmd = new SqliteCommand("SELECT name FROM temp.sqlite_master WHERE type = 'table'", con))
            using (var rd = cmd.ExecuteReader()) while (rd.Read()) names.Add(rd.GetString(0));
            foreach (var n in names) Exec(con, "DROP TABLE temp.[" + n + "]");
        }

        public void Begin() { if (TxId == 0) { Exec(con, "BEGIN IMMEDIATE"); TxId = System.Threading.Interlocked.Increment(ref txCounter); } }
        public void Commit() { if (TxId != 0) { TxId = 0; Exec(con, "COMMIT"); } }
        public void Rollback() { if (TxId != 0) { TxId = 0; Exec(con, "ROLLBACK"); } }

        public void Dispose() { try { Rollback(); } catch { } if (con != null) con.Dispose(); }

        /// <summary>Runs a T-SQL batch; calls back once per statement that reports (rows or a count).</summary>
        public void Execute(string sql, Dictionary<string, object> pars, Action<Result> cb)
        {
            vars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            if (pars != null) foreach (var kv in pars) vars[kv.Key] = kv.Value;
            emit = cb;
            RunText(sql);
        }

        void RunText(string sql)
        {
            var saved = T; T = Lex(sql);
            try { int i = 0; while (i < T.Count) Exec(ref i); }
            catch (ReturnSignal) { }
            finally { T = saved; }
        }

        string U(int i) => i < T.Count && T[i].K == 'w' ? T[i].S.ToUpperInvariant() : (i < T.Count ? T[i].S : "");

        static readonly HashSet<string> Starters = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "SELECT", "INSERT", "UPDATE", "DELETE", "CREATE", "ALTER", "DROP", "TRUNCATE", "IF", "ELSE", "BEGIN", "END",
          "WHILE", "DECLARE", "SET", "EXEC", "EXECUTE", "USE", "PRINT", "RETURN", "GO", "COMMIT", "ROLLBACK" };

        /// <summary>The end (exclusive) of the plain statement (or IF/WHILE condition) that starts at i.</summary>
        int SimpleEnd(int i)
        {
            string first = U(i); int depth = 0, cas = 0; bool sel = first == "SELECT";
            for (int j = i + 1; j < T.Count; j++)
            {
                var t = T[j];
                if (t.S == "(" && t.K == 'o') depth++;
                else if (t.S == ")" && t.K == 'o') depth--;
                if (depth > 0) continue;
                if (t.K == 'o' && t.S == ";") return j;
                if (t.K != 'w') continue;
                string u = t.S.ToUpperInvariant();
                if (u == "VALUES") sel = true; // INSERT .. VALUES (..) SELECT .. : the SELECT is a new statement
                if (u == "CASE") { cas++; continue; }
                if (u == "END" && cas > 0) { cas--; continue; }
                if (cas > 0 || !Starters.Contains(u)) continue;
                string prev = U(j - 1);
                if (u == "SELECT" && (prev == "UNION" || prev == "ALL" || prev == "EXCEPT" || prev == "INTERSECT" || prev == "AS")) continue;
                if (u == "SELECT" && first == "INSERT" && !sel) { sel = true; continue; }
                if (u == "SET" && first == "UPDATE") continue;
                if (first == "ALTER" && (u == "DROP" || u == "SET" || (u == "ALTER" && U(j + 1) == "COLUMN"))) continue;
                if ((u == "BEGIN" || u == "COMMIT" || u == "ROLLBACK") && j == i + 1) continue;
                if (first == "DELETE" && u == "FROM") continue;
                return j;
            }
            return T.Count;
        }

        void Exec(ref int i) { Step(ref i, true); }

        /// <summary>Runs (or, when run is false, skips) the statement at i, compound ones included.</summary>
        void Step(ref int i, bool run)
        {
            while (i < T.Count && T[i].K == 'o' && T[i].S == ";") i++;
            if (i >= T.Count) return;
            string u = U(i), n1 = U(i + 1);
            if (u == "BEGIN" && n1 != "TRAN" && n1 != "TRANSACTION")
            {
                i++;
                while (i < T.Count && U(i) != "END") { Step(ref i, run); while (i < T.Count && T[i].S == ";") i++; }
                i++;
                return;
            }
            if (u == "IF" || u == "WHILE")
            {
                int c0 = i + 1, ce = SimpleEnd(i); i = ce;
                if (u == "WHILE")
                {
                    int body = i; Step(ref i, false);
                    if (!run) return;
                    for (int guard = 0; Cond(c0, ce); guard++)
                    {
                        if (guard > 100000) throw new Exception("WHILE loop runs away");
                        int k = body; Step(ref k, true);
                    }
                    return;
                }
                bool c = run && Cond(c0, ce);
                Step(ref i, run && c);
                int save = i;
                while (i < T.Count && T[i].S == ";") i++;
                if (U(i) == "ELSE") { i++; Step(ref i, run && !c); } else i = save;
                return;
            }
            int e = SimpleEnd(i);
            if (run) Simple(i, e);
            i = e;
        }

        bool Cond(int a, int b)
        {
            try { return Cond1(a, b); } catch (Exception e) when (!(e is StmtException)) { throw Fail(e, a - 1, b); }
        }

        bool Cond1(int a, int b)
        {
            var r = Query("SELECT CASE WHEN " + Translate(a, b) + " THEN 1 ELSE 0 END", a, b);
            return r.Rows.Count > 0 && Conv.ToLong(r.Rows[0][0]) == 1;
        }

        object Scalar(int a, int b)
        {
            var r = Query("SELECT " + Translate(a, b), a, b);
            return r.Rows.Count > 0 ? r.Rows[0][0] : null;
        }

        /// <summary>Runs one plain statement T[a..b).</summary>
        void Simple(int a, int b)
        {
            if (a >= b) return;
            string u = U(a), n1 = U(a + 1);
            try
            {
                switch (u)
                {
                    case "GO": case "PRINT": return;
                    case "RETURN": throw new ReturnSignal();
                    case "USE": Use(T[a + 1].S.Trim('[', ']')); emit(new Result()); return;
                    case "BEGIN": Begin(); return;
                    case "COMMIT": Commit(); return;
                    case "ROLLBACK": Rollback(); return;
                    case "DECLARE":
                        for (int i = a + 1; i < b; i++)
                            if (T[i].K == 'p')
                            {
                                vars[T[i].S] = null;
                                int j = i + 1; while (j < b && !(T[j].K == 'o' && (T[j].S == "=" || T[j].S == ","))) j++;
                                if (j < b && T[j].S == "=") { int k = j + 1; while (k < b && T[k].S != ",") k++; vars[T[i].S] = Scalar(j + 1, k); i = k; }
                                else i = j;
                            }
                        return;
                    case "SET":
                        if (T[a + 1].K == 'p' && a + 2 < b && T[a + 2].S == "=") { vars[T[a + 1].S] = Scalar(a + 3, b); return; }
                        return; // SET NOCOUNT/ANSI_NULLS/... options: nothing to do
                    case "EXEC":
                    case "EXECUTE":
                        if (T[a + 1].S == "(" || n1 == "SP_EXECUTESQL")
                        {
                            int k = a + 2; // EXEC (@sql) or EXEC sp_executesql N'...'
                            object sql = T[k].K == 'p' ? vars[T[k].S] : Conv.Unquote(T[k].S);
                            RunText(Conv.ToStr(sql));
                            return;
                        }
                        if (n1 == "SP_RENAME") { Rename(a + 2, b); return; }
                        throw new Exception("stored procedure " + T[a + 1].S + " is not available in this stand-in");
                    case "SP_RENAME": Rename(a + 1, b); return;
                    case "CREATE":
                        if (n1 == "DATABASE")
                        {
                            string real, f = DbFile(T[a + 2].S.Trim('[', ']'), out real);
                            if (File.Exists(f)) throw new Exception("Database '" + real + "' already exists. Choose a different database name.");
                            using (var c = new SqliteConnection("Data Source=" + f + ";Version=3;Journal Mode=WAL;")) c.Open();
                            return;
                        }
                        break;
                    case "DROP":
                        if (n1 == "DATABASE")
                        {
                            string real, f = DbFile(T[a + 2].S.Trim('[', ']'), out real);
                            if (real.Equals(Database, StringComparison.OrdinalIgnoreCase)) throw new Exception("Cannot drop database \"" + real + "\" because it is currently in use.");
                            if (attached.Remove(real)) Exec(con, "DETACH DATABASE [" + real.ToLowerInvariant() + "]");
                            if (!File.Exists(f)) throw new Exception("Cannot drop the database '" + real + "', because it does not exist.");
                            SqliteConnection.ClearAllPools(); File.Delete(f);
                            return;
                        }
                        break;
                }
                var list = Statements(a, b);
                for (int k = 0; k < list.Count; k++)
                {
                    var r = Query(list[k], a, b);
                    r.CurCmd = u == "SELECT" ? 0xC1 : u == "INSERT" ? 0xC3 : u == "DELETE" || u == "TRUNCATE" ? 0xC4 : u == "UPDATE" ? 0xC5 : 0;
                    if (r.Cols == null && r.CurCmd == 0) r.Count = -1;
                    if (k == list.Count - 1) emit(r);
                }
            }
            catch (Exception e) when (!(e is StmtException || e is ReturnSignal)) { throw Fail(e, a, b); }
        }

        /// <summary>The error for the caller: SQLite's message and the T-SQL statement that failed.</summary>
        Exception Fail(Exception e, int a, int b)
        {
            string text = string.Join(" ", T.Skip(a).Take(b - a).Select(t => t.S));
            return new StmtException(e.Message.Replace("SQLite error", "").Trim() + " [statement: " + (text.Length > 600 ? text.Substring(0, 600) + " ..." : text) + "]");
        }

        void Rename(int a, int b)
        {
            var args = T.Skip(a).Take(b - a).Where(t => t.K == 's').Select(t => Conv.Unquote(t.S)).ToList();
            var p = args[0].Split('.');
            string sql = p.Length == 2 ? "ALTER TABLE [" + p[0] + "] RENAME COLUMN [" + p[1] + "] TO [" + args[1] + "]"
                : "ALTER TABLE [" + p[0] + "] RENAME TO [" + args[1] + "]";
            Query(sql, a, a);
        }

        /// <summary>Runs SQLite SQL with the variables the T-SQL tokens T[a..b) name; materialises rows.</summary>
        Result Query(string sql, int a, int b)
        {
            using (var cmd = new SqliteCommand(sql, con))
            {
                var seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                for (int i = a; i < b; i++)
                    if (T[i].K == 'p' && seen.Add(T[i].S))
                    {
                        object v;
                        if (!vars.TryGetValue(T[i].S, out v)) throw new Exception("Must declare the scalar variable \"" + T[i].S + "\".");
                        cmd.Parameters.Add(new SqliteParameter(T[i].S.ToLowerInvariant(), v ?? DBNull.Value));
                    }
                var r = new Result();
                using (var rd = cmd.ExecuteReader())
                {
                    if (rd.FieldCount > 0)
                    {
                        r.Rows = new List<object[]>();
                        while (rd.Read())
                        {
                            var row = new object[rd.FieldCount];
                            for (int i = 0; i < row.Length; i++) row[i] = rd.IsDBNull(i) ? null : rd.GetValue(i);
                            r.Rows.Add(row);
                        }
                        r.Cols = new Col[rd.FieldCount];
                        for (int i = 0; i < r.Cols.Length; i++)
                        {
                            r.Cols[i] = Type(rd.GetName(i), rd.GetDataTypeName(i), r.Rows, i);
                            // an expression without alias has no name in SQL Server (the DataTable calls it Column1)
                            string nm = r.Cols[i].Name;
                            if (nm.IndexOfAny("()|' *+-/".ToCharArray()) >= 0 && !T.Skip(a).Take(b - a).Any(t => Unbr(t.S) == nm)) r.Cols[i].Name = "";
                        }
                        r.Count = r.Rows.Count;
                    }
                    else { rd.Close(); r.Count = rd.RecordsAffected; }
                }
                return r;
            }
        }

        /// <summary>The TDS type of a result column: from the declared type, else from the values.</summary>
        static Col Type(string name, string decl, List<object[]> rows, int i)
        {
            var c = new Col { Name = name ?? "" };
            string d = (decl ?? "").ToLowerInvariant();
            if (d.StartsWith("t_")) d = d.Substring(2);
            string baseName = d.Split('(')[0].Trim(); int p1 = 18, p2 = 0;
            var m = System.Text.RegularExpressions.Regex.Match(d, @"\((\d+)\s*(?:,\s*(\d+))?\)");
            if (m.Success) { p1 = int.Parse(m.Groups[1].Value); if (m.Groups[2].Success) p2 = int.Parse(m.Groups[2].Value); }
            switch (baseName)
            {
                case "tinyint": c.T = 'i'; c.Size = 1; break;
                case "smallint": c.T = 'i'; c.Size = 2; break;
                case "int": case "integer": c.T = 'i'; c.Size = 4; break;
                case "bigint": c.T = 'i'; c.Size = 8; break;
                case "bit": c.T = 'b'; break;
                case "float": case "double": c.T = 'f'; c.Size = 8; break;
                case "real": c.T = 'f'; c.Size = 4; break;
                case "decimal": case "numeric": c.T = 'm'; c.Scale = m.Success ? p2 : 0; break;
                case "money": case "smallmoney": c.T = 'm'; c.Scale = 4; break;
                case "datetime": case "smalldatetime": case "date": case "datetime2": c.T = 'd'; break;
                case "image": case "varbinary": case "binary": case "blob": c.T = 'x'; break;
                case "": case "num": c.T = '?'; break;
                default: c.T = 's'; break;
            }
            if (c.T == '?')
            {
                bool lng = false, dbl = false, str = false, bin = false;
                foreach (var r in rows)
                {
                    var v = r[i];
                    if (v == null) continue;
                    if (v is long || v is int || v is short || v is byte || v is bool) lng = true;
                    else if (v is double || v is float || v is decimal) dbl = true;
                    else if (v is byte[]) bin = true;
                    else str = true;
                }
                c.T = str || (!lng && !dbl && !bin) ? 's' : bin && !lng && !dbl ? 'x' : dbl ? 'f' : 'i';
                c.Size = c.T == 'f' ? 8 : 4;
            }
            if (c.T == 'i' && c.Size < 8)
            {
                long lim = c.Size == 1 ? 255 : c.Size == 2 ? short.MaxValue : int.MaxValue;
                foreach (var r in rows) if (r[i] != null && (r[i] is long || r[i] is double || r[i] is string)) { long v = Conv.ToLong(r[i]); if (v > lim || v < -lim - 1 || (c.Size == 1 && v < 0)) { c.Size = 8; break; } }
            }
            if (c.T == 's')
            {
                c.Size = 4000;
                foreach (var r in rows) if (r[i] != null && Conv.ToStr(r[i]).Length > 4000) { c.Size = 0; break; }
            }
            return c;
        }
    }

    class StmtException : Exception { public StmtException(string m) : base(m) { } }
}
