// Part of the SQL Server stand-in (see Program.cs): the T-SQL functions, conversions, LIKE and the
// case-insensitive collation, registered on every SQLite connection.
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    public static class Fn
    {
        public const string Iso = "yyyy-MM-dd HH:mm:ss.fff";
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        static readonly CompareInfo Cmp = CultureInfo.InvariantCulture.CompareInfo;
        const CompareOptions CI = CompareOptions.IgnoreCase | CompareOptions.IgnoreKanaType | CompareOptions.IgnoreWidth;

        public static void Register(SqliteConnection c)
        {
            c.CreateCollation("TSQL_CI", (x, y) => Cmp.Compare(x.TrimEnd(' '), y.TrimEnd(' '), CI));
            c.CreateFunction("like", (object p, object v) => Like(p, v, null));
            c.CreateFunction("like", (object p, object v, object e) => Like(p, v, Text(e)));
            c.CreateFunction("upper", (object v) => Text(v)?.ToUpperInvariant());
            c.CreateFunction("lower", (object v) => Text(v)?.ToLowerInvariant());
            c.CreateFunction("replace", (object s, object a, object b) =>
                Clean(s) == null || Clean(a) == null || Clean(b) == null ? null : Text(a).Length == 0 ? Text(s) : Text(s).Replace(Text(a), Text(b), StringComparison.OrdinalIgnoreCase));
            c.CreateFunction("round", (object v, object n) => Round(v, n, null));
            c.CreateFunction("round", (object v, object n, object f) => Round(v, n, f));
            c.CreateFunction("tsql_add", (object a, object b) => Add(a, b));
            c.CreateFunction("tsql_len", (object v) => Text(v) is string s ? s.TrimEnd(' ').Length : (long?)null);
            // A negative length is clamped to zero here, so LEFT and RIGHT give an empty string,
            // unlike SQL Server, which raises an invalid length parameter error.
            c.CreateFunction("tsql_left", (object v, object n) => Text(v) is string s && Clean(n) != null ? s.Substring(0, (int)Math.Min(s.Length, Math.Max(0, Long(n)))) : null);
            c.CreateFunction("tsql_right", (object v, object n) => Text(v) is string s && Clean(n) != null ? s.Substring(s.Length - (int)Math.Min(s.Length, Math.Max(0, Long(n)))) : null);
            c.CreateFunction("tsql_charindex", (object a, object b) => CharIndex(a, b, 1L));
            c.CreateFunction("tsql_charindex", (object a, object b, object st) => CharIndex(a, b, st));
            c.CreateFunction("tsql_getdate", () => DateTime.Now.ToString(Iso, Inv));
            c.CreateFunction("tsql_convert", (object ty, object v) => Convert(Text(ty), Clean(v)));
            c.CreateFunction("tsql_convert", (object ty, object v, object st) => Convert(Text(ty), Clean(v), Clean(st)));
            c.CreateFunction("tsql_datepart", (object p, object d) => Date(d) is DateTime x ? Part(Text(p), x) : (long?)null);
            // DATENAME gives the part's number as text here, so month and weekday come back as
            // digits, unlike SQL Server, which returns names such as January or Monday.
            c.CreateFunction("tsql_datename", (object p, object d) => Date(d) is DateTime x ? Part(Text(p), x).ToString(Inv) : null);
            c.CreateFunction("tsql_datediff", (object p, object a, object b) => Date(a) is DateTime x && Date(b) is DateTime y ? Diff(Text(p), x, y) : (long?)null);
            c.CreateFunction("tsql_dateadd", (object p, object n, object d) => Date(d) is DateTime x && Clean(n) != null ? AddPart(Text(p), Long(n), x).ToString(Iso, Inv) : null);
            // A value that does not read as a date gives null here from YEAR, MONTH, DAY, DATEPART
            // and DATEDIFF, unlike SQL Server, which raises a conversion error.
            c.CreateFunction("year", (object d) => Date(d)?.Year);
            c.CreateFunction("month", (object d) => Date(d)?.Month);
            c.CreateFunction("day", (object d) => Date(d)?.Day);
            c.CreateFunction("tsql_objname", (object v) => Text(v) is string s ? ObjName(s) : null);
            c.CreateFunction("tsql_typename", (object v) => Tsql.TypeName(Text(v)));
        }

        /// <summary>The declared types of a query's result columns (null for an expression).</summary>
        public static string[] DeclTypes(SqliteConnection c, string sql)
        {
            int rc = SQLitePCL.raw.sqlite3_prepare_v2(c.Handle, sql, out SQLitePCL.sqlite3_stmt st);
            using (st)
            {
                if (rc != 0) return new string[0];
                var r = new string[SQLitePCL.raw.sqlite3_column_count(st)];
                for (int i = 0; i < r.Length; i++) r[i] = SQLitePCL.raw.sqlite3_column_decltype(st, i).utf8_to_string();
                return r;
            }
        }

        // ------------------------------------------------------------ values

        public static object Clean(object v) => v is DBNull ? null : v;

        public static string Text(object v) => Clean(v) switch
        {
            null => null,
            string s => s,
            double d => Dec(d)?.ToString(Inv) ?? d.ToString("R", Inv),
            byte[] b => Encoding.Unicode.GetString(b),
            var o => System.Convert.ToString(o, Inv)
        };

        public static decimal? Dec(double d) => double.IsFinite(d) && Math.Abs(d) < 7.9e27 ? (decimal)d : null;

        static long Long(object v) => Clean(v) switch
        {
            long l => l,
            double d => (long)Math.Truncate(d),
            string s when long.TryParse(s.Trim(), NumberStyles.Integer, Inv, out var l) => l,
            string s when double.TryParse(s.Trim(), NumberStyles.Float, Inv, out var d) => (long)Math.Truncate(d),
            string s => throw new SqlErr("Conversion failed when converting the nvarchar value '" + s + "' to data type int.", 245),
            var o => System.Convert.ToInt64(o, Inv)
        };

        static double Double(object v) => Clean(v) switch
        {
            long l => l,
            double d => d,
            string s when double.TryParse(s.Trim(), NumberStyles.Float, Inv, out var d) => d,
            string s when s.Trim() == "" => 0,
            string s => throw new SqlErr("Error converting data type nvarchar to numeric.", 8114),
            var o => System.Convert.ToDouble(o, Inv)
        };

        /// <summary>Value of v as the T-SQL type names it (SQLite storage: long, double, ISO text for dates, string, bytes).</summary>
        public static object Convert(string type, object v, object style = null)
        {
            v = Clean(v);
            if (v == null || string.IsNullOrEmpty(type)) return v;
            string ty = type.ToLowerInvariant().Replace(" ", "").Trim('[', ']'); int p = ty.IndexOf('(');
            string b = p < 0 ? ty : ty.Substring(0, p).Trim('[', ']');
            var args = p < 0 ? new string[0] : ty.Substring(p + 1).TrimEnd(')').Split(',');
            switch (b)
            {
                // Every integer type converts to a 64-bit value with no range check, and text such
                // as '12.5' is truncated to 12, unlike SQL Server, which raises an overflow error
                // past the type's range and a conversion error for that text.
                case "int": case "bigint": case "smallint": case "tinyint": return Long(v);
                case "bit": return v is string s && bool.TryParse(s.Trim(), out var f) ? (f ? 1L : 0L) : Double(v) != 0 ? 1L : 0L;
                case "decimal": case "numeric": case "money": case "smallmoney":
                    {
                        // The precision in decimal(p,s) is ignored here, so a value too large for
                        // p converts, unlike SQL Server, which raises an arithmetic overflow
                        // error.
                        int scale = b.EndsWith("money") ? 4 : args.Length > 1 ? int.Parse(args[1]) : 0;
                        return Dec(Double(v)) is decimal m ? (double)Math.Round(m, scale, MidpointRounding.AwayFromZero) : Double(v);
                    }
                case "float": case "real": return Double(v);
                case "datetime": case "smalldatetime": case "datetime2": case "date":
                    {
                        var d = Date(v, style == null ? 0 : (int)Long(style)) ?? throw new SqlErr("Conversion failed when converting date and/or time from character string.", 241);
                        return (b == "date" ? d.Date : d).ToString(Iso, Inv);
                    }
                case "varchar": case "nvarchar": case "char": case "nchar": case "text": case "ntext": case "sysname":
                    {
                        string r = v is string str && style != null && Date(str, 0, true) is DateTime d ? Format(d, (int)Long(style)) : Text(v);
                        // Without a length the text is not cut here, unlike SQL Server, where
                        // CONVERT or CAST to varchar or nvarchar with no length keeps at most 30
                        // characters.
                        return args.Length > 0 && int.TryParse(args[0], out int n) && r.Length > n ? r.Substring(0, n) : r;
                    }
                case "varbinary": case "binary": case "image": return v is string t ? Encoding.Unicode.GetBytes(t) : v;
                default: return v;
            }
        }

        static readonly string[] IsoForms = { Iso, "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss.fff", "yyyy-MM-ddTHH:mm:ss", "yyyyMMdd", "yyyy-MM-dd HH:mm:ss.FFFFFFF" };
        static readonly string[] Dmy = { "d/M/yyyy", "d/M/yyyy H:m:s", "d/M/yyyy H:m", "d-M-yyyy", "d.M.yyyy", "d/M/yy", "d/M/yyyy h:m:s tt" };
        static readonly string[] Mdy = { "M/d/yyyy", "M/d/yyyy H:m:s", "M/d/yyyy H:m", "M-d-yyyy", "M.d.yyyy", "M/d/yy", "M/d/yyyy h:m:s tt" };

        public static DateTime? Date(object v, int style = 0, bool isoOnly = false)
        {
            v = Clean(v);
            if (v is long || v is double) return isoOnly ? null : new DateTime(1900, 1, 1).AddDays(Double(v));
            if (v is not string s) return null;
            s = s.Trim();
            if (DateTime.TryParseExact(s, IsoForms, Inv, DateTimeStyles.None, out var d)) return d;
            if (isoOnly) return null;
            bool dayFirst = style is 3 or 4 or 5 or 103 or 104 or 105 || (style == 0 && Engine.Current?.DateFormat == "dmy");
            if (DateTime.TryParseExact(s, dayFirst ? Dmy : Mdy, Inv, DateTimeStyles.None, out d)) return d;
            if (DateTime.TryParse(s, Inv, DateTimeStyles.None, out d)) return d;
            return null;
        }

        /// <summary>
        /// Style 0, style 100 and other styles not listed fall back to ISO text with milliseconds,
        /// unlike SQL Server, whose default style gives a month name, day, year and 12-hour time
        /// with AM or PM.
        /// </summary>
        static string Format(DateTime d, int style) => style switch
        {
            101 => d.ToString("MM/dd/yyyy", Inv), 103 => d.ToString("dd/MM/yyyy", Inv), 104 => d.ToString("dd.MM.yyyy", Inv),
            105 => d.ToString("dd-MM-yyyy", Inv), 110 => d.ToString("MM-dd-yyyy", Inv), 111 => d.ToString("yyyy/MM/dd", Inv),
            112 => d.ToString("yyyyMMdd", Inv), 102 => d.ToString("yyyy.MM.dd", Inv), 108 => d.ToString("HH:mm:ss", Inv),
            120 => d.ToString("yyyy-MM-dd HH:mm:ss", Inv), 23 => d.ToString("yyyy-MM-dd", Inv), 126 => d.ToString("yyyy-MM-ddTHH:mm:ss.fff", Inv),
            3 => d.ToString("dd/MM/yy", Inv), 1 => d.ToString("MM/dd/yy", Inv),
            _ => d.ToString(Iso, Inv)
        };

        static long Part(string p, DateTime d) => p switch
        {
            "year" or "yy" or "yyyy" => d.Year,
            "quarter" or "qq" or "q" => (d.Month + 2) / 3,
            "month" or "mm" or "m" => d.Month,
            "dayofyear" or "dy" or "y" => d.DayOfYear,
            "day" or "dd" or "d" => d.Day,
            "week" or "wk" or "ww" => (d.DayOfYear + (int)new DateTime(d.Year, 1, 1).DayOfWeek - 1) / 7 + 1,
            "weekday" or "dw" => (int)d.DayOfWeek + 1,
            "hour" or "hh" => d.Hour,
            "minute" or "mi" or "n" => d.Minute,
            "second" or "ss" or "s" => d.Second,
            "millisecond" or "ms" => d.Millisecond,
            _ => throw new SqlErr("'" + p + "' is not a recognized datepart option.", 155)
        };

        /// <summary>
        /// Millisecond has no case here or in AddPart, so DATEDIFF and DATEADD with ms throw the
        /// unrecognized option error, unlike SQL Server, which accepts it.
        /// </summary>
        static long Diff(string p, DateTime a, DateTime b) => p switch
        {
            "year" or "yy" or "yyyy" => b.Year - a.Year,
            "quarter" or "qq" or "q" => (b.Year - a.Year) * 4 + (b.Month + 2) / 3 - (a.Month + 2) / 3,
            "month" or "mm" or "m" => (b.Year - a.Year) * 12 + b.Month - a.Month,
            "day" or "dd" or "d" or "dayofyear" or "dy" or "y" => (long)(b.Date - a.Date).TotalDays,
            "week" or "wk" or "ww" => (long)(b.Date.AddDays(-(int)b.DayOfWeek) - a.Date.AddDays(-(int)a.DayOfWeek)).TotalDays / 7,
            "hour" or "hh" => (long)(Trunc(b, TimeSpan.TicksPerHour) - Trunc(a, TimeSpan.TicksPerHour)) / TimeSpan.TicksPerHour,
            "minute" or "mi" or "n" => (long)(Trunc(b, TimeSpan.TicksPerMinute) - Trunc(a, TimeSpan.TicksPerMinute)) / TimeSpan.TicksPerMinute,
            "second" or "ss" or "s" => (long)(Trunc(b, TimeSpan.TicksPerSecond) - Trunc(a, TimeSpan.TicksPerSecond)) / TimeSpan.TicksPerSecond,
            _ => throw new SqlErr("'" + p + "' is not a recognized datediff option.", 155)
        };

        static long Trunc(DateTime d, long unit) => d.Ticks - d.Ticks % unit;

        static DateTime AddPart(string p, long n, DateTime d) => p switch
        {
            "year" or "yy" or "yyyy" => d.AddYears((int)n),
            "quarter" or "qq" or "q" => d.AddMonths((int)n * 3),
            "month" or "mm" or "m" => d.AddMonths((int)n),
            "day" or "dd" or "d" or "dayofyear" or "dy" or "y" or "weekday" or "dw" => d.AddDays(n),
            "week" or "wk" or "ww" => d.AddDays(7 * n),
            "hour" or "hh" => d.AddHours(n),
            "minute" or "mi" or "n" => d.AddMinutes(n),
            "second" or "ss" or "s" => d.AddSeconds(n),
            _ => throw new SqlErr("'" + p + "' is not a recognized dateadd option.", 155)
        };

        /// <summary>'+' when the operands' types are known only per row: text joins, numbers add, a date plus a number adds days.</summary>
        static object Add(object a, object b)
        {
            a = Clean(a); b = Clean(b);
            if (a == null || b == null) return null;
            if (a is string sa && b is string sb) return sa + sb;
            if (a is string || b is string)
            {
                string s = a as string ?? (string)b; object o = a is string ? b : a;
                if (Date(s, 0, true) is DateTime d) return d.AddDays(Double(o)).ToString(Iso, Inv);
                // Text that is neither a date nor a number is joined to the number here, unlike
                // SQL Server, which converts the text to the number's type and raises a conversion
                // error.
                if (!double.TryParse(s.Trim(), NumberStyles.Float, Inv, out _)) return Text(a) + Text(b);
                a = a is string ? Double(a) : a; b = b is string ? Double(b) : b;
            }
            if (a is long x && b is long y) return x + y;
            return Dec(Double(a)) is decimal m && Dec(Double(b)) is decimal n ? (double)(m + n) : Double(a) + Double(b);
        }

        static object Round(object v, object n, object f)
        {
            v = Clean(v);
            if (v == null || Clean(n) == null) return null;
            int digits = (int)Long(n); bool trunc = Clean(f) != null && Long(f) != 0;
            decimal m = v is long l ? l : Dec(Double(v)) ?? 0m, scale = 1m;
            for (int i = 0; i < Math.Abs(digits); i++) scale *= 10;
            decimal x = digits >= 0 ? m * scale : m / scale;
            x = trunc ? Math.Truncate(x) : Math.Round(x, 0, MidpointRounding.AwayFromZero);
            x = digits >= 0 ? x / scale : x * scale;
            return v is long ? (long)x : (double)x;
        }

        static object CharIndex(object a, object b, object st)
        {
            if (Text(a) is not string n || Text(b) is not string h) return null;
            int start = Math.Max(0, (int)Long(st) - 1);
            return start > h.Length ? 0L : h.IndexOf(n, start, StringComparison.OrdinalIgnoreCase) + 1L;
        }

        static readonly ConcurrentDictionary<string, Regex> likes = new ConcurrentDictionary<string, Regex>();

        /// <summary>T-SQL LIKE (%, _, [..], [^..]), case-insensitive for all letters.</summary>
        static object Like(object pattern, object value, string esc)
        {
            if (Text(pattern) is not string p || Text(value) is not string v) return null;
            var re = likes.GetOrAdd(p + "\0" + esc, _ =>
            {
                var sb = new StringBuilder("^");
                for (int i = 0; i < p.Length; i++)
                {
                    char c = p[i];
                    if (esc != null && esc.Length > 0 && c == esc[0] && i + 1 < p.Length) { sb.Append(Regex.Escape(p[++i].ToString())); continue; }
                    int close = c == '[' ? p.IndexOf(']', i + 1) : -1;
                    if (c == '%') sb.Append(".*");
                    else if (c == '_') sb.Append('.');
                    else if (close > i + 1)
                    {
                        string set = p.Substring(i + 1, close - i - 1); bool neg = set.StartsWith("^");
                        if (neg) set = set.Substring(1);
                        sb.Append(neg ? "[^" : "[").Append(set.Replace("\\", "\\\\").Replace("[", "\\[")).Append(']');
                        i = close;
                    }
                    else sb.Append(Regex.Escape(c.ToString()));
                }
                return new Regex(sb.Append('$').ToString(), RegexOptions.IgnoreCase | RegexOptions.CultureInvariant | RegexOptions.Singleline);
            });
            return re.IsMatch(v) ? 1L : 0L;
        }

        /// <summary>[dbo].[Name], dbo.Name, 'Name' -> Name.</summary>
        public static string ObjName(string s)
        {
            var t = Tsql.Lex(s.Trim());
            int i = 0;
            // a bare name may begin with a digit (2CT131), which reads as a number followed by a name
            return t.Count == 0 ? s : t.Any(x => x.K == K.Num) ? s.Trim().Split('.').Last() : Tsql.ReadName(t, ref i);
        }

        /// <summary>An SQLite error as SQL Server would word it.</summary>
        public static SqlErr Error(SqliteException e)
        {
            string m = e.Message; int q = m.IndexOf('\''), q2 = m.LastIndexOf('\'');
            if (q >= 0 && q2 > q) m = m.Substring(q + 1, q2 - q - 1);
            Match x;
            if ((x = Regex.Match(m, "^no such table: (?:\\w+\\.)?(.*)$")).Success) return new SqlErr("Invalid object name '" + x.Groups[1].Value + "'.", 208);
            if ((x = Regex.Match(m, "^no such column: (.*)$")).Success) return new SqlErr("Invalid column name '" + x.Groups[1].Value.Split('.').Last() + "'.", 207);
            if ((x = Regex.Match(m, "^(?:table|index) \"?(.*?)\"? already exists$")).Success) return new SqlErr("There is already an object named '" + x.Groups[1].Value + "' in the database.", 2714);
            // Every UNIQUE failure is worded as a PRIMARY KEY violation, unlike SQL Server, which
            // says UNIQUE KEY for unique constraints and uses error 2601 for unique indexes.
            if ((x = Regex.Match(m, "^UNIQUE constraint failed: (.*)$")).Success) return new SqlErr("Violation of PRIMARY KEY constraint. Cannot insert duplicate key (" + x.Groups[1].Value + ").", 2627);
            if ((x = Regex.Match(m, "^NOT NULL constraint failed: (?:\\w+\\.)?(.*)$")).Success) return new SqlErr("Cannot insert the value NULL into column '" + x.Groups[1].Value + "'; column does not allow nulls. INSERT fails.", 515);
            if ((x = Regex.Match(m, "^no such function: (.*)$")).Success) return new SqlErr("'" + x.Groups[1].Value + "' is not a recognized built-in function name.", 195);
            if ((x = Regex.Match(e.Message, "parameters: (@\\S+)")).Success) return new SqlErr("Must declare the scalar variable \"" + x.Groups[1].Value.TrimEnd(',', '.') + "\".", 137);
            if (m.Contains("syntax error")) return new SqlErr("Incorrect syntax: " + m, 102);
            return new SqlErr(m);
        }
    }
}
