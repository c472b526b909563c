// stubs/SqlServer: a stand-in for SQL Server, for this project's tests and start command only (not a product).
// It speaks the part of TDS 7.4 ([MS-TDS]) that Mono's System.Data.SqlClient uses (PRELOGIN without encryption,
// LOGIN7, SQL batches, RPC sp_executesql, transaction manager requests, attention) on 127.0.0.1, and hands the
// data work to SQLite (Mono.Data.Sqlite): one SQLite file per database name in the data folder.
// Run: mono stubs/SqlServer/bin/SqlServer.exe <port> <data folder>
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStub
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            if (args.Length < 2) { Console.Error.WriteLine("usage: SqlServer.exe <port> <data folder>"); Environment.Exit(2); }
            Start(int.Parse(args[0]), args[1]);
            Console.WriteLine("SqlServer stand-in listening on 127.0.0.1:" + args[0] + ", data in " + Path.GetFullPath(args[1]));
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>Starts listening (also usable in-process by tests); returns the listener.</summary>
        public static TcpListener Start(int port, string folder)
        {
            Directory.CreateDirectory(folder);
            Engine.Init();
            var l = new TcpListener(IPAddress.Loopback, port);
            l.Start();
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient c;
                    try { c = l.AcceptTcpClient(); } catch { return; }
                    new Thread(() => new Session(c, folder).Run()) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
            return l;
        }
    }

    /// <summary>One client connection: reads TDS messages and writes the token stream answers.</summary>
    class Session
    {
        readonly TcpClient client; readonly NetworkStream ns; readonly Engine eng;
        int packetSize = 4096; string loginDb;
        MemoryStream outBuf = new MemoryStream();
        static readonly byte[] Collation = { 0x04, 0x08, 0xD0, 0x00, 0x00 }; // Chinese_PRC_CI_AS (LCID 0x0804)
        static Encoding Ansi;

        public Session(TcpClient c, string folder)
        {
            client = c; ns = c.GetStream(); eng = new Engine(folder);
            if (Ansi == null) { try { Ansi = Encoding.GetEncoding(936); } catch { Ansi = Encoding.UTF8; } }
        }

        public void Run()
        {
            try
            {
                byte type, status; byte[] msg;
                while (ReadMessage(out type, out status, out msg))
                {
                    if ((status & 0x08) != 0 && loginDb != null) // RESETCONNECTION from the pool
                        try { eng.Reset(loginDb); } catch (Exception e) { Console.Error.WriteLine("SqlServer stand-in: reset: " + e.Message); }
                    switch (type)
                    {
                        case 0x12: PreLogin(); break;
                        case 0x10: Login(msg); break;
                        case 0x01: Batch(msg); break;
                        case 0x03: Rpc(msg); break;
                        case 0x0E: Tm(msg); break;
                        case 0x06: Done(0xFD, 0x20, 0, 0); break; // attention: acknowledge
                        default: Error("unsupported TDS message type " + type); Done(0xFD, 0x02, 0, 0); break;
                    }
                    Flush();
                }
            }
            catch (IOException) { }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
            catch (Exception e) { Console.Error.WriteLine("SqlServer stand-in: " + e); }
            finally { eng.Dispose(); client.Close(); }
        }

        bool ReadMessage(out byte type, out byte status, out byte[] data)
        {
            var ms = new MemoryStream(); type = 0; status = 0; data = null; bool first = true;
            var h = new byte[8];
            while (true)
            {
                if (!ReadFull(h, 8)) return false;
                if (first) { type = h[0]; status = h[1]; first = false; }
                int len = (h[2] << 8) | h[3];
                var body = new byte[len - 8];
                if (!ReadFull(body, body.Length)) return false;
                ms.Write(body, 0, body.Length);
                if ((h[1] & 0x01) != 0) break;
            }
            data = ms.ToArray();
            return true;
        }

        bool ReadFull(byte[] b, int n)
        {
            int o = 0;
            while (o < n) { int r = ns.Read(b, o, n - o); if (r <= 0) return false; o += r; }
            return true;
        }

        void Flush()
        {
            var all = outBuf.ToArray(); outBuf = new MemoryStream();
            int max = packetSize - 8, off = 0; byte id = 1;
            do
            {
                int n = Math.Min(max, all.Length - off);
                var p = new byte[n + 8];
                p[0] = 0x04; p[1] = (byte)(off + n >= all.Length ? 1 : 0);
                p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8); p[6] = id++;
                Buffer.BlockCopy(all, off, p, 8, n);
                ns.Write(p, 0, p.Length);
                off += n;
            } while (off < all.Length);
        }

        // ---- token writing ----
        void B(int v) { outBuf.WriteByte((byte)v); }
        void U16(int v) { B(v); B(v >> 8); }
        void U32(long v) { U16((int)(v & 0xFFFF)); U16((int)((v >> 16) & 0xFFFF)); }
        void U64(long v) { U32(v & 0xFFFFFFFF); U32((long)((ulong)v >> 32)); }
        void Bytes(byte[] b) { outBuf.Write(b, 0, b.Length); }
        void BVar(string s) { B(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        void UsVar(string s) { U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

        void Done(int token, int status, int curCmd, long count)
        {
            B(token); U16(status); U16(curCmd); U64(count);
        }

        void Error(string msg)
        {
            if (msg.Length > 4000) msg = msg.Substring(0, 4000);
            var body = new MemoryStream(); var save = outBuf; outBuf = body;
            U32(50000); B(1); B(16); UsVar(msg); BVar("SqlServerStub"); BVar(""); U32(1);
            outBuf = save; B(0xAA); U16((int)body.Length); Bytes(body.ToArray());
        }

        void Env(int type, string newV, string oldV)
        {
            var n = Encoding.Unicode.GetBytes(newV); var o = Encoding.Unicode.GetBytes(oldV);
            B(0xE3); U16(3 + n.Length + o.Length); B(type); B(newV.Length); Bytes(n); B(oldV.Length); Bytes(o);
        }

        void EnvBin(int type, byte[] n, byte[] o)
        {
            B(0xE3); U16(3 + n.Length + o.Length); B(type); B(n.Length); Bytes(n); B(o.Length); Bytes(o);
        }

        // ---- messages ----
        void PreLogin()
        {
            // options: VERSION, ENCRYPTION (ENCRYPT_NOT_SUP), INSTOPT, THREADID, MARS; then terminator.
            var opts = new[] { new byte[] { 0x10, 0, 0, 0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
            int off = opts.Length * 5 + 1;
            for (int i = 0; i < opts.Length; i++) { B(i); B(off >> 8); B(off); B(opts[i].Length >> 8); B(opts[i].Length); off += opts[i].Length; }
            B(0xFF);
            foreach (var o in opts) Bytes(o);
        }

        static string Str(byte[] m, int at) => Encoding.Unicode.GetString(m, BitConverter.ToUInt16(m, at), BitConverter.ToUInt16(m, at + 2) * 2);

        void Login(byte[] m)
        {
            int ps = BitConverter.ToInt32(m, 8);
            if (ps >= 512 && ps <= 32767) packetSize = ps;
            string db = Str(m, 68);
            if (db.Length == 0) db = "master";
            try { eng.Use(db); }
            catch (Exception e) { Error("Cannot open database \"" + db + "\" requested by the login. " + e.Message); Done(0xFD, 0x02, 0, 0); return; }
            loginDb = db;
            Env(1, eng.Database, "master");
            EnvBin(7, Collation, new byte[0]);
            Env(4, packetSize.ToString(CultureInfo.InvariantCulture), "4096");
            var body = new MemoryStream(); var save = outBuf; outBuf = body;
            B(1); B(0x74); B(0); B(0); B(4); BVar("Microsoft SQL Server"); B(10); B(0); B(0); B(0);
            outBuf = save; B(0xAD); U16((int)body.Length); Bytes(body.ToArray());
            Done(0xFD, 0, 0, 0);
        }

        static int SkipHeaders(byte[] m) => m.Length >= 4 && BitConverter.ToInt32(m, 0) <= m.Length && BitConverter.ToInt32(m, 0) >= 4 ? BitConverter.ToInt32(m, 0) : 0;

        void Batch(byte[] m)
        {
            int o = SkipHeaders(m);
            Run(Encoding.Unicode.GetString(m, o, m.Length - o), null, false);
        }

        /// <summary>Runs T-SQL and writes result sets, DONE tokens and the error if any.</summary>
        void Run(string sql, Dictionary<string, object> pars, bool rpc)
        {
            string oldDb = eng.Database; int done = rpc ? 0xFF : 0xFD; bool any = false;
            try
            {
                eng.Execute(sql, pars, r =>
                {
                    if (eng.Database != oldDb) { Env(1, eng.Database, oldDb); oldDb = eng.Database; }
                    if (r.Cols != null) WriteRows(r);
                    Done(done, 0x01 | (r.Count >= 0 ? 0x10 : 0), r.CurCmd, Math.Max(0, r.Count));
                    any = true;
                });
                if (rpc) { B(0x79); U32(0); Done(0xFE, 0, 0xE0, 0); }
                else if (!any) Done(0xFD, 0, 0, 0);
                else SetFinal();
            }
            catch (Exception e)
            {
                Error(e.Message);
                if (rpc) { Done(0xFF, 0x02, 0, 0); B(0x79); U32(0); Done(0xFE, 0x02, 0xE0, 0); }
                else Done(0xFD, 0x02, 0, 0);
            }
        }

        // clears the DONE_MORE bit of the last DONE token written (13 bytes from the end).
        void SetFinal()
        {
            var buf = outBuf.GetBuffer(); long p = outBuf.Length - 12;
            buf[p] = (byte)(buf[p] & ~0x01);
        }

        void Rpc(byte[] m)
        {
            var r = new Reader(m, SkipHeaders(m), Ansi);
            string proc; int nameLen = r.U16();
            if (nameLen == 0xFFFF) { int id = r.U16(); proc = id == 10 ? "sp_executesql" : "#" + id; }
            else proc = r.Chars(nameLen);
            r.U16(); // option flags
            var pars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase); var list = new List<object>();
            while (r.Pos < m.Length && m[r.Pos] != 0x80 && m[r.Pos] != 0xFF)
            {
                string name = r.Chars(r.U8()); r.U8();
                object v = r.Value();
                list.Add(v);
                if (name.Length > 0) pars[name.StartsWith("@") ? name : "@" + name] = v;
            }
            if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                string stmt = list[0] as string;
                Run(stmt ?? "", pars, true);
            }
            else
            {
                // a stored procedure call by name: run it as EXEC so the error names it.
                Run("EXEC " + proc, pars, true);
            }
        }

        void Tm(byte[] m)
        {
            var r = new Reader(m, SkipHeaders(m), Ansi);
            int req = r.U16();
            try
            {
                if (req == 5) { eng.Begin(); EnvBin(8, BitConverter.GetBytes(eng.TxId), new byte[0]); }
                else if (req == 7 || req == 8)
                {
                    long id = eng.TxId;
                    if (req == 7) eng.Commit(); else eng.Rollback();
                    EnvBin(req == 7 ? 9 : 10, new byte[0], BitConverter.GetBytes(id));
                }
                else if (req != 0) throw new Exception("unsupported transaction manager request " + req);
                Done(0xFD, 0, 0, 0);
            }
            catch (Exception e) { Error(e.Message); Done(0xFD, 0x02, 0, 0); }
        }

        // ---- result sets ----
        void WriteRows(Result r)
        {
            int n = r.Cols.Length;
            B(0x81); U16(n);
            foreach (var c in r.Cols)
            {
                U32(0); U16(0x0001 | 0x0008);
                switch (c.T)
                {
                    case 'i': B(0x26); B(c.Size); break;
                    case 'b': B(0x68); B(1); break;
                    case 'f': B(0x6D); B(c.Size); break;
                    case 'm': B(0x6A); B(17); B(38); B(c.Scale); break;
                    case 'd': B(0x6F); B(8); break;
                    case 'x': B(0xA5); U16(0xFFFF); break;
                    default: B(0xE7); U16(c.Size == 0 ? 0xFFFF : 8000); Bytes(Collation); break;
                }
                BVar(c.Name);
            }
            foreach (var row in r.Rows)
            {
                B(0xD1);
                for (int i = 0; i < n; i++) WriteValue(r.Cols[i], row[i]);
            }
        }

        void WriteValue(Col c, object v)
        {
            if (v == null || v is DBNull)
            {
                if (c.T == 'x' || (c.T == 's' && c.Size == 0)) U64(-1);
                else if (c.T == 's') U16(0xFFFF);
                else B(0);
                return;
            }
            switch (c.T)
            {
                case 'i':
                    long l = Conv.ToLong(v); B(c.Size);
                    if (c.Size == 1) B((int)l); else if (c.Size == 2) U16((int)l); else if (c.Size == 4) U32(l); else U64(l);
                    break;
                case 'b': B(1); B(Conv.ToBool(v) ? 1 : 0); break;
                case 'f':
                    double d = Conv.ToDouble(v); B(c.Size);
                    Bytes(c.Size == 4 ? BitConverter.GetBytes((float)d) : BitConverter.GetBytes(d));
                    break;
                case 'm':
                    decimal m = Conv.ToDecimal(v), sc = 1;
                    for (int i = 0; i < c.Scale; i++) sc *= 10;
                    decimal u = Math.Round(m * sc, MidpointRounding.AwayFromZero);
                    int[] bits = decimal.GetBits(Math.Abs(u));
                    B(17); B(u < 0 ? 0 : 1); U32((uint)bits[0]); U32((uint)bits[1]); U32((uint)bits[2]); U32(0);
                    break;
                case 'd':
                    DateTime t = Conv.ToDate(v);
                    int days = (t.Date - new DateTime(1900, 1, 1)).Days;
                    long ticks = (long)Math.Round(t.TimeOfDay.Ticks / 10000.0 * 0.3);
                    if (ticks >= 25920000) { days++; ticks = 0; }
                    B(8); U32(days); U32(ticks);
                    break;
                case 'x': Plp(v as byte[] ?? Encoding.UTF8.GetBytes(Conv.ToStr(v))); break;
                default:
                    var s = Encoding.Unicode.GetBytes(Conv.ToStr(v));
                    if (c.Size == 0) Plp(s); else { U16(s.Length); Bytes(s); }
                    break;
            }
        }

        void Plp(byte[] b)
        {
            U64(b.Length);
            if (b.Length > 0) { U32(b.Length); Bytes(b); }
            U32(0);
        }
    }

    /// <summary>Reads the values of RPC parameters (TYPE_INFO followed by the value).</summary>
    class Reader
    {
        readonly byte[] m; public int Pos; readonly Encoding ansi;
        public Reader(byte[] m, int pos, Encoding ansi) { this.m = m; Pos = pos; this.ansi = ansi; }
        public int U8() => m[Pos++];
        public int U16() { int v = BitConverter.ToUInt16(m, Pos); Pos += 2; return v; }
        public int I32() { int v = BitConverter.ToInt32(m, Pos); Pos += 4; return v; }
        public byte[] Take(int n) { var b = new byte[n]; Buffer.BlockCopy(m, Pos, b, 0, n); Pos += n; return b; }
        public string Chars(int n) { var s = Encoding.Unicode.GetString(m, Pos, n * 2); Pos += n * 2; return s; }

        public object Value()
        {
            int t = U8();
            switch (t)
            {
                case 0x1F: return null;
                case 0x30: return (long)U8();
                case 0x32: return (long)U8();
                case 0x34: return (long)(short)U16();
                case 0x38: return (long)I32();
                case 0x7F: { long v = BitConverter.ToInt64(m, Pos); Pos += 8; return v; }
                case 0x3B: { float f = BitConverter.ToSingle(m, Pos); Pos += 4; return (double)f; }
                case 0x3E: { double f = BitConverter.ToDouble(m, Pos); Pos += 8; return f; }
                case 0x3D: return DateTimeValue(8);
                case 0x3A: return DateTimeValue(4);
                case 0x3C: return Money(8);
                case 0x7A: return Money(4);
            }
            if (t == 0x26 || t == 0x68 || t == 0x6D || t == 0x6F || t == 0x6E || t == 0x24 || t == 0x6A || t == 0x6C || t == 0x37 || t == 0x3F)
            {
                U8(); int prec = 0, scale = 0;
                if (t == 0x6A || t == 0x6C || t == 0x37 || t == 0x3F) { prec = U8(); scale = U8(); }
                int len = U8();
                if (len == 0) return null;
                switch (t)
                {
                    case 0x26: { long v = len == 1 ? m[Pos] : len == 2 ? BitConverter.ToInt16(m, Pos) : len == 4 ? BitConverter.ToInt32(m, Pos) : BitConverter.ToInt64(m, Pos); Pos += len; return v; }
                    case 0x68: return (long)U8();
                    case 0x6D: { double v = len == 4 ? BitConverter.ToSingle(m, Pos) : BitConverter.ToDouble(m, Pos); Pos += len; return v; }
                    case 0x6F: Pos--; return DateTimeValue(U8());
                    case 0x6E: Pos--; return Money(U8());
                    case 0x24: return new Guid(Take(16)).ToString().ToUpperInvariant();
                    default:
                        {
                            bool pos = U8() == 1; var b = Take(len - 1); var w = new int[4];
                            for (int i = 0; i < b.Length && i < 12; i++) w[i / 4] |= b[i] << (8 * (i % 4));
                            decimal d = new decimal(w[0], w[1], w[2], !pos, (byte)scale);
                            return (double)d;
                        }
                }
            }
            if (t == 0x28 || t == 0x29 || t == 0x2A || t == 0x2B)
            {
                int scale = t == 0x28 ? 0 : U8(); int len = U8();
                if (len == 0) return null;
                var b = Take(len); long time = 0; int tl = len - 3 - (t == 0x2B ? 2 : 0);
                if (t == 0x29) tl = len;
                for (int i = 0; i < tl; i++) time |= (long)b[i] << (8 * i);
                for (int i = scale; i < 7; i++) time *= 10;
                var dt = new DateTime(1, 1, 1);
                if (t != 0x29) { int days = b[tl] | (b[tl + 1] << 8) | (b[tl + 2] << 16); dt = dt.AddDays(days); }
                dt = dt.AddTicks(t == 0x28 ? 0 : time);
                return Conv.DateText(dt);
            }
            if (t == 0xA5 || t == 0xA7 || t == 0xAD || t == 0xAF || t == 0xE7 || t == 0xEF)
            {
                int max = U16(); bool chr = t == 0xA7 || t == 0xAF || t == 0xE7 || t == 0xEF;
                if (chr) Pos += 5;
                byte[] data;
                if (max == 0xFFFF) data = PlpData();
                else { int len = U16(); data = len == 0xFFFF ? null : Take(len); }
                if (data == null) return null;
                if (!chr) return data;
                return t == 0xE7 || t == 0xEF ? Encoding.Unicode.GetString(data) : ansi.GetString(data);
            }
            if (t == 0x22 || t == 0x23 || t == 0x63)
            {
                I32(); if (t != 0x22) Pos += 5;
                int len = I32();
                if (len == -1) return null;
                var data = Take(len);
                return t == 0x22 ? (object)data : t == 0x63 ? Encoding.Unicode.GetString(data) : ansi.GetString(data);
            }
            throw new Exception("unsupported parameter type 0x" + t.ToString("X2"));
        }

        byte[] PlpData()
        {
            long total = BitConverter.ToInt64(m, Pos); Pos += 8;
            if (total == -1) return null;
            var ms = new MemoryStream();
            while (true) { int n = I32(); if (n == 0) break; ms.Write(m, Pos, n); Pos += n; }
            return ms.ToArray();
        }

        object DateTimeValue(int len)
        {
            if (len == 0) return null;
            DateTime d;
            if (len == 4) { int days = U16(), mins = U16(); d = new DateTime(1900, 1, 1).AddDays(days).AddMinutes(mins); }
            else { int days = I32(); long ticks = (uint)I32(); d = new DateTime(1900, 1, 1).AddDays(days).AddMilliseconds(Math.Round(ticks / 0.3)); }
            return Conv.DateText(d);
        }

        object Money(int len)
        {
            if (len == 0) return null;
            long v = len == 4 ? I32() : ((long)I32() << 32) | (uint)I32();
            return v / 10000.0;
        }
    }
}
