// Stand-in for SQL Server: the TDS 7.4 wire protocol as System.Data.SqlClient (Mono) speaks it:
// packets, PRELOGIN without encryption, LOGIN7 with the SQL logins of the settings, SQL batches, RPC
// (sp_executesql and procedures by name) and the result tokens. Statements are run by Engine.
using System.Buffers.Binary;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn;

class SqlError : Exception
{
    public int Number; public byte Class;
    public SqlError(int number, string msg, byte cls = 16) : base(msg) { Number = number; Class = cls; }
}

/// A result column as sent in COLMETADATA.
class Col
{
    public string Name; public byte Type; public int Len; public byte Prec, Scale; public bool Nullable = true;
    public bool Updatable; public int Table; public bool Key; public string BaseName;
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
}

/// Builds the token stream of one response.
class TdsWriter
{
    public MemoryStream Ms = new();
    public void B(int v) => Ms.WriteByte((byte)v);
    public void U16(int v) { B(v); B(v >> 8); }
    public void I32(int v) { Span<byte> b = stackalloc byte[4]; BinaryPrimitives.WriteInt32LittleEndian(b, v); Ms.Write(b); }
    public void I64(long v) { Span<byte> b = stackalloc byte[8]; BinaryPrimitives.WriteInt64LittleEndian(b, v); Ms.Write(b); }
    public void Bytes(byte[] b) => Ms.Write(b);
    public void BVar(string s) { s ??= ""; B(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void UsVar(string s) { s ??= ""; U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

    public void Done(int token, int status, int curCmd, long count) { B(token); U16(status); U16(curCmd); I64(count); }
    public void Message(bool info, int number, byte cls, string msg, string proc = "")
    {
        var w = new TdsWriter();
        // The server name is always STANDIN and the line number always 1 in this stub, where SQL
        // Server sends its own server name and the line of the failing statement.
        w.I32(number); w.B(1); w.B(cls); w.UsVar(msg); w.BVar("STANDIN"); w.BVar(proc); w.I32(1);
        B(info ? 0xAB : 0xAA); U16((int)w.Ms.Length); Bytes(w.Ms.ToArray());
    }
    public void EnvChange(int type, string nv, string ov)
    {
        var w = new TdsWriter(); w.B(type); w.BVar(nv); w.BVar(ov);
        B(0xE3); U16((int)w.Ms.Length); Bytes(w.Ms.ToArray());
    }
    public void EnvChange(int type, byte[] nv, byte[] ov)
    {
        B(0xE3); U16(3 + nv.Length + ov.Length); B(type); B(nv.Length); Bytes(nv); B(ov.Length); Bytes(ov);
    }

    public void ColMetadata(List<Col> cols)
    {
        B(0x81); U16(cols.Count);
        foreach (var c in cols)
        {
            I32(0); U16((c.Nullable ? 1 : 0) | (c.Updatable ? 8 : 0)); B(c.Type);
            switch (c.Type)
            {
                case 0xE7: U16(0xFFFF); Bytes(Col.Collation); break;
                case 0xA5: U16(0xFFFF); break;
                case 0x6A: B(17); B(c.Prec); B(c.Scale); break;
                default: B(c.Len); break;
            }
            BVar(c.Name);
        }
    }

    /// TABNAME and COLINFO: the base tables and key columns that SqlCommandBuilder needs.
    public void KeyInfo(List<Col> cols, List<string> tables)
    {
        var w = new TdsWriter();
        foreach (var tn in tables) { w.B(2); w.UsVar("dbo"); w.UsVar(tn); }
        B(0xA4); U16((int)w.Ms.Length); Bytes(w.Ms.ToArray());
        w = new TdsWriter();
        for (int i = 0; i < cols.Count; i++)
        {
            var c = cols[i]; bool diff = c.Table > 0 && c.BaseName != null && c.BaseName != c.Name.ToLowerInvariant();
            w.B(i + 1); w.B(c.Table); w.B((c.Table == 0 ? 0x04 : 0) | (c.Key ? 0x08 : 0) | (diff ? 0x20 : 0));
            if (diff) w.BVar(c.BaseName);
        }
        B(0xA5); U16((int)w.Ms.Length); Bytes(w.Ms.ToArray());
    }

    static readonly DateTime Epoch = new(1900, 1, 1);
    public void Row(List<Col> cols, object[] vals)
    {
        B(0xD1);
        for (int i = 0; i < cols.Count; i++)
        {
            var c = cols[i]; var v = vals[i];
            if (v == null || v is DBNull)
            {
                if (c.Type == 0xE7 || c.Type == 0xA5) I64(-1); else B(0);
                continue;
            }
            switch (c.Type)
            {
                case 0x24: B(16); Bytes(((Guid)v).ToByteArray()); break;
                case 0x26:
                    long l = Convert.ToInt64(v);
                    if (c.Len == 2) { B(2); U16((int)l); } else if (c.Len == 8) { B(8); I64(l); } else { B(4); I32(checked((int)l)); }
                    break;
                case 0x68: B(1); B((bool)v ? 1 : 0); break;
                case 0x6D: B(8); I64(BitConverter.DoubleToInt64Bits(Convert.ToDouble(v))); break;
                case 0x6F:
                    var d = v is DateTimeOffset o ? o.LocalDateTime : v is DateOnly dd ? dd.ToDateTime(TimeOnly.MinValue) : (DateTime)v;
                    if (d.Kind == DateTimeKind.Utc) d = d.ToLocalTime();
                    int days = (int)(d.Date - Epoch).TotalDays; long ticks = (long)Math.Round(d.TimeOfDay.Ticks / 10000.0 * 0.3);
                    if (ticks >= 25920000) { days++; ticks = 0; }
                    B(8); I32(days); I32((int)ticks); break;
                case 0x6A:
                    decimal m = decimal.Round(Convert.ToDecimal(v), c.Scale);
                    for (int s = 0; s < c.Scale; s++) m *= 10;
                    var bits = decimal.GetBits(decimal.Truncate(m));
                    B(17); B(m >= 0 ? 1 : 0); I32(bits[0]); I32(bits[1]); I32(bits[2]); I32(0); break;
                case 0xA5: Plp((byte[])v); break;
                default: Plp(Encoding.Unicode.GetBytes(v is string s2 ? s2 : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture))); break;
            }
        }
    }
    void Plp(byte[] b)
    {
        I64(b.Length);
        if (b.Length > 0) { I32(b.Length); Bytes(b); }
        I32(0);
    }
}

/// Reads the parameters of an RPC request.
class TdsReader
{
    readonly byte[] b; public int P;
    public TdsReader(byte[] data, int pos = 0) { b = data; P = pos; }
    public bool End => P >= b.Length;
    public int U8() => b[P++];
    public int U16() { int v = b[P] | b[P + 1] << 8; P += 2; return v; }
    public int I32() { int v = BinaryPrimitives.ReadInt32LittleEndian(b.AsSpan(P)); P += 4; return v; }
    public long I64() { long v = BinaryPrimitives.ReadInt64LittleEndian(b.AsSpan(P)); P += 8; return v; }
    public byte[] Take(int n) { var r = b.AsSpan(P, n).ToArray(); P += n; return r; }
    public string Str(int chars) => Encoding.Unicode.GetString(Take(chars * 2));

    /// TYPE_INFO followed by the value; returns the value as a .NET object (null for NULL).
    public object Value()
    {
        int type = U8();
        switch (type)
        {
            case 0x30: return (int)U8();
            case 0x32: return U8() != 0;
            case 0x34: return (int)(short)U16();
            case 0x38: return I32();
            case 0x7F: return I64();
            case 0x3E: return BitConverter.Int64BitsToDouble(I64());
            case 0x3D: return DateTime(8);
            case 0x26: case 0x68: case 0x6D: case 0x6F: case 0x24: case 0x6E:
                {
                    U8(); int len = U8(); if (len == 0) return null;
                    return type switch
                    {
                        0x24 => new Guid(Take(16)),
                        0x68 => U8() != 0,
                        0x26 => len == 1 ? U8() : len == 2 ? (short)U16() : len == 4 ? I32() : I64(),
                        0x6D => len == 4 ? BitConverter.Int32BitsToSingle(I32()) : BitConverter.Int64BitsToDouble(I64()),
                        0x6F => DateTime(len),
                        _ => len == 4 ? I32() / 10000m : (((long)I32() << 32) | (uint)I32()) / 10000m,
                    };
                }
            case 0x6A: case 0x6C:
                {
                    U8(); U8(); int scale = U8(); int len = U8(); if (len == 0) return null;
                    int sign = U8(); var m = Take(len - 1); var mag = new System.Numerics.BigInteger(m, isUnsigned: true);
                    decimal d = (decimal)mag; for (int s = 0; s < scale; s++) d /= 10;
                    return sign == 1 ? d : -d;
                }
            case 0x28: { int len = U8(); if (len == 0) return null; var x = Take(3); return new DateTime(1, 1, 1).AddDays(x[0] | x[1] << 8 | x[2] << 16); }
            case 0x2A:
                {
                    int scale = U8(); int len = U8(); if (len == 0) return null;
                    var x = Take(len); long t = 0; for (int i = len - 4; i >= 0; i--) t = t << 8 | x[i];
                    for (int s = scale; s < 7; s++) t *= 10;
                    return new DateTime(1, 1, 1).AddDays(x[len - 3] | x[len - 2] << 8 | x[len - 1] << 16).AddTicks(t);
                }
            case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:
                {
                    int max = U16(); bool text = type != 0xA5 && type != 0xAD; bool uni = type == 0xE7 || type == 0xEF;
                    if (text) Take(5);
                    byte[] data;
                    if (max == 0xFFFF)
                    {
                        long total = I64(); if (total == -1) return null;
                        var ms = new MemoryStream(); int chunk;
                        while ((chunk = I32()) != 0) ms.Write(Take(chunk));
                        data = ms.ToArray();
                    }
                    else { int len = U16(); if (len == 0xFFFF) return null; data = Take(len); }
                    return !text ? data : uni ? Encoding.Unicode.GetString(data) : Encoding.Latin1.GetString(data);
                }
            case 0x22: case 0x23: case 0x63:
                {
                    I32(); if (type != 0x22) Take(5);
                    int len = I32(); if (len == -1) return null;
                    var data = Take(len);
                    return type == 0x22 ? data : type == 0x63 ? Encoding.Unicode.GetString(data) : Encoding.Latin1.GetString(data);
                }
        }
        // Parameters of any other TDS type end the RPC with this error in this stub, whereas SQL
        // Server also accepts types such as time, datetimeoffset and xml.
        throw new SqlError(8016, $"The stand-in does not read parameters of TDS type 0x{type:X2}.");
    }
    DateTime DateTime(int len)
    {
        if (len == 4) { int days = U16(); int min = U16(); return new DateTime(1900, 1, 1).AddDays(days).AddMinutes(min); }
        // 1/300 s ticks to whole milliseconds, as the timestamp(3) columns keep them (the values stay equal in a round trip)
        int d = I32(); long ticks = (uint)I32();
        return new DateTime(1900, 1, 1).AddDays(d).AddMilliseconds(Math.Round(ticks * 10 / 3.0));
    }
}

/// One client connection.
class TdsConnection
{
    readonly Stream s; readonly Settings cfg; int packetSize = 4096;
    readonly Session session;
    public TdsConnection(TcpClient c, Settings settings)
    {
        s = c.GetStream(); cfg = settings; session = new Session(settings);
    }

    public void Run()
    {
        try
        {
            while (true)
            {
                var (type, status, data) = Read();
                if (type < 0) return;
                var w = new TdsWriter();
                if ((status & 0x08) != 0) session.Reset();
                switch (type)
                {
                    case 0x12: Prelogin(w); Send(w, 0x04); break;
                    case 0x10: if (!Login(data, w)) { Send(w, 0x04); return; } Send(w, 0x04); break;
                    case 0x01:
                        {
                            int p = BinaryPrimitives.ReadInt32LittleEndian(data);
                            session.W = w; session.Batch(Encoding.Unicode.GetString(data, p, data.Length - p));
                            Send(w, 0x04); break;
                        }
                    case 0x03: session.W = w; Rpc(data); Send(w, 0x04); break;
                    case 0x0E: session.W = w; session.Transaction(data); Send(w, 0x04); break;
                    case 0x06: w.Done(0xFD, 0x20, 0, 0); Send(w, 0x04); break;
                    default: return;
                }
            }
        }
        catch (IOException) { }
        catch (Exception e) { Console.Error.WriteLine(e); }
        finally { session.Dispose(); s.Dispose(); }
    }

    (int, int, byte[]) Read()
    {
        var ms = new MemoryStream(); var h = new byte[8]; int type = -1, status = 0;
        while (true)
        {
            if (!Fill(h)) return (-1, 0, null);
            type = h[0]; status |= h[1]; int len = h[2] << 8 | h[3];
            var body = new byte[len - 8]; if (!Fill(body)) return (-1, 0, null);
            ms.Write(body);
            if ((h[1] & 1) != 0) return (type, status, ms.ToArray());
        }
    }
    bool Fill(byte[] b)
    {
        int n = 0;
        while (n < b.Length) { int r = s.Read(b, n, b.Length - n); if (r <= 0) return false; n += r; }
        return true;
    }
    void Send(TdsWriter w, int type)
    {
        var data = w.Ms.ToArray(); int off = 0; int id = 1; int max = packetSize - 8;
        do
        {
            int n = Math.Min(max, data.Length - off); bool last = off + n >= data.Length;
            var p = new byte[n + 8];
            // The SPID bytes of the packet header stay zero here, where SQL Server fills them with
            // the session's id.
            p[0] = (byte)type; p[1] = (byte)(last ? 1 : 0); p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8); p[6] = (byte)id++;
            Array.Copy(data, off, p, 8, n); s.Write(p); off += n;
        } while (off < data.Length);
        s.Flush();
    }

    static void Prelogin(TdsWriter w)
    {
        // VERSION 11.0.7001, ENCRYPTION = NOT_SUP, INSTOPT, THREADID, MARS off
        byte[][] opts = { new byte[] { 11, 0, 0x1B, 0x59, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
        int off = opts.Length * 5 + 1;
        // The client's PRELOGIN options are never read in this stub: the reply is the same fixed
        // set whatever the client asked, while SQL Server negotiates encryption and may turn on
        // TLS.
        for (int i = 0; i < opts.Length; i++) { w.B(i); w.B(off >> 8); w.B(off); w.B(0); w.B(opts[i].Length); off += opts[i].Length; }
        w.B(0xFF);
        foreach (var o in opts) w.Bytes(o);
    }

    bool Login(byte[] d, TdsWriter w)
    {
        packetSize = Math.Clamp(BinaryPrimitives.ReadInt32LittleEndian(d.AsSpan(8)), 512, 32767);
        string Field(int at) { int off = d[at] | d[at + 1] << 8, len = d[at + 2] | d[at + 3] << 8; return Encoding.Unicode.GetString(d, off, len * 2); }
        string user = Field(40), db = Field(68);
        int poff = d[44] | d[45] << 8, plen = d[46] | d[47] << 8;
        var pw = new byte[plen * 2];
        for (int i = 0; i < pw.Length; i++) { int b = d[poff + i] ^ 0xA5; pw[i] = (byte)((b << 4 | b >> 4) & 0xFF); }
        string password = Encoding.Unicode.GetString(pw);
        var login = cfg.Logins.FirstOrDefault(l => l.Key.Equals(user, StringComparison.OrdinalIgnoreCase));
        if (login.Key == null || login.Value != password)
        {
            w.Message(false, 18456, 14, $"Login failed for user '{user}'.");
            w.Done(0xFD, 0x02, 0, 0);
            return false;
        }
        // An empty database name opens master in this stub, whereas SQL Server opens the login's
        // default database.
        if (db == "") db = "master";
        try { session.Use(db); }
        catch (SqlError e)
        {
            w.Message(false, 4060, 11, $"Cannot open database \"{db}\" requested by the login. The login failed. {e.Message}");
            w.Message(false, 18456, 14, $"Login failed for user '{user}'.");
            w.Done(0xFD, 0x02, 0, 0);
            return false;
        }
        session.User = login.Key;
        w.EnvChange(1, db, "master");
        w.Message(true, 5701, 0, $"Changed database context to '{db}'.");
        w.EnvChange(7, Col.Collation, Array.Empty<byte>());
        w.EnvChange(2, "us_english", "");
        w.EnvChange(4, packetSize.ToString(), "4096");
        var la = new TdsWriter();
        // The LOGINACK always claims TDS 7.4 and version 11.0.7001 in this stub, while SQL Server
        // answers with the TDS version agreed with the client.
        la.B(1); la.B(0x74); la.B(0); la.B(0); la.B(4); la.BVar("Microsoft SQL Server"); la.B(11); la.B(0); la.B(0x1B); la.B(0x59);
        w.B(0xAD); w.U16((int)la.Ms.Length); w.Bytes(la.Ms.ToArray());
        w.Done(0xFD, 0, 0, 0);
        return true;
    }

    void Rpc(byte[] d)
    {
        var r = new TdsReader(d, BinaryPrimitives.ReadInt32LittleEndian(d));
        string name; int nameLen = r.U16();
        // Only procedure ids 10 and 13 get names here; SQL Server also runs others by id, such as
        // sp_prepare (11), sp_execute (12) and sp_unprepare (15), which this stub turns into
        // "proc#" plus the number.
        if (nameLen == 0xFFFF) { int id = r.U16(); name = id == 10 ? "sp_executesql" : id == 13 ? "sp_prepexec" : "proc#" + id; }
        else name = r.Str(nameLen);
        // The option flags are read and ignored in this stub, while SQL Server honours them, for
        // example WITH RECOMPILE.
        r.U16();
        var pars = new List<(string, object)>();
        try
        {
            while (!r.End)
            {
                // Reading stops at a batch separator, so only the first RPC of a request runs in
                // this stub, whereas SQL Server runs every RPC of the request in turn.
                int b = d[r.P]; if (b == 0xFF || b == 0x80 || b == 0xFE) break;
                string pn = r.Str(r.U8()); r.U8();
                pars.Add((pn, r.Value()));
            }
        }
        catch (SqlError e) { session.W.Message(false, e.Number, 16, e.Message); session.W.Done(0xFE, 0x02, 0, 0); return; }
        session.Rpc(name, pars);
    }
}
