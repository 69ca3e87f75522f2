/*
 * Answers one SQL Server client over TDS by running its requests against a MariaDB database. Run
 * reads one whole message at a time with ReadMessage, which joins its packets, and dispatches it
 * by packet type. Each handler only appends tokens to the shared buffer buf through the writer w.
 * Send then splits that buffer into packets of packetSize and clears the more bit of the last
 * DONE, whose position lastDone records. Login has to come first because it opens db; batches go
 * through RunText and Sql, and RPCs through Rpc, with procedure calls ending in Call and Query.
 * Any failure other than an IOException becomes an ERROR and a DONE token, so every message still
 * gets a reply.
 */
using System.Globalization;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using MySqlConnector;

// One client connection: reads TDS requests and answers them with tokens built from MariaDB's results.
sealed class Session
{
    // Column/parameter type sent to the client. K: i int, l bigint, b bit, d decimal(P,S), f float,
    // t datetime, g uniqueidentifier, s nvarchar, x varbinary; Len -1 = (max).
    record struct Col(char K, int Len = 0, byte P = 0, byte S = 0);
    sealed class Param { public string Name; public byte Status; public Col Type; public object Value; }

    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS
    static readonly DateTime Epoch = new(1900, 1, 1);
    static long tranIds;
    const StringComparison IC = StringComparison.OrdinalIgnoreCase;
    readonly TcpClient tcp;
    readonly NetworkStream net;
    readonly string conn;
    readonly MemoryStream buf = new();
    readonly BinaryWriter w;
    MySqlConnection db;
    int packetSize = 4096, lastDone = -1;
    byte packetId;
    long tran;

    public Session(TcpClient c, string conn)
    {
        tcp = c; net = c.GetStream(); this.conn = conn; w = new BinaryWriter(buf);
    }

    public void Run()
    {
        try
        {
            while (ReadMessage(out byte type, out byte status) is { } p)
            {
                try
                {
                    if ((status & 0x18) != 0 && tran != 0) { NonQuery("ROLLBACK"); tran = 0; } // reset of a pooled connection
                    switch (type)
                    {
                        case 0x12: PreLogin(); break;
                        case 0x10: Login(p); break;
                        case 0x01: int h = BitConverter.ToInt32(p, 0); RunText(Encoding.Unicode.GetString(p, h, p.Length - h), new(), 0xFD); break;
                        case 0x03: Rpc(p); break;
                        case 0x0E: Transaction(p); break;
                        case 0x06: Done(0xFD, 0x20, 0, 0); break;
                        default: throw new NotSupportedException($"TDS packet type {type}");
                    }
                }
                catch (Exception e) when (e is not IOException)
                {
                    Error(e is MySqlException m ? m.Number : 50000, e.Message);
                    Done(0xFD, 2, 0, 0);
                }
                Send();
            }
        }
        catch (IOException) { }
        catch (Exception e) { Console.Error.WriteLine(e); }
        finally { db?.Dispose(); tcp.Dispose(); }
    }

    byte[] ReadMessage(out byte type, out byte status)
    {
        var ms = new MemoryStream();
        var h = new byte[8];
        type = status = 0;
        do
        {
            if (!ReadAll(h)) return null;
            type = h[0]; status |= h[1];
            var b = new byte[(h[2] << 8 | h[3]) - 8];
            if (!ReadAll(b)) return null;
            ms.Write(b);
        } while ((h[1] & 1) == 0);
        return ms.ToArray();
    }

    bool ReadAll(byte[] b)
    {
        for (int n = 0, r; n < b.Length; n += r)
            if ((r = net.Read(b, n, b.Length - n)) == 0) return false;
        return true;
    }

