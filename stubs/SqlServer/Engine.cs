// Part of the SQL Server stand-in (see Program.cs): the databases (one SQLite file each), and the
// runner for T-SQL batches, stored procedures and functions.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    /// <summary>One item of a reply: a result set (Rows), a count of affected rows, or a change of database.</summary>
    public sealed class Result
    {
        public string[] Names, Decl; public List<object[]> Rows;
        public int Count = -1; public string Cmd; public string NewDb;
    }

    public sealed class Session { public string Db, LoginDb; public object Ident; public long RowCount; public string DateFormat = "mdy"; }

    public sealed class Arg { public string Name; public object Value; public bool Output; }

    public sealed class Reply { public List<Result> Out = new List<Result>(); public SqlErr Error; public List<(string, object)> Outs = new List<(string, object)>(); public int Status; }

    public sealed class Var { public string Type; public object Value; }

    public sealed class Engine
    {
        public readonly string Dir;
        public readonly object Lock = new object();
        readonly Dictionary<string, SqliteConnection> open = new Dictionary<string, SqliteConnection>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, ProcDef> defs = new Dictionary<string, ProcDef>();
        [ThreadStatic] public static Session Current;

        public Engine(string dir)
        {
            Dir = Path.GetFullPath(dir); Directory.CreateDirectory(Dir);
            if (!Exists("master")) Open("master", true);
        }

        /// <summary>
        /// Each database is a single SQLite file in Dir, unlike SQL Server, which keeps a database
        /// in its own data and log files.
        /// </summary>
        public string FileOf(string db) => Path.Combine(Dir, db + ".sqlite");
        public string[] Databases() => Directory.GetFiles(Dir, "*.sqlite").Select(Path.GetFileNameWithoutExtension).OrderBy(x => x).ToArray();
        public string Real(string db) => Databases().FirstOrDefault(d => d.Equals(db, StringComparison.OrdinalIgnoreCase));
        public bool Exists(string db) => Real(db) != null;
        public static SqlErr NoDb(string db) => new SqlErr("Database '" + db + "' does not exist. Make sure that the name is entered correctly.", 911);

        /// <summary>
        /// Each database_id is the database's place in name order, so the ids shift as databases
        /// are added or dropped, and state is always 0. In SQL Server, ids are fixed per database
        /// and master is always 1.
        /// </summary>
        public string DatabasesSql() => string.Join(" UNION ALL ", Databases().Select((d, i) =>
            $"SELECT '{d.Replace("'", "''")}' COLLATE NOCASE AS name, {i + 1} AS database_id, 0 AS state"));

        /// <summary>sys.database_files of a database, and RESTORE FILELISTONLY of a backup: a data and a log file.</summary>
        public static string FilesSql(string name, string path) => $"SELECT '{name.Replace("'", "''")}' AS name, 1 AS file_id, 0 AS type, 'D' AS Type2, '{path.Replace("'", "''")}' AS physical_name "
            + $"UNION ALL SELECT '{name.Replace("'", "''")}_log', 2, 1, 'L', '{path.Replace("'", "''")}-wal'";

        public SqliteConnection Open(string db, bool create = false)
        {
            if (open.TryGetValue(db, out var c)) return c;
            string real = Real(db) ?? (create ? db : throw NoDb(db));
            c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = FileOf(real), Pooling = false }.ToString());
            c.Open();
            Fn.Register(c);
            Run(c, "PRAGMA journal_mode=WAL; PRAGMA synchronous=NORMAL; CREATE TABLE IF NOT EXISTS __procs (name TEXT PRIMARY KEY COLLATE NOCASE, kind TEXT, body TEXT)");
            open[real] = c;
            using (var cmd = c.CreateCommand())
            {
                cmd.CommandText = "SELECT name FROM __procs WHERE kind = 'FN'";
                using var r = cmd.ExecuteReader();
                while (r.Read()) RegisterFunction(c, real, r.GetString(0));
            }
            return c;
        }

        static void Run(SqliteConnection c, string sql, params (string, object)[] ps)
        {
            using var cmd = c.CreateCommand(); cmd.CommandText = sql;
            foreach (var (n, v) in ps) cmd.Parameters.AddWithValue(n, v ?? DBNull.Value);
            cmd.ExecuteNonQuery();
        }

        void Close(string db)
        {
            if (db != null && open.Remove(db, out var c)) c.Dispose();
        }

        void DeleteFiles(string db)
        {
            foreach (var suffix in new[] { "", "-wal", "-shm" }) File.Delete(FileOf(db) + suffix);
        }

        // ------------------------------------------------------------ server-level statements

        public void CreateDb(string db)
        {
            if (Exists(db)) throw new SqlErr("Database '" + db + "' already exists. Choose a different database name.", 1801);
            Open(db, true);
        }

        /// <summary>CREATE DATABASE ... FOR ATTACH: a data file this stand-in wrote (an SQLite file) becomes the database (as a copy).</summary>
        public void AttachFile(string db, string path)
        {
            if (Exists(db)) throw new SqlErr("Database '" + db + "' already exists. Choose a different database name.", 1801);
            string src = MapPath(path);
            if (!File.Exists(src)) throw new SqlErr("Unable to open the physical file \"" + path + "\". Operating system error 2: \"2(The system cannot find the file specified.)\".", 5120);
            var head = new byte[16];
            using (var f = File.OpenRead(src)) f.ReadExactly(head, 0, Math.Min(16, (int)f.Length));
            if (Encoding.ASCII.GetString(head) != "SQLite format 3\0") throw new SqlErr("The header for file '" + path + "' is not a valid database file header.", 5172);
            // The named file is copied, so later writes never reach it. SQL Server attaches the
            // file in place. Only a file with the SQLite header is taken, never a SQL Server data
            // file.
            File.Copy(src, FileOf(db));
            Open(db);
        }

        public void DropDb(string db)
        {
            string real = Real(db) ?? throw new SqlErr("Cannot drop the database '" + db + "', because it does not exist or you do not have permission.", 3701);
            // The open connection is closed and the files are deleted even while the database is
            // in use. SQL Server refuses to drop a database in use.
            Close(real); DeleteFiles(real);
        }

        /// <summary>A path the program names (perhaps with backslashes or a drive letter) as a path here.</summary>
        public string MapPath(string p)
        {
            p = p.Replace('\\', '/');
            // A drive letter is dropped, so the same path on two different drives leads to one
            // file here.
            if (p.Length > 1 && p[1] == ':') p = p.Substring(2);
            while (p.Contains("//")) p = p.Replace("//", "/");
            return Path.IsPathRooted(p) ? p : Path.Combine(Dir, p);
        }

        public void Backup(string db, string path)
        {
            var src = Open(db); string dest = MapPath(path);
            if (!Directory.Exists(Path.GetDirectoryName(dest)))
                throw new SqlErr("Cannot open backup device '" + path + "'. Operating system error 3(The system cannot find the path specified.).", 3201);
            // An existing backup file is replaced. SQL Server's default (NOINIT) adds a new backup
            // set to the file instead.
            File.Delete(dest);
            using (var d = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = dest, Pooling = false }.ToString()))
            {
                d.Open(); src.BackupDatabase(d);
                Run(d, "PRAGMA journal_mode=DELETE");
            }
        }

        /// <summary>RESTORE takes a backup this stand-in wrote (an SQLite file) or a T-SQL script, which it runs in the new database.</summary>
        public void Restore(string db, string path)
        {
            string src = MapPath(path);
            if (!File.Exists(src))
                throw new SqlErr("Cannot open backup device '" + path + "'. Operating system error 2(The system cannot find the file specified.).", 3201);
            var head = new byte[16];
            using (var f = File.OpenRead(src)) f.ReadExactly(head, 0, Math.Min(16, (int)f.Length));
            string real = Real(db) ?? db;
            Close(real); DeleteFiles(real);
            if (Encoding.ASCII.GetString(head) == "SQLite format 3\0")
            {
                File.Copy(src, FileOf(real));
                Open(real);
                return;
            }
            // A file that is not an SQLite file is read as a T-SQL script and run batch by batch
            // in the new database. SQL Server's RESTORE accepts only backup media.
            Open(real, true);
            string text;
            using (var r = new StreamReader(src, Encoding.UTF8, true)) text = r.ReadToEnd();
            var s = new Session { Db = real, LoginDb = real };
            foreach (var batch in Regex.Split(text, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                if (batch.Trim().Length > 0) new Ctx(this, s, new List<Result>()).RunText(batch);
        }

        public string Attach(SqliteConnection c, string db)
        {
            string real = Real(db) ?? throw NoDb(db);
            Run(c, "ATTACH DATABASE @f AS \"" + real + "\"", ("@f", FileOf(real)));
            return real;
        }

        public void Detach(SqliteConnection c, string alias) => Run(c, "DETACH DATABASE \"" + alias + "\"");

        // ------------------------------------------------------------ procedures and functions

        public sealed class ProcDef
        {
            public string Name, Returns; public List<(string Name, string Type, List<Tok> Default, bool Output)> Params = new();
            public List<Node> Body;
        }

        public static ProcDef ParseDef(string text)
        {
            var t = Tsql.Lex(text); int i = 2; var d = new ProcDef();
            d.Name = Tsql.ReadName(t, ref i);
            if (i < t.Count && t[i].Is("(")) i++;
            while (i < t.Count && t[i].K == K.Var)
            {
                string n = t[i++].T;
                if (t[i].Is("AS")) i++;
                string ty = t[i++].T.ToLowerInvariant();
                if (i < t.Count && t[i].Is("(")) { int e = Tsql.Match(t, i); ty += Tsql.Join(t.GetRange(i, e - i + 1)).Replace(" ", ""); i = e + 1; }
                List<Tok> def = null; bool output = false;
                if (i < t.Count && t[i].Is("="))
                {
                    i++; def = new List<Tok>();
                    if (t[i].Is("-")) def.Add(t[i++]);
                    def.Add(t[i++]);
                }
                while (i < t.Count && (t[i].Is("OUT") || t[i].Is("OUTPUT") || t[i].Is("READONLY") || t[i].Is("VARYING"))) output |= !t[i++].Is("READONLY");
                d.Params.Add((n, ty, def, output));
                if (i < t.Count && t[i].Is(",")) i++;
            }
            if (i < t.Count && t[i].Is(")")) i++;
            if (i < t.Count && t[i].Is("RETURNS"))
            {
                i++; d.Returns = t[i++].T.ToLowerInvariant();
                if (i < t.Count && t[i].Is("(")) { int e = Tsql.Match(t, i); d.Returns += Tsql.Join(t.GetRange(i, e - i + 1)).Replace(" ", ""); i = e + 1; }
            }
            while (i < t.Count && !t[i].Is("AS")) i++;
            d.Body = Tsql.Parse(t.GetRange(i + 1, t.Count - i - 1));
            return d;
        }

        ProcDef Def(SqliteConnection c, string name, string kind)
        {
            using var cmd = c.CreateCommand();
            cmd.CommandText = "SELECT body FROM __procs WHERE name = @n AND kind = @k";
            cmd.Parameters.AddWithValue("@n", name); cmd.Parameters.AddWithValue("@k", kind);
            if (cmd.ExecuteScalar() is not string text) return null;
            if (!defs.TryGetValue(text, out var d)) defs[text] = d = ParseDef(text);
            return d;
        }

        public void StoreProc(Ctx c, List<Tok> t, string text)
        {
            int i = 2; string name = Tsql.ReadName(t, ref i);
            string kind = t[1].Is("FUNCTION") ? "FN" : "P";
            bool exists = Convert.ToInt64(c.Scalar("SELECT count(*) FROM __procs WHERE name = @__n", ("@__n", name))) > 0;
            if (t[0].Is("CREATE") && exists) throw new SqlErr("There is already an object named '" + name + "' in the database.", 2714);
            if (t[0].Is("ALTER") && !exists) throw new SqlErr("Cannot alter '" + name + "' because it does not exist.", 208);
            ParseDef(text);
            Run(c.Conn, "INSERT OR REPLACE INTO __procs (name, kind, body) VALUES (@n, @k, @b)", ("@n", name), ("@k", kind), ("@b", text));
            if (kind == "FN") RegisterFunction(c.Conn, c.Db, name);
        }

        public void DropProc(Ctx c, string name, bool ifExists)
        {
            using var cmd = c.Conn.CreateCommand();
            // The row is deleted whatever its kind, so DROP PROCEDURE also removes a function of
            // that name. SQL Server refuses to drop an object of the wrong kind.
            cmd.CommandText = "DELETE FROM __procs WHERE name = @n"; cmd.Parameters.AddWithValue("@n", name);
            if (cmd.ExecuteNonQuery() == 0 && !ifExists) throw new SqlErr("Cannot drop the procedure '" + name + "', because it does not exist or you do not have permission.", 3701);
        }

        void RegisterFunction(SqliteConnection c, string db, string name)
        {
            c.CreateFunction(name, (object[] a) => CallFunction(db, name, a), false);
        }

        object CallFunction(string db, string name, object[] args)
        {
            var d = Def(Open(db), name, "FN") ?? throw new SqlErr("Cannot find either column \"dbo\" or the user-defined function \"" + name + "\".", 4121);
            var x = new Ctx(this, new Session { Db = db, LoginDb = db, DateFormat = Current?.DateFormat ?? "mdy" }, new List<Result>());
            for (int k = 0; k < d.Params.Count; k++)
                x.V[d.Params[k].Name] = new Var { Type = d.Params[k].Type, Value = Fn.Convert(d.Params[k].Type, k < args.Length ? Fn.Clean(args[k]) : null) };
            x.RunNodes(d.Body);
            return Fn.Convert(d.Returns, x.Ret);
        }

        /// <summary>Runs a stored procedure; returns its RETURN value and fills the OUTPUT values into <paramref name="outs"/>.</summary>
        public object CallProc(Session s, List<Result> output, string name, List<Arg> args, List<(string, object)> outs)
        {
            var d = Def(Open(s.Db), name, "P") ?? throw new SqlErr("Could not find stored procedure '" + name + "'.", 2812);
            var x = new Ctx(this, s, output);
            foreach (var a in args.Where(a => a.Name != null))
                if (!d.Params.Any(p => p.Name == a.Name)) throw new SqlErr(a.Name + " is not a parameter for procedure " + name + ".", 8145);
            for (int k = 0; k < d.Params.Count; k++)
            {
                var p = d.Params[k];
                var a = args.FirstOrDefault(y => y.Name == p.Name) ?? (k < args.Count && args[k].Name == null ? args[k] : null);
                object v;
                if (a != null && !(a.Value is Tok)) v = a.Value;
                else if (p.Default != null) v = x.Eval(p.Default);
                else if (p.Output && a != null) v = null;
                else throw new SqlErr("Procedure or function '" + name + "' expects parameter '" + p.Name + "', which was not supplied.", 201);
                x.V[p.Name] = new Var { Type = p.Type, Value = Fn.Convert(p.Type, v) };
            }
            x.RunNodes(d.Body);
            foreach (var p in d.Params.Where(p => p.Output)) outs.Add((p.Name, x.V[p.Name].Value));
            return x.Ret;
        }

        // ------------------------------------------------------------ requests from the network side

        public Reply Batch(Session s, string text) => Guard(s, r => new Ctx(this, s, r.Out).RunText(text));

        public Reply Rpc(Session s, string proc, List<Arg> args) => Guard(s, r =>
        {
            string name = Fn.ObjName(proc);
            if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                var x = new Ctx(this, s, r.Out);
                x.Declare(args.Skip(2).ToList(), args.Count > 1 ? Fn.Text(args[1].Value) : null);
                x.RunText(args.Count > 0 ? Fn.Text(args[0].Value) ?? "" : "");
                foreach (var a in args.Skip(2).Where(a => a.Output)) r.Outs.Add((a.Name, x.V[a.Name].Value));
            }
            else r.Status = (int)(Fn.Clean(CallProc(s, r.Out, name, args, r.Outs)) is long st ? st : 0);
        });

        Reply Guard(Session s, Action<Reply> f)
        {
            var r = new Reply();
            // One lock serializes every request on the engine, so batches from different sessions
            // never run at the same time. SQL Server runs sessions concurrently.
            lock (Lock)
            {
                Current = s;
                try { f(r); }
                catch (SqlErr e) { r.Error = e; }
                catch (SqliteException e) { r.Error = Fn.Error(e); }
                catch (Exception e)
                {
                    var m = Regex.Match(e.Message, "parameters: (@[^ ,.]+)");
                    r.Error = m.Success ? new SqlErr("Must declare the scalar variable \"" + m.Groups[1].Value + "\".", 137) : new SqlErr(e.Message);
                }
            }
            return r;
        }
    }

    /// <summary>The state of one running batch or procedure: its variables and where its results go.</summary>
    public sealed class Ctx
    {
        public readonly Engine Eng; public readonly Session S; public readonly List<Result> Out;
        public readonly Dictionary<string, Var> V = new Dictionary<string, Var>();
        public object Ret;
        readonly List<string> attached = new List<string>();
        enum Sig { None, Break, Continue, Return }

        public Ctx(Engine e, Session s, List<Result> o) { Eng = e; S = s; Out = o; }
        public string Db => S.Db;
        public SqliteConnection Conn => Eng.Open(S.Db);

        public string Attach(string db)
        {
            string real = Eng.Real(db) ?? throw Engine.NoDb(db);
            if (!attached.Contains(real)) { Eng.Attach(Conn, real); attached.Add(real); }
            return real;
        }

        string src;
        public void RunText(string text) { src = text; RunNodes(Tsql.Parse(Tsql.Lex(text))); }

        public void RunNodes(List<Node> nodes)
        {
            foreach (var n in nodes) if (Run(n) == Sig.Return) break;
        }

        Sig Run(Node n)
        {
            switch (n.Kind)
            {
                case "block":
                    foreach (var k in n.Kids) { var s = Run(k); if (s != Sig.None) return s; }
                    return Sig.None;
                case "if":
                    return Cond(n.T) ? Run(n.A) : n.B != null ? Run(n.B) : Sig.None;
                case "while":
                    while (Cond(n.T))
                    {
                        var s = Run(n.A);
                        if (s == Sig.Break) break;
                        if (s == Sig.Return) return s;
                    }
                    return Sig.None;
            }
            var t = n.T;
            if (t[0].Is("BREAK")) return Sig.Break;
            if (t[0].Is("CONTINUE")) return Sig.Continue;
            if (t[0].Is("RETURN")) { Ret = t.Count > 1 ? Eval(t.GetRange(1, t.Count - 1)) : null; return Sig.Return; }
            try { Exec(t); }
            finally { foreach (var a in attached) Eng.Detach(Conn, a); attached.Clear(); }
            return Sig.None;
        }

        // ------------------------------------------------------------ values

        public SqliteCommand Cmd(string sql, params (string, object)[] extra)
        {
            var cmd = Conn.CreateCommand(); cmd.CommandText = sql;
            foreach (var kv in V) cmd.Parameters.AddWithValue(kv.Key, kv.Value.Value ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@__identity", S.Ident ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@__rowcount", S.RowCount);
            foreach (var (k, v) in extra) cmd.Parameters.AddWithValue(k, v ?? DBNull.Value);
            return cmd;
        }

        public object Scalar(string sql, params (string, object)[] extra)
        {
            using var cmd = Cmd(sql, extra);
            return Fn.Clean(cmd.ExecuteScalar());
        }

        int NonQuery(string sql)
        {
            using var cmd = Cmd(sql);
            return cmd.ExecuteNonQuery();
        }

        public object Eval(List<Tok> e)
        {
            if (e.Count == 1)
            {
                var x = e[0];
                if (x.K == K.Var && V.TryGetValue(x.T, out var v)) return v.Value;
                if (x.K == K.Str) return x.T;
                if (x.Is("NULL")) return null;
            }
            var sel = new List<Tok> { new Tok(K.Id, "SELECT") }; sel.AddRange(e);
            return Scalar(Tsql.Xlate(sel, this));
        }

        bool Cond(List<Tok> e)
        {
            var c = Tsql.Lex("CASE WHEN"); c.AddRange(e); c.AddRange(Tsql.Lex("THEN 1 ELSE 0 END"));
            return Convert.ToInt64(Eval(c)) == 1;
        }

        /// <summary>The parameters of sp_executesql, typed as its declaration (N'@a int, @b money OUTPUT') says.</summary>
        public void Declare(List<Arg> args, string decl)
        {
            var d = Tsql.Lex(decl ?? "");
            var types = Tsql.Split(d, 0, d.Count);
            foreach (var a in args)
            {
                var ty = types.FirstOrDefault(y => y.Count > 1 && y[0].T == a.Name);
                V[a.Name] = new Var { Type = ty == null ? null : string.Concat(ty.Skip(1).TakeWhile(y => !y.Is("OUTPUT") && !y.Is("OUT")).Select(y => y.T)), Value = a.Value };
            }
        }

        void Assign(string name, object v)
        {
            if (!V.TryGetValue(name, out var x)) throw new SqlErr("Must declare the scalar variable \"" + name + "\".", 137);
            x.Value = Fn.Convert(x.Type, v);
        }

        // ------------------------------------------------------------ statements

        void Exec(List<Tok> t)
        {
            string h = t[0].T.ToUpperInvariant(), h2 = t.Count > 1 ? t[1].T.ToUpperInvariant() : "";
            switch (h)
            {
                case "SELECT": if (!AssignSelect(t)) Query(t); return;
                case "INSERT": case "UPDATE": case "DELETE":
                    {
                        int n = NonQuery(Tsql.Xlate(h == "INSERT" ? DateLits(t) : t, this));
                        if (h == "INSERT" && n > 0) S.Ident = Scalar("SELECT last_insert_rowid()");
                        // A row count result is added for every INSERT, UPDATE and DELETE, even
                        // under SET NOCOUNT ON. SQL Server leaves these counts out when NOCOUNT is
                        // on.
                        S.RowCount = n; Out.Add(new Result { Count = n, Cmd = h });
                        return;
                    }
                case "TRUNCATE":
                    {
                        int i = 2; string name = Tsql.ReadName(t, ref i);
                        NonQuery("DELETE FROM \"" + name + "\"");
                        // The row count is not set and no count result is added here. The identity
                        // restarts because the table's sqlite_sequence row is removed.
                        if (Scalar("SELECT count(*) FROM sqlite_master WHERE name = 'sqlite_sequence'") is long k && k > 0)
                            Scalar("DELETE FROM sqlite_sequence WHERE name = @__n COLLATE NOCASE", ("@__n", name));
                        return;
                    }
                case "CREATE":
                case "ALTER":
                    if (h2 == "PROC" || h2 == "PROCEDURE" || h2 == "FUNCTION") { Eng.StoreProc(this, t, Text(t)); return; }
                    if (h == "CREATE" && h2 == "TABLE") { NonQuery(Tsql.CreateTable(t, this)); return; }
                    if (h == "CREATE" && h2 == "DATABASE")
                    {
                        int fn = t.FindIndex(y => y.Is("FILENAME"));
                        if (t.Any(y => y.Is("ATTACH") || y.Is("ATTACH_REBUILD_LOG")) && fn > 0) Eng.AttachFile(t[2].T, Fn.Text(Eval(t.GetRange(fn + 2, 1))));
                        else Eng.CreateDb(t[2].T);
                        return;
                    }
                    if (h == "CREATE" && h2 == "VIEW") { NonQuery(Tsql.Xlate(t, this)); return; }
                    if (h == "CREATE" && t.FindIndex(y => y.Is("INDEX")) is int ix && ix > 0 && ix <= 3) { CreateIndex(t, ix); return; }
                    if (h == "ALTER" && h2 == "TABLE") { AlterTable(t); return; }
                    break;
                case "DROP":
                    {
                        int i = 2; bool ifExists = false;
                        if (t.Count > 3 && t[2].Is("IF") && t[3].Is("EXISTS")) { i = 4; ifExists = true; }
                        if (h2 == "PROC" || h2 == "PROCEDURE" || h2 == "FUNCTION") { Eng.DropProc(this, Tsql.ReadName(t, ref i), ifExists); return; }
                        if (h2 == "DATABASE") { Eng.DropDb(t[i].T); return; }
                        if (h2 == "TABLE" || h2 == "VIEW") { NonQuery(Tsql.Xlate(t, this)); return; }
                        break;
                    }
                case "DECLARE":
                    foreach (var d in Tsql.Split(t, 1, t.Count))
                    {
                        int i = 1; if (d[i].Is("AS")) i++;
                        string ty = d[i++].T.ToLowerInvariant();
                        if (i < d.Count && d[i].Is("(")) { int e = Tsql.Match(d, i); ty += Tsql.Join(d.GetRange(i, e - i + 1)).Replace(" ", ""); i = e + 1; }
                        V[d[0].T] = new Var { Type = ty };
                        if (i < d.Count && d[i].Is("=")) Assign(d[0].T, Eval(d.GetRange(i + 1, d.Count - i - 1)));
                    }
                    return;
                case "SET":
                    if (t[1].K == K.Var && t.Count > 3 && t[2].Is("=")) { Assign(t[1].T, Eval(t.GetRange(3, t.Count - 3))); return; }
                    if (t[1].K == K.Var && t.Count > 4 && (t[2].Is("+") || t[2].Is("-")) && t[3].Is("="))
                    {   // SET @x += e
                        var e = new List<Tok> { t[1], t[2], new Tok(K.Op, "(") }; e.AddRange(t.Skip(4)); e.Add(new Tok(K.Op, ")"));
                        Assign(t[1].T, Eval(e)); return;
                    }
                    // Only DATEFORMAT is kept among SET options. Others, such as NOCOUNT,
                    // ANSI_NULLS or XACT_ABORT, are accepted and have no effect.
                    if (h2 == "DATEFORMAT") S.DateFormat = t[2].T.ToLowerInvariant();
                    return;
                case "EXEC": case "EXECUTE": ExecProc(t); return;
                // PRINT sends nothing. SQL Server returns the text to the client as an
                // informational message.
                case "PRINT": return;
                case "RAISERROR":
                    {
                        var a = Tsql.Split(t, 2, Tsql.Match(t, 1));
                        // Only the message and the severity are read. The state and the
                        // substitution arguments are ignored, so placeholders like %s and %d stay
                        // in the text. Below severity 11 nothing is sent, where SQL Server sends
                        // an informational message.
                        if (Convert.ToInt64(Eval(a[1])) >= 11) throw new SqlErr(Fn.Text(Eval(a[0])), 50000);
                        return;
                    }
                case "USE":
                    S.Db = Eng.Real(t[1].T) ?? throw Engine.NoDb(t[1].T);
                    Out.Add(new Result { NewDb = S.Db });
                    return;
                case "BACKUP":
                case "RESTORE":
                    {
                        int disk = t.FindIndex(y => y.Is("DISK")), with = Tsql.FindTop(t, disk, "WITH");
                        if (h2 == "FILELISTONLY" && disk > 0)
                        {
                            string file = Eng.MapPath(Fn.Text(Eval(t.GetRange(disk + 2, (with < 0 ? t.Count : with) - disk - 2))));
                            Query(Tsql.Lex("SELECT name AS LogicalName, physical_name AS PhysicalName, Type2 AS Type FROM " +
                                "(" + Engine.FilesSql(Path.GetFileNameWithoutExtension(file), file) + ")"));
                            return;
                        }
                        if (h2 != "DATABASE" || disk < 0) break;
                        string db = t[2].K == K.Var ? Fn.Text(Eval(t.GetRange(2, 1))) : t[2].T;
                        string path = Fn.Text(Eval(t.GetRange(disk + 2, (with < 0 ? t.Count : with) - disk - 2)));
                        if (h == "BACKUP") Eng.Backup(db, path); else Eng.Restore(db, path);
                        return;
                    }
            }
            // Statements with no case above, and forms these cases do not handle, fail here with a
            // syntax error, even where SQL Server would accept them.
            throw new SqlErr("Incorrect syntax near '" + t[0].T + "'.", 102);
        }

        /// <summary>INSERT … VALUES: a text literal going into a datetime column is stored as a datetime, as SQL Server converts it.</summary>
        List<Tok> DateLits(List<Tok> t)
        {
            int i = t[1].Is("INTO") ? 2 : 1, v = Tsql.FindTop(t, i, "VALUES");
            string table = Tsql.ReadName(t, ref i);
            if (v < 0) return t;
            var cols = new List<(string Name, bool Date)>();
            using (var cmd = Cmd("SELECT name, type = 'TEXT_DATETIME' FROM pragma_table_info(@__n) ORDER BY cid", ("@__n", table)))
            using (var r = cmd.ExecuteReader()) while (r.Read()) cols.Add((r.GetString(0), r.GetInt64(1) == 1));
            var names = t[i].Is("(") ? Tsql.Split(t, i + 1, Tsql.Match(t, i)).Select(x => x[0].T).ToList() : cols.Select(x => x.Name).ToList();
            var res = new List<Tok>(t);
            for (int j = v + 1; j < t.Count && t[j].Is("("); j = Tsql.Match(t, j) + 2)
            {
                var vals = Tsql.Split(t, j + 1, Tsql.Match(t, j));
                for (int k = 0; k < vals.Count && k < names.Count; k++)
                    if (vals[k].Count == 1 && vals[k][0].K == K.Str && cols.Any(c => c.Date && c.Name.Equals(names[k], StringComparison.OrdinalIgnoreCase)) && Fn.Date(vals[k][0].T) is DateTime d)
                        res[t.IndexOf(vals[k][0])] = new Tok(K.Str, d.ToString(Fn.Iso, System.Globalization.CultureInfo.InvariantCulture));
            }
            return res;
        }

        string Text(List<Tok> t) => src?.Substring(t[0].Pos) ?? throw new SqlErr("CREATE " + t[1].T + " must be the first statement in a query batch.", 111);

        void Query(List<Tok> t)
        {
            string sql = Tsql.Xlate(t, this);
            using var cmd = Cmd(sql);
            using var r = cmd.ExecuteReader();
            var res = new Result { Names = new string[r.FieldCount], Decl = Fn.DeclTypes(Conn, sql), Rows = new List<object[]>() };
            for (int i = 0; i < r.FieldCount; i++)
            {
                // SQLite names a column without alias after its expression's text; SQL Server leaves it unnamed
                string n = r.GetName(i);
                bool expr = n.Length > 0 && (n[0] == '@' || n[0] == '\'' || char.IsDigit(n[0]) || (n.Contains(' ') && !sql.Contains("\"" + n + "\"")));
                res.Names[i] = expr ? "" : n;
            }
            while (r.Read())
            {
                var row = new object[r.FieldCount];
                for (int i = 0; i < row.Length; i++) row[i] = Fn.Clean(r.GetValue(i));
                res.Rows.Add(row);
            }
            // an expression's column (and a UNION's) takes the type SQL Server gives it, rows or none, where its values fit
            bool union = Tsql.FindTop(t, 0, "UNION", "EXCEPT", "INTERSECT") > 0;
            var ty = union || res.Decl.Contains(null) ? SelectTypes(t) : null;
            for (int i = 0; ty != null && i < ty.Length && i < res.Decl.Length; i++)
                if (ty[i] != null && (union || res.Decl[i] == null) && res.Rows.All(row => row[i] == null || (ty[i] == "NVARCHAR" ? row[i] is string
                    : ty[i] == "TEXT_DATETIME" || (ty[i] == "BLOB_BIN" ? row[i] is byte[] : row[i] is long || row[i] is double))))
                    res.Decl[i] = ty[i];
            S.RowCount = res.Rows.Count;
            Out.Add(res);
        }

        /// <summary>The declared types (as CREATE TABLE writes them) of a SELECT's columns, null where unknown; members of a UNION combine.</summary>
        string[] SelectTypes(List<Tok> t)
        {
            string[] all = null;
            foreach (var m in Tsql.Split(t, 0, t.Count, "UNION").SelectMany(x => Tsql.Split(x, 0, x.Count, "EXCEPT")).SelectMany(x => Tsql.Split(x, 0, x.Count, "INTERSECT")))
            {
                int i = m.Count > 0 && m[0].Is("ALL") ? 1 : 0;
                if (i >= m.Count || !m[i].Is("SELECT")) return null;
                for (i++; i < m.Count && (m[i].Is("DISTINCT") || m[i].Is("ALL") || m[i].Is("TOP")); i++)
                    if (m[i].Is("TOP")) { i = m[i + 1].Is("(") ? Tsql.Match(m, i + 1) : i + 1; if (i + 1 < m.Count && m[i + 1].Is("PERCENT")) i++; }
                int f = Tsql.FindTop(m, i, "FROM", "WHERE", "GROUP", "HAVING", "ORDER"), w = f < 0 || !m[f].Is("FROM") ? -1 : Tsql.FindTop(m, f, "WHERE", "GROUP", "HAVING", "ORDER");
                var from = f < 0 || !m[f].Is("FROM") ? new List<Tok>() : m.GetRange(f, (w < 0 ? m.Count : w) - f);
                var items = Tsql.Split(m, i, f < 0 ? m.Count : f);
                if (items.Any(x => x.Count == 0 || x[x.Count - 1].Is("*"))) return null;
                var ty = items.Select(x =>
                {
                    int n = x.Count;
                    if (n > 2 && x[n - 2].Is("AS")) n -= 2;
                    else if (n > 1 && x[n - 1].IsName && !x[n - 1].Is("END") && !x[n - 2].Is(".")) n--;
                    try { return TypeOf(x.GetRange(0, n), from); } catch (Exception) { return null; }
                }).ToArray();
                all = all == null ? ty : all.Length != ty.Length ? null : all.Select((a, k) => Combine(new[] { a, ty[k] }, false)).ToArray();
                if (all == null) return null;
            }
            return all?.Select(x => x == "NULL" ? null : x).ToArray();
        }

        static readonly string[] IntFns = { "count", "len", "charindex", "patindex", "datepart", "datediff", "year", "month", "day", "row_number", "rank", "dense_rank" };
        static readonly string[] StrFns = { "left", "right", "substring", "upper", "lower", "ltrim", "rtrim", "replace", "str", "char", "nchar", "datename", "space", "replicate", "db_name" };

        /// <summary>Type of a T-SQL expression (the FROM clause names its columns' tables): "NULL" for NULL, null when unknown.</summary>
        string TypeOf(List<Tok> e, List<Tok> from)
        {
            if (e.Count == 0) return null;
            if (e[0].Is("(") && Tsql.Match(e, 0) == e.Count - 1)
                return e.Count > 1 && e[1].Is("SELECT") ? SelectTypes(e.GetRange(1, e.Count - 2))?.FirstOrDefault() : TypeOf(e.GetRange(1, e.Count - 2), from);
            var ops = new List<int>();   // binary arithmetic at the top level
            for (int j = 1, d = 0; j < e.Count; j++)
            {
                if (e[j - 1].Is("(") || e[j - 1].Is("CASE")) d++; else if (e[j - 1].Is(")") || e[j - 1].Is("END")) d--;
                if (d == 0 && e[j].K == K.Op && "+-*/%".Contains(e[j].T) && (e[j - 1].K != K.Op || e[j - 1].Is(")")) && !(e[j - 1].K == K.Id && !e[j - 1].Is("END") && Tsql.IsWord(e[j - 1].T)))
                    ops.Add(j);
            }
            if (ops.Count > 0)
            {
                var parts = new List<string>(); int s = 0;
                foreach (int o in ops.Append(e.Count)) { parts.Add(TypeOf(e.GetRange(s, o - s), from)); s = o + 1; }
                return Combine(parts, true, ops.All(o => e[o].Is("+")));
            }
            if (e[0].Is("-") || e[0].Is("+")) return TypeOf(e.GetRange(1, e.Count - 1), from);
            if (e.Count == 1 && e[0].Is("NULL")) return "NULL";
            if (e.Count == 1 && e[0].K == K.Num) return e[0].T.Contains('.') || e[0].T.Contains('e') || e[0].T.Contains('E') ? "DECIMAL" : long.Parse(e[0].T) > int.MaxValue ? "BIGINT" : "INT";
            if (e.Count == 1 && e[0].K == K.Str) return "NVARCHAR";
            if (e.Count == 1 && e[0].K == K.Var) return V.TryGetValue(e[0].T, out var v) && v.Type != null ? Tsql.TypeDecl(Tsql.Lex(v.Type)) : null;
            if (e[0].Is("CASE"))
            {
                var res = new List<string>();
                for (int j = 1, d = 0; j < e.Count - 1; j++)
                {
                    if (e[j].Is("CASE") || e[j].Is("(")) d++; else if (e[j].Is("END") || e[j].Is(")")) d--;
                    if (d > 0 || !(e[j].Is("THEN") || e[j].Is("ELSE"))) continue;
                    int k = j + 1;
                    for (int d2 = 0; k < e.Count - 1 && !(d2 == 0 && (e[k].Is("WHEN") || e[k].Is("ELSE"))); k++) { if (e[k].Is("CASE") || e[k].Is("(")) d2++; else if (e[k].Is("END") || e[k].Is(")")) d2--; }
                    res.Add(TypeOf(e.GetRange(j + 1, k - j - 1), from));
                }
                return Combine(res, false);
            }
            if (e.All(x => x.IsName || x.Is(".")))
            {   // a column: its declared type, as SQLite reads it through the same FROM clause
                var probe = new List<Tok> { new Tok(K.Id, "SELECT") }; probe.AddRange(e); probe.AddRange(from);
                return Fn.DeclTypes(Conn, Tsql.Xlate(probe, this)).FirstOrDefault()?.ToUpperInvariant();
            }
            int close = e.Count > 2 && e[0].K == K.Id && e[1].Is("(") ? Tsql.Match(e, 1) : -1;
            if (close < 0 || !(close == e.Count - 1 || e[close + 1].Is("OVER"))) return null;
            string fn = e[0].T.ToLowerInvariant();
            var args = Tsql.Split(e, 2, close);
            if (args.Count > 0 && args[0].Count > 1 && (args[0][0].Is("DISTINCT") || args[0][0].Is("ALL"))) args[0].RemoveAt(0);
            if (IntFns.Contains(fn)) return fn.EndsWith("rank") || fn == "row_number" ? "BIGINT" : "INT";
            if (StrFns.Contains(fn)) return "NVARCHAR";
            if (fn == "getdate" || fn == "dateadd") return "TEXT_DATETIME";
            if (fn == "convert" && args.Count > 1) return Tsql.TypeDecl(args[0]);
            if (fn == "cast" && args.Count == 1) { int a = Tsql.FindTop(args[0], 0, "AS"); return a > 0 ? Tsql.TypeDecl(args[0].GetRange(a + 1, args[0].Count - a - 1)) : null; }
            if (fn == "isnull" || fn == "coalesce") return args.Select(x => TypeOf(x, from)).FirstOrDefault(x => x != "NULL");
            if (args.Count == 0 || !new[] { "sum", "min", "max", "avg", "abs", "round", "floor", "ceiling", "nullif" }.Contains(fn)) return null;
            string ty = TypeOf(args[0], from);
            if (ty == null || !ty.StartsWith("REAL_DECIMAL_") || !(fn == "sum" || fn == "avg")) return ty;
            int sc = int.Parse(ty.Split('_')[3]);   // SUM of decimal(p,s) is decimal(38,s), AVG decimal(38,max(s,6))
            return "REAL_DECIMAL_38_" + (fn == "avg" ? Math.Max(sc, 6) : sc);
        }

        /// <summary>The type of values of these types together (CASE, UNION, arithmetic), by SQL Server's precedence.</summary>
        static string Combine(IEnumerable<string> types, bool arith, bool plus = true)
        {
            var l = types.ToList();
            if (l.Contains(null)) return null;
            l = l.Where(x => x != "NULL").Distinct().ToList();
            bool dec(string x) => x.StartsWith("REAL_") || x == "DECIMAL";
            if (l.Count == 0) return "NULL";
            if (l.All(x => x == "NVARCHAR")) return plus ? "NVARCHAR" : null;
            if (l.Count == 1 && !(arith && dec(l[0]))) return l[0];
            if (l.Any(x => x == "NVARCHAR" || x == "TEXT_DATETIME" || x == "BLOB_BIN")) return null;
            return l.Contains("FLOAT") ? "FLOAT" : l.Any(dec) ? "DECIMAL" : l.Contains("BIGINT") ? "BIGINT" : "INT";
        }

        /// <summary>SELECT @a = x, @b = y FROM ...: the last row's values go into the variables.</summary>
        bool AssignSelect(List<Tok> t)
        {
            int i = 1;
            if (t[i].Is("DISTINCT")) i++;
            if (t[i].Is("TOP")) i += t[i + 1].Is("(") ? Tsql.Match(t, i + 1) - i + 1 : 2;
            if (!(t[i].K == K.Var && i + 1 < t.Count && t[i + 1].Is("="))) return false;
            int end = Tsql.FindTop(t, i, "FROM", "WHERE", "GROUP", "ORDER", "UNION");
            if (end < 0) end = t.Count;
            var names = new List<string>(); var sel = t.GetRange(0, i);
            foreach (var item in Tsql.Split(t, i, end))
            {
                if (names.Count > 0) sel.Add(new Tok(K.Op, ","));
                names.Add(item[0].T); sel.AddRange(item.Skip(2));
            }
            sel.AddRange(t.Skip(end));
            using var cmd = Cmd(Tsql.Xlate(sel, this));
            using var r = cmd.ExecuteReader();
            long rows = 0;
            while (r.Read()) { rows++; for (int k = 0; k < names.Count; k++) Assign(names[k], Fn.Clean(r.GetValue(k))); }
            S.RowCount = rows;
            return true;
        }

        void ExecProc(List<Tok> t)
        {
            int i = 1;
            if (t[i].Is("("))
            {
                int e = Tsql.Match(t, i);
                new Ctx(Eng, S, Out).RunText(Fn.Text(Eval(t.GetRange(i + 1, e - i - 1))) ?? "");
                return;
            }
            string retVar = null;
            if (t[i].K == K.Var && i + 1 < t.Count && t[i + 1].Is("=")) { retVar = t[i].T; i += 2; }
            string name = Tsql.ReadName(t, ref i);
            var args = new List<Arg>(); var targets = new List<(string, string)>();
            foreach (var a in i < t.Count ? Tsql.Split(t, i, t.Count) : new List<List<Tok>>())
            {
                var g = new Arg(); int k = 0, e = a.Count;
                if (a.Count > 2 && a[0].K == K.Var && a[1].Is("=")) { g.Name = a[0].T; k = 2; }
                if (a[e - 1].Is("OUTPUT") || a[e - 1].Is("OUT")) { g.Output = true; e--; }
                var expr = a.GetRange(k, e - k);
                g.Value = expr.Count == 1 && expr[0].Is("DEFAULT") ? expr[0] : Eval(expr);
                if (g.Output && expr[0].K == K.Var) targets.Add((g.Name, expr[0].T));
                args.Add(g);
            }
            if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                var x = new Ctx(Eng, S, Out);
                x.Declare(args.Skip(2).ToList(), args.Count > 1 ? Fn.Text(args[1].Value) : null);
                x.RunText(Fn.Text(args[0].Value) ?? "");
                foreach (var (inner, outer) in targets) if (inner != null && x.V.TryGetValue(inner, out var iv)) Assign(outer, iv.Value);
                return;
            }
            var outs = new List<(string, object)>();
            var ret = Eng.CallProc(S, Out, name, args, outs);
            for (int k = 0; k < args.Count; k++)
            {
                if (!args[k].Output) continue;
                string pname = args[k].Name;
                var o = pname != null ? outs.FirstOrDefault(y => y.Item1 == pname) : k < outs.Count ? outs[k] : default;
                var target = targets.FirstOrDefault(y => y.Item1 == pname);
                if (o.Item1 != null && target.Item2 != null) Assign(target.Item2, o.Item2);
            }
            if (retVar != null) Assign(retVar, ret ?? 0L);
        }

        void CreateIndex(List<Tok> t, int ix)
        {
            int on = t.FindIndex(y => y.Is("ON")), i = on + 1;
            string table = Tsql.ReadName(t, ref i);
            int e = Tsql.Match(t, i);
            // The index is named after the table and the given name, and IF NOT EXISTS keeps an
            // existing index silently. SQL Server raises an error for a duplicate index name.
            NonQuery("CREATE " + (t[1].Is("UNIQUE") ? "UNIQUE " : "") + "INDEX IF NOT EXISTS \"" + table + "_" + t[ix + 1].T + "\" ON \"" + table + "\" " + Tsql.Join(t.GetRange(i, e - i + 1)));
        }

        void AlterTable(List<Tok> t)
        {
            int i = 2; string table = Tsql.ReadName(t, ref i);
            if (t[i].Is("ADD"))
            {
                foreach (var d in Tsql.Split(t, i + 1, t.Count))
                    if (!d[0].Is("CONSTRAINT") && !d[0].Is("PRIMARY") && !d[0].Is("UNIQUE"))
                        NonQuery("ALTER TABLE \"" + table + "\" ADD COLUMN " + Tsql.ColumnDef(d, this, true, out _, out _));
                return;
            }
            if (t[i].Is("DROP") && t[i + 1].Is("COLUMN"))
            {
                // Only ADD and DROP COLUMN are handled. Other forms, such as ALTER COLUMN or DROP
                // CONSTRAINT, raise a syntax error, although SQL Server supports them.
                foreach (var d in Tsql.Split(t, i + 2, t.Count)) NonQuery("ALTER TABLE \"" + table + "\" DROP COLUMN \"" + d[0].T + "\"");
                return;
            }
            throw new SqlErr("Incorrect syntax near '" + t[i].T + "'.", 102);
        }
    }
}
