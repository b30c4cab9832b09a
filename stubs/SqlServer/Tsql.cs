// Part of the SQL Server stand-in (see Program.cs): reads T-SQL into tokens and statements, and
// rewrites each statement into SQLite's dialect.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>
    /// Turns T-SQL text into SQLite statements. Lex splits the text into tokens, and Parse groups
    /// those tokens into statement, block, IF and WHILE nodes. Xlate rewrites one statement's
    /// tokens in several ways: it renames functions and system views, moves TOP to LIMIT, chooses
    /// between || and addition for +, and restates UPDATE ... FROM. CreateTable and ColumnDef build
    /// SQLite table definitions from T-SQL column lists.
    /// </summary>
    public enum K { Id, QId, Var, Str, Num, Hex, Op }

    public sealed class Tok
    {
        public K K; public string T; public int Pos;
        public Tok(K k, string t, int pos = -1) { K = k; T = t; Pos = pos; }
        public bool Is(string s) => K == K.Op ? T == s : K == K.Id && T.Equals(s, StringComparison.OrdinalIgnoreCase);
        public bool IsName => K == K.Id || K == K.QId;
        public override string ToString() => K switch
        {
            K.QId => "\"" + T.Replace("\"", "\"\"") + "\"",
            K.Str => "'" + T.Replace("'", "''") + "'",
            K.Hex => "X'" + T + "'",
            K.Id when T.StartsWith("#") => "\"" + T + "\"",
            _ => T
        };
    }

    public class SqlErr : Exception { public int Number; public SqlErr(string m, int n = 50000) : base(m) { Number = n; } }

    /// <summary>A parsed statement: a block, IF, WHILE, or a plain statement (its tokens).</summary>
    public sealed class Node
    {
        public string Kind; public List<Tok> T; public List<Node> Kids; public Node A, B;
    }

    public static class Tsql
    {
        public static List<Tok> Lex(string s)
        {
            var r = new List<Tok>(); int i = 0, n = s.Length;
            while (i < n)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
                if (c == '/' && i + 1 < n && s[i + 1] == '*') { int e = s.IndexOf("*/", i + 2, StringComparison.Ordinal); i = e < 0 ? n : e + 2; continue; }
                int st = i;
                if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'') { i++; c = '\''; }
                if (c == '\'' || c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : c; var sb = new StringBuilder(); i++;
                    for (; ; )
                    {
                        if (i >= n) throw new SqlErr("Unclosed quotation mark after the character string '" + sb + "'.", 105);
                        if (s[i] == close) { if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i += 2; continue; } i++; break; }
                        sb.Append(s[i++]);
                    }
                    r.Add(new Tok(c == '\'' ? K.Str : K.QId, sb.ToString(), st)); continue;
                }
                if (c == '@')
                {
                    i++; while (i < n && (char.IsLetterOrDigit(s[i]) || "_@#$".IndexOf(s[i]) >= 0)) i++;
                    r.Add(new Tok(K.Var, s.Substring(st, i - st).ToLowerInvariant(), st)); continue;
                }
                if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
                {
                    i += 2; while (i < n && Uri.IsHexDigit(s[i])) i++;
                    r.Add(new Tok(K.Hex, s.Substring(st + 2, i - st - 2), st)); continue;
                }
                if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
                {
                    while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    if (i + 1 < n && (s[i] == 'e' || s[i] == 'E') && (char.IsDigit(s[i + 1]) || (i + 2 < n && "+-".IndexOf(s[i + 1]) >= 0 && char.IsDigit(s[i + 2]))))
                    { i += 2; while (i < n && char.IsDigit(s[i])) i++; }
                    r.Add(new Tok(K.Num, s.Substring(st, i - st), st)); continue;
                }
                if (char.IsLetter(c) || c == '_' || c == '#')
                {
                    i++; while (i < n && (char.IsLetterOrDigit(s[i]) || "_#$@".IndexOf(s[i]) >= 0)) i++;
                    r.Add(new Tok(K.Id, s.Substring(st, i - st), st)); continue;
                }
                string two = i + 1 < n ? s.Substring(i, 2) : "";
                if (two == "<=" || two == ">=" || two == "<>" || two == "!=" || two == "||") { r.Add(new Tok(K.Op, two, st)); i += 2; continue; }
                r.Add(new Tok(K.Op, c.ToString(), st)); i++;
            }
            return r;
        }

        // ---------------------------------------------------------------- statements

        static readonly HashSet<string> Starts = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "SELECT", "INSERT", "UPDATE", "DELETE", "DECLARE", "SET", "EXEC", "EXECUTE", "BEGIN", "IF", "WHILE", "RETURN",
          "PRINT", "TRUNCATE", "DROP", "CREATE", "ALTER", "USE", "BACKUP", "RESTORE", "BREAK", "CONTINUE", "RAISERROR" };

        public static List<Node> Parse(List<Tok> t)
        {
            int i = 0; var l = new List<Node>();
            while (i < t.Count) { if (t[i].Is(";")) { i++; continue; } l.Add(Stmt(t, ref i)); }
            return l;
        }

        static Node Stmt(List<Tok> t, ref int i)
        {
            var f = t[i];
            if (f.Is("BEGIN") && !(i + 1 < t.Count && (t[i + 1].Is("TRAN") || t[i + 1].Is("TRANSACTION"))))
            {
                i++; var b = new Node { Kind = "block", Kids = new List<Node>() };
                for (; ; )
                {
                    if (i >= t.Count) throw new SqlErr("Incorrect syntax near 'BEGIN': END is missing.", 102);
                    if (t[i].Is(";")) { i++; continue; }
                    if (t[i].Is("END")) { i++; break; }
                    b.Kids.Add(Stmt(t, ref i));
                }
                return b;
            }
            if (f.Is("IF") || f.Is("WHILE"))
            {
                i++; var cond = Collect(t, ref i, null);
                if (i >= t.Count) throw new SqlErr("Incorrect syntax near '" + f.T + "'.", 102);
                var nd = new Node { Kind = f.T.ToLowerInvariant(), T = cond, A = Stmt(t, ref i) };
                while (i < t.Count && t[i].Is(";")) i++;
                if (f.Is("IF") && i < t.Count && t[i].Is("ELSE")) { i++; nd.B = Stmt(t, ref i); }
                return nd;
            }
            if ((f.Is("CREATE") || f.Is("ALTER")) && i + 1 < t.Count && (t[i + 1].Is("PROC") || t[i + 1].Is("PROCEDURE") || t[i + 1].Is("FUNCTION")))
            {
                var all = t.GetRange(i, t.Count - i); i = t.Count;
                return new Node { Kind = "stmt", T = all };
            }
            var s = new List<Tok> { t[i++] };
            s.AddRange(Collect(t, ref i, s));
            return new Node { Kind = "stmt", T = s };
        }

        /// <summary>Tokens up to the end of the statement begun in <paramref name="s"/> (or of an IF/WHILE condition when s is null).</summary>
        static List<Tok> Collect(List<Tok> t, ref int i, List<Tok> s)
        {
            var r = new List<Tok>(); int depth = 0, cases = 0;
            string head = s == null ? null : s[0].T.ToUpperInvariant();
            bool seenBody = false, seenSet = false;
            for (; i < t.Count; i++)
            {
                var x = t[i];
                if (depth == 0 && cases == 0)
                {
                    if (x.Is(";") || x.Is("END") || x.Is("ELSE")) break;
                    if (x.K == K.Id && Starts.Contains(x.T))
                    {
                        var prev = r.Count > 0 ? r[^1] : s?[^1];
                        bool cont = false;
                        if (s != null)
                        {
                            if (x.Is("SELECT")) cont = (prev != null && (prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT")))
                                || (head == "INSERT" && !seenBody) || prev.Is("AS");
                            else if (x.Is("SET")) cont = head == "UPDATE" && !seenSet;
                            else if (x.Is("DELETE") || x.Is("UPDATE")) cont = prev != null && prev.Is("ON");
                            else if (x.Is("IF")) cont = prev != null && (prev.Is("TABLE") || prev.Is("PROCEDURE") || prev.Is("VIEW") || prev.Is("FUNCTION") || prev.Is("INDEX") || prev.Is("DATABASE"));
                        }
                        if (!cont) break;
                        if (x.Is("SELECT") || x.Is("INSERT") || x.Is("UPDATE") || x.Is("DELETE")) seenBody = true;
                        if (x.Is("SET")) seenSet = true;
                    }
                    if (x.Is("VALUES") || x.Is("EXEC") || x.Is("EXECUTE")) seenBody = true;
                }
                if (x.Is("(")) depth++;
                else if (x.Is(")")) depth--;
                else if (x.Is("CASE")) cases++;
                else if (x.Is("END") && cases > 0) cases--;
                r.Add(x);
            }
            return r;
        }

        // ---------------------------------------------------------------- token helpers

        public static int Match(List<Tok> t, int i)
        {
            int d = 0;
            for (int j = i; j < t.Count; j++)
            {
                if (t[j].Is("(")) d++;
                else if (t[j].Is(")") && --d == 0) return j;
            }
            throw new SqlErr("Incorrect syntax: missing ')'.", 102);
        }

        static int MatchBack(List<Tok> t, int j)
        {
            int d = 0;
            for (; j >= 0; j--)
            {
                if (t[j].Is(")")) d++;
                else if (t[j].Is("(") && --d == 0) return j;
            }
            return 0;
        }

        /// <summary>Splits t[from..to) at top-level separators.</summary>
        public static List<List<Tok>> Split(List<Tok> t, int from, int to, string sep = ",")
        {
            var r = new List<List<Tok>>(); var cur = new List<Tok>(); int d = 0;
            for (int j = from; j < to; j++)
            {
                var x = t[j];
                if (x.Is("(") || x.Is("CASE")) d++; else if (x.Is(")") || (x.Is("END") && d > 0)) d--;
                if (d == 0 && x.Is(sep)) { r.Add(cur); cur = new List<Tok>(); continue; }
                cur.Add(x);
            }
            if (cur.Count > 0 || r.Count > 0) r.Add(cur);
            return r;
        }

        /// <summary>Index of the first top-level token in t[from..) that is one of the words.</summary>
        public static int FindTop(List<Tok> t, int from, params string[] words)
        {
            int d = 0;
            for (int j = from; j < t.Count; j++)
            {
                var x = t[j];
                if (d == 0 && words.Any(x.Is)) return j;
                if (x.Is("(")) d++; else if (x.Is(")")) d--;
            }
            return -1;
        }

        public static string Join(IEnumerable<Tok> t) => string.Join(" ", t.Select(x => x.ToString()));

        /// <summary>Reads a possibly qualified object name ([db].[dbo].[T], dbo.T, T) and returns its last part.</summary>
        public static string ReadName(List<Tok> t, ref int i)
        {
            string n = t[i++].T;
            while (i + 1 < t.Count && t[i].Is(".")) { i++; if (t[i].Is(".")) continue; n = t[i++].T; }
            return n;
        }

        // ---------------------------------------------------------------- rewriting

        static readonly HashSet<string> Words = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "SELECT", "FROM", "WHERE", "AND", "OR", "NOT", "ON", "THEN", "WHEN", "ELSE", "SET", "AS", "BY", "IN", "LIKE", "IS",
          "BETWEEN", "RETURN", "VALUES", "HAVING", "CASE", "DISTINCT", "TOP", "ALL", "EXISTS", "UNION", "JOIN", "INNER", "LEFT",
          "RIGHT", "OUTER", "CROSS", "FULL", "ORDER", "GROUP", "INTO", "UPDATE", "DELETE", "INSERT", "IF", "WHILE", "ASC", "DESC",
          "LIMIT", "OVER", "PARTITION", "ESCAPE", "COLLATE", "WITH", "PRINT", "EXEC", "EXECUTE", "DECLARE" };

        static readonly HashSet<string> Hints = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "NOLOCK", "ROWLOCK", "UPDLOCK", "HOLDLOCK", "READPAST", "TABLOCK", "TABLOCKX", "NOWAIT", "READUNCOMMITTED", "PAGLOCK", "XLOCK" };

        /// <summary>Rewrites one T-SQL statement (or expression list) into SQLite text.</summary>
        public static string Xlate(List<Tok> src, Ctx c, bool ci = true)
        {
            var t = new List<Tok>(src);
            Names(t, c);
            Top(t);
            Plus(t);
            if (t.Count > 1 && t[0].Is("DELETE") && !t[1].Is("FROM")) t.Insert(1, new Tok(K.Id, "FROM"));
            if (t.Count > 1 && t[0].Is("INSERT") && !t[1].Is("INTO")) t.Insert(1, new Tok(K.Id, "INTO"));
            if (t.Count > 1 && t[0].Is("UPDATE")) t = UpdateFrom(t);
            // text literals compare case-insensitively, as under SQL Server's default collation
            return string.Join(" ", t.Select((x, i) => x.K == K.Str && ci && !(i > 0 && t[i - 1].Is("AS")) ? x + " COLLATE TSQL_CI" : x.ToString()));
        }

        static List<Tok> Sub(string sql) => Lex("(" + sql + ")");

        static void Names(List<Tok> t, Ctx c)
        {
            for (int i = 0; i < t.Count; i++)
            {
                var x = t[i];
                bool next(string s) => i + 1 < t.Count && t[i + 1].Is(s);
                if (x.IsName && x.T.Equals("dbo", StringComparison.OrdinalIgnoreCase) && next(".") && !(i > 0 && t[i - 1].Is(".")))
                { t.RemoveRange(i, 2); i--; continue; }
                if (x.IsName && next(".") && i + 2 < t.Count && (t[i + 2].Is(".") || (t[i + 2].IsName && t[i + 2].T.Equals("dbo", StringComparison.OrdinalIgnoreCase) && i + 3 < t.Count && t[i + 3].Is("."))))
                {   // db.dbo.T or db..T
                    t.RemoveRange(i + 1, t[i + 2].Is(".") ? 1 : 2);
                    if (x.T.Equals(c.Db, StringComparison.OrdinalIgnoreCase)) { t.RemoveRange(i, 2); i--; }
                    else t[i] = new Tok(K.QId, c.Attach(x.T));
                    continue;
                }
                if (x.IsName && next(".") && i + 2 < t.Count && t[i + 2].IsName)
                {
                    string q = (x.T + "." + t[i + 2].T).ToLowerInvariant();
                    // Here sys.tables has only name, object_id and type, and
                    // INFORMATION_SCHEMA.COLUMNS has only six columns, with TABLE_SCHEMA always
                    // 'dbo'. SQL Server's views carry many more columns and the real schema.
                    string sub = q switch
                    {
                        "sys.databases" => c.Eng.DatabasesSql(),
                        "sys.database_files" => Engine.FilesSql(c.Db, c.Eng.FileOf(c.Db)),
                        "sys.tables" => "SELECT name COLLATE NOCASE AS name, rowid AS object_id, 'U' AS type FROM sqlite_master WHERE type = 'table' AND name NOT IN ('sqlite_sequence', '__procs')",
                        "information_schema.columns" => "SELECT m.name COLLATE NOCASE AS TABLE_NAME, p.name COLLATE NOCASE AS COLUMN_NAME, tsql_typename(p.type) AS DATA_TYPE, p.cid + 1 AS ORDINAL_POSITION, 'dbo' AS TABLE_SCHEMA, CASE p.\"notnull\" WHEN 1 THEN 'NO' ELSE 'YES' END AS IS_NULLABLE FROM sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type = 'table'",
                        _ => null
                    };
                    if (sub != null) { var st = Sub(sub); t.RemoveRange(i, 3); t.InsertRange(i, st); i += st.Count - 1; continue; }
                }
                // Table hints such as WITH (NOLOCK) are dropped along with their parentheses, so
                // they change nothing here. SQL Server applies them to locking.
                if (x.Is("WITH") && next("(") && i + 2 < t.Count && Hints.Contains(t[i + 2].T)) { t.RemoveRange(i, Match(t, i + 1) - i + 1); i--; continue; }
                // COLLATE and the collation name after it are removed, so the named collation is
                // ignored. SQL Server compares with that collation.
                if (x.Is("COLLATE") && i + 1 < t.Count) { t.RemoveRange(i, 2); i--; continue; }
                if (x.K == K.Var)
                {
                    // @@ERROR and @@TRANCOUNT become the constant 0 here. SQL Server gives the
                    // error number of the last statement and the number of open transactions.
                    if (x.T == "@@identity") t[i] = new Tok(K.Var, "@__identity");
                    else if (x.T == "@@rowcount") t[i] = new Tok(K.Var, "@__rowcount");
                    else if (x.T == "@@error" || x.T == "@@trancount") t[i] = new Tok(K.Num, "0");
                    continue;
                }
                if (x.Is("CURRENT_TIMESTAMP")) { t[i] = new Tok(K.Id, "tsql_getdate"); t.Insert(i + 1, new Tok(K.Op, "(")); t.Insert(i + 2, new Tok(K.Op, ")")); continue; }
                if (x.K != K.Id || !next("(")) continue;
                string f = x.T.ToLowerInvariant();
                switch (f)
                {
                    case "isnull": t[i] = new Tok(K.Id, "ifnull"); break;
                    case "len": case "left": case "right": case "charindex": case "getdate": t[i] = new Tok(K.Id, "tsql_" + f);
                        {   // LEFT/RIGHT give text: a number compared with them (Left(Mau,1) =2) is compared as text, as SQL Server converts the text
                            int m = f == "left" || f == "right" ? Match(t, i + 1) : -1;
                            if (m > 0 && m + 2 < t.Count && (t[m + 1].Is("=") || t[m + 1].Is("<>")) && t[m + 2].K == K.Num) t[m + 2] = new Tok(K.Str, t[m + 2].T);
                        }
                        break;
                    // GETUTCDATE and SYSDATETIME map to the same function as GETDATE. In SQL
                    // Server, GETUTCDATE gives UTC time and SYSDATETIME gives a datetime2 of
                    // higher precision.
                    case "getutcdate": case "sysdatetime": t[i] = new Tok(K.Id, "tsql_getdate"); break;
                    case "nchar": t[i] = new Tok(K.Id, "char"); break;
                    case "ascii": t[i] = new Tok(K.Id, "unicode"); break;
                    case "datepart": case "datediff": case "dateadd": case "datename":
                        t[i] = new Tok(K.Id, "tsql_" + f); if (i + 2 < t.Count && t[i + 2].K == K.Id) t[i + 2] = new Tok(K.Str, t[i + 2].T.ToLowerInvariant()); break;
                    case "scope_identity": t.RemoveRange(i, 3); t.Insert(i, new Tok(K.Var, "@__identity")); break;
                    // DB_NAME's argument is dropped, and the result is always the current database
                    // name. SQL Server's DB_NAME(id) names the database with that id.
                    case "db_name": t.RemoveRange(i, Match(t, i + 1) - i + 1); t.Insert(i, new Tok(K.Str, c.Db)); break;
                    case "convert":
                        {
                            int e = Match(t, i + 1), j = i + 2, d = 0; var sb = new StringBuilder();
                            for (; j < e && !(d == 0 && t[j].Is(",")); j++) { if (t[j].Is("(")) d++; else if (t[j].Is(")")) d--; sb.Append(t[j].T); }
                            t.RemoveRange(i + 2, j - i - 2); t.Insert(i + 2, new Tok(K.Str, sb.ToString().ToLowerInvariant()));
                            t[i] = new Tok(K.Id, "tsql_convert"); break;
                        }
                    case "cast":
                        {
                            int e = Match(t, i + 1), a = -1, d = 0;
                            for (int j = i + 2; j < e; j++) { if (t[j].Is("(")) d++; else if (t[j].Is(")")) d--; else if (d == 0 && t[j].Is("AS")) a = j; }
                            if (a < 0) break;
                            string ty = string.Concat(t.GetRange(a + 1, e - a - 1).Select(y => y.T)).ToLowerInvariant();
                            t.RemoveRange(a, e - a);
                            t.Insert(i + 2, new Tok(K.Str, ty)); t.Insert(i + 3, new Tok(K.Op, ","));
                            t[i] = new Tok(K.Id, "tsql_convert"); break;
                        }
                    case "object_id":
                        {
                            int e = Match(t, i + 1); var args = Split(t, i + 2, e);
                            string kind = args.Count > 1 && args[1].Count == 1 ? args[1][0].T.Trim().ToUpperInvariant() : "";
                            string a = Join(args[0]);
                            string tables = $"SELECT rowid FROM sqlite_master WHERE type IN ('table', 'view') AND name = tsql_objname({a}) COLLATE NOCASE";
                            string procs = $"SELECT -rowid FROM __procs WHERE name = tsql_objname({a}) COLLATE NOCASE";
                            var st = Sub(kind == "U" || kind == "V" ? tables : kind == "" ? $"SELECT coalesce(({tables}), ({procs}))" : procs);
                            t.RemoveRange(i, e - i + 1); t.InsertRange(i, st); i += st.Count - 1; break;
                        }
                }
            }
        }

        /// <summary>SELECT [DISTINCT] TOP n ... becomes SELECT ... LIMIT n.</summary>
        static void Top(List<Tok> t)
        {
            for (int i = 1; i < t.Count; i++)
            {
                if (!t[i].Is("TOP") || !(t[i - 1].Is("SELECT") || t[i - 1].Is("DISTINCT") || t[i - 1].Is("ALL"))) continue;
                int e = t[i + 1].Is("(") ? Match(t, i + 1) + 1 : i + 2;
                var n = t.GetRange(i + 1, e - i - 1);
                t.RemoveRange(i, e - i);
                int sel = i - 1; while (!t[sel].Is("SELECT")) sel--;
                int d = 0, j = i;
                for (; j < t.Count; j++)
                {
                    if (t[j].Is("(")) d++;
                    else if (t[j].Is(")") && --d < 0) break;
                    else if (d == 0 && (t[j].Is("UNION") || t[j].Is("EXCEPT") || t[j].Is("INTERSECT"))) break;
                }
                var lim = new List<Tok> { new Tok(K.Id, "LIMIT") }; lim.AddRange(n);
                if (j < t.Count && t[j].K == K.Id)
                {   // a member of a compound select: wrap it so its LIMIT stays its own
                    lim.Add(new Tok(K.Op, ")")); t.InsertRange(j, lim);
                    t.InsertRange(sel, Lex("SELECT * FROM ("));
                }
                else t.InsertRange(j, lim);
            }
        }

        // '+' on strings is '||' in SQLite; where the operands' types are unknown, tsql_add decides per row.
        static bool OperandEnd(List<Tok> t, int j)
        {
            if (j < 0) return false;
            var x = t[j];
            return x.K != K.Op ? !(x.K == K.Id && Words.Contains(x.T)) || x.Is("END") : x.Is(")");
        }

        static int PrimStart(List<Tok> t, int j)
        {
            if (j < 0) return 0;
            if (t[j].Is(")"))
            {
                int m = MatchBack(t, j);
                if (m > 0 && t[m - 1].Is("OVER")) return PrimStart(t, m - 2);
                j = m - 1 >= 0 && t[m - 1].K == K.Id && !Words.Contains(t[m - 1].T) ? m - 1 : m;
            }
            else if (t[j].Is("END"))
            {
                int d = 0;
                for (; j >= 0; j--) { if (t[j].Is("END")) d++; else if (t[j].Is("CASE") && --d == 0) break; }
                return Math.Max(j, 0);
            }
            while (j >= 2 && t[j - 1].Is(".") && t[j - 2].IsName) j -= 2;
            return j;
        }

        static int PrimEnd(List<Tok> t, int j)
        {
            if (j >= t.Count) return j;
            if (t[j].Is("(")) return Match(t, j) + 1;
            if (t[j].Is("CASE"))
            {
                int d = 0;
                for (; j < t.Count; j++) { if (t[j].Is("CASE")) d++; else if (t[j].Is("END") && --d == 0) break; }
                return j + 1;
            }
            while (j + 2 < t.Count && t[j + 1].Is(".") && t[j + 2].IsName) j += 2;
            if (j + 1 < t.Count && t[j + 1].Is("(") && t[j].K == K.Id)
            {
                j = Match(t, j + 1);
                if (j + 2 < t.Count && t[j + 1].Is("OVER") && t[j + 2].Is("(")) j = Match(t, j + 2);
            }
            return j + 1;
        }

        static bool Arith(Tok x) => x.K == K.Op && (x.T == "+" || x.T == "-" || x.T == "*" || x.T == "/" || x.T == "%" || x.T == "||");

        static readonly HashSet<string> StrFuncs = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "tsql_left", "tsql_right", "substr", "substring", "upper", "lower", "ltrim", "rtrim", "trim", "replace", "char", "tsql_datename" };
        static readonly HashSet<string> NumFuncs = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "sum", "count", "avg", "abs", "round", "tsql_len", "tsql_charindex", "tsql_datepart", "tsql_datediff", "year", "month", "day", "floor", "ceiling" };

        static int Kind(List<Tok> t)    // 1 string, 2 number, 0 unknown
        {
            int d = 0;
            for (int j = 0; j < t.Count; j++)
            {
                var x = t[j];
                if (x.Is("(")) { d++; continue; }
                if (x.Is(")")) { d--; continue; }
                if (d > 0) continue;
                if (x.K == K.Str || x.Is("||")) return 1;
                if (x.K == K.Id && j + 1 < t.Count && t[j + 1].Is("("))
                {
                    if (StrFuncs.Contains(x.T)) return 1;
                    if (x.T.Equals("tsql_convert", StringComparison.OrdinalIgnoreCase) && j + 2 < t.Count && t[j + 2].T.Contains("char")) return 1;
                }
            }
            if (t.Count == 1 && t[0].K == K.Num) return 2;
            if (t.Count > 1 && t[0].K == K.Id && t[1].Is("(") && NumFuncs.Contains(t[0].T) && Match(t, 1) == t.Count - 1) return 2;
            return 0;
        }

        static void Plus(List<Tok> t)
        {
            for (int i = 1; i < t.Count; i++)
            {
                if (!t[i].Is("+") || !OperandEnd(t, i - 1)) continue;
                int ls = i - 1;
                for (; ; )
                {
                    int s = PrimStart(t, ls);
                    while (s >= 1 && (t[s - 1].Is("-") || t[s - 1].Is("+")) && !OperandEnd(t, s - 2)) s--;
                    if (s >= 2 && Arith(t[s - 1]) && OperandEnd(t, s - 2)) { ls = s - 2; continue; }
                    ls = s; break;
                }
                int re = i + 1;
                for (; ; )
                {
                    while (re < t.Count && (t[re].Is("-") || t[re].Is("+"))) re++;
                    re = PrimEnd(t, re);
                    if (re < t.Count && (t[re].Is("*") || t[re].Is("/") || t[re].Is("%"))) { re++; continue; }
                    break;
                }
                var L = t.GetRange(ls, i - ls); var R = t.GetRange(i + 1, Math.Min(re, t.Count) - i - 1);
                int kl = Kind(L), kr = Kind(R);
                var rep = new List<Tok>();
                if (kl == 1 || kr == 1)
                {
                    rep.Add(new Tok(K.Op, "(")); rep.AddRange(L); rep.Add(new Tok(K.Op, ")")); rep.Add(new Tok(K.Op, "||"));
                    rep.Add(new Tok(K.Op, "(")); rep.AddRange(R); rep.Add(new Tok(K.Op, ")"));
                }
                else if (kl == 2 && kr == 2) continue;
                else
                {
                    rep.Add(new Tok(K.Id, "tsql_add")); rep.Add(new Tok(K.Op, "(")); rep.AddRange(L); rep.Add(new Tok(K.Op, ","));
                    rep.AddRange(R); rep.Add(new Tok(K.Op, ")"));
                }
                t.RemoveRange(ls, L.Count + 1 + R.Count); t.InsertRange(ls, rep);
                i = ls + rep.Count - R.Count - 2;   // go on inside R: its own '+' are still to do
            }
        }

        /// <summary>
        /// UPDATE a SET a.x = e FROM T a JOIN U b ON c WHERE w, where a names a table of the FROM list, becomes
        /// UPDATE T AS __u SET x = (SELECT e FROM T a JOIN U b ON c WHERE (w) AND a.rowid = __u.rowid)
        /// WHERE __u.rowid IN (SELECT a.rowid FROM T a JOIN U b ON c WHERE (w)), which keeps every kind of join.
        /// </summary>
        static List<Tok> UpdateFrom(List<Tok> t)
        {
            int set = FindTop(t, 1, "SET");
            if (set < 0) return t;
            int from = FindTop(t, set, "FROM"), where = FindTop(t, set, "WHERE");
            if (where >= 0 && from > where) from = -1;
            int end = where >= 0 ? where : t.Count;
            var assigns = Split(t, set + 1, from >= 0 ? from : end).Select(x =>
            {
                int eq = x.FindIndex(y => y.Is("="));
                return (x.GetRange(eq - 1, 1), x.GetRange(eq + 1, x.Count - eq - 1));
            }).ToList();
            string tname = t[set - 1].T, table = null, alias = null;
            var fl = from >= 0 ? t.GetRange(from + 1, end - from - 1) : new List<Tok>();
            for (int j = 0, d = 0; j < fl.Count && table == null; j++)
            {
                if (fl[j].Is("(")) d++; else if (fl[j].Is(")")) d--;
                if (d > 0 || !fl[j].IsName || !(j == 0 || fl[j - 1].Is(",") || fl[j - 1].Is("JOIN"))) continue;
                int k = j + 1; if (k < fl.Count && fl[k].Is("AS")) k++;
                string al = k < fl.Count && fl[k].IsName && !Words.Contains(fl[k].T) ? fl[k].T : fl[j].T;
                if (al.Equals(tname, StringComparison.OrdinalIgnoreCase) || fl[j].T.Equals(tname, StringComparison.OrdinalIgnoreCase)) { table = fl[j].T; alias = al; }
            }
            var r = new List<Tok> { t[0] };
            var w = where >= 0 ? t.GetRange(where + 1, t.Count - where - 1) : new List<Tok>();
            if (table == null)
            {   // a plain UPDATE, or one whose table is not in its FROM list: SQLite's UPDATE ... FROM as it is
                r.AddRange(t.GetRange(1, set)); 
                for (int a = 0; a < assigns.Count; a++) { if (a > 0) r.Add(new Tok(K.Op, ",")); r.AddRange(assigns[a].Item1); r.Add(new Tok(K.Op, "=")); r.AddRange(assigns[a].Item2); }
                r.AddRange(t.Skip(from >= 0 ? from : end));
                return r;
            }
            List<Tok> Select(List<Tok> what, bool correlated)
            {
                var q = new List<Tok> { new Tok(K.Op, "("), new Tok(K.Id, "SELECT") }; q.AddRange(what); q.Add(new Tok(K.Id, "FROM")); q.AddRange(fl);
                q.AddRange(Lex("WHERE (")); q.AddRange(w.Count > 0 ? w : Lex("1 = 1")); q.Add(new Tok(K.Op, ")"));
                if (correlated) q.AddRange(Lex("AND \"" + alias + "\".rowid = __u.rowid"));
                q.Add(new Tok(K.Op, ")"));
                return q;
            }
            r.AddRange(Lex("\"" + table + "\" AS __u SET"));
            for (int a = 0; a < assigns.Count; a++)
            {
                if (a > 0) r.Add(new Tok(K.Op, ","));
                r.AddRange(assigns[a].Item1); r.Add(new Tok(K.Op, "=")); r.AddRange(Select(assigns[a].Item2, true));
            }
            r.AddRange(Lex("WHERE __u.rowid IN")); r.AddRange(Select(Lex("\"" + alias + "\".rowid"), false));
            return r;
        }

        // ---------------------------------------------------------------- DDL

        /// <summary>SQLite column type for a T-SQL type; the name keeps the T-SQL type for the result columns.</summary>
        public static string ColType(string ty, List<string> args)
        {
            // real maps to FLOAT like float, although SQL Server's real is single precision. date
            // and datetime2 become TEXT_DATETIME, which TypeName reports as datetime. Types not
            // listed, such as uniqueidentifier, xml or time, all fall to NVARCHAR.
            switch (ty.ToLowerInvariant())
            {
                case "bit": return "BIT";
                case "int": case "smallint": case "tinyint": return "INT";
                case "bigint": return "BIGINT";
                case "decimal": case "numeric":
                    return "REAL_DECIMAL_" + (args.Count > 0 ? args[0] : "18") + "_" + (args.Count > 1 ? args[1] : "0");
                case "money": case "smallmoney": return "REAL_MONEY";
                case "float": case "real": return "FLOAT";
                case "datetime": case "smalldatetime": case "date": case "datetime2": return "TEXT_DATETIME";
                case "varbinary": case "binary": case "image": case "timestamp": case "rowversion": return "BLOB_BIN";
                default: return "NVARCHAR";
            }
        }

        public static string TypeName(string decl)
        {
            decl = (decl ?? "").ToUpperInvariant();
            if (decl.StartsWith("REAL_DECIMAL")) return "decimal";
            return decl switch
            {
                "BIT" => "bit", "INT" => "int", "INTEGER" => "int", "BIGINT" => "bigint", "REAL_MONEY" => "money", "FLOAT" => "float",
                "TEXT_DATETIME" => "datetime", "BLOB_BIN" => "varbinary", _ => "nvarchar"
            };
        }

        /// <summary>SQLite column type of the T-SQL type these tokens name (decimal(18, 2), nvarchar(50) ...).</summary>
        public static string TypeDecl(List<Tok> t) { int i = 0; var (ty, args) = ReadType(t, ref i); return ColType(ty, args); }

        public static bool IsWord(string s) => Words.Contains(s);

        /// <summary>Reads "type[(a,b)]" at t[i].</summary>
        static (string, List<string>) ReadType(List<Tok> t, ref int i)
        {
            string ty = t[i++].T; var args = new List<string>();
            if (i < t.Count && t[i].Is("("))
            {
                int e = Match(t, i);
                args = Split(t, i + 1, e).Select(a => string.Concat(a.Select(y => y.T))).ToList();
                i = e + 1;
            }
            return (ty, args);
        }

        static int SkipGroup(List<Tok> t, int i) => i < t.Count && t[i].Is("(") ? Match(t, i) + 1 : i;

        /// <summary>One column definition: name type [IDENTITY] [NULL|NOT NULL] [PRIMARY KEY] [CONSTRAINT x] [DEFAULT ...] ...</summary>
        public static string ColumnDef(List<Tok> e, Ctx c, bool forAdd, out bool identity, out bool pk)
        {
            int i = 0; string name = e[i++].T; identity = false; pk = false;
            // Computed columns (name AS expression) throw here, while SQL Server accepts them.
            if (i < e.Count && e[i].Is("AS")) throw new SqlErr("Computed columns are not supported here.");
            var (ty, args) = ReadType(e, ref i);
            var sb = new StringBuilder("\"" + name.Replace("\"", "\"\"") + "\" ");
            string decl = ColType(ty, args), def = null; bool notNull = false, unique = false;
            for (; i < e.Count;)
            {
                var x = e[i++];
                // The seed and increment in IDENTITY(seed, increment) are skipped, so values come
                // from SQLite's AUTOINCREMENT instead of starting at the seed and stepping by the
                // increment as in SQL Server.
                if (x.Is("IDENTITY")) { identity = true; i = SkipGroup(e, i); }
                else if (x.Is("NOT") && i < e.Count && e[i].Is("NULL")) { notNull = true; i++; }
                else if (x.Is("PRIMARY")) { pk = true; i++; }
                else if (x.Is("UNIQUE")) unique = true;
                else if (x.Is("CONSTRAINT") || x.Is("COLLATE") || x.Is("ON") || x.Is("REFERENCES") || x.Is("TEXTIMAGE_ON")) i++;
                else if (x.Is("CHECK") || x.Is("WITH")) i = SkipGroup(e, i);
                else if (x.Is("DEFAULT"))
                {
                    int s = i;
                    if (e[i].Is("-") || e[i].Is("+")) i++;
                    i = e[i].Is("(") ? Match(e, i) + 1 : e[i].K == K.Id && i + 1 < e.Count && e[i + 1].Is("(") ? Match(e, i + 1) + 1 : i + 1;
                    def = Xlate(e.GetRange(s, i - s), c, false);
                }
                else if (x.Is("(")) i = Match(e, i - 1) + 1;
            }
            // An IDENTITY column becomes the table's INTEGER PRIMARY KEY whatever type it was
            // declared with, such as bigint or decimal. In SQL Server, IDENTITY alone adds no key.
            if (identity && !forAdd) { sb.Append("INTEGER PRIMARY KEY AUTOINCREMENT"); pk = true; return sb.ToString(); }
            sb.Append(decl);
            if (notNull) sb.Append(" NOT NULL");
            // When the column is added to an existing table (forAdd), PRIMARY KEY and UNIQUE are
            // dropped. SQL Server's ALTER TABLE ADD creates those constraints.
            if (pk && !forAdd) sb.Append(" PRIMARY KEY");
            if (unique && !forAdd) sb.Append(" UNIQUE");
            if (def != null) sb.Append(" DEFAULT (" + def + ")");
            if (decl == "NVARCHAR") sb.Append(" COLLATE TSQL_CI");
            return sb.ToString();
        }

        public static string CreateTable(List<Tok> t, Ctx c)
        {
            int i = 2; string name = ReadName(t, ref i);
            if (!t[i].Is("(")) throw new SqlErr("Incorrect syntax near '" + t[i].T + "'.", 102);
            int e = Match(t, i);
            var cols = new List<string>(); var tail = new List<string>(); string identity = null, pkCols = null;
            foreach (var el in Split(t, i + 1, e))
            {
                if (el.Count == 0) continue;
                int k = 0;
                if (el[0].Is("CONSTRAINT")) k = 2;
                if (el[k].Is("PRIMARY") || el[k].Is("UNIQUE"))
                {
                    int g = el.FindIndex(k, y => y.Is("("));
                    var names = Split(el, g + 1, Match(el, g)).Select(a => "\"" + a[0].T + "\"");
                    if (el[k].Is("PRIMARY")) pkCols = string.Join(", ", names); else tail.Add("UNIQUE (" + string.Join(", ", names) + ")");
                    continue;
                }
                // Table-level FOREIGN KEY, CHECK and INDEX entries are skipped entirely. SQL
                // Server creates them.
                if (el[k].Is("FOREIGN") || el[k].Is("CHECK") || el[k].Is("INDEX")) continue;
                cols.Add(ColumnDef(el, c, false, out bool id, out _));
                if (id) identity = "\"" + el[0].T + "\"";
            }
            // A table-level PRIMARY KEY that is not just the identity column becomes UNIQUE when
            // an identity column exists, because that column already holds SQLite's primary key.
            // In SQL Server the declared columns stay the key.
            if (pkCols != null && pkCols != identity) tail.Insert(0, (identity != null ? "UNIQUE (" : "PRIMARY KEY (") + pkCols + ")");
            return "CREATE " + (name.StartsWith("#") ? "TEMP " : "") + "TABLE \"" + name + "\" (" + string.Join(", ", cols.Concat(tail)) + ")";
        }
    }
}
