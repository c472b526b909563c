// stubs/SqlServer: value conversions and the T-SQL functions SQLite lacks (registered as t_* SQLite functions).
using System;
using System.Globalization;
using System.Text;
using Mono.Data.Sqlite;

namespace SqlServerStub
{
    static class Conv
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        static readonly string[] DateFormats = { "yyyy-MM-dd HH:mm:ss.fff", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy/MM/dd HH:mm:ss", "yyyy/MM/dd", "yyyyMMdd", "yyyy-M-d H:m:s", "yyyy-M-d", "yyyy/M/d H:m:s", "yyyy/M/d", "yyyy-MM-ddTHH:mm:ss.fff", "yyyy-MM-ddTHH:mm:ss" };

        public static string DateText(DateTime d) => d.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv);
        public static string Unquote(string s) => s.Length >= 2 && s[0] == '\'' ? s.Substring(1, s.Length - 2).Replace("''", "'") : s;

        public static bool TryDate(object v, out DateTime d)
        {
            d = new DateTime(1900, 1, 1);
            if (v is DateTime) { d = (DateTime)v; return true; }
            if (v is long || v is double) { d = d.AddDays(ToDouble(v)); return true; }
            var s = (v as string ?? "").Trim();
            if (s.Length == 0) return true;
            return DateTime.TryParseExact(s, DateFormats, Inv, DateTimeStyles.AllowWhiteSpaces, out d) || DateTime.TryParse(s, Inv, DateTimeStyles.AllowWhiteSpaces, out d);
        }

        public static DateTime ToDate(object v) { DateTime d; return TryDate(v, out d) ? d : new DateTime(1900, 1, 1); }

        public static long ToLong(object v)
        {
            if (v is long) return (long)v;
            if (v is bool) return (bool)v ? 1 : 0;
            if (v is string) { double d; return double.TryParse(((string)v).Trim(), NumberStyles.Float, Inv, out d) ? (long)d : 0; }
            try { return Convert.ToInt64(Math.Truncate(Convert.ToDouble(v, Inv))); } catch { return 0; }
        }

        public static double ToDouble(object v)
        {
            if (v is string) { double d; return double.TryParse(((string)v).Trim(), NumberStyles.Float, Inv, out d) ? d : 0; }
            try { return Convert.ToDouble(v, Inv); } catch { return 0; }
        }

        public static decimal ToDecimal(object v)
        {
            if (v is string) { decimal d; return decimal.TryParse(((string)v).Trim(), NumberStyles.Float, Inv, out d) ? d : 0; }
            try { return Convert.ToDecimal(v, Inv); } catch { return 0; }
        }

        public static bool ToBool(object v) => v is string ? ((string)v).Trim() == "1" || ((string)v).Trim().Equals("true", StringComparison.OrdinalIgnoreCase) : ToDouble(v) != 0;

        public static string ToStr(object v)
        {
            if (v == null || v is DBNull) return null;
            if (v is string) return (string)v;
            if (v is double) return ((double)v).ToString("0.###############", Inv);
            if (v is DateTime) return DateText((DateTime)v);
            if (v is bool) return (bool)v ? "1" : "0";
            if (v is byte[]) { var sb = new StringBuilder("0x"); foreach (var b in (byte[])v) sb.Append(b.ToString("X2")); return sb.ToString(); }
            return Convert.ToString(v, Inv);
        }

        static readonly string[,] Styles = { { "120", "yyyy-MM-dd HH:mm:ss" }, { "20", "yyyy-MM-dd HH:mm:ss" }, { "121", "yyyy-MM-dd HH:mm:ss.fff" }, { "21", "yyyy-MM-dd HH:mm:ss.fff" }, { "126", "yyyy-MM-ddTHH:mm:ss.fff" }, { "23", "yyyy-MM-dd" }, { "112", "yyyyMMdd" }, { "108", "HH:mm:ss" }, { "8", "HH:mm:ss" }, { "24", "HH:mm:ss" }, { "111", "yyyy/MM/dd" }, { "102", "yyyy.MM.dd" }, { "101", "MM/dd/yyyy" }, { "103", "dd/MM/yyyy" }, { "110", "MM-dd-yyyy" }, { "114", "HH:mm:ss:fff" }, { "12", "yyMMdd" }, { "11", "yy/MM/dd" } };

