// SQL Server replacement (stubs/SqlServer), part 1 of 4: the TDS 7.4 wire protocol as Mono's SqlClient
// speaks it: packets, PRELOGIN/LOGIN7 fields, RPC parameter decoding, and the result tokens
// (COLMETADATA, ROW, DONE, ERROR, ENVCHANGE, LOGINACK, RETURNVALUE) written back.
using System.Net.Sockets;
using System.Numerics;
using System.Text;

namespace SqlServer;

/// <summary>Column kinds sent back to the client.</summary>
enum K { Int1, Int2, Int4, Int8, Bit, F4, F8, Dec, DateTime, Date, Time, Guid, NStr, Bin }

sealed class Col
{
    public string Name; public K Kind; public byte Scale, Prec = 38; public bool Key, Identity, NotNull;
    public string BaseTable, BaseColumn;
}

/// <summary>A decoded RPC parameter.</summary>
sealed class RpcParam
{
    public string Name; public bool Output; public object Value; public string SqlType; public int Scale;
}

static class TdsConst
{
    public static readonly byte[] Collation = { 0x1F, 0x04, 0xD0, 0x00, 0x00 }; // Turkish_CI_AS, cp1254
    public static readonly Encoding Cp1254;
    static TdsConst()
    {
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        Cp1254 = Encoding.GetEncoding(1254);
    }
}

/// <summary>Reads whole TDS messages (one or more packets up to EOM) from the socket.</summary>
sealed class TdsReader
{
    readonly Stream s;
    public TdsReader(Stream s) { this.s = s; }
    public byte Status;

    void ReadExact(byte[] b, int off, int n)
    {
        while (n > 0) { int r = s.Read(b, off, n); if (r <= 0) throw new EndOfStreamException(); off += r; n -= r; }
    }

    /// <summary>Returns the message type and payload, or -1 on close.</summary>
    public int ReadMessage(out byte[] payload)
    {
        var ms = new MemoryStream(); var h = new byte[8]; int type = -1; bool first = true;
        while (true)
        {
            try { ReadExact(h, 0, 8); } catch (Exception) { payload = null; return -1; }
            if (first) { type = h[0]; Status = h[1]; first = false; }
            int len = (h[2] << 8) | h[3];
            var b = new byte[len - 8]; ReadExact(b, 0, b.Length); ms.Write(b);
            if ((h[1] & 1) != 0) break;
        }
        payload = ms.ToArray(); return type;
    }
}

/// <summary>Builds a response message and sends it as packets of type 4.</summary>
sealed class TdsWriter
{
    readonly Stream s; readonly MemoryStream buf = new();
    public int PacketSize = 4096;
    public TdsWriter(Stream s) { this.s = s; }
    public long Length => buf.Length;

    public void B(byte v) => buf.WriteByte(v);
    public void Bytes(byte[] v) => buf.Write(v);
    public void U16(int v) { buf.WriteByte((byte)v); buf.WriteByte((byte)(v >> 8)); }
    public void I32(int v) { U16(v & 0xFFFF); U16((v >> 16) & 0xFFFF); }
    public void I64(long v) { I32((int)v); I32((int)(v >> 32)); }
    public void UcsRaw(string v) => buf.Write(Encoding.Unicode.GetBytes(v ?? ""));
    public void BVarChar(string v) { v ??= ""; if (v.Length > 255) v = v[..255]; B((byte)v.Length); UcsRaw(v); }
    public void UsVarChar(string v) { v ??= ""; U16(v.Length); UcsRaw(v); }

