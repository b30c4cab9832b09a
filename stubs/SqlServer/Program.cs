// Stand-in for Microsoft SQL Server, which cannot run here. A small server that speaks SQL Server's
// TDS protocol (7.4, no encryption, SQL login, MARS) on 127.0.0.1 to the program's SqlClient and
// keeps each database in an SQLite file (<data folder>/<name>.sqlite). It answers SQL batches,
// sp_executesql and stored-procedure calls with OUTPUT parameters, rewriting the T-SQL that the
// program and its company-database template use into SQLite (Tsql.cs), running procedures and
// functions itself (Engine.cs) and adding the T-SQL functions SQLite lacks (Fn.cs).
// Usage: dotnet SqlServer.dll PORT DATA_FOLDER [PARENT_PID]  (PORT 0 takes a free port; the port is
// printed on the first line; with PARENT_PID it ends when that process ends).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{
    static class Program
    {
        static int Main(string[] a)
        {
            if (a.Length < 2) { Console.Error.WriteLine("usage: SqlServer PORT DATA_FOLDER [PARENT_PID]"); return 2; }
            var eng = new Engine(a[1]);
            var l = new TcpListener(IPAddress.Loopback, int.Parse(a[0]));
            l.Start();
            Console.WriteLine("listening on 127.0.0.1," + ((IPEndPoint)l.LocalEndpoint).Port);
            if (a.Length > 2)
            {
                int pid = int.Parse(a[2]);
                new Thread(() => { while (Alive(pid)) Thread.Sleep(1000); Environment.Exit(0); }) { IsBackground = true }.Start();
            }
            int spid = 51;
            for (; ; )
            {
                var c = l.AcceptTcpClient(); c.NoDelay = true;
                var t = new Tds(c, eng, spid++);
                new Thread(t.Run) { IsBackground = true }.Start();
            }
        }

        static bool Alive(int pid)
        {
            try { return !Process.GetProcessById(pid).HasExited; } catch (ArgumentException) { return false; }
        }
    }

    /// <summary>Type of a column or parameter on the wire.</summary>
    sealed class Ty
    {
        public byte T; public int Len; public byte Prec, Scale; public byte[] Coll;
        public bool Plp => (T == 0xE7 || T == 0xA5 || T == 0xA7 || T == 0xEF || T == 0xAF || T == 0xAD) && Len == 0xFFFF;
    }

    /// <summary>One client connection: TDS packets, optionally inside MARS (SMP) sessions.</summary>
    sealed class Tds
    {
        const int PacketSize = 4096;
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };   // SQL_Latin1_General_CP1_CI_AS
        readonly TcpClient client; readonly Stream ns; readonly Engine eng; readonly int spid;
        readonly Session ses = new Session();
        bool mars;
        sealed class Smp { public uint Seq, Window = 4; public MemoryStream Buf = new MemoryStream(), Msg = new MemoryStream(); public byte Type, Status; public bool Started; }
        readonly Dictionary<ushort, Smp> smp = new Dictionary<ushort, Smp>();

        public Tds(TcpClient c, Engine e, int spid) { client = c; ns = c.GetStream(); eng = e; this.spid = spid; }

        public void Run()
        {
            try
            {
                using (client)
                {
                    var (type, body, _) = ReadPlain();
                    if (type != 18) return;
                    bool wantMars = Prelogin(body);
                    Send(0, Prelogin(wantMars));
                    var (lt, lb, _) = ReadPlain();
                    if (lt != 16 || !Login(lb)) return;
                    mars = wantMars;   // SMP begins after the login
                    if (!mars) for (; ; ) { var (t, b, st) = ReadPlain(); Handle(0, t, b, st); }
                    for (; ; ) ReadSmp();
                }
            }
            catch (EndOfStreamException) { }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
        }

        byte[] Read(int n)
        {
            var b = new byte[n];
            for (int o = 0; o < n;) { int k = ns.Read(b, o, n - o); if (k <= 0) throw new EndOfStreamException(); o += k; }
            return b;
        }

        (byte, byte[], byte) ReadPlain()
        {
            var msg = new MemoryStream(); byte type = 0, status = 0; bool first = true;
            for (; ; )
            {
                var h = Read(8);
                if (first) { type = h[0]; status = h[1]; first = false; }
                msg.Write(Read(((h[2] << 8) | h[3]) - 8));
                if ((h[1] & 1) != 0) return (type, msg.ToArray(), status);
            }
        }

        void ReadSmp()
        {
            var h = Read(16);
            byte flags = h[1]; ushort sid = BitConverter.ToUInt16(h, 2);
            int len = (int)BitConverter.ToUInt32(h, 4); uint seq = BitConverter.ToUInt32(h, 8);
            var data = Read(len - 16);
            if ((flags & 0x01) != 0) { smp[sid] = new Smp(); return; }
            if ((flags & 0x04) != 0) { smp.Remove(sid); return; }
            if ((flags & 0x08) == 0 || !smp.TryGetValue(sid, out var s)) return;
            s.Window = Math.Max(s.Window, seq + 5);
            s.Buf.Write(data);
            for (; ; )
            {
                var b = s.Buf.ToArray();
                if (b.Length < 8 || b.Length < ((b[2] << 8) | b[3])) break;
                int plen = (b[2] << 8) | b[3];
                if (!s.Started) { s.Type = b[0]; s.Status = b[1]; s.Started = true; }
                s.Msg.Write(b, 8, plen - 8);
                s.Buf = new MemoryStream(); s.Buf.Write(b, plen, b.Length - plen);
                if ((b[1] & 1) == 0) { SendSmp(sid, 0x02, Array.Empty<byte>()); continue; }
                var msg = s.Msg.ToArray(); s.Msg = new MemoryStream(); s.Started = false;
                Handle(sid, s.Type, msg, s.Status);
            }
        }

        void SendSmp(ushort sid, byte flags, byte[] payload)
        {
            var s = smp[sid];
            var h = new byte[16]; h[0] = 0x53; h[1] = flags;
            BitConverter.GetBytes(sid).CopyTo(h, 2);
            BitConverter.GetBytes((uint)(16 + payload.Length)).CopyTo(h, 4);
            BitConverter.GetBytes(flags == 0x08 ? ++s.Seq : s.Seq).CopyTo(h, 8);
            BitConverter.GetBytes(s.Window).CopyTo(h, 12);
            ns.Write(h); ns.Write(payload);
        }

        /// <summary>Sends a reply (packet type 4) cut into packets.</summary>
        void Send(ushort sid, byte[] data)
        {
            int pos = 0; byte id = 1;
            do
            {
                int n = Math.Min(PacketSize - 8, data.Length - pos);
                var p = new byte[8 + n];
                p[0] = 4; p[1] = (byte)(pos + n >= data.Length ? 1 : 0); p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8);
                p[4] = (byte)(spid >> 8); p[5] = (byte)spid; p[6] = id++;
                Array.Copy(data, pos, p, 8, n);
                if (mars) SendSmp(sid, 0x08, p); else ns.Write(p);
                pos += n;
            } while (pos < data.Length);
            ns.Flush();
        }

        // ------------------------------------------------------------ login

        static bool Prelogin(byte[] b)
        {
            for (int i = 0; i < b.Length && b[i] != 0xFF; i += 5)
                if (b[i] == 4) return b[(b[i + 1] << 8) | b[i + 2]] == 1;
            return false;
        }

        static byte[] Prelogin(bool mars)
        {
            // The encryption option is always 2 (not supported), so the login travels unencrypted;
            // SQL Server encrypts at least the login packet.
            byte[][] opts = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { (byte)(mars ? 1 : 0) } };
            var o = new MemoryStream(); int off = opts.Length * 5 + 1;
            for (int i = 0; i < opts.Length; i++) { o.Write(new byte[] { (byte)i, (byte)(off >> 8), (byte)off, 0, (byte)opts[i].Length }); off += opts[i].Length; }
            o.WriteByte(0xFF);
            foreach (var x in opts) o.Write(x);
            return o.ToArray();
        }

        bool Login(byte[] b)
        {
            string Str(int at) => Encoding.Unicode.GetString(b, BitConverter.ToUInt16(b, at), BitConverter.ToUInt16(b, at + 2) * 2);
            // Only the user name and database are read from the login. The password is never
            // checked, so any login to an existing database succeeds, whereas SQL Server rejects a
            // wrong password with error 18456.
            string user = Str(40), db = Str(68);
            if (db == "") db = "master";
            var w = new W();
            string real = eng.Real(db);
            if (real == null)
            {
                w.Error(new SqlErr("Cannot open database \"" + db + "\" requested by the login. The login failed.", 4060));
                w.Error(new SqlErr("Login failed for user '" + user + "'.", 18456));
                w.Done(0xFD, 0x02, 0, 0);
                Send(0, w.ToArray()); return false;
            }
            ses.Db = ses.LoginDb = real;
            w.EnvChange(1, real, "master");
            w.EnvChangeBytes(7, Collation);
            // The login acknowledgement always reports the same fixed version bytes, not the build
            // of a running SQL Server.
            var ack = new W(); ack.B(1); ack.Raw(0x74, 0x00, 0x00, 0x04); ack.BStr("Microsoft SQL Server"); ack.Raw(15, 0, 0x07, 0xD0);
            w.B(0xAD); w.U16(ack.Length); w.Raw(ack.ToArray());
            w.EnvChange(4, PacketSize.ToString(), PacketSize.ToString());
            w.Done(0xFD, 0, 0, 0);
            Send(0, w.ToArray());
            return true;
        }

        // ------------------------------------------------------------ requests

        void Handle(ushort sid, byte type, byte[] b, byte status)
        {
            // A reset-connection flag restores only the database and the date format here; SQL
            // Server's reset also clears other session state, such as SET options and temporary
            // tables.
            if ((status & 0x18) != 0) { ses.Db = ses.LoginDb; ses.DateFormat = "mdy"; }
            switch (type)
            {
                case 1:
                    {
                        int skip = BitConverter.ToInt32(b, 0);
                        string db = ses.Db;
                        var r = eng.Batch(ses, Encoding.Unicode.GetString(b, skip, b.Length - skip));
                        var w = new W(); Reply(w, r, 0xFD, ref db); w.Done(0xFD, r.Error != null ? 0x02 : 0, 0, 0);
                        Send(sid, w.ToArray()); return;
                    }
                case 3: Rpc(sid, b); return;
                // An attention is acknowledged at once and cancels nothing, because each request
                // here has already run to its end before the next packet is read; SQL Server stops
                // the request that is running.
                case 6: { var w = new W(); w.Done(0xFD, 0x20, 0, 0); Send(sid, w.ToArray()); return; }
                default: { var w = new W(); w.Done(0xFD, 0, 0, 0); Send(sid, w.ToArray()); return; }
            }
        }

        /// <summary>Writes the result sets, counts and error of a reply; each DONE says more follows.</summary>
        void Reply(W w, Reply r, byte done, ref string db)
        {
            foreach (var x in r.Out)
            {
                if (x.NewDb != null) { w.EnvChange(1, x.NewDb, db); db = x.NewDb; }
                else if (x.Rows != null)
                {
                    var tys = new Ty[x.Names.Length];
                    // Column types come from SQLite's declared type or are guessed from the
                    // returned values, so an expression column may reach the client as a different
                    // type than SQL Server would report.
                    for (int i = 0; i < tys.Length; i++) tys[i] = Col.Pick(x.Decl[i], x.Rows.Select(row => row[i]));
                    w.B(0x81); w.U16(tys.Length);
                    for (int i = 0; i < tys.Length; i++) { w.U32(0); w.U16(1); w.TypeInfo(tys[i]); w.BStr(x.Names[i]); }
                    foreach (var row in x.Rows) { w.B(0xD1); for (int i = 0; i < tys.Length; i++) w.Value(tys[i], row[i]); }
                    w.Done(done, 0x11, 0xC1, x.Rows.Count);
                }
                else if (x.Count >= 0) w.Done(done, 0x11, x.Cmd == "INSERT" ? 0xC3 : x.Cmd == "DELETE" ? 0xC4 : 0xC5, x.Count);
            }
            if (r.Error != null) w.Error(r.Error);
        }

        void Rpc(ushort sid, byte[] b)
        {
            var rd = new BinaryReader(new MemoryStream(b));
            rd.BaseStream.Position = rd.ReadInt32();
            var w = new W(); string db = ses.Db;
            while (rd.BaseStream.Position < b.Length)
            {
                ushort nl = rd.ReadUInt16();
                // Of the procedure IDs, only 10 (sp_executesql) is recognised; any other ID is
                // passed on as sp_unknown, whereas SQL Server runs each of its numbered system
                // procedures.
                string proc = nl == 0xFFFF ? (rd.ReadUInt16() == 10 ? "sp_executesql" : "sp_unknown") : Encoding.Unicode.GetString(rd.ReadBytes(nl * 2));
                rd.ReadUInt16();
                var args = new List<Arg>(); var ps = new List<(string Name, Ty Ty, bool Out)>();
                while (rd.BaseStream.Position < b.Length && b[rd.BaseStream.Position] is not (0x80 or 0xFF or 0xFE))
                {
                    string name = Encoding.Unicode.GetString(rd.ReadBytes(rd.ReadByte() * 2));
                    byte st = rd.ReadByte();
                    var ty = Col.ReadType(rd);
                    var v = Col.ReadValue(rd, ty);
                    args.Add(new Arg { Name = name == "" ? null : name.ToLowerInvariant(), Value = v, Output = (st & 1) != 0 });
                    ps.Add((name, ty, (st & 1) != 0));
                }
                bool more = rd.BaseStream.Position < b.Length;
                if (more) rd.ReadByte();
                var r = eng.Rpc(ses, proc, args);
                Reply(w, r, 0xFF, ref db);
                w.B(0x79); w.U32(r.Status);
                for (int i = 0; i < ps.Count; i++)
                {
                    if (!ps[i].Out) continue;
                    string ln = ps[i].Name.ToLowerInvariant();
                    var o = r.Outs.FirstOrDefault(y => y.Item1 == ln);
                    w.B(0xAC); w.U16(i); w.BStr(ps[i].Name); w.B(1); w.U32(0); w.U16(0); w.TypeInfo(ps[i].Ty); w.Value(ps[i].Ty, o.Item2);
                }
                w.Done(0xFE, (more ? 1 : 0) | (r.Error != null ? 2 : 0), 0, 0);
            }
            Send(sid, w.ToArray());
        }
    }

    /// <summary>Token writer (little-endian).</summary>
    sealed class W
    {
        readonly MemoryStream m = new MemoryStream();
        public int Length => (int)m.Length;
        public byte[] ToArray() => m.ToArray();
        public void B(int x) => m.WriteByte((byte)x);
        public void Raw(params byte[] x) => m.Write(x);
        public void U16(int x) => m.Write(BitConverter.GetBytes((ushort)x));
        public void U32(long x) => m.Write(BitConverter.GetBytes((uint)x));
        public void U64(ulong x) => m.Write(BitConverter.GetBytes(x));
        public void BStr(string s) { s ??= ""; B(s.Length); Raw(Encoding.Unicode.GetBytes(s)); }
        public void UsStr(string s) { U16(s.Length); Raw(Encoding.Unicode.GetBytes(s)); }

        public void Done(byte token, int status, int cmd, long count) { B(token); U16(status); U16(cmd); U64((ulong)count); }

        public void EnvChange(int type, string nv, string old)
        {
            var x = new W(); x.B(type); x.BStr(nv); x.BStr(old);
            B(0xE3); U16(x.Length); Raw(x.ToArray());
        }

        public void EnvChangeBytes(int type, byte[] nv)
        {
            B(0xE3); U16(3 + nv.Length); B(type); B(nv.Length); Raw(nv); B(0);
        }

        public void Error(SqlErr e)
        {
            var x = new W(); x.U32(e.Number); x.B(1); x.B(16); x.UsStr(e.Message); x.BStr("MIVAVEL-SQL"); x.BStr(""); x.U32(1);
            B(0xAA); U16(x.Length); Raw(x.ToArray());
        }

        public void TypeInfo(Ty t)
        {
            B(t.T);
            switch (t.T)
            {
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: B(t.Len); break;
                case 0x6A: case 0x6C: B(t.Len); B(t.Prec); B(t.Scale); break;
                case 0x29: case 0x2A: case 0x2B: B(t.Scale); break;
                case 0xE7: case 0xEF: case 0xA7: case 0xAF: U16(t.Len); Raw(t.Coll ?? new byte[5]); break;
                case 0xA5: case 0xAD: U16(t.Len); break;
            }
        }

        /// <summary>A value in the wire form of type t (only the types this stand-in sends or echoes back).</summary>
        public void Value(Ty t, object v)
        {
            v = Fn.Clean(v);
            switch (t.T)
            {
                case 0x26:
                    if (Col.Long(v) is not long l) { B(0); return; }
                    B(t.Len);
                    if (t.Len == 1) B((int)l); else if (t.Len == 2) U16((int)l); else if (t.Len == 4) U32(l); else U64((ulong)l);
                    return;
                case 0x68: if (Col.Long(v) is not long bit) { B(0); return; } B(1); B(bit != 0 ? 1 : 0); return;
                case 0x6D:
                    if (Col.Double(v) is not double d) { B(0); return; }
                    if (t.Len == 4) { B(4); Raw(BitConverter.GetBytes((float)d)); } else { B(8); Raw(BitConverter.GetBytes(d)); }
                    return;
                case 0x6E:
                    {
                        if (Col.Decimal(v) is not decimal m) { B(0); return; }
                        long x = (long)Math.Round(m * 10000m, MidpointRounding.AwayFromZero);
                        if (t.Len == 4) { B(4); U32((int)x); } else { B(8); U32((int)(x >> 32)); U32((uint)x); }
                        return;
                    }
                case 0x6A: case 0x6C:
                    {
                        if (Col.Decimal(v) is not decimal m) { B(0); return; }
                        m = Math.Round(m, Math.Min((int)t.Scale, 28), MidpointRounding.AwayFromZero);
                        var bits = decimal.GetBits(m); int sc = (bits[3] >> 16) & 0xFF;
                        var mag = ((BigInteger)(uint)bits[2] << 64) | ((BigInteger)(uint)bits[1] << 32) | (uint)bits[0];
                        mag *= BigInteger.Pow(10, t.Scale - sc);
                        var bytes = mag.ToByteArray(); var o = new byte[16]; Array.Copy(bytes, o, Math.Min(16, bytes.Length));
                        B(17); B(m < 0 ? 0 : 1); Raw(o);
                        return;
                    }
                case 0x6F:
                    {
                        if (Fn.Date(v) is not DateTime dt) { B(0); return; }
                        var days = (dt.Date - new DateTime(1900, 1, 1)).Days; long ticks = (long)Math.Round(dt.TimeOfDay.TotalMilliseconds * 0.3);
                        if (ticks >= 25920000) { days++; ticks = 0; }
                        B(8); U32(days); U32(ticks);
                        return;
                    }
                case 0x24:
                    if (!Guid.TryParse(Fn.Text(v) ?? "", out var g)) { B(0); return; }
                    B(16); Raw(g.ToByteArray()); return;
                case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:
                    {
                        byte[] data = v == null ? null : v is byte[] bb && (t.T == 0xA5 || t.T == 0xAD) ? bb
                            : t.T == 0xA7 || t.T == 0xAF ? Encoding.Latin1.GetBytes(Fn.Text(v)) : Encoding.Unicode.GetBytes(Fn.Text(v));
                        if (t.Plp)
                        {
                            if (data == null) { U64(ulong.MaxValue); return; }
                            U64((ulong)data.Length);
                            if (data.Length > 0) { U32(data.Length); Raw(data); }
                            U32(0); return;
                        }
                        if (data == null) { U16(0xFFFF); return; }
                        if (data.Length > t.Len) Array.Resize(ref data, t.Len);
                        U16(data.Length); Raw(data); return;
                    }
                default: throw new SqlErr("Output parameter type 0x" + t.T.ToString("X2") + " is not supported.");
            }
        }
    }

    /// <summary>Choosing column types, and reading parameter types and values.</summary>
    static class Col
    {
        public static long? Long(object v) => Fn.Clean(v) switch
        {
            null => null, long l => l, double d => (long)Math.Truncate(d),
            string s when long.TryParse(s.Trim(), out var l) => l,
            string s when bool.TryParse(s.Trim(), out var f) => f ? 1 : 0,
            _ => null
        };

        public static double? Double(object v) => Fn.Clean(v) switch
        {
            null => null, long l => l, double d => d,
            string s when double.TryParse(s.Trim(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var d) => d,
            _ => null
        };

        public static decimal? Decimal(object v) => Fn.Clean(v) is long l ? l : Double(v) is double d ? Fn.Dec(d) : null;

        static readonly System.Text.RegularExpressions.Regex IsoRe = new System.Text.RegularExpressions.Regex(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d(\.\d{1,3})?$");

        /// <summary>The wire type for a result column: from its declared type when it has one, else from its values.</summary>
        public static Ty Pick(string decl, IEnumerable<object> values)
        {
            string dt = (decl ?? "").ToUpperInvariant();
            var vals = values.Where(v => v != null).ToList();
            Ty Str() => vals.Any(v => v is byte[]) && vals.All(v => v is byte[]) ? new Ty { T = 0xA5, Len = vals.Any(v => ((byte[])v).Length > 8000) ? 0xFFFF : 8000 }
                : new Ty { T = 0xE7, Len = vals.Any(v => Fn.Text(v).Length > 4000) ? 0xFFFF : 8000, Coll = new byte[] { 0x09, 0x04, 0xD0, 0x00, 0x34 } };
            Ty Int() => new Ty { T = 0x26, Len = vals.All(v => Long(v) is long l && l >= int.MinValue && l <= int.MaxValue) ? 4 : 8 };
            if (dt == "BIT") return new Ty { T = 0x68, Len = 1 };
            if (dt == "INT" || dt == "INTEGER") return Int();
            if (dt == "BIGINT") return new Ty { T = 0x26, Len = 8 };
            if (dt.StartsWith("REAL_DECIMAL_"))
            {
                var ps = dt.Substring(13).Split('_');
                return new Ty { T = 0x6A, Len = 17, Prec = byte.Parse(ps[0]), Scale = byte.Parse(ps[1]) };
            }
            if (dt == "REAL_MONEY") return new Ty { T = 0x6E, Len = 8 };
            if (dt == "FLOAT") return new Ty { T = 0x6D, Len = 8 };
            if (dt == "TEXT_DATETIME" && vals.All(v => Fn.Date(v) != null)) return new Ty { T = 0x6F, Len = 8 };
            if (dt == "NVARCHAR" || dt == "TEXT_DATETIME") return Str();
            if (dt == "BLOB_BIN") return new Ty { T = 0xA5, Len = vals.Any(v => v is byte[] b && b.Length > 8000) ? 0xFFFF : 8000 };
            // no declared type (an expression): from the values
            // (DECIMAL: an expression of decimals, its scale from the values)
            if (dt != "DECIMAL" && vals.Count > 0 && vals.All(v => v is long)) return Int();
            if ((dt == "DECIMAL" || vals.Count > 0) && vals.All(v => v is long || v is double))
            {
                var ds = vals.Select(v => Decimal(v)).ToList();
                if (ds.Any(x => x == null)) return new Ty { T = 0x6D, Len = 8 };
                int scale = ds.Select(x => (decimal.GetBits(x.Value)[3] >> 16) & 0xFF).DefaultIfEmpty(0).Max();
                return new Ty { T = 0x6A, Len = 17, Prec = 38, Scale = (byte)scale };
            }
            if (vals.Count > 0 && vals.All(v => v is string s && IsoRe.IsMatch(s))) return new Ty { T = 0x6F, Len = 8 };
            return Str();
        }

        public static Ty ReadType(BinaryReader r)
        {
            var t = new Ty { T = r.ReadByte() };
            switch (t.T)
            {
                case 0x30: case 0x32: t.Len = 1; break;
                case 0x34: t.Len = 2; break;
                case 0x38: case 0x3A: case 0x3B: case 0x7A: t.Len = 4; break;
                case 0x7F: case 0x3C: case 0x3D: case 0x3E: t.Len = 8; break;
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: t.Len = r.ReadByte(); break;
                case 0x6A: case 0x6C: t.Len = r.ReadByte(); t.Prec = r.ReadByte(); t.Scale = r.ReadByte(); break;
                case 0x29: case 0x2A: case 0x2B: t.Scale = r.ReadByte(); break;
                case 0xE7: case 0xEF: case 0xA7: case 0xAF: t.Len = r.ReadUInt16(); t.Coll = r.ReadBytes(5); break;
                case 0xA5: case 0xAD: t.Len = r.ReadUInt16(); break;
                case 0x23: case 0x63: t.Len = r.ReadInt32(); t.Coll = r.ReadBytes(5); break;
                case 0x22: t.Len = r.ReadInt32(); break;
                case 0x28: case 0x1F: break;
                // Other parameter types, such as table-valued, xml or sql_variant, are refused
                // with an error here, while SQL Server accepts them.
                default: throw new SqlErr("Parameter type 0x" + t.T.ToString("X2") + " is not supported.");
            }
            return t;
        }

        /// <summary>A parameter value as SQLite keeps it: long, double, string (dates as ISO text) or bytes.</summary>
        public static object ReadValue(BinaryReader r, Ty t)
        {
            int len;
            switch (t.T)
            {
                case 0x1F: return null;
                case 0x30: case 0x32: case 0x34: case 0x38: case 0x3A: case 0x3B: case 0x7A: case 0x7F: case 0x3C: case 0x3D: case 0x3E:
                    len = t.Len; break;
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: case 0x6A: case 0x6C: case 0x28: case 0x29: case 0x2A: case 0x2B:
                    len = r.ReadByte(); if (len == 0) return null; break;
                case 0x23: case 0x63: case 0x22:
                    len = r.ReadInt32(); if (len < 0) return null; break;
                default:
                    if (t.Plp)
                    {
                        if (r.ReadUInt64() == ulong.MaxValue) return null;
                        var ms = new MemoryStream();
                        for (int n; (n = r.ReadInt32()) > 0;) ms.Write(r.ReadBytes(n));
                        return Bytes(t, ms.ToArray());
                    }
                    len = r.ReadUInt16(); if (len == 0xFFFF) return null; break;
            }
            var b = r.ReadBytes(len);
            switch (t.T)
            {
                case 0x30: case 0x34: case 0x38: case 0x7F: case 0x26:
                    return len == 1 ? (long)b[0] : len == 2 ? BitConverter.ToInt16(b) : len == 4 ? BitConverter.ToInt32(b) : BitConverter.ToInt64(b);
                case 0x32: case 0x68: return b[0] != 0 ? 1L : 0L;
                case 0x3B: case 0x3E: case 0x6D: return len == 4 ? BitConverter.ToSingle(b) : BitConverter.ToDouble(b);
                case 0x3C: case 0x7A: case 0x6E:
                    // Money parameters are turned into double, so values with more than about 15
                    // significant digits lose precision, unlike SQL Server, which keeps money
                    // exact.
                    return (double)((len == 4 ? BitConverter.ToInt32(b) : ((long)BitConverter.ToInt32(b, 0) << 32) | BitConverter.ToUInt32(b, 4)) / 10000m);
                case 0x3D: case 0x3A: case 0x6F:
                    {
                        var d = len == 4 ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(b)).AddMinutes(BitConverter.ToUInt16(b, 2))
                            : new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(b, 4) / 0.3));
                        return d.ToString(Fn.Iso, System.Globalization.CultureInfo.InvariantCulture);
                    }
                case 0x6A: case 0x6C:
                    {
                        var mag = new BigInteger(b.AsSpan(1), isUnsigned: true);
                        // Decimal parameters also become double here, so precision beyond a
                        // double's is lost, while SQL Server stores the exact decimal.
                        return (double)((decimal)mag / (decimal)BigInteger.Pow(10, t.Scale)) * (b[0] == 1 ? 1 : -1);
                    }
                case 0x24: return new Guid(b).ToString().ToUpperInvariant();
                case 0x28: case 0x29: case 0x2A: case 0x2B:
                    {
                        var x = new byte[8];
                        // For datetimeoffset, the two offset bytes are skipped and the stored UTC
                        // time is returned as text, so the offset is lost; SQL Server keeps it.
                        int dateLen = t.T == 0x29 ? 0 : 3, timeLen = t.T == 0x28 ? 0 : len - dateLen - (t.T == 0x2B ? 2 : 0);
                        Array.Copy(b, 0, x, 0, timeLen);
                        long time = BitConverter.ToInt64(x); for (int i = t.Scale; i < 7; i++) time *= 10;
                        int days = dateLen == 0 ? 0 : b[timeLen] | (b[timeLen + 1] << 8) | (b[timeLen + 2] << 16);
                        return new DateTime(1, 1, 1).AddDays(days).AddTicks(t.T == 0x28 ? 0 : time).ToString(Fn.Iso, System.Globalization.CultureInfo.InvariantCulture);
                    }
                default: return Bytes(t, b);
            }
        }

        static object Bytes(Ty t, byte[] b) => t.T switch
        {
            0xE7 or 0xEF or 0x63 => Encoding.Unicode.GetString(b),
            0xA7 or 0xAF or 0x23 => Encoding.Latin1.GetString(b),
            _ => b
        };
    }
}