        /// <summary>CONVERT(type, v, style) / CAST(v AS type).</summary>
        public static object ConvertTo(object v, string type, object style)
        {
            if (v == null || v is DBNull) return null;
            type = type.ToLowerInvariant();
            string bt = type.Split('(')[0].Trim(); int len = -1;
            var m = System.Text.RegularExpressions.Regex.Match(type, @"\((\d+)(?:\s*,\s*(\d+))?\)");
            if (m.Success) len = int.Parse(m.Groups[1].Value);
            switch (bt)
            {
                case "int": case "bigint": case "smallint": case "tinyint": case "integer": return ToLong(v);
                case "bit": return ToBool(v) ? 1L : 0L;
                case "float": case "real": return ToDouble(v);
                case "decimal": case "numeric": case "money": case "smallmoney":
                    int sc = bt.EndsWith("money") ? 4 : m.Success && m.Groups[2].Success ? int.Parse(m.Groups[2].Value) : 0;
                    return Math.Round(ToDouble(v), sc, MidpointRounding.AwayFromZero);
                case "datetime": case "smalldatetime": case "datetime2": return DateText(ToDate(v));
                case "date": return ToDate(v).ToString("yyyy-MM-dd", Inv);
                case "varbinary": case "binary": case "image": return v is byte[] ? v : Encoding.UTF8.GetBytes(ToStr(v));
            }
            string s = ToStr(v);
            if (style != null && !(style is DBNull))
            {
                string st = ToLong(style).ToString(Inv); DateTime d;
                for (int i = 0; i < Styles.GetLength(0); i++)
                    if (Styles[i, 0] == st && TryDate(v, out d) && !(v is string && ((string)v).Trim().Length == 0)) { s = d.ToString(Styles[i, 1], Inv); break; }
            }
            if (len > 0 && s.Length > len && (bt.Contains("char"))) s = s.Substring(0, len);
            return s;
        }
    }

    abstract class Fn : SqliteFunction
    {
        public override object Invoke(object[] a)
        {
            for (int i = 0; i < a.Length; i++) if (a[i] is DBNull) a[i] = null;
            try { return Run(a) ?? DBNull.Value; } catch { return DBNull.Value; } // an exception must not cross SQLite's native callback
        }
        protected abstract object Run(object[] a);
    }

    [SqliteFunction(Name = "t_add", Arguments = 2, FuncType = FunctionType.Scalar)]
    class FAdd : Fn
    {
        protected override object Run(object[] a)
        {
            if (a[0] == null || a[1] == null) return null;
            bool s0 = a[0] is string, s1 = a[1] is string;
            if (s0 && s1) return (string)a[0] + (string)a[1];
            if (a[0] is byte[] || a[1] is byte[]) return Conv.ToStr(a[0]) + Conv.ToStr(a[1]);
            if (a[0] is long && a[1] is long) return (long)a[0] + (long)a[1];
            if (s0 || s1)
            {
                double d; string s = (string)(s0 ? a[0] : a[1]);
                if (!double.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return Conv.ToStr(a[0]) + Conv.ToStr(a[1]);
                object other = s0 ? a[1] : a[0];
                if (other is long && d == Math.Floor(d) && !s.Contains(".")) return (long)d + (long)other;
                return d + Conv.ToDouble(other);
            }
            return Conv.ToDouble(a[0]) + Conv.ToDouble(a[1]);
        }
    }

    [SqliteFunction(Name = "t_convert", Arguments = 3, FuncType = FunctionType.Scalar)]
    class FConvert : Fn { protected override object Run(object[] a) => Conv.ConvertTo(a[0], Conv.ToStr(a[1]), a[2]); }

    [SqliteFunction(Name = "t_charindex", Arguments = -1, FuncType = FunctionType.Scalar)]
    class FCharIndex : Fn
    {
        protected override object Run(object[] a)
        {
            if (a[0] == null || a[1] == null) return null;
            int start = a.Length > 2 && a[2] != null ? Math.Max(0, (int)Conv.ToLong(a[2]) - 1) : 0;
            string s = Conv.ToStr(a[1]);
            if (start > s.Length) return 0L;
            return (long)(s.IndexOf(Conv.ToStr(a[0]), start, StringComparison.OrdinalIgnoreCase) + 1);
        }
    }

    [SqliteFunction(Name = "t_left", Arguments = 2, FuncType = FunctionType.Scalar)]
    class FLeft : Fn { protected override object Run(object[] a) { if (a[0] == null || a[1] == null) return null; var s = Conv.ToStr(a[0]); int n = (int)Math.Max(0, Conv.ToLong(a[1])); return s.Length <= n ? s : s.Substring(0, n); } }

    [SqliteFunction(Name = "t_right", Arguments = 2, FuncType = FunctionType.Scalar)]
    class FRight : Fn { protected override object Run(object[] a) { if (a[0] == null || a[1] == null) return null; var s = Conv.ToStr(a[0]); int n = (int)Math.Max(0, Conv.ToLong(a[1])); return s.Length <= n ? s : s.Substring(s.Length - n); } }

    [SqliteFunction(Name = "t_space", Arguments = 1, FuncType = FunctionType.Scalar)]
    class FSpace : Fn { protected override object Run(object[] a) => a[0] == null ? null : new string(' ', (int)Math.Max(0, Conv.ToLong(a[0]))); }

    [SqliteFunction(Name = "t_replicate", Arguments = 2, FuncType = FunctionType.Scalar)]
    class FReplicate : Fn { protected override object Run(object[] a) { if (a[0] == null || a[1] == null) return null; var sb = new StringBuilder(); for (long i = 0; i < Conv.ToLong(a[1]); i++) sb.Append(Conv.ToStr(a[0])); return sb.ToString(); } }

    [SqliteFunction(Name = "t_newid", Arguments = 0, FuncType = FunctionType.Scalar)]
    class FNewId : Fn { protected override object Run(object[] a) => Guid.NewGuid().ToString().ToUpperInvariant(); }

    [SqliteFunction(Name = "t_isnumeric", Arguments = 1, FuncType = FunctionType.Scalar)]
    class FIsNumeric : Fn
    {
        protected override object Run(object[] a)
        {
            if (a[0] == null) return 0L;
            if (!(a[0] is string)) return a[0] is byte[] ? 0L : 1L;
            double d; return double.TryParse(((string)a[0]).Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? 1L : 0L;
        }
    }

    [SqliteFunction(Name = "t_datediff", Arguments = 3, FuncType = FunctionType.Scalar)]
    class FDateDiff : Fn
    {
        protected override object Run(object[] a)
        {
            DateTime x, y;
            if (a[1] == null || a[2] == null || !Conv.TryDate(a[1], out x) || !Conv.TryDate(a[2], out y)) return null;
            switch (Funcs.Part(a[0]))
            {
                case "year": return (long)(y.Year - x.Year);
                case "quarter": return (long)((y.Year - x.Year) * 4 + (y.Month - 1) / 3 - (x.Month - 1) / 3);
                case "month": return (long)((y.Year - x.Year) * 12 + y.Month - x.Month);
                case "week": return (long)Math.Floor(((y.Date - x.Date).Days + (int)x.DayOfWeek) / 7.0);
                case "hour": return (long)Math.Floor((y - x.Date).TotalHours) - (long)Math.Floor((x - x.Date).TotalHours);
                case "minute": return (long)((y.Ticks / TimeSpan.TicksPerMinute) - (x.Ticks / TimeSpan.TicksPerMinute));
                case "second": return (long)((y.Ticks / TimeSpan.TicksPerSecond) - (x.Ticks / TimeSpan.TicksPerSecond));
                case "millisecond": return (long)(y - x).TotalMilliseconds;
                default: return (long)(y.Date - x.Date).Days;
            }
        }
    }

    [SqliteFunction(Name = "t_dateadd", Arguments = 3, FuncType = FunctionType.Scalar)]
    class FDateAdd : Fn
    {
        protected override object Run(object[] a)
        {
            DateTime d; if (a[1] == null || a[2] == null || !Conv.TryDate(a[2], out d)) return null;
            double n = Conv.ToDouble(a[1]); int k = (int)n;
            switch (Funcs.Part(a[0]))
            {
                case "year": d = d.AddYears(k); break;
                case "quarter": d = d.AddMonths(3 * k); break;
                case "month": d = d.AddMonths(k); break;
                case "week": d = d.AddDays(7 * k); break;
                case "hour": d = d.AddHours(k); break;
                case "minute": d = d.AddMinutes(k); break;
                case "second": d = d.AddSeconds(k); break;
                case "millisecond": d = d.AddMilliseconds(k); break;
                default: d = d.AddDays(k); break;
            }
            return Conv.DateText(d);
        }
    }

    [SqliteFunction(Name = "t_datepart", Arguments = 2, FuncType = FunctionType.Scalar)]
    class FDatePart : Fn
    {
        protected override object Run(object[] a)
        {
            DateTime d; if (a[1] == null || !Conv.TryDate(a[1], out d)) return null;
            switch (Funcs.Part(a[0]))
            {
                case "year": return (long)d.Year;
                case "quarter": return (long)((d.Month - 1) / 3 + 1);
                case "month": return (long)d.Month;
                case "dayofyear": return (long)d.DayOfYear;
                case "weekday": return (long)d.DayOfWeek + 1;
                case "week": return (long)((d.DayOfYear - 1 + (int)new DateTime(d.Year, 1, 1).DayOfWeek) / 7 + 1);
                case "hour": return (long)d.Hour;
                case "minute": return (long)d.Minute;
                case "second": return (long)d.Second;
                case "millisecond": return (long)d.Millisecond;
                default: return (long)d.Day;
            }
        }
    }

    static class Funcs
    {
        public static void Register()
        {
            foreach (var t in new[] { typeof(FAdd), typeof(FConvert), typeof(FCharIndex), typeof(FLeft), typeof(FRight), typeof(FSpace), typeof(FReplicate), typeof(FNewId), typeof(FIsNumeric), typeof(FDateDiff), typeof(FDateAdd), typeof(FDatePart) })
                SqliteFunction.RegisterFunction(t);
        }

        /// <summary>The canonical name of a DATEDIFF/DATEADD/DATEPART part (yy, mm, dd, hh, mi, ss ...).</summary>
        public static string Part(object p)
        {
            switch ((Conv.ToStr(p) ?? "").Trim('\'', '[', ']').ToLowerInvariant())
            {
                case "year": case "yy": case "yyyy": return "year";
                case "quarter": case "qq": case "q": return "quarter";
                case "month": case "mm": case "m": return "month";
                case "dayofyear": case "dy": case "y": return "dayofyear";
                case "week": case "wk": case "ww": return "week";
                case "weekday": case "dw": case "w": return "weekday";
                case "hour": case "hh": return "hour";
                case "minute": case "mi": case "n": return "minute";
                case "second": case "ss": case "s": return "second";
                case "millisecond": case "ms": return "millisecond";
                default: return "day";
            }
        }
    }
}