    public void Flush()
    {
        var data = buf.ToArray(); buf.SetLength(0);
        int max = PacketSize - 8, off = 0; byte id = 1;
        do
        {
            int n = Math.Min(max, data.Length - off);
            var p = new byte[n + 8];
            p[0] = 4; p[1] = (byte)(off + n >= data.Length ? 1 : 0); p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8);
            p[6] = id++;
            Array.Copy(data, off, p, 8, n); s.Write(p); off += n;
        } while (off < data.Length);
        s.Flush();
    }

    // ---- tokens ----
    public void EnvChange(byte type, string nv, string ov)
    {
        var n = Encoding.Unicode.GetBytes(nv ?? ""); var o = Encoding.Unicode.GetBytes(ov ?? "");
        B(0xE3); U16(3 + n.Length + o.Length); B(type); B((byte)(n.Length / 2)); Bytes(n); B((byte)(o.Length / 2)); Bytes(o);
    }
    public void EnvChangeBin(byte type, byte[] nv, byte[] ov)
    {
        B(0xE3); U16(3 + nv.Length + ov.Length); B(type); B((byte)nv.Length); Bytes(nv); B((byte)ov.Length); Bytes(ov);
    }
    public void LoginAck()
    {
        const string prog = "Microsoft SQL Server";
        B(0xAD); U16(1 + 4 + 1 + prog.Length * 2 + 4); B(1); Bytes(new byte[] { 0x74, 0, 0, 4 });
        BVarChar(prog); Bytes(new byte[] { 15, 0, 0x07, 0xD0 });
    }
    public void Done(byte token, int status, int curCmd, long count) { B(token); U16(status); U16(curCmd); I64(count); }
    public void Error(int number, byte cls, string msg, string proc = "", int line = 1, bool info = false)
    {
        msg ??= ""; if (msg.Length > 2000) msg = msg[..2000];
        B(info ? (byte)0xAB : (byte)0xAA);
        U16(4 + 1 + 1 + 2 + msg.Length * 2 + 1 + 2 * "SQLSERVER".Length + 1 + proc.Length * 2 + 4);
        I32(number); B(1); B(cls); UsVarChar(msg); BVarChar("SQLSERVER"); BVarChar(proc); I32(line);
    }
    public void ReturnStatus(int v) { B(0x79); I32(v); }

    static bool Fixed(Col c) => c.NotNull && c.Kind is K.Int1 or K.Int2 or K.Int4 or K.Int8 or K.Bit or K.F4 or K.F8 or K.DateTime;

    public void TypeInfo(Col c, bool shortStr = false)
    {
        if (Fixed(c))
        {
            B(c.Kind switch { K.Int1 => 0x30, K.Int2 => 0x34, K.Int4 => 0x38, K.Int8 => 0x7F, K.Bit => 0x32, K.F4 => 0x3B, K.F8 => 0x3E, _ => 0x3D });
            return;
        }
        switch (c.Kind)
        {
            case K.Int1: B(0x26); B(1); break;
            case K.Int2: B(0x26); B(2); break;
            case K.Int4: B(0x26); B(4); break;
            case K.Int8: B(0x26); B(8); break;
            case K.Bit: B(0x68); B(1); break;
            case K.F4: B(0x6D); B(4); break;
            case K.F8: B(0x6D); B(8); break;
            case K.Dec: B(0x6A); B(17); B(c.Prec); B(c.Scale); break;
            case K.DateTime: B(0x6F); B(8); break;
            case K.Date: B(0x28); break;
            case K.Time: B(0x29); B(7); break;
            case K.Guid: B(0x24); B(16); break;
            case K.NStr: B(0xE7); U16(shortStr ? 8000 : 0xFFFF); Bytes(TdsConst.Collation); break;
            case K.Bin: B(0xA5); U16(shortStr ? 8000 : 0xFFFF); break;
        }
    }

    public void ColMetadata(IList<Col> cols)
    {
        B(0x81); U16(cols.Count);
        foreach (var c in cols)
        {
            I32(0); U16((c.NotNull ? 0 : 0x0001) | 0x0008 | (c.Identity ? 0x0010 : 0) );
            TypeInfo(c); BVarChar(c.Name);
        }
    }

    /// <summary>TABNAME + COLINFO tokens, sent after COLMETADATA when browse mode (KeyInfo) is asked.</summary>
    public void KeyInfo(IList<Col> cols)
    {
        var tables = cols.Where(c => c.BaseTable != null).Select(c => c.BaseTable).Distinct().ToList();
        if (tables.Count == 0) return;
        // TDS 7.1+: each table name is a multi-part name: NumParts(1) + US_VARCHAR parts
        var tn = new MemoryStream();
        foreach (var t in tables) { tn.WriteByte(1); var n = Encoding.Unicode.GetBytes(t); tn.WriteByte((byte)t.Length); tn.WriteByte(0); tn.Write(n); }
        B(0xA4); U16((int)tn.Length); Bytes(tn.ToArray());
        var ci = new MemoryStream();
        for (int i = 0; i < cols.Count; i++)
        {
            var c = cols[i]; int t = c.BaseTable == null ? 0 : tables.IndexOf(c.BaseTable) + 1;
            byte st = (byte)((c.BaseTable == null ? 0x04 : 0) | (c.Key ? 0x08 : 0) | (c.BaseColumn != null && c.BaseColumn != c.Name ? 0x20 : 0));
            ci.WriteByte((byte)(i + 1)); ci.WriteByte((byte)t); ci.WriteByte(st);
            if ((st & 0x20) != 0) { ci.WriteByte((byte)c.BaseColumn.Length); ci.Write(Encoding.Unicode.GetBytes(c.BaseColumn)); }
        }
        B(0xA5); U16((int)ci.Length); Bytes(ci.ToArray());
    }

    public void Row(IList<Col> cols, object[] vals)
    {
        B(0xD1);
        for (int i = 0; i < cols.Count; i++) Value(cols[i], vals[i]);
    }

    public void Value(Col c, object v, bool shortStr = false)
    {
        if (v is DBNull) v = null;
        if (Fixed(c) && v != null)
        {
            var start = buf.Length; var cn = new Col { Kind = c.Kind }; Value(cn, v);
            var all = buf.GetBuffer(); int n = all[start];
            Array.Copy(all, start + 1, all, start, n); buf.SetLength(start + n); buf.Position = buf.Length;
            return;
        }
        switch (c.Kind)
        {
            case K.Int1: case K.Int2: case K.Int4: case K.Int8:
                {
                    if (v == null) { B(0); break; }
                    long x = Convert.ToInt64(v); int n = c.Kind == K.Int1 ? 1 : c.Kind == K.Int2 ? 2 : c.Kind == K.Int4 ? 4 : 8;
                    B((byte)n); for (int k = 0; k < n; k++) B((byte)(x >> (8 * k)));
                    break;
                }
            case K.Bit: if (v == null) B(0); else { B(1); B((byte)(ToBool(v) ? 1 : 0)); } break;
            case K.F4: if (v == null) B(0); else { B(4); Bytes(BitConverter.GetBytes(Convert.ToSingle(v))); } break;
            case K.F8: if (v == null) B(0); else { B(8); Bytes(BitConverter.GetBytes(Convert.ToDouble(v))); } break;
            case K.Dec:
                {
                    if (v == null) { B(0); break; }
                    var d = Convert.ToDecimal(v);
                    var bi = DecToBig(d, c.Scale);
                    B(17); B((byte)(bi.Sign < 0 ? 0 : 1));
                    var mag = BigInteger.Abs(bi).ToByteArray(); var o = new byte[16]; Array.Copy(mag, o, Math.Min(16, mag.Length)); Bytes(o);
                    break;
                }
            case K.DateTime:
                {
                    if (v == null) { B(0); break; }
                    var t = ToDate(v);
                    int days = (int)(t.Date - new DateTime(1900, 1, 1)).TotalDays;
                    long ticks = (long)Math.Round(t.TimeOfDay.Ticks / 10000.0 * 0.3);
                    if (ticks >= 25920000) { ticks = 0; days++; }
                    B(8); I32(days); I32((int)ticks); break;
                }
            case K.Date:
                {
                    if (v == null) { B(0); break; }
                    int days = (int)(ToDate(v).Date - DateTime.MinValue).TotalDays;
                    B(3); B((byte)days); B((byte)(days >> 8)); B((byte)(days >> 16)); break;
                }
            case K.Time:
                {
                    if (v == null) { B(0); break; }
                    long t = v is TimeSpan ts ? ts.Ticks : v is TimeOnly to ? to.Ticks : ToDate(v).TimeOfDay.Ticks;
                    B(5); for (int k = 0; k < 5; k++) B((byte)(t >> (8 * k))); break;
                }
            case K.Guid: if (v == null) B(0); else { B(16); Bytes(v is Guid g ? g.ToByteArray() : Guid.Parse(v.ToString()).ToByteArray()); } break;
            case K.NStr:
                {
                    if (v == null) { if (shortStr) U16(0xFFFF); else I64(-1); break; }
                    var b = Encoding.Unicode.GetBytes(ToText(v));
                    if (shortStr) { if (b.Length > 8000) b = b[..8000]; U16(b.Length); Bytes(b); break; }
                    Plp(b); break;
                }
            case K.Bin:
                {
                    if (v == null) { if (shortStr) U16(0xFFFF); else I64(-1); break; }
                    var b = v as byte[] ?? Encoding.UTF8.GetBytes(v.ToString());
                    if (shortStr) { if (b.Length > 8000) b = b[..8000]; U16(b.Length); Bytes(b); break; }
                    Plp(b); break;
                }
        }
    }

    void Plp(byte[] b)
    {
        I64(b.Length);
        if (b.Length > 0) { I32(b.Length); Bytes(b); }
        I32(0);
    }

    /// <summary>A DATETIME as SQL Server keeps it: whole 1/300 s, read back as the nearest millisecond (.000/.003/.007).</summary>
    public static DateTime Dt300(DateTime t) => t.Date.AddTicks((long)Math.Round(Math.Round(t.TimeOfDay.Ticks * 3 / 100000m, MidpointRounding.AwayFromZero) * 10 / 3) * 10000);
    public static string ToText(object v) => v switch
    {
        DateTime d => d.ToString(d.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss.fff"),
        bool b => b ? "1" : "0",
        IFormattable f => f.ToString(null, System.Globalization.CultureInfo.InvariantCulture),
        _ => v.ToString()
    };
    static bool ToBool(object v) => v switch { bool b => b, string s => s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase), _ => Convert.ToInt64(v) != 0 };
    static DateTime ToDate(object v) => v switch { DateTime d => d, DateTimeOffset o => o.DateTime, DateOnly d => d.ToDateTime(TimeOnly.MinValue), _ => Convert.ToDateTime(v) };

    public static BigInteger DecToBig(decimal d, int scale)
    {
        int[] bits = decimal.GetBits(d);
        var mag = new BigInteger((uint)bits[0]) | (new BigInteger((uint)bits[1]) << 32) | (new BigInteger((uint)bits[2]) << 64);
        int sc = (bits[3] >> 16) & 0xFF; bool neg = bits[3] < 0;
        if (scale > sc) mag *= BigInteger.Pow(10, scale - sc);
        else if (scale < sc) { var p = BigInteger.Pow(10, sc - scale); var q = BigInteger.DivRem(mag, p, out var r); if (r * 2 >= p) q++; mag = q; }
        return neg ? -mag : mag;
    }
}

