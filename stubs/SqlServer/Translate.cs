// stubs/SqlServer: turns the T-SQL forms this project's statements use into SQLite SQL (and nothing beyond):
// TOP n, WITH(NOLOCK), N'..', + between strings, ISNULL/GETDATE/LEN/CHARINDEX/SUBSTRING/LEFT/RIGHT/CONVERT/CAST/
// DATEDIFF/DATEADD/DATEPART/NEWID/ISNUMERIC/OBJECT_ID, @@IDENTITY, db.dbo.table names, sysobjects (procedures too)/
// syscolumns/sysdatabases, CREATE TABLE (IDENTITY, DEFAULT, constraints), ALTER TABLE ADD/DROP, SELECT INTO, TRUNCATE,
// UPDATE .. FROM with the target aliased or joined there; it marks the select items SQL Server types decimal.
// A name that only SQLite reserves (the alias limit) becomes a quoted name.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStub
{
    /// <summary>A token (K: w word, q [name], s 'text', n number, p @var, v @@var, o symbol) or a node (g (..), c CASE..END, x SQLite text).</summary>
    class Tok
    {
        public char K; public string S; public List<Tok> Kids; public bool Str;
        public Tok(char k, string s) { K = k; S = s; }
    }

    partial class Engine
    {
        const string Now = "strftime('%Y-%m-%d %H:%M:%f','now','localtime')";

        static readonly HashSet<string> Keywords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "SELECT", "FROM", "WHERE", "AND", "OR", "NOT", "ON", "AS", "SET", "THEN", "ELSE", "WHEN", "END", "CASE", "IS",
          "IN", "LIKE", "BETWEEN", "GROUP", "ORDER", "BY", "HAVING", "UNION", "ALL", "ASC", "DESC", "JOIN", "INNER",
          "LEFT", "RIGHT", "OUTER", "CROSS", "FULL", "DISTINCT", "INTO", "VALUES", "UPDATE", "DELETE", "INSERT", "EXISTS",
          "ESCAPE", "TOP", "WITH", "CREATE", "TABLE", "ALTER", "DROP", "ADD", "COLUMN", "PRIMARY", "KEY", "DEFAULT",
          "CONSTRAINT", "IDENTITY", "REFERENCES", "FOREIGN", "UNIQUE", "INDEX", "CLUSTERED", "NONCLUSTERED", "COLLATE",
          "NULL", "IF", "BEGIN", "WHILE", "EXEC", "DECLARE", "USE", "TRUNCATE", "PERCENT", "EXCEPT", "INTERSECT", "OVER" };

        /// <summary>SQLite keywords that T-SQL leaves free as names (the alias limit, ...): lexed as quoted names.</summary>
        static readonly HashSet<string> SqliteOnly = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "LIMIT", "AUTOINCREMENT", "DEFERRABLE", "INDEXED", "NATURAL", "NOTHING", "NOTNULL", "RAISE", "RETURNING", "USING" };

        static readonly HashSet<string> Hints = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "NOLOCK", "ROWLOCK", "UPDLOCK", "READPAST", "HOLDLOCK", "TABLOCK", "TABLOCKX", "PAGLOCK", "XLOCK", "READUNCOMMITTED" };

        static List<Tok> Lex(string s)
        {
            var l = new List<Tok>(); int i = 0, n = s.Length;
            Func<char, bool> idc = ch => char.IsLetterOrDigit(ch) || ch == '_' || ch == '$' || ch == '#' || ch == '@' || ch > 127;
            while (i < n)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
                if (c == '/' && i + 1 < n && s[i + 1] == '*') { int e = s.IndexOf("*/", i + 2, StringComparison.Ordinal); i = e < 0 ? n : e + 2; continue; }
                if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'') { i++; c = '\''; }
                int st = i;
                if (c == '\'')
                {
                    i++;
                    while (i < n) { if (s[i] == '\'') { if (i + 1 < n && s[i + 1] == '\'') i += 2; else break; } else i++; }
                    i = Math.Min(i + 1, n);
                    l.Add(new Tok('s', s.Substring(st, i - st)));
                }
                else if (c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : '"';
                    int e = s.IndexOf(close, i + 1); if (e < 0) e = n - 1;
                    l.Add(new Tok('q', "[" + s.Substring(i + 1, e - i - 1) + "]")); i = e + 1;
                }
                else if (c == '@')
                {
                    i++; bool sys = i < n && s[i] == '@'; if (sys) i++;
                    while (i < n && idc(s[i])) i++;
                    l.Add(new Tok(sys ? 'v' : 'p', s.Substring(st, i - st)));
                }
                else if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
                {
                    i += 2; while (i < n && Uri.IsHexDigit(s[i])) i++;
                    l.Add(new Tok('n', "X'" + s.Substring(st + 2, i - st - 2) + "'"));
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
                {
                    while (i < n && (char.IsDigit(s[i]) || s[i] == '.' || ((s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || s[i + 1] == '-' || s[i + 1] == '+'))))
                        i += (s[i] == 'e' || s[i] == 'E') ? 2 : 1;
                    l.Add(new Tok('n', s.Substring(st, i - st)));
                }
                else if (idc(c))
                {
                    while (i < n && idc(s[i])) i++;
                    string w = s.Substring(st, i - st);
                    l.Add(w[0] == '#' || SqliteOnly.Contains(w) ? new Tok('q', "[" + w + "]") : new Tok('w', w));
                }
                else
                {
                    string two = i + 1 < n ? s.Substring(i, 2) : "";
                    if (two == "<=" || two == ">=" || two == "<>" || two == "!=" || two == "||") { l.Add(new Tok('o', two)); i += 2; }
                    else if (two == "!<" || two == "!>") { l.Add(new Tok('o', two == "!<" ? ">=" : "<=")); i += 2; }
                    else { l.Add(new Tok('o', c.ToString())); i++; }
                }
            }
            return l;
        }

        static bool Is(Tok t, string w) => t != null && t.K == 'w' && string.Equals(t.S, w, StringComparison.OrdinalIgnoreCase);
        static string Up(Tok t) => t != null && t.K == 'w' ? t.S.ToUpperInvariant() : "";
        static string Unbr(string s) => s.Trim('[', ']', '"');
        static Tok X(string s, bool str = false) => new Tok('x', s) { Str = str };

        /// <summary>Groups T[a..b) into ( ) and CASE..END nodes.</summary>
        List<Tok> Tree(int a, int b) { int i = a; return Build(b, ref i, false, false); }

        List<Tok> Build(int end, ref int i, bool paren, bool cas)
        {
            var l = new List<Tok>();
            while (i < end)
            {
                var t = T[i++];
                if (t.K == 'o' && t.S == ")") { if (paren) return l; continue; }
                if (t.K == 'o' && t.S == "(") { l.Add(new Tok('g', "") { Kids = Build(end, ref i, true, false) }); continue; }
                if (Is(t, "CASE"))
                {
                    var k = Build(end, ref i, false, true);
                    k.Insert(0, new Tok('w', "CASE")); k.Add(new Tok('w', "END"));
                    l.Add(new Tok('c', "") { Kids = k }); continue;
                }
                if (cas && Is(t, "END")) return l;
                l.Add(t);
            }
            return l;
        }

        static List<List<Tok>> Split(List<Tok> ns)
        {
            var r = new List<List<Tok>> { new List<Tok>() };
            foreach (var t in ns) { if (t.K == 'o' && t.S == ",") r.Add(new List<Tok>()); else r[r.Count - 1].Add(t); }
            return r;
        }

        string Translate(int a, int b) => Emit(Tree(a, b));

        /// <summary>The SQLite statements for the plain T-SQL statement T[a..b).</summary>
        List<string> Statements(int a, int b)
        {
            var ns = Tree(a, b); string u = Up(ns[0]), n1 = ns.Count > 1 ? Up(ns[1]) : "";
            decNames = null;
            switch (u)
            {
                case "SELECT":
                    int into = ns.FindIndex(t => Is(t, "INTO"));
                    if (into > 0)
                    {
                        int from = ns.FindIndex(into, t => Is(t, "FROM")); if (from < 0) from = ns.Count;
                        var name = ns.GetRange(into + 1, from - into - 1);
                        var l = new List<Tok> { new Tok('w', "CREATE") };
                        if (name[0].S.StartsWith("[#")) l.Add(new Tok('w', "TEMP"));
                        l.Add(new Tok('w', "TABLE")); l.AddRange(name); l.Add(new Tok('w', "AS"));
                        l.AddRange(ns.GetRange(0, into)); l.AddRange(ns.Skip(from));
                        ns = l;
                    }
                    else DecimalHints(ns);
                    break;
                case "INSERT":
                    if (n1 != "INTO") ns.Insert(1, new Tok('w', "INTO"));
                    int vi = ns.FindIndex(t => Is(t, "VALUES") || Is(t, "SELECT"));
                    if (vi > 2 && ns[vi - 1].K != 'g')
                    {
                        // no column list: SQL Server leaves out the IDENTITY column, so name the others.
                        var tn = ns.GetRange(2, vi - 2); string tname = Emit(tn), sch = "main";
                        int dot = tname.LastIndexOf('.'); if (dot > 0) { sch = tname.Substring(0, dot); tname = tname.Substring(dot + 1); }
                        var cols = Query("SELECT name, type, pk FROM pragma_table_info('" + Unbr(tname).Replace("'", "''") + "', '" + Unbr(sch) + "')", 0, 0).Rows;
                        if (cols.Any(c => Conv.ToLong(c[2]) == 1 && Conv.ToStr(c[1]) == "INTEGER"))
                            ns.Insert(vi, new Tok('x', "(" + string.Join(", ", cols.Where(c => !(Conv.ToLong(c[2]) == 1 && Conv.ToStr(c[1]) == "INTEGER")).Select(c => "[" + c[0] + "]")) + ")"));
                    }
                    break;
                case "DELETE":
                    if (n1 != "FROM" && ns.Count > 2 && Is(ns[2], "FROM")) ns.RemoveAt(1); // DELETE alias FROM table
                    if (Up(ns[1]) != "FROM") ns.Insert(1, new Tok('w', "FROM"));
                    int w = ns.FindIndex(t => Is(t, "WHERE")); if (w < 0) w = ns.Count;
                    if (w == 4 && ns[3].K == 'w') ns.Insert(3, new Tok('w', "AS"));
                    break;
                case "UPDATE":
                    int fr = ns.FindIndex(t => Is(t, "FROM")); // UPDATE t SET .. FROM t [, u] WHERE .. : SQLite names t once
                    if (fr > 0 && fr + 1 < ns.Count && ns[fr + 1].S.Equals(ns[1].S, StringComparison.OrdinalIgnoreCase))
                    {
                        if (fr + 2 < ns.Count && ns[fr + 2].S == ",") ns.RemoveRange(fr + 1, 2);
                        else if (fr + 2 == ns.Count || Is(ns[fr + 2], "WHERE")) ns.RemoveRange(fr, 2);
                    }
                    for (int i = 3; i + 3 < ns.Count; i++) // SET t.col = ... : SQLite names the column alone
                        if ((Is(ns[i - 1], "SET") || ns[i - 1].S == ",") && ns[i + 1].S == "." && ns[i + 3].S == "=" && ns[i + 2].K != 'o') { ns.RemoveRange(i, 2); }
                    ns = UpdateFrom(ns);
                    break;
                case "TRUNCATE":
                    {
                        string tn = Emit(ns.Skip(2).ToList());
                        var l = new List<string> { "DELETE FROM " + tn };
                        if (!tn.Contains(".") && Query("SELECT 1 FROM sqlite_master WHERE name = 'sqlite_sequence'", 0, 0).Rows.Count > 0)
                            l.Insert(0, "DELETE FROM sqlite_sequence WHERE name = '" + Unbr(tn).Replace("'", "''") + "' COLLATE NOCASE"); // TRUNCATE restarts IDENTITY
                        return l;
                    }
                case "CREATE":
                    if (n1 == "TABLE") return new List<string> { CreateTable(ns) };
                    ns.RemoveAll(t => Is(t, "CLUSTERED") || Is(t, "NONCLUSTERED"));
                    if (ns.Any(t => Is(t, "INDEX")))
                    {
                        int on = ns.FindIndex(t => Is(t, "ON")), g = ns.FindIndex(Math.Max(on, 0), t => t.K == 'g');
                        if (g > 0) ns = ns.Take(g + 1).ToList();
                    }
                    break;
                case "ALTER": if (n1 == "TABLE") return AlterTable(ns); break;
                case "DROP":
                    if (n1 == "INDEX")
                    {
                        int dot = ns.Count > 3 && ns[3].S == "." ? 4 : 2;
                        return new List<string> { "DROP INDEX " + ns[dot].S };
                    }
                    break;
            }
            return new List<string> { Emit(ns) };
        }

        static bool IsName(Tok t) => (t.K == 'w' && !Keywords.Contains(t.S)) || t.K == 'q';

        /// <summary>UPDATE t|alias SET .. FROM .. t [AS] alias ..: SQLite names the target outside FROM, so it takes the alias
        /// when FROM holds nothing else, else it is matched to its FROM instance by rowid (its bare columns qualified).</summary>
        List<Tok> UpdateFrom(List<Tok> ns)
        {
            int set = ns.FindIndex(t => Is(t, "SET")), fr = ns.FindIndex(t => Is(t, "FROM"));
            if (fr < 0 || set < 0) return ns;
            int wh = ns.FindIndex(fr, t => Is(t, "WHERE")); if (wh < 0) wh = ns.Count;
            string tgt = Unbr(ns[set - 1].S); // tgt.col written beside "tgt alias" in FROM: the alias is another instance
            bool own = ns.Where((t, k) => k > set && k + 1 < ns.Count && ns[k + 1].S == "." && Unbr(t.S).Equals(tgt, StringComparison.OrdinalIgnoreCase)).Any();
            for (int j = fr + 1; j < wh; j++)
            {
                int al = j + 1 < wh && Is(ns[j + 1], "AS") ? j + 2 : j + 1;
                if (!IsName(ns[j]) || (j > fr + 1 && ns[j - 1].S != "." && ns[j - 1].S != "," && !Is(ns[j - 1], "JOIN"))) continue;
                bool named = Unbr(ns[j].S).Equals(tgt, StringComparison.OrdinalIgnoreCase);
                if (al >= wh || !IsName(ns[al])) { if (!named) continue; al = j; }
                else if (named ? own : !(set == 2 && Unbr(ns[al].S).Equals(tgt, StringComparison.OrdinalIgnoreCase))) continue;
                int ts = j; while (ts - 2 > fr && ns[ts - 1].S == ".") ts -= 2;
                var table = ns.GetRange(ts, j + 1 - ts); string alias = ns[al].S;
                var r = new List<Tok> { ns[0] }; r.AddRange(table); r.Add(new Tok('w', "AS"));
                if (ts == fr + 1 && al + 1 == wh)
                {
                    r.Add(ns[al]); r.AddRange(ns.GetRange(set, fr - set)); r.AddRange(ns.Skip(wh));
                    return r;
                }
                var cols = new HashSet<string>(Query("SELECT name FROM pragma_table_info('" + Unbr(ns[j].S).Replace("'", "''") + "')", 0, 0).Rows.Select(c => (string)c[0]), StringComparer.OrdinalIgnoreCase);
                Action<List<Tok>, int, int> qualify = null;
                qualify = (l, a, b) =>
                {
                    for (int k = a; k < b; k++)
                    {
                        var t = l[k];
                        if ((t.K == 'g' && !(t.Kids.Count > 0 && Is(t.Kids[0], "SELECT"))) || t.K == 'c') qualify(t.Kids, 0, t.Kids.Count);
                        else if (IsName(t) && cols.Contains(Unbr(t.S)) && !(k > 0 && l[k - 1].S == ".") && !(k + 1 < b && (l[k + 1].S == "." || l[k + 1].K == 'g'))
                            && !(l == ns && k < fr && k + 1 < b && l[k + 1].S == "=" && (Is(l[k - 1], "SET") || l[k - 1].S == ",")))
                            l[k] = X(alias + "." + t.S);
                    }
                };
                qualify(ns, set + 1, fr); qualify(ns, wh + 1, ns.Count);
                r.Add(X("__t")); r.AddRange(ns.GetRange(set, ts - set));
                r.Add(X("(SELECT rowid AS __rid, * FROM " + Emit(table) + ") " + alias)); r.AddRange(ns.GetRange(al + 1, wh - al - 1));
                r.Add(X("WHERE __t.rowid = " + alias + ".__rid" + (wh < ns.Count ? " AND" : "")));
                if (wh < ns.Count) r.Add(new Tok('g', "") { Kids = ns.Skip(wh + 1).ToList() });
                return r;
            }
            return ns;
        }

        string CreateTable(List<Tok> ns)
        {
            int gi = ns.FindIndex(t => t.K == 'g');
            string name = Emit(ns.GetRange(2, gi - 2));
            var defs = Split(ns[gi].Kids);
            string ident = null;
            foreach (var d in defs) if (d.Count > 0 && d.Any(t => Is(t, "IDENTITY"))) ident = Unbr(d[0].S);
            var outDefs = defs.Where(d => d.Count > 0).Select(d => Def(d, ident, false)).Where(s => s != null);
            return "CREATE " + (name.StartsWith("[#") ? "TEMP " : "") + "TABLE " + name + " (" + string.Join(", ", outDefs) + ")";
        }

        List<string> AlterTable(List<Tok> ns)
        {
            int k = ns.FindIndex(2, t => Is(t, "ADD") || Is(t, "ALTER") || Is(t, "DROP"));
            string name = Emit(ns.GetRange(2, k - 2)), act = Up(ns[k]), next = k + 1 < ns.Count ? Up(ns[k + 1]) : "";
            var r = new List<string>();
            if (act == "ADD" && next != "CONSTRAINT" && next != "PRIMARY" && next != "UNIQUE" && next != "FOREIGN" && next != "CHECK" && next != "DEFAULT")
                foreach (var d in Split(ns.Skip(k + 1).ToList())) r.Add("ALTER TABLE " + name + " ADD COLUMN " + Def(d, null, true));
            else if (act == "DROP" && next == "COLUMN")
                foreach (var d in Split(ns.Skip(k + 2).ToList())) r.Add("ALTER TABLE " + name + " DROP COLUMN " + d[0].S);
            // ALTER COLUMN, ADD/DROP CONSTRAINT: SQLite types are dynamic and constraints are not kept: nothing to do.
            return r;
        }

        /// <summary>A column or table constraint definition of CREATE TABLE / ALTER TABLE ADD.</summary>
        string Def(List<Tok> d, string ident, bool alter)
        {
            string f = Up(d[0]);
            if (f == "CONSTRAINT") { d = d.Skip(2).ToList(); f = Up(d[0]); }
            if (f == "PRIMARY" || f == "UNIQUE")
            {
                var g = d.FirstOrDefault(t => t.K == 'g');
                if (g == null) return null;
                var cols = Split(g.Kids).Select(c => Unbr(c[0].S)).ToList();
                if (ident != null && cols.Count == 1 && cols[0].Equals(ident, StringComparison.OrdinalIgnoreCase)) return null;
                return (f == "PRIMARY" && ident == null ? "PRIMARY KEY" : "UNIQUE") + " (" + string.Join(", ", cols.Select(c => "[" + c + "]")) + ")";
            }
            if (f == "FOREIGN" || f == "CHECK" || f == "INDEX") return null;
            string col = d[0].S, type = ""; int i = 1;
            if (i < d.Count && ((d[i].K == 'w' && !Keywords.Contains(d[i].S)) || d[i].K == 'q'))
            {
                type = Unbr(d[i].S).ToLowerInvariant(); i++;
                if (i < d.Count && d[i].K == 'g')
                {
                    string len = string.Join("", d[i].Kids.Select(t => t.S));
                    if (!len.Equals("max", StringComparison.OrdinalIgnoreCase)) type += "(" + len + ")";
                    i++;
                }
            }
            bool idn = false, pk = false, uq = false; var extra = new List<string>();
            for (; i < d.Count; i++)
            {
                string u = Up(d[i]);
                if (u == "IDENTITY") { idn = true; if (i + 1 < d.Count && d[i + 1].K == 'g') i++; }
                else if (u == "NOT") { extra.Add("NOT NULL"); i++; }
                else if ((u == "PRIMARY" || u == "UNIQUE") && d.Skip(i + 1).TakeWhile(t => t.K != 'g').All(t => Is(t, "KEY") || Is(t, "CLUSTERED") || Is(t, "NONCLUSTERED")) && d.Skip(i + 1).Any(t => t.K == 'g'))
                {
                    string tc = Def(d.Skip(i).ToList(), ident, alter); // a table constraint written without a comma
                    return Def(d.Take(i).ToList(), ident, alter) + (tc == null ? "" : ", " + tc);
                }
                else if (u == "PRIMARY") { pk = true; i++; }
                else if (u == "UNIQUE") uq = true;
                else if (u == "CONSTRAINT" || u == "COLLATE") i++;
                else if (u == "CHECK") i++;
                else if (u == "REFERENCES") { i++; if (i + 1 < d.Count && d[i + 1].K == 'g') i++; }
                else if (u == "DEFAULT")
                {
                    i++; string e;
                    if (d[i].K == 'o' && (d[i].S == "-" || d[i].S == "+")) { e = d[i].S + d[i + 1].S; i++; }
                    else if (d[i].K == 'w' && i + 1 < d.Count && d[i + 1].K == 'g') { e = "(" + Emit(d.GetRange(i, 2)) + ")"; i++; }
                    else e = d[i].K == 'g' ? "(" + Emit(d[i].Kids) + ")" : Emit(new List<Tok> { d[i] });
                    if (alter) e = e.Replace(Now, "'" + Conv.DateText(DateTime.Now) + "'");
                    extra.Add("DEFAULT " + e);
                }
            }
            if (idn) return col + " INTEGER PRIMARY KEY AUTOINCREMENT";
            bool chr = Regex.IsMatch(type, "char|text|sysname|uniqueidentifier|xml");
            return col + (type.Length > 0 ? " t_" + type : "") + (chr ? " COLLATE NOCASE" : "") + (pk ? (ident != null ? " UNIQUE" : " PRIMARY KEY") : "") + (uq ? " UNIQUE" : "") + (extra.Count > 0 ? " " + string.Join(" ", extra) : "");
        }

        /// <summary>Translates a token list (a statement, an expression or the inside of parentheses).</summary>
        string Emit(List<Tok> ns)
        {
            if (ns.Count > 0 && Is(ns[0], "SELECT")) ns = SelectAliases(ns);
            var o = new List<Tok>(); string limit = null;
            for (int i = 0; i < ns.Count; i++)
            {
                var n = ns[i];
                if (Is(n, "TOP") && i > 0 && (Is(ns[i - 1], "SELECT") || Is(ns[i - 1], "DISTINCT")) && i + 1 < ns.Count)
                {
                    var a = ns[++i]; limit = a.K == 'g' ? Emit(a.Kids) : a.K == 'p' ? a.S.ToLowerInvariant() : a.S;
                    if (i + 1 < ns.Count && Is(ns[i + 1], "PERCENT")) { i++; limit = null; }
                    continue;
                }
                if (Is(n, "WITH") && i + 1 < ns.Count && Hint(ns[i + 1])) { i++; continue; }
                if (Hint(n)) continue;
                if (n.K == 'v') { o.Add(X(SysVar(n.S))); continue; }
                if (n.K == 'w' && i + 1 < ns.Count && ns[i + 1].K == 'g' && (!Keywords.Contains(n.S) || Is(n, "LEFT") || Is(n, "RIGHT")))
                {
                    o.Add(Func(n.S, ns[i + 1].Kids)); i++; continue;
                }
                if ((n.K == 'w' && !Keywords.Contains(n.S)) || n.K == 'q')
                {
                    var parts = new List<string> { n.S }; int j = i;
                    while (j + 2 < ns.Count && ns[j + 1].K == 'o' && ns[j + 1].S == ".")
                    {
                        var nx = ns[j + 2];
                        if (nx.K == 'w' || nx.K == 'q') { parts.Add(nx.S); j += 2; }
                        else if (nx.K == 'o' && nx.S == ".") { parts.Add(""); j += 1; }
                        else if (nx.K == 'o' && nx.S == "*") { parts.Add("*"); j += 2; break; }
                        else break;
                    }
                    bool alias = j + 1 < ns.Count && ((ns[j + 1].K == 'w' && !Keywords.Contains(ns[j + 1].S)) || Is(ns[j + 1], "AS"));
                    o.Add(X(Name(parts, alias))); i = j; continue;
                }
                o.Add(n);
            }
            // a text function compared with a number compares as a number, as in SQL Server (int outranks varchar)
            Func<Tok, bool> num = t => t.K == 'n' && !t.S.StartsWith("X'");
            for (int k = 1; k + 1 < o.Count; k++)
                if (o[k].K == 'o' && "= < > <= >= <> !=".Split(' ').Contains(o[k].S))
                {
                    if (o[k - 1].K == 'x' && o[k - 1].Str && num(o[k + 1])) o[k - 1] = X("CAST(" + o[k - 1].S + " AS NUMERIC)");
                    else if (o[k + 1].K == 'x' && o[k + 1].Str && num(o[k - 1])) o[k + 1] = X("CAST(" + o[k + 1].S + " AS NUMERIC)");
                    // ISNULL(int column, ..) compared with text: SQL Server converts the text to the column's type
                    else if (o[k - 1].K == 'x' && o[k - 1].S.StartsWith("ifnull(") && (o[k + 1].K == 's' || o[k + 1].K == 'p'))
                        o[k + 1] = X("CASE WHEN typeof(" + o[k - 1].S + ") IN ('integer', 'real') THEN CAST(" + Text(o[k + 1]) + " AS NUMERIC) ELSE " + Text(o[k + 1]) + " END");
                }
            var s = Chain(o);
            return limit != null ? s + " LIMIT " + limit : s;
        }

        /// <summary>SELECT name = expr, ... becomes SELECT expr AS name, ...; a bare column gets its written name as alias.</summary>
        static List<Tok> SelectAliases(List<Tok> ns)
        {
            int end = ns.FindIndex(t => Is(t, "FROM") || Is(t, "INTO") || Is(t, "UNION") || Is(t, "WHERE")); if (end < 0) end = ns.Count;
            var r = new List<Tok>(); int start = 0;
            for (int i = 0; i <= end; i++)
            {
                if (i < end && !(ns[i].K == 'o' && ns[i].S == ",")) continue;
                int a = start; while (a < i && (Is(ns[a], "SELECT") || Is(ns[a], "DISTINCT") || Is(ns[a], "TOP") || (a > 0 && Is(ns[a - 1], "TOP")))) a++;
                r.AddRange(ns.Skip(start).Take(a - start));
                if (i - a > 2 && (ns[a].K == 'w' || ns[a].K == 'q') && ns[a + 1].K == 'o' && ns[a + 1].S == "=")
                { r.AddRange(ns.Skip(a + 2).Take(i - a - 2)); r.Add(new Tok('w', "AS")); r.Add(ns[a]); }
                else
                {
                    r.AddRange(ns.Skip(a).Take(i - a));
                    // a bare column (col, t.col, [col]) is named as the query writes it, not as its table declares it
                    if ((i - a) % 2 == 1 && Enumerable.Range(a, i - a).All(k => (k - a) % 2 == 0 ? IsName(ns[k]) : ns[k].K == 'o' && ns[k].S == "."))
                    { r.Add(new Tok('w', "AS")); r.Add(new Tok('q', "[" + Unbr(ns[i - 1].S) + "]")); }
                }
                if (i < end) r.Add(ns[i]);
                start = i + 1;
            }
            r.AddRange(ns.Skip(end));
            return r;
        }

        Dictionary<string, int> decNames; // result columns (by name; "#i" for unnamed ones) SQL Server types decimal, with their scale

        /// <summary>Finds the select items (at any depth) that SQL Server types decimal: SUM/MIN/MAX/AVG/ISNULL/ABS/ROUND, CASE
        /// and arithmetic over decimal/numeric/money columns of the tables named, and CAST/CONVERT to those types.</summary>
        void DecimalHints(List<Tok> ns)
        {
            var names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            Action<List<Tok>> collect = null;
            collect = l => { foreach (var t in l) if (t.Kids != null) collect(t.Kids); else if (IsName(t)) names.Add(Unbr(t.S)); };
            collect(ns);
            var cols = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            if (names.Count > 0)
                foreach (var r in Query("SELECT c.name, c.type FROM sqlite_master m, pragma_table_info(m.name) c WHERE m.type IN ('table','view') AND m.name IN ("
                    + string.Join(", ", names.Select(n => "'" + n.Replace("'", "''") + "'")) + ") AND (c.type LIKE 't_dec%' OR c.type LIKE 't_num%' OR c.type LIKE 't_%money%')", 0, 0).Rows)
                    cols[(string)r[0]] = Math.Max(cols.ContainsKey((string)r[0]) ? cols[(string)r[0]] : 0, Scale((string)r[1]));
            decNames = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            Walk(ns, cols, true);
        }

        static int Scale(string type)
        {
            var m = Regex.Match(type, @"^(?:t_)?(decimal|numeric|money|smallmoney)\s*(?:\(\s*\d+\s*(?:,\s*(\d+))?)?", RegexOptions.IgnoreCase);
            return !m.Success ? -1 : m.Groups[1].Value.ToLowerInvariant().EndsWith("money") ? 4 : m.Groups[2].Success ? int.Parse(m.Groups[2].Value) : 0;
        }

        /// <summary>The items of the select list starting at l[sel]: expression and alias (null when none).</summary>
        static List<KeyValuePair<List<Tok>, string>> Items(List<Tok> l, int sel)
        {
            int end = l.FindIndex(sel + 1, t => Is(t, "FROM") || Is(t, "INTO") || Is(t, "UNION") || Is(t, "WHERE") || Is(t, "EXCEPT") || Is(t, "INTERSECT")); if (end < 0) end = l.Count;
            var body = l.GetRange(sel + 1, end - sel - 1);
            if (body.Count > 0 && Is(body[0], "DISTINCT")) body.RemoveAt(0);
            if (body.Count > 1 && Is(body[0], "TOP")) body.RemoveRange(0, Is(body.ElementAtOrDefault(2), "PERCENT") ? 3 : 2);
            return Split(SelectAliases(new List<Tok> { l[sel] }.Concat(body).ToList()).Skip(1).ToList()).Select(e =>
            {
                int n = e.Count; bool al = n > 1 && IsName(e[n - 1]) && (Is(e[n - 2], "AS") || (e[n - 2].S != "." && e[n - 2].K != 'o'));
                return new KeyValuePair<List<Tok>, string>(al ? e.Take(Is(e[n - 2], "AS") ? n - 2 : n - 1).ToList() : e, al ? Unbr(e[n - 1].S) : null);
            }).ToList();
        }

        void Walk(List<Tok> l, Dictionary<string, int> cols, bool top)
        {
            foreach (var t in l) if (t.Kids != null) Walk(t.Kids, cols, false); // inner lists first: the outer names win
            for (int s = 0, n = 0; s < l.Count; s++)
                if (Is(l[s], "SELECT"))
                    foreach (var it in Items(l, s))
                    {
                        int k = n++;
                        if (it.Key.All(t => IsName(t) || t.S == ".")) continue; // a bare column keeps its own type
                        if (it.Value != null) decNames[it.Value] = Dec(it.Key, cols);
                        else if (top && Dec(it.Key, cols) >= 0) decNames["#" + k] = Dec(it.Key, cols);
                    }
        }

        /// <summary>The decimal scale SQL Server gives the expression, or -1 when it is not decimal.</summary>
        static int Dec(List<Tok> e, Dictionary<string, int> cols)
        {
            int best = -1; bool div = false;
            for (int i = 0; i < e.Count; i++)
            {
                var t = e[i];
                if (t.K == 'w' && i + 1 < e.Count && e[i + 1].K == 'g')
                {
                    var kids = e[++i].Kids; string f = t.S.ToLowerInvariant();
                    if (f == "cast") { int asI = kids.FindLastIndex(x => Is(x, "AS")); best = Math.Max(best, Scale(string.Join("", kids.Skip(asI + 1).Select(x => x.Kids != null ? "(" + string.Join("", x.Kids.Select(y => y.S)) + ")" : x.S)))); }
                    else if (f == "convert") best = Math.Max(best, Scale(string.Join("", Split(kids)[0].Select(x => x.Kids != null ? "(" + string.Join("", x.Kids.Select(y => y.S)) + ")" : Unbr(x.S)))));
                    else if (Regex.IsMatch(f, "^(sum|min|max|avg|isnull|abs|round|ceiling|floor)$")) best = Math.Max(best, Dec(Split(kids)[0], cols));
                }
                else if (t.K == 'g') best = Math.Max(best, t.Kids.Count > 0 && Is(t.Kids[0], "SELECT") ? (Items(t.Kids, 0).Select(x => Dec(x.Key, cols)).FirstOrDefault()) : Dec(t.Kids, cols));
                else if (t.K == 'c')
                    for (int j = 0; j < t.Kids.Count; j++)
                    {
                        if (!Is(t.Kids[j], "THEN") && !Is(t.Kids[j], "ELSE")) continue;
                        int k = t.Kids.FindIndex(j + 1, x => Is(x, "WHEN") || Is(x, "ELSE") || Is(x, "END"));
                        best = Math.Max(best, Dec(t.Kids.GetRange(j + 1, k - j - 1), cols));
                    }
                else if (IsName(t) && !(i + 1 < e.Count && e[i + 1].S == ".") && cols.ContainsKey(Unbr(t.S))) best = Math.Max(best, cols[Unbr(t.S)]);
                else if (t.K == 'o' && t.S == "/") div = true;
            }
            return div && best >= 0 ? Math.Max(best, 6) : best;
        }

        static bool Hint(Tok g) => g.K == 'g' && g.Kids.Count > 0 && g.Kids.All(t => (t.K == 'o' && t.S == ",") || (t.K == 'w' && Hints.Contains(t.S)));

        string SysVar(string v)
        {
            switch (v.ToUpperInvariant())
            {
                case "@@IDENTITY": return "last_insert_rowid()";
                case "@@ROWCOUNT": return "changes()";
                case "@@ERROR": return "0";
                case "@@TRANCOUNT": return TxId != 0 ? "1" : "0";
                case "@@VERSION": return "'Microsoft SQL Server stand-in (SQLite)'";
                case "@@SPID": return "1";
            }
            throw new Exception(v + " is not available in this stand-in");
        }

        static readonly string[] SysTables = { "sysobjects", "syscolumns", "sysdatabases", "sysindexes" };

        /// <summary>A table or column name: db.dbo.t / dbo.t / db..t / [t] / alias.col; system tables become subqueries.</summary>
        string Name(List<string> p, bool alias)
        {
            string obj = p[p.Count - 1];
            Func<string, bool> dbo = x => x == "" || Unbr(x).Equals("dbo", StringComparison.OrdinalIgnoreCase);
            if (p.Count == 4) return (Schema(Unbr(p[0])) == "main" ? "" : Schema(Unbr(p[0])) + ".") + p[2] + "." + obj;
            if (p.Count == 3 && dbo(p[0])) return p[1] + "." + obj;
            if (p.Count == 2 && !dbo(p[0])) return p[0] + "." + obj;
            string db = p.Count >= 3 ? Unbr(p[p.Count - 3]) : null, sch = Schema(db), bare = Unbr(obj).ToLowerInvariant();
            if (SysTables.Contains(bare)) return "(" + SysView(bare, sch) + ")" + (alias ? "" : " " + bare);
            return (sch != "main" ? sch + "." : "") + obj;
        }

        string SysView(string t, string sch)
        {
            if (t == "sysdatabases")
                return "SELECT column1 AS name, column2 AS dbid FROM (VALUES " + string.Join(", ", Databases().Select((d, k) => "('" + d.Replace("'", "''") + "', " + (k + 1) + ")")) + ")";
            if (t == "sysobjects")
                return "SELECT rowid AS id, name COLLATE t_name AS name, CASE type WHEN 'table' THEN 'U' ELSE 'V' END AS xtype, CASE type WHEN 'table' THEN 'U' ELSE 'V' END AS type, 0 AS uid, 0 AS parent_obj FROM " + sch + ".sqlite_master WHERE type IN ('table','view') AND name NOT LIKE 'sqlite%' AND name <> '" + ProcTable + "'"
                    + (HasProcs(sch) ? " UNION ALL SELECT -rowid, name, 'P', 'P', 0, 0 FROM " + sch + "." + ProcTable : "");
            if (t == "sysindexes")
                return "SELECT (SELECT rowid FROM " + sch + ".sqlite_master t WHERE t.type = 'table' AND t.name = i.tbl_name) AS id, i.name COLLATE t_name AS name FROM " + sch + ".sqlite_master i WHERE i.type = 'index'";
            return "SELECT m.rowid AS id, c.name COLLATE t_name AS name, c.cid + 1 AS colid, 0 AS cdefault, 0 AS xtype, 0 AS length FROM " + sch + ".sqlite_master m, pragma_table_info(m.name, '" + Unbr(sch) + "') c WHERE m.type = 'table'";
        }

        Tok Func(string name, List<Tok> kids)
        {
            var args = Split(kids);
            Func<int, string> A = k => Emit(args[k]);
            Func<int, string> All = k => string.Join(", ", args.Skip(k).Select(x => Emit(x)));
            string l = name.ToLowerInvariant();
            switch (l)
            {
                case "isnull": return X("ifnull(" + All(0) + ")");
                case "getdate": case "sysdatetime": return X(Now);
                case "len": return X("length(rtrim(" + A(0) + "))");
                case "datalength": return X("length(" + A(0) + ")");
                case "substring": return X("substr(" + All(0) + ")", true);
                case "charindex": case "isnumeric": return X("t_" + l + "(" + All(0) + ")");
                case "left": case "right": case "space": case "newid": case "replicate": return X("t_" + l + "(" + All(0) + ")", true);
                case "ltrim": case "rtrim": case "upper": case "lower": case "replace": return X(l + "(" + All(0) + ")", true);
                case "datediff": case "dateadd": case "datepart": return X("t_" + l + "('" + args[0][0].S + "', " + All(1) + ")");
                case "year": case "month": case "day": return X("t_datepart('" + l + "', " + A(0) + ")");
                case "scope_identity": return X("last_insert_rowid()");
                case "db_name": return X("'" + Database + "'", true);
                case "count_big": return X("count(" + A(0) + ")");
                case "convert":
                    {
                        string type = string.Join("", args[0].Select(t => t.K == 'g' ? "(" + string.Join("", t.Kids.Select(k => k.S)) + ")" : Unbr(t.S)));
                        return X("t_convert(" + A(1) + ", '" + type + "', " + (args.Count > 2 ? A(2) : "NULL") + ")", IsChar(type));
                    }
                case "cast":
                    {
                        int asI = kids.FindLastIndex(t => Is(t, "AS"));
                        string type = string.Join("", kids.Skip(asI + 1).Select(t => t.K == 'g' ? "(" + string.Join("", t.Kids.Select(k => k.S)) + ")" : Unbr(t.S)));
                        return X("t_convert(" + Emit(kids.Take(asI).ToList()) + ", '" + type + "', NULL)", IsChar(type));
                    }
                case "object_id":
                    {
                        if (args[0].Count != 1 || args[0][0].K != 's') return X("(SELECT rowid FROM main.sqlite_master WHERE name = " + A(0) + ")");
                        var p = Conv.Unquote(args[0][0].S).Split('.').Select(Unbr).ToList();
                        string sch = Schema(p.Count >= 3 ? p[0] : null);
                        return X("(SELECT rowid FROM " + sch + ".sqlite_master WHERE type IN ('table','view') AND name = '" + p[p.Count - 1].Replace("'", "''") + "' COLLATE NOCASE)");
                    }
            }
            return X(name + "(" + Emit(kids) + ")");
        }

        static bool IsChar(string type) => Regex.IsMatch(type, "char|text", RegexOptions.IgnoreCase);

        static bool Primary(Tok t) => "xsnpgcq".IndexOf(t.K) >= 0 || (t.K == 'w' && (!Keywords.Contains(t.S) || Is(t, "NULL")));
        static bool Unary(Tok t) => t.K == 'o' && (t.S == "-" || t.S == "+" || t.S == "~");

        static int Term(List<Tok> o, int i)
        {
            int j = i; while (j < o.Count && Unary(o[j])) j++;
            if (j >= o.Count || !Primary(o[j])) return i;
            j++;
            while (j < o.Count && o[j].K == 'o' && (o[j].S == "*" || o[j].S == "/" || o[j].S == "%"))
            {
                int k = j + 1; while (k < o.Count && Unary(o[k])) k++;
                if (k >= o.Count || !Primary(o[k])) break;
                j = k + 1;
            }
            return j;
        }

        /// <summary>Emits the tokens, rewriting a + b chains: || when a side is text, else t_add (which decides at run time).</summary>
        string Chain(List<Tok> o)
        {
            var sb = new List<string>(); int i = 0;
            while (i < o.Count)
            {
                if (i == 0 || !Primary(o[i - 1]))
                {
                    int e = Term(o, i);
                    if (e > i)
                    {
                        var terms = new List<int[]> { new[] { i, e } }; var ops = new List<string>(); int j = e;
                        while (j < o.Count && o[j].K == 'o' && (o[j].S == "+" || o[j].S == "-"))
                        {
                            int e2 = Term(o, j + 1); if (e2 <= j + 1) break;
                            ops.Add(o[j].S); terms.Add(new[] { j + 1, e2 }); j = e2;
                        }
                        if (ops.Contains("+"))
                        {
                            Func<int[], string> flat = r => string.Join(" ", o.Skip(r[0]).Take(r[1] - r[0]).Select(Text));
                            Func<int[], bool> str = r => r[1] - r[0] == 1 && (o[r[0]].K == 's' || o[r[0]].Str);
                            string acc = flat(terms[0]); bool isStr = str(terms[0]);
                            for (int k = 0; k < ops.Count; k++)
                            {
                                string t = flat(terms[k + 1]); bool s2 = str(terms[k + 1]);
                                if (ops[k] == "-") { acc = "(" + acc + " - " + t + ")"; isStr = false; }
                                else if (isStr || s2) { acc = "(" + acc + " || " + t + ")"; isStr = true; }
                                else acc = "t_add(" + acc + ", " + t + ")";
                            }
                            sb.Add(acc); i = j; continue;
                        }
                    }
                }
                sb.Add(Text(o[i])); i++;
            }
            var r2 = new StringBuilder();
            foreach (var s in sb) { if (r2.Length > 0 && s != "." && r2[r2.Length - 1] != '.') r2.Append(' '); r2.Append(s); }
            return r2.ToString();
        }

        string Text(Tok t) => t.K == 'g' ? "(" + Emit(t.Kids) + ")" : t.K == 'c' ? Emit(t.Kids) : t.K == 'p' ? t.S.ToLowerInvariant() : t.S;
    }
}