    // Sends the buffered tokens as one response; the last DONE loses its "more" bit.
    void Send()
    {
        var data = buf.ToArray();
        buf.SetLength(0);
        if (lastDone >= 0) data[lastDone] &= 0xFE;
        lastDone = -1;
        int off = 0;
        do
        {
            int n = Math.Min(packetSize - 8, data.Length - off);
            net.Write(new byte[] { 4, (byte)(off + n == data.Length ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0x34, ++packetId, 0 });
            net.Write(data, off, n);
            off += n;
        } while (off < data.Length);
    }

    void PreLogin()
    {
        // VERSION 11.0.3128 (6 bytes), ENCRYPTION = not supported, INSTOPT = ok, MARS = off
        byte[] data = { 11, 0, 0x0C, 0x38, 0, 0, 2, 0, 0 };
        void Opt(byte t, int o, int l) { w.Write(t); w.Write((byte)0); w.Write((byte)(21 + o)); w.Write((byte)0); w.Write((byte)l); }
        Opt(0, 0, 6); Opt(1, 6, 1); Opt(2, 7, 1); Opt(4, 8, 1);
        w.Write((byte)0xFF); w.Write(data);
    }

    /// <summary>
    /// The user name and password in the login record are never read: every login connects with the
    /// configured connection string, with only its database replaced, whereas SQL Server checks the
    /// credentials.
    /// </summary>
    void Login(byte[] p)
    {
        int ps = BitConverter.ToInt32(p, 8);
        string database = Encoding.Unicode.GetString(p, BitConverter.ToUInt16(p, 68), BitConverter.ToUInt16(p, 70) * 2);
        var b = new MySqlConnectionStringBuilder(conn) { AllowUserVariables = true, UseAffectedRows = false, ConvertZeroDateTime = true };
        if (database != "") b.Database = database;
        try
        {
            db = new MySqlConnection(b.ConnectionString);
            db.Open();
            NonQuery("SET sql_mode = 'MSSQL'");
        }
        catch (Exception e)
        {
            Error(4060, e.Message, 14);
            Done(0xFD, 2, 0, 0);
            return;
        }
        EnvChange(1, b.Database, "master");
        w.Write((byte)0xE3); w.Write((ushort)8); w.Write((byte)7); w.Write((byte)5); w.Write(Collation); w.Write((byte)0);
        const string prog = "Microsoft SQL Server";
        w.Write((byte)0xAD); w.Write((ushort)(10 + prog.Length * 2)); w.Write((byte)1);
        w.Write(new byte[] { 0x74, 0, 0, 4 }); BVar(prog); w.Write(new byte[] { 11, 0, 0x0C, 0x38 });
        packetSize = ps is >= 512 and <= 32767 ? ps : 4096;
        EnvChange(4, packetSize.ToString(), "4096");
        Done(0xFD, 0, 0, 0);
    }

    /// <summary>
    /// Request types other than the three handled below change nothing and get only a DONE, whereas
    /// SQL Server also acts on other transaction requests, such as saving a savepoint.
    /// </summary>
    void Transaction(byte[] p)
    {
        int type = BitConverter.ToUInt16(p, BitConverter.ToInt32(p, 0));
        var old = BitConverter.GetBytes(tran);
        if (type == 5)
        {
            NonQuery("START TRANSACTION");
            tran = Interlocked.Increment(ref tranIds);
            TranEnv(8, BitConverter.GetBytes(tran), Array.Empty<byte>());
        }
        else if (type is 7 or 8)
        {
            NonQuery(type == 7 ? "COMMIT" : "ROLLBACK");
            TranEnv((byte)(type == 7 ? 9 : 10), Array.Empty<byte>(), old);
            tran = 0;
        }
        Done(0xFD, 0, 0, 0);
    }

    void Rpc(byte[] p)
    {
        var r = new In(p, BitConverter.ToInt32(p, 0));
        while (r.More)
        {
            int len = r.U16();
            // A procedure sent by number, other than sp_executesql, is called as a MariaDB
            // procedure named sp_unsupported, whereas SQL Server runs its other numbered system
            // procedures, such as sp_prepare.
            string name = len != 0xFFFF ? r.Str(len) : r.U16() == 10 ? "sp_executesql" : "sp_unsupported";
            r.U16();
            var ps = new List<Param>();
            while (r.More && r.Peek < 0x80)
            {
                var q = new Param { Name = r.Str(r.U8()), Status = r.U8() };
                (q.Type, q.Value) = r.Value();
                ps.Add(q);
            }
            if (r.More) r.U8();
            bool ok;
            if (name.Equals("sp_executesql", IC))
            {
                ok = RunText((string)ps[0].Value, ps.Skip(2).ToList(), 0xFF);
                if (ok) { w.Write((byte)0x79); w.Write(0); }
            }
            else ok = Call(name, ps, 0xFF);
            Done(0xFE, ok ? 0 : 2, 0, 0);
        }
    }

    // Runs a T-SQL batch statement by statement; false after an error (sent as an ERROR token).
    bool RunText(string text, List<Param> ps, byte tok)
    {
        var sts = Sql.Split(text);
        if (sts.Count == 0 && tok == 0xFD) Done(tok, 0, 0, 0);
        foreach (var st in sts)
        {
            try
            {
                if (Sql.Exec(st) is { } exec)
                {
                    if (!Call(exec.Name, exec.Args.Select(a => new Param { Name = a.Name, Value = Literal(a.Value, ps) }).ToList(), tok)) return false;
                    Done(tok, 0, 0, 0);
                    continue;
                }
                var hints = new Dictionary<string, char>(StringComparer.OrdinalIgnoreCase);
                var (sql, cmd) = Sql.Translate(st, hints);
                if (sql == null) Done(tok, 0, 0, 0);
                else Query(sql, ps, hints, cmd, tok);
            }
            catch (MySqlException e)
            {
                Error(e.Number, e.Message);
                Done(tok, 2, 0, 0);
                return false;
            }
        }
        return true;
    }

    static object Literal(string t, List<Param> ps)
    {
        if (t.StartsWith('@')) return ps.Find(p => t.TrimStart('@').Equals(p.Name?.TrimStart('@'), IC))?.Value;
        if (t.Equals("NULL", IC) || t.Equals("DEFAULT", IC)) return null;
        if (t.EndsWith('\'')) return t[(t.IndexOf('\'') + 1)..^1].Replace("''", "'").Replace(@"\\", @"\");
        return decimal.TryParse(t, NumberStyles.Float, CultureInfo.InvariantCulture, out var d) ? d : t;
    }

    // CALL of a MariaDB procedure, the arguments matched to its parameters by name (or position);
    // OUT parameters go back as RETURNVALUE tokens, an OUT RETURN_VALUE as the return status.
    bool Call(string name, List<Param> ps, byte tok)
    {
        name = name.Split('.')[^1].Trim('[', ']', '`');
        var defs = new List<(string Name, string Mode)>();
        using (var c = new MySqlCommand("SELECT PARAMETER_NAME, PARAMETER_MODE FROM information_schema.PARAMETERS WHERE SPECIFIC_SCHEMA = DATABASE() AND SPECIFIC_NAME = @n AND ROUTINE_TYPE = 'PROCEDURE' AND ORDINAL_POSITION > 0 ORDER BY ORDINAL_POSITION", db))
        {
            c.Parameters.AddWithValue("@n", name);
            using var rd = c.ExecuteReader();
            while (rd.Read()) defs.Add((rd.GetString(0), rd.GetString(1)));
        }
        var args = new List<Param>();
        var call = new List<string>();
        var set = new List<string>();
        var outs = new Dictionary<Param, string>();
        string rv = null;
        for (int i = 0; i < defs.Count; i++)
        {
            var p = ps.Find(x => defs[i].Name.Equals(x.Name?.TrimStart('@'), IC)) ?? (i < ps.Count && ps[i].Name == null ? ps[i] : null);
            args.Add(new Param { Name = "@_p" + i, Value = p?.Value });
            if (defs[i].Mode == "IN") { call.Add("@_p" + i); continue; }
            set.Add($"@_o{i} = @_p{i}");
            call.Add("@_o" + i);
            if (p != null) outs[p] = "@_o" + i;
            else if (defs[i].Name.Equals("RETURN_VALUE", IC)) rv = "@_o" + i;
        }
        try
        {
            if (set.Count > 0) NonQuery("SET " + string.Join(", ", set), args);
            Query($"CALL `{name}`({string.Join(", ", call)})", args, null, 0xE0, tok);
            var vals = new Dictionary<string, object>();
            int status = 0;
            if (set.Count > 0)
            {
                var vars = outs.Values.Append(rv ?? "0").ToList();
                using var c = new MySqlCommand("SELECT " + string.Join(", ", vars), db);
                using var rd = c.ExecuteReader();
                rd.Read();
                for (int i = 0; i < vars.Count; i++) vals[vars[i]] = rd.GetValue(i);
                if (rv != null && vals[rv] is not DBNull) status = Convert.ToInt32(Plain(vals[rv]));
            }
            w.Write((byte)0x79); w.Write(status);
            for (int i = 0; i < ps.Count; i++)
            {
                if ((ps[i].Status & 1) == 0) continue;
                var c = ps[i].Type;
                w.Write((byte)0xAC); w.Write((ushort)i); BVar(ps[i].Name); w.Write((byte)1); w.Write(0u); w.Write((ushort)1);
                TypeInfo(c); Value(c, outs.TryGetValue(ps[i], out var v) ? vals[v] : ps[i].Value);
            }
            return true;
        }
        catch (MySqlException e)
        {
            Error(e.Number, e.Message);
            Done(tok, 2, 0, 0);
            return false;
        }
    }

    void NonQuery(string sql, List<Param> ps = null)
    {
        using var c = new MySqlCommand(sql, db);
        foreach (var p in ps ?? new()) c.Parameters.AddWithValue(p.Name, Arg(p.Value));
        c.ExecuteNonQuery();
    }

    static object Arg(object v) => v switch { null => DBNull.Value, Guid g => g.ToString(), _ => v };

    // Runs one MariaDB statement and sends each of its result sets, then its row count.
    void Query(string sql, List<Param> ps, Dictionary<string, char> hints, ushort cmdType, byte tok)
    {
        using var cmd = new MySqlCommand(sql, db);
        foreach (var p in ps) cmd.Parameters.AddWithValue(p.Name.StartsWith('@') ? p.Name : "@" + p.Name, Arg(p.Value));
        using var rd = cmd.ExecuteReader();
        bool rows = false;
        do
        {
            if (rd.FieldCount == 0) continue;
            rows = true;
            Done(tok, 0x10, 0xC1, Rows(rd, hints));
        } while (rd.NextResult());
        if (!rows) Done(tok, cmdType != 0 && rd.RecordsAffected >= 0 ? 0x10 : 0, cmdType, Math.Max(0, rd.RecordsAffected));
    }

    long Rows(MySqlDataReader rd, Dictionary<string, char> hints)
    {
        var schema = rd.GetColumnSchema();
        var cols = new Col[schema.Count];
        var rows = new List<object[]>();
        while (rd.Read())
        {
            rows.Add(new object[cols.Length]);
            rd.GetValues(rows[^1]);
        }
        long start = buf.Position;
        try
        {
            w.Write((byte)0x81); w.Write((ushort)cols.Length);
            for (int i = 0; i < cols.Length; i++)
            {
                var c = (MySqlDbColumn)schema[i];
                cols[i] = Kind(c, hints?.GetValueOrDefault(c.ColumnName) ?? '\0');
                if (cols[i].K == 'i' && rows.Any(r => r[i] is long or decimal && Convert.ToDecimal(r[i]) is > int.MaxValue or < int.MinValue))
                    cols[i] = c.DataType == typeof(long) ? new('l') : Kind(c, '\0'); // too big for int after all
                w.Write(0u); w.Write((ushort)1); TypeInfo(cols[i]); BVar(c.ColumnName);
            }
            foreach (var r in rows)
            {
                w.Write((byte)0xD1);
                for (int i = 0; i < cols.Length; i++) Value(cols[i], r[i]);
            }
        }
        catch
        {
            buf.SetLength(start); // no half row before the error token
            throw;
        }
        return rows.Count;
    }

    // SQL Server type of a MariaDB result column; hints name the columns T-SQL types as int, bigint or bit.
    static Col Kind(MySqlDbColumn c, char hint)
    {
        // Types are inferred from the MariaDB result rather than any declared SQL Server type, so
        // smallint and tinyint columns reach the client as int, real as an 8-byte float and money
        // as decimal, whereas SQL Server sends each column's own type.
        var t = c.DataType;
        if (hint is 'b' or 'l' && (t == typeof(int) || t == typeof(long))) return new(hint);
        if (t == typeof(long) && (hint == 'i' || c.ColumnSize < 20)) return new('i'); // int arithmetic is BIGINT in MariaDB
        if (t == typeof(decimal) && hint == 'i' && c.NumericScale == 0) return new('i');
        if (t == typeof(bool)) return new('b');
        if (t == typeof(int) || t == typeof(short) || t == typeof(ushort) || t == typeof(sbyte) || t == typeof(byte) || t == typeof(object)) return new('i');
        if (t == typeof(long) || t == typeof(uint) || t == typeof(ulong)) return new('l');
        if (t == typeof(decimal))
        {
            byte p = (byte)Math.Clamp(c.NumericPrecision ?? 18, 1, 38);
            return new('d', 0, p, (byte)Math.Min(c.NumericScale ?? 0, p));
        }
        if (t == typeof(double) || t == typeof(float)) return new('f');
        if (t == typeof(DateTime) || t == typeof(DateOnly)) return new('t');
        if (t == typeof(Guid)) return new('g');
        if (t == typeof(byte[])) return new('x', c.ColumnSize is > 0 and <= 8000 ? 8000 : -1);
        return new('s', c.ColumnSize is > 0 and <= 4000 ? 8000 : -1);
    }

    void TypeInfo(Col c)
    {
        (int t, int l) = c.K switch
        {
            'i' => (0x26, 4), 'l' => (0x26, 8), 'b' => (0x68, 1), 'f' => (0x6D, 8), 't' => (0x6F, 8), 'g' => (0x24, 16), 'd' => (0x6A, 17),
            's' => (0xE7, -1), _ => (0xA5, -1)
        };
        w.Write((byte)t);
        if (l > 0) w.Write((byte)l);
        else w.Write((ushort)(c.Len < 0 ? 0xFFFF : c.Len));
        if (c.K == 'd') { w.Write(c.P); w.Write(c.S); }
        if (c.K == 's') w.Write(Collation);
    }

    static object Plain(object v) => v is byte[] b ? Encoding.UTF8.GetString(b) : v;
    static string Str(object v) => v is DateTime d ? d.ToString("yyyy-MM-dd HH:mm:ss.fff") : Convert.ToString(Plain(v), CultureInfo.InvariantCulture);

    void Value(Col c, object v)
    {
        if (c.K == 't' && v is not (null or DBNull)) v = v switch { DateTime d => d, DateOnly d => d.ToDateTime(TimeOnly.MinValue), _ => DateTime.Parse(Str(v), CultureInfo.InvariantCulture) };
        // A datetime before 1753, which SQL Server's datetime cannot hold, is sent as NULL instead
        // of raising an error.
        if (v is null or DBNull || v is DateTime { Year: < 1753 } && c.K == 't')
        {
            if (c.K is not ('s' or 'x')) w.Write((byte)0);
            else if (c.Len < 0) w.Write(ulong.MaxValue);
            else w.Write((ushort)0xFFFF);
            return;
        }
        if (c.K is not ('s' or 'x')) v = Plain(v);
        switch (c.K)
        {
            case 'i': w.Write((byte)4); w.Write(Convert.ToInt32(v, CultureInfo.InvariantCulture)); break;
            case 'l': w.Write((byte)8); w.Write(Convert.ToInt64(v, CultureInfo.InvariantCulture)); break;
            case 'b': w.Write((byte)1); w.Write((byte)((v is string s ? s != "0" && !s.Equals("false", IC) : Convert.ToInt64(v) != 0) ? 1 : 0)); break;
            case 'f': w.Write((byte)8); w.Write(Convert.ToDouble(v, CultureInfo.InvariantCulture)); break;
            case 'g': w.Write((byte)16); w.Write((v is Guid g ? g : Guid.Parse(Str(v))).ToByteArray()); break;
            case 't':
                var dt = (DateTime)v;
                int days = (dt.Date - Epoch).Days;
                long ticks = (long)Math.Round(dt.TimeOfDay.Ticks / 10000.0 * 0.3);
                if (ticks >= 25920000) { days++; ticks = 0; }
                w.Write((byte)8); w.Write(days); w.Write((uint)ticks);
                break;
            case 'd':
                var bits = decimal.GetBits(Math.Round(Convert.ToDecimal(v, CultureInfo.InvariantCulture), c.S));
                var m = ((BigInteger)(uint)bits[2] << 64 | (BigInteger)(uint)bits[1] << 32 | (uint)bits[0]) * BigInteger.Pow(10, c.S - (bits[3] >> 16 & 0xFF));
                var mb = new byte[16];
                m.ToByteArray(true).CopyTo(mb, 0);
                w.Write((byte)17); w.Write((byte)(bits[3] < 0 ? 0 : 1)); w.Write(mb);
                break;
            default:
                var b = c.K == 's' ? Encoding.Unicode.GetBytes(Str(v)) : v as byte[] ?? Encoding.UTF8.GetBytes(Str(v));
                if (c.Len >= 0) { w.Write((ushort)b.Length); w.Write(b); break; }
                w.Write((ulong)b.Length);
                if (b.Length > 0) { w.Write(b.Length); w.Write(b); }
                w.Write(0);
                break;
        }
    }

    void BVar(string s) { w.Write((byte)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }

    void EnvChange(byte type, string nv, string ov)
    {
        w.Write((byte)0xE3); w.Write((ushort)(3 + 2 * (nv.Length + ov.Length))); w.Write(type); BVar(nv); BVar(ov);
    }

    void TranEnv(byte type, byte[] nv, byte[] ov)
    {
        w.Write((byte)0xE3); w.Write((ushort)(3 + nv.Length + ov.Length)); w.Write(type);
        w.Write((byte)nv.Length); w.Write(nv); w.Write((byte)ov.Length); w.Write(ov);
    }

    void Done(byte tok, int status, ushort cmd, long count)
    {
        w.Write(tok); lastDone = (int)buf.Position; w.Write((ushort)(status | 1)); w.Write(cmd); w.Write(count);
    }

    void Error(int number, string msg, byte cls = 16)
    {
        // Every error names the server SQLSTUB rather than the instance name, and messages longer
        // than 4000 characters are cut to that length.
        const string srv = "SQLSTUB";
        if (msg.Length > 4000) msg = msg[..4000];
        w.Write((byte)0xAA); w.Write((ushort)(16 + 2 * (msg.Length + srv.Length)));
        w.Write(number); w.Write((byte)1); w.Write(cls);
        w.Write((ushort)msg.Length); w.Write(Encoding.Unicode.GetBytes(msg)); BVar(srv); BVar(""); w.Write(1);
    }

    // Reader of request payloads (RPC parameters with their TYPE_INFO and value).
    sealed class In
    {
        readonly byte[] b;
        int i;
        public In(byte[] b, int i) { this.b = b; this.i = i; }
        public bool More => i < b.Length;
        public byte Peek => b[i];
        public byte U8() => b[i++];
        public ushort U16() { i += 2; return BitConverter.ToUInt16(b, i - 2); }
        public int I32() { i += 4; return BitConverter.ToInt32(b, i - 4); }
        public long I64() { i += 8; return BitConverter.ToInt64(b, i - 8); }
        public byte[] Bytes(int n) { i += n; return b[(i - n)..i]; }
        public string Str(int chars) => Encoding.Unicode.GetString(Bytes(chars * 2));
        long UInt(int n) { long v = 0; for (int k = n - 1; k >= 0; k--) v = v << 8 | b[i + k]; i += n; return v; }
        DateTime DateTime8() => Epoch.AddDays(I32()).AddTicks((long)((uint)I32() * 10000000L / 300));
        DateTime Small() => Epoch.AddDays(U16()).AddMinutes(U16());
        decimal Money() { long hi = (uint)I32(); return ((hi << 32) | (uint)I32()) / 10000m; }

        byte[] Plp()
        {
            if ((ulong)I64() == ulong.MaxValue) return null;
            var ms = new MemoryStream();
            for (int n; (n = I32()) != 0;) ms.Write(Bytes(n));
            return ms.ToArray();
        }

        public (Col, object) Value()
        {
            byte t = U8();
            switch (t)
            {
                case 0x1F: return (new('i'), null);
                case 0x30: return (new('i'), U8());
                case 0x34: return (new('i'), (short)U16());
                case 0x38: return (new('i'), I32());
                case 0x7F: return (new('l'), I64());
                case 0x32: return (new('b'), U8() != 0);
                case 0x3B: return (new('f'), BitConverter.ToSingle(Bytes(4)));
                case 0x3E: return (new('f'), BitConverter.ToDouble(Bytes(8)));
                case 0x3D: return (new('t'), DateTime8());
                case 0x3A: return (new('t'), Small());
                case 0x3C: return (new('d', 0, 19, 4), Money());
                case 0x7A: return (new('d', 0, 10, 4), I32() / 10000m);
                case 0x24 or 0x26 or 0x68 or 0x6D or 0x6E or 0x6F:
                {
                    int len = U8(), n = U8();
                    Col c = t switch { 0x24 => new('g'), 0x26 => new(len == 8 ? 'l' : 'i'), 0x68 => new('b'), 0x6D => new('f'), 0x6E => new('d', 0, 19, 4), _ => new('t') };
                    if (n == 0) return (c, null);
                    object v = t switch
                    {
                        0x24 => new Guid(Bytes(16)),
                        0x26 => n == 1 ? U8() : n == 2 ? (short)U16() : n == 4 ? I32() : I64(),
                        0x68 => U8() != 0,
                        0x6D => n == 4 ? BitConverter.ToSingle(Bytes(4)) : BitConverter.ToDouble(Bytes(8)),
                        0x6E => n == 4 ? I32() / 10000m : Money(),
                        _ => n == 4 ? Small() : DateTime8()
                    };
                    return (c, v);
                }
                case 0x37 or 0x3F or 0x6A or 0x6C:
                {
                    U8();
                    byte p = U8(), s = U8();
                    int n = U8();
                    if (n == 0) return (new('d', 0, p, s), null);
                    bool neg = U8() == 0;
                    var m = new byte[16];
                    Bytes(n - 1).CopyTo(m, 0);
                    return (new('d', 0, p, s), new decimal(BitConverter.ToInt32(m, 0), BitConverter.ToInt32(m, 4), BitConverter.ToInt32(m, 8), neg, s));
                }
                case 0x28 or 0x29 or 0x2A or 0x2B:
                {
                    int scale = t == 0x28 ? 0 : U8(), n = U8();
                    if (n == 0) return (new('t'), null);
                    long time = t == 0x28 ? 0 : UInt(n - (t == 0x29 ? 0 : t == 0x2A ? 3 : 5)) * (long)Math.Pow(10, 7 - scale);
                    if (t == 0x29) return (new('s', 8000), new TimeSpan(time));
                    var d = new DateTime(1, 1, 1).AddDays(UInt(3)).AddTicks(time);
                    return (new('t'), t == 0x2B ? d.AddMinutes((short)U16()) : d);
                }
                case 0xA5 or 0xA7 or 0xAD or 0xAF or 0xE7 or 0xEF:
                {
                    int max = U16();
                    bool ch = t is not (0xA5 or 0xAD);
                    if (ch) Bytes(5);
                    int n = max == 0xFFFF ? 0 : U16();
                    byte[] v = max == 0xFFFF ? Plp() : n == 0xFFFF ? null : Bytes(n);
                    var c = new Col(ch ? 's' : 'x', max == 0xFFFF ? -1 : 8000);
                    if (v == null || !ch) return (c, v);
                    return (c, (t is 0xE7 or 0xEF ? Encoding.Unicode : Encoding.Latin1).GetString(v));
                }
                case 0x22 or 0x23 or 0x63:
                {
                    I32();
                    if (t != 0x22) Bytes(5);
                    int n = I32();
                    byte[] v = n == -1 ? null : Bytes(n);
                    if (v == null || t == 0x22) return (new(t == 0x22 ? 'x' : 's', -1), v);
                    return (new('s', -1), (t == 0x63 ? Encoding.Unicode : Encoding.Latin1).GetString(v));
                }
                case 0xF1:
                {
                    if (U8() != 0) { Str(U8()); Str(U8()); Str(U16()); }
                    var v = Plp();
                    return (new('s', -1), v == null ? null : Encoding.Unicode.GetString(v));
                }
                default: throw new NotSupportedException($"TDS parameter type 0x{t:X2}");
            }
        }
    }
}