/// <summary>Decodes RPC parameter values (TYPE_INFO + value) from a request payload.</summary>
sealed class TdsParamReader
{
    readonly byte[] b; public int Pos;
    public TdsParamReader(byte[] b, int pos) { this.b = b; Pos = pos; }
    public bool More => Pos < b.Length;
    public byte U8() => b[Pos++];
    public int U16() { int v = b[Pos] | (b[Pos + 1] << 8); Pos += 2; return v; }
    public int I32() { int v = BitConverter.ToInt32(b, Pos); Pos += 4; return v; }
    public long I64() { long v = BitConverter.ToInt64(b, Pos); Pos += 8; return v; }
    public string Ucs(int chars) { var s = Encoding.Unicode.GetString(b, Pos, chars * 2); Pos += chars * 2; return s; }
    public byte[] Raw(int n) { var r = new byte[n]; Array.Copy(b, Pos, r, 0, n); Pos += n; return r; }
    public void SkipAllHeaders() { int total = BitConverter.ToInt32(b, Pos); Pos += total; }

    public RpcParam Param()
    {
        var p = new RpcParam();
        p.Name = Ucs(U8()); p.Output = (U8() & 1) != 0;
        byte t = U8();
        switch (t)
        {
            case 0x1F: p.SqlType = "int"; break; // NULLTYPE
            case 0x30: p.SqlType = "tinyint"; p.Value = U8(); break;
            case 0x32: p.SqlType = "bit"; p.Value = U8() != 0; break;
            case 0x34: p.SqlType = "smallint"; p.Value = (short)U16(); break;
            case 0x38: p.SqlType = "int"; p.Value = I32(); break;
            case 0x7F: p.SqlType = "bigint"; p.Value = I64(); break;
            case 0x3B: p.SqlType = "real"; p.Value = BitConverter.ToSingle(Raw(4)); break;
            case 0x3E: p.SqlType = "float"; p.Value = BitConverter.ToDouble(Raw(8)); break;
            case 0x3D: p.SqlType = "datetime"; p.Value = DateTime8(); break;
            case 0x3C: p.SqlType = "money"; p.Value = Money8(); break;
            case 0x7A: p.SqlType = "money"; p.Value = I32() / 10000m; break;
            case 0x3A: { p.SqlType = "datetime"; int d = U16(), m = U16(); p.Value = new DateTime(1900, 1, 1).AddDays(d).AddMinutes(m); break; }
            case 0x26: { int ml = U8(); p.SqlType = ml == 1 ? "tinyint" : ml == 2 ? "smallint" : ml == 4 ? "int" : "bigint"; int l = U8(); if (l > 0) p.Value = l == 1 ? (object)(byte)U8() : l == 2 ? (short)U16() : l == 4 ? I32() : I64(); break; }
            case 0x68: { U8(); p.SqlType = "bit"; int l = U8(); if (l > 0) p.Value = U8() != 0; break; }
            case 0x6D: { U8(); p.SqlType = "float"; int l = U8(); if (l == 4) p.Value = (double)BitConverter.ToSingle(Raw(4)); else if (l == 8) p.Value = BitConverter.ToDouble(Raw(8)); break; }
            case 0x6E: { U8(); p.SqlType = "money"; int l = U8(); if (l == 4) p.Value = I32() / 10000m; else if (l == 8) p.Value = Money8(); break; }
            case 0x6F: { U8(); p.SqlType = "datetime"; int l = U8(); if (l == 8) p.Value = DateTime8(); else if (l == 4) { int d = U16(), m = U16(); p.Value = new DateTime(1900, 1, 1).AddDays(d).AddMinutes(m); } break; }
            case 0x6A: case 0x6C:
                {
                    U8(); int prec = U8(); p.Scale = U8(); p.SqlType = $"decimal({prec},{p.Scale})"; int l = U8();
                    if (l > 0) { bool pos = U8() == 1; var mag = new BigInteger(Raw(l - 1), isUnsigned: true); var v = (decimal)mag; for (int i = 0; i < p.Scale; i++) v /= 10; p.Value = pos ? v : -v; }
                    break;
                }
            case 0x24: { U8(); p.SqlType = "uniqueidentifier"; int l = U8(); if (l == 16) p.Value = new Guid(Raw(16)); break; }
            case 0x28: { p.SqlType = "date"; int l = U8(); if (l == 3) p.Value = DateTime.MinValue.AddDays(b[Pos] | (b[Pos + 1] << 8) | (b[Pos + 2] << 16)); Pos += l; break; }
            case 0x29: { int sc = U8(); p.SqlType = "time"; int l = U8(); if (l > 0) p.Value = new TimeSpan(Scaled(l, sc)); break; }
            case 0x2A:
                {
                    int sc = U8(); p.SqlType = "datetime2"; int l = U8();
                    if (l > 0) { long tk = Scaled(l - 3, sc); int d = b[Pos] | (b[Pos + 1] << 8) | (b[Pos + 2] << 16); Pos += 3; p.Value = DateTime.MinValue.AddDays(d).AddTicks(tk); }
                    break;
                }
            case 0x2B:
                {
                    int sc = U8(); p.SqlType = "datetimeoffset"; int l = U8();
                    if (l > 0) { long tk = Scaled(l - 5, sc); int d = b[Pos] | (b[Pos + 1] << 8) | (b[Pos + 2] << 16); Pos += 3; int off = (short)U16(); p.Value = DateTime.MinValue.AddDays(d).AddTicks(tk).AddMinutes(off); }
                    break;
                }
            case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD:
                {
                    int ml = U16(); bool ch = t != 0xA5 && t != 0xAD; bool uni = t == 0xE7 || t == 0xEF;
                    if (ch) Pos += 5;
                    p.SqlType = (t == 0xE7 ? "nvarchar" : t == 0xEF ? "nchar" : t == 0xA7 ? "varchar" : t == 0xAF ? "char" : "varbinary") + (ml == 0xFFFF ? "(max)" : $"({(uni ? ml / 2 : ml)})");
                    byte[] raw;
                    if (ml == 0xFFFF) raw = PlpValue();
                    else { int l = U16(); raw = l == 0xFFFF ? null : Raw(l); }
                    if (raw != null) p.Value = !ch ? raw : uni ? Encoding.Unicode.GetString(raw) : TdsConst.Cp1254.GetString(raw);
                    break;
                }
            case 0x23: case 0x63: case 0x22:
                {
                    I32(); if (t != 0x22) Pos += 5;
                    p.SqlType = t == 0x23 ? "text" : t == 0x63 ? "ntext" : "image";
                    int l = I32();
                    if (l >= 0) { var raw = Raw(l); p.Value = t == 0x22 ? raw : t == 0x63 ? Encoding.Unicode.GetString(raw) : TdsConst.Cp1254.GetString(raw); }
                    break;
                }
            case 0xF1:
                {
                    if (U8() != 0) { Ucs(U8()); Ucs(U8()); Ucs(U16()); }
                    p.SqlType = "xml"; var raw = PlpValue(); if (raw != null) p.Value = Encoding.Unicode.GetString(raw); break;
                }
            default: throw new NotSupportedException($"parameter type 0x{t:X2}");
        }
        return p;
    }

    long Scaled(int len, int scale)
    {
        long v = 0; for (int i = 0; i < len; i++) v |= (long)b[Pos + i] << (8 * i); Pos += len;
        for (int i = scale; i < 7; i++) v *= 10; return v;
    }
    DateTime DateTime8() { int d = I32(); uint t = (uint)I32(); return new DateTime(1900, 1, 1).AddDays(d).AddTicks((long)Math.Round(t * 10000000.0 / 300)); }
    decimal Money8() { long hi = (uint)I32(); long lo = (uint)I32(); return ((hi << 32) | lo) / 10000m; }
    byte[] PlpValue()
    {
        ulong total = (ulong)I64(); if (total == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        while (true) { int l = I32(); if (l == 0) break; ms.Write(b, Pos, l); Pos += l; }
        return ms.ToArray();
    }
}

/// <summary>MARS: the Session Multiplex Protocol (SMP) over the socket. Each SMP session carries its
/// own TDS stream; all share the connection's state (database, transaction) and run one at a time.</summary>
sealed class Mux
{
    readonly Session session; readonly Stream net; readonly object wlock = new();
    readonly Dictionary<int, (QueueStream input, Thread thread)> sids = new();
    readonly Dictionary<int, uint> sent = new(), recv = new();
    public Mux(Session s, Stream net) { session = s; this.net = net; }

    void Send(int sid, byte flags, byte[] data)
    {
        lock (wlock)
        {
            uint seq; if (flags == 8) { sent.TryGetValue(sid, out seq); sent[sid] = ++seq; } else sent.TryGetValue(sid, out seq);
            recv.TryGetValue(sid, out var rs);
            var h = new byte[16 + (data?.Length ?? 0)];
            h[0] = 0x53; h[1] = flags; BitConverter.GetBytes((ushort)sid).CopyTo(h, 2); BitConverter.GetBytes(h.Length).CopyTo(h, 4);
            BitConverter.GetBytes(seq).CopyTo(h, 8); BitConverter.GetBytes(rs + 64).CopyTo(h, 12);
            data?.CopyTo(h, 16);
            net.Write(h); net.Flush();
        }
    }

    public void Run()
    {
        var h = new byte[16];
        try
        {
            while (true)
            {
                if (!ReadExact(h, 16)) break;
                int sid = BitConverter.ToUInt16(h, 2), len = BitConverter.ToInt32(h, 4); uint seq = BitConverter.ToUInt32(h, 8);
                var data = new byte[len - 16]; if (!ReadExact(data, data.Length)) break;
                switch (h[1])
                {
                    case 1: // SYN
                        {
                            var q = new QueueStream(); var outS = new SmpOut(this, sid);
                            var t = new Thread(() => { try { session.Loop(new TdsReader(q), new TdsWriter(outS)); } catch (Exception e) when (e is IOException or ObjectDisposedException) { } catch (Exception e) { Console.Error.WriteLine(e); } }) { IsBackground = true };
                            lock (wlock) { sids[sid] = (q, t); recv[sid] = 0; }
                            t.Start(); break;
                        }
                    case 8: // DATA
                        lock (wlock) recv[sid] = seq;
                        if (data.Length > 0 && data[0] == 6) session.Attention();
                        if (sids.TryGetValue(sid, out var s)) s.input.Add(data);
                        Send(sid, 2, null); break;
                    case 4: // FIN
                        if (sids.Remove(sid, out var f)) f.input.Complete();
                        Send(sid, 4, null); break;
                }
            }
        }
        finally { foreach (var s in sids.Values) s.input.Complete(); }
    }

    bool ReadExact(byte[] b, int n)
    {
        int off = 0; while (off < n) { int r = net.Read(b, off, n - off); if (r <= 0) return false; off += r; }
        return true;
    }

    sealed class SmpOut : Stream
    {
        readonly Mux m; readonly int sid;
        public SmpOut(Mux m, int sid) { this.m = m; this.sid = sid; }
        public override void Write(byte[] b, int o, int c) => m.Send(sid, 8, b.AsSpan(o, c).ToArray());
        public override void Flush() { }
        public override bool CanRead => false; public override bool CanSeek => false; public override bool CanWrite => true;
        public override long Length => 0; public override long Position { get => 0; set { } }
        public override int Read(byte[] b, int o, int c) => throw new NotSupportedException();
        public override long Seek(long o, SeekOrigin so) => 0; public override void SetLength(long v) { }
    }
}

/// <summary>A read-only stream fed with byte chunks by another thread.</summary>
sealed class QueueStream : Stream
{
    readonly System.Collections.Concurrent.BlockingCollection<byte[]> q = new();
    byte[] cur; int pos;
    public void Add(byte[] b) { if (!q.IsAddingCompleted) q.Add(b); }
    public void Complete() => q.CompleteAdding();
    public override int Read(byte[] b, int o, int c)
    {
        while (cur == null || pos >= cur.Length) { if (!q.TryTake(out cur, Timeout.Infinite)) return 0; pos = 0; }
        int n = Math.Min(c, cur.Length - pos); Array.Copy(cur, pos, b, o, n); pos += n; return n;
    }
    public override void Write(byte[] b, int o, int c) => throw new NotSupportedException();
    public override void Flush() { }
    public override bool CanRead => true; public override bool CanSeek => false; public override bool CanWrite => false;
    public override long Length => 0; public override long Position { get => 0; set { } }
    public override long Seek(long o, SeekOrigin so) => 0; public override void SetLength(long v) { }
}
