// SQL Server replacement (stubs/SqlServer), part 3 of 4: one client connection. Handles PRELOGIN,
// LOGIN7, SQL batches, RPCs (sp_executesql, stored procedures by name), transaction-manager
// requests and attention, and interprets T-SQL control flow itself: variables, IF/WHILE, cursors,
// table variables, EXEC and stored procedures; each plain statement goes to PostgreSQL translated,
// with the variables as $n parameters. One SQL Server database is one PostgreSQL schema.
using System.Net;
using System.Net.Sockets;
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using Npgsql;
using NpgsqlTypes;

namespace SqlServer;

sealed class Var { public string Type; public int Len = -1; public int Scale; public object Value; }

sealed class Frame
{
    public readonly Dictionary<string, Var> Vars = new(StringComparer.OrdinalIgnoreCase);
    public Script S; public object Return; public readonly List<string> TableVars = new();
}

sealed class TsqlError : Exception
{
    public int Number; public byte Class;
    public TsqlError(int n, string m, byte cls = 16) : base(m) { Number = n; Class = cls; }
}

enum Flow { Next, Break, Continue, Return }

sealed class Cursor { public string Sql; public Func<Frame, (List<Col>, List<object[]>)> Open; public List<object[]> Rows; public int Pos; }

sealed partial class Session
{
    readonly TcpClient client; readonly Stream st; readonly TdsReader rd; TdsWriter w;
    NpgsqlConnection pg;
    string db = "master", loginDb = "master";
    bool nocount, fmtonly, browse, inTx, inProc;
    long txId, rowcount; int fetchStatus = -1, lastError, spCounter;
    readonly Dictionary<string, Cursor> cursors = new(StringComparer.OrdinalIgnoreCase);
    byte[] txDesc = new byte[8];

    public Session(TcpClient c) { client = c; st = c.GetStream(); rd = new TdsReader(st); w = new TdsWriter(st); }

    public void Run()
    {
        try { if (Loop(rd, w)) new Mux(this, st).Run(); }
        catch (IOException) { }
        catch (Exception e) { Console.Error.WriteLine(e); }
        finally { try { pg?.Dispose(); } catch { } client.Dispose(); }
    }

    int packetSize = 4096; bool mars;

    /// <summary>Serves one TDS stream; returns true after the login when PRELOGIN agreed on MARS (SMP follows).</summary>
    public bool Loop(TdsReader r, TdsWriter wr)
    {
        // a reader thread takes the messages off the wire, so that an attention (command timeout,
        // Cancel) reaches the running statement; the messages are served in order here
        var q = new System.Collections.Concurrent.BlockingCollection<(int type, byte[] p, byte status)>();
        new Thread(() =>
        {
            try
            {
                while (true)
                {
                    int t = r.ReadMessage(out var m);
                    if (t == 6) Attention();
                    q.Add((t, m, r.Status));
                    if (t < 0 || mars && (t == 0x10 && !Sspi(m) || t == 0x11)) break;
                }
            }
            catch (Exception) { q.Add((-1, null, 0)); }
        }) { IsBackground = true }.Start();
        while (true)
        {
            var (type, p, status) = q.Take();
            if (type < 0) return false;
            if (Program.Trace) Console.Error.WriteLine($"MSG type={type} len={p.Length} mars={mars}");
            lock (this)
            {
                w = wr; w.PacketSize = packetSize;
                if ((status & 0x18) != 0 && pg != null) Reset();
                switch (type)
                {
                    case 0x12: PreLogin(p); break;
                    case 0x10 when Sspi(p): sspiLogin = p; if (!SspiChallenge(p)) return false; break;
                    case 0x10 or 0x11:
                        if (type == 0x11) { if (sspiLogin == null || Ntlm(p, 3) < 0) return false; p = sspiLogin; sspiLogin = null; }
                        if (!Login(p)) return false; packetSize = w.PacketSize; if (mars) return true; break;
                    case 0x01: Request(() => Batch(p)); break;
                    case 0x03: Request(() => Rpc(p)); break;
                    case 0x0E: Request(() => Tm(p)); break;
                    case 0x06: attention = false; w.Done(0xFD, 0x20, 0, 0); w.Flush(); break;
                    default: Console.Error.WriteLine($"unknown TDS message type {type}"); return false;
                }
            }
        }
    }

    volatile bool attention; volatile Npgsql.NpgsqlCommand running;
    public void Attention()
    {
        attention = true;
        try { running?.Cancel(); } catch (Exception) { }
    }

    void Request(Action a)
    {
        try { a(); }
        catch (OperationCanceledException) { }
        catch (TsqlError e) { w.Error(e.Number, e.Class, e.Message); w.Done(0xFD, 0x02, 0, 0); }
        catch (Exception e) { Console.Error.WriteLine(e); w.Error(50000, 16, e.Message); w.Done(0xFD, 0x02, 0, 0); }
        w.Flush();
    }

    void PreLogin(byte[] p)
    {
        for (int i = 0; i + 4 < p.Length && p[i] != 0xFF; i += 5)
            if (p[i] == 4 && ((p[i + 1] << 8) | p[i + 2]) < p.Length) mars = p[(p[i + 1] << 8) | p[i + 2]] == 1;
        // VERSION, ENCRYPTION (2 = not supported), INSTOPT, THREADID, MARS
        var opts = new (byte tok, byte[] data)[] { (0, new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (3, new byte[4]), (4, new byte[] { (byte)(mars ? 1 : 0) }) };
        int off = opts.Length * 5 + 1; var hdr = new MemoryStream(); var body = new MemoryStream();
        foreach (var (tok, data) in opts) { hdr.WriteByte(tok); hdr.WriteByte((byte)(off >> 8)); hdr.WriteByte((byte)off); hdr.WriteByte(0); hdr.WriteByte((byte)data.Length); body.Write(data); off += data.Length; }
        hdr.WriteByte(0xFF); w.Bytes(hdr.ToArray()); w.Bytes(body.ToArray()); w.Flush();
    }

    bool Login(byte[] p)
    {
        string Field(int at) { int o = BitConverter.ToUInt16(p, at), n = BitConverter.ToUInt16(p, at + 2); return Encoding.Unicode.GetString(p, o, n * 2); }
        int packet = BitConverter.ToInt32(p, 8);
        var dbName = Field(68);
        w.PacketSize = Math.Clamp(packet, 512, 32767);
        pg = new NpgsqlConnection(Program.PgConn); pg.Open();
        Exec("SET DateStyle = 'ISO, MDY'");
        if (string.IsNullOrEmpty(dbName)) dbName = "master";
        if (!SchemaExists(dbName))
        {
            w.Error(4060, 11, $"Cannot open database \"{dbName}\" requested by the login. The login failed.");
            w.Error(18456, 14, $"Login failed for user '{Field(40)}'.");
            w.Done(0xFD, 2, 0, 0); w.Flush(); return false;
        }
        SetDb(dbName); loginDb = db;
        w.EnvChange(1, DbName(dbName), "master");
        w.EnvChangeBin(7, TdsConst.Collation, Array.Empty<byte>());
        w.EnvChange(2, "us_english", "");
        w.LoginAck();
        w.EnvChange(4, w.PacketSize.ToString(), "4096");
        w.Done(0xFD, 0, 0, 0); w.Flush();
        return true;
    }

    // Integrated (Windows) login: the client's SSPI is NTLM, alone or inside SPNEGO (the Negotiate
    // package). The login is the local trusted login: the server answers the client's NEGOTIATE
    // with a CHALLENGE (SSPI token) and takes the AUTHENTICATE that follows (message 0x11) without
    // checking the password, as SQL Server takes a local Windows account it trusts.
    byte[] sspiLogin;
    static bool Sspi(byte[] login7) => login7.Length > 25 && (login7[25] & 0x80) != 0;
    static readonly byte[] NtlmSig = Encoding.ASCII.GetBytes("NTLMSSP\0");

    /// <summary>Offset of the NTLM message of the given type in an SSPI blob, or -1.</summary>
    static int Ntlm(byte[] b, int type)
    {
        for (int i = 0; i + 12 <= b.Length; i++)
            if (b.AsSpan(i, 8).SequenceEqual(NtlmSig)) return BitConverter.ToInt32(b, i + 8) == type ? i : -1;
        return -1;
    }

    /// <summary>Sends the NTLM CHALLENGE for an integrated login; false (the login failed, the session ends) where it carries no NTLM.</summary>
    bool SspiChallenge(byte[] login7)
    {
        int off = BitConverter.ToUInt16(login7, 78), len = BitConverter.ToUInt16(login7, 80);
        var blob = login7.AsSpan(off, len).ToArray();
        int n = Ntlm(blob, 1);
        if (n < 0) { w.Error(18452, 14, "Login failed. The login is from an untrusted domain and cannot be used with Integrated authentication."); w.Done(0xFD, 2, 0, 0); w.Flush(); return false; }
        uint flags = (BitConverter.ToUInt32(blob, n + 12) & 0xE2088235u) | 0x00820000u; // client's flags we keep + TARGET_INFO, TARGET_TYPE_SERVER
        var host = Encoding.Unicode.GetBytes(Dns.GetHostName().ToUpperInvariant());
        var info = new MemoryStream();
        foreach (ushort av in new ushort[] { 2, 1 }) { info.Write(BitConverter.GetBytes(av)); info.Write(BitConverter.GetBytes((ushort)host.Length)); info.Write(host); }
        info.Write(new byte[4]);                                   // MsvAvEOL
        var c = new MemoryStream();
        c.Write(NtlmSig); c.Write(BitConverter.GetBytes(2));
        c.Write(BitConverter.GetBytes((ushort)host.Length)); c.Write(BitConverter.GetBytes((ushort)host.Length)); c.Write(BitConverter.GetBytes(56));
        c.Write(BitConverter.GetBytes(flags)); c.Write(Guid.NewGuid().ToByteArray(), 0, 8); c.Write(new byte[8]);
        c.Write(BitConverter.GetBytes((ushort)info.Length)); c.Write(BitConverter.GetBytes((ushort)info.Length)); c.Write(BitConverter.GetBytes(56 + host.Length));
        c.Write(new byte[] { 10, 0, 0x61, 0x4A, 0, 0, 0, 15 });     // version
        c.Write(host); info.WriteTo(c);
        byte[] token = c.ToArray();
        if (n > 0)   // SPNEGO NegTokenResp: accept-incomplete, mech NTLMSSP, the challenge
            token = Der(0xA1, Der(0x30, Der(0xA0, new byte[] { 0x0A, 1, 1 }), Der(0xA1, new byte[] { 6, 10, 0x2B, 6, 1, 4, 1, 0x82, 0x37, 2, 2, 10 }), Der(0xA2, Der(0x04, token))));
        w.B(0xED); w.U16(token.Length); w.Bytes(token); w.Flush();
        return true;
    }

    static byte[] Der(byte tag, params byte[][] parts)
    {
        var body = parts.SelectMany(x => x).ToArray();
        var h = new List<byte> { tag };
        if (body.Length < 128) h.Add((byte)body.Length);
        else if (body.Length < 256) h.AddRange(new byte[] { 0x81, (byte)body.Length });
        else h.AddRange(new byte[] { 0x82, (byte)(body.Length >> 8), (byte)body.Length });
        return h.Concat(body).ToArray();
    }

    void Reset()
    {
        try { if (inTx) Exec("ROLLBACK"); } catch { }
        inTx = false; nocount = fmtonly = browse = false; cursors.Clear();
        try { Exec("DISCARD TEMP"); } catch { }
        SetDb(loginDb);
        w.EnvChangeBin(18, Array.Empty<byte>(), Array.Empty<byte>());
    }

    // ---------------- PostgreSQL helpers ----------------
    /// <summary>A broken PostgreSQL connection is opened again in the same database (the transaction and temp tables are lost).</summary>
    void EnsurePg()
    {
        if (pg.FullState == System.Data.ConnectionState.Open) return;
        try { pg.Dispose(); } catch (Exception) { }
        pg = new NpgsqlConnection(Program.PgConn); pg.Open(); inTx = false;
        using (var c = new NpgsqlCommand("SET DateStyle = 'ISO, MDY'", pg)) c.ExecuteNonQuery();
        SetDb(db);
    }

    void Exec(string sql) { EnsurePg(); if (Program.Trace) Console.Error.WriteLine("PG> " + sql); using var c = new NpgsqlCommand(sql, pg); c.ExecuteNonQuery(); }
    object Scalar(string sql, params object[] args)
    {
        using var c = new NpgsqlCommand(sql, pg);
        foreach (var a in args) c.Parameters.Add(new NpgsqlParameter { Value = a ?? DBNull.Value });
        var r = c.ExecuteScalar(); return r is DBNull ? null : r;
    }
    bool SchemaExists(string name) => Scalar("SELECT 1 FROM pg_namespace WHERE nspname = $1", name.ToLowerInvariant()) != null;
    /// <summary>A database's name as it was created (schemas are lower case).</summary>
    string DbName(string name) => Scalar("SELECT name FROM public._databases WHERE schema = $1", name.ToLowerInvariant()) as string ?? name;

    void SetDb(string name)
    {
        db = name.ToLowerInvariant();
        Exec($"SET search_path = {Script.Q(db)}, public");
    }

    // ---------------- requests ----------------
    void Batch(byte[] p)
    {
        var r = new TdsParamReader(p, 0); r.SkipAllHeaders();
        var sql = Encoding.Unicode.GetString(p, r.Pos, p.Length - r.Pos);
        inProc = false;
        if (Program.Trace) Console.Error.WriteLine("TDS> " + sql);
        var f = new Frame();
        RunText(f, sql);
        DropTableVars(f);
        w.Done(0xFD, 0, 0, 0);
    }

    void Rpc(byte[] p)
    {
        var r = new TdsParamReader(p, 0); r.SkipAllHeaders();
        while (r.More)
        {
            int nl = r.U16(); string name; int procId = 0;
            if (nl == 0xFFFF) { procId = r.U16(); name = procId == 10 ? "sp_executesql" : procId == 13 ? "sp_prepexec" : procId == 12 ? "sp_execute" : "proc" + procId; }
            else name = r.Ucs(nl);
            r.U16();
            var ps = new List<RpcParam>();
            while (r.More && p[r.Pos] != 0xFF && p[r.Pos] != 0x80 && p[r.Pos] != 0xFE) ps.Add(r.Param());
            if (r.More) r.Pos++;
            inProc = true;
            int status = 0; var f = new Frame();
            try
            {
                if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                {
                    var sql = ps.Count > 0 ? ps[0].Value as string : "";
                    if (ps.Count > 1 && ps[1].Value is string decl && decl.Trim().Length > 0) DeclareParams(f, decl);
                    foreach (var a in ps.Skip(2)) SetParam(f, a);
                    RunText(f, sql);
                }
                else
                {
                    var args = ps.Select(a => (a.Name, (object)a.Value, a.Output, a)).ToList();
                    status = CallProc(f, name, ps);
                }
            }
            catch (TsqlError e) { w.Error(e.Number, e.Class, e.Message); status = -6; }
            finally { DropTableVars(f); }
            for (int i = 0; i < ps.Count; i++)
                if (ps[i].Output && f.Vars.TryGetValue(ps[i].Name, out var v)) ReturnValue(i, ps[i], v);
            w.ReturnStatus(status);
            w.Done(0xFE, r.More ? 1 : 0, 0, 0);
        }
    }

    void ReturnValue(int ordinal, RpcParam p, Var v)
    {
        var col = new Col { Name = p.Name, Kind = KindOf(v.Type) };
        if (col.Kind == K.Dec) col.Scale = (byte)(v.Scale > 0 ? v.Scale : (v.Type is "money" ? 4 : 0));
        w.B(0xAC); w.U16(ordinal); w.BVarChar(p.Name); w.B(1); w.I32(0); w.U16(1);
        w.TypeInfo(col, true); w.Value(col, v.Value, true);
    }

    void Tm(byte[] p)
    {
        var r = new TdsParamReader(p, 0); r.SkipAllHeaders();
        int type = r.U16();
        switch (type)
        {
            case 5: r.U8(); Begin(); break;
            case 7: { var n = r.Ucs(r.U8() / 2); int fl = r.U8(); Commit(); if ((fl & 1) != 0) Begin(); break; }
            case 8:
                {
                    var n = r.Ucs(r.U8() / 2); int fl = r.More ? r.U8() : 0; // transaction names: length in bytes
                    if (n.Length > 0) Exec("ROLLBACK TO SAVEPOINT " + Script.Q(n));
                    else { Rollback(); if ((fl & 1) != 0) Begin(); }
                    break;
                }
            case 9: { var n = r.Ucs(r.U8() / 2); Exec("SAVEPOINT " + Script.Q(n)); break; }
            default: throw new TsqlError(50000, "transaction request " + type + " is not supported");
        }
        w.Done(0xFD, 0, 0, 0);
    }

    void Begin()
    {
        if (inTx) return;
        Exec("BEGIN"); inTx = true; txId++;
        var nd = BitConverter.GetBytes(txId); txDesc = nd;
        w.EnvChangeBin(8, nd, Array.Empty<byte>());
    }
    void Commit()
    {
        if (!inTx) throw new TsqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        Exec("COMMIT"); inTx = false; w.EnvChangeBin(9, Array.Empty<byte>(), txDesc);
    }
    void Rollback()
    {
        if (!inTx) throw new TsqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        Exec("ROLLBACK"); inTx = false; w.EnvChangeBin(10, Array.Empty<byte>(), txDesc);
    }

    // ---------------- variables ----------------
    static (string type, int len, int scale) TypeOf(DataTypeReference d)
    {
        var name = d.Name.BaseIdentifier.Value.ToLowerInvariant();
        var ps = (d as ParameterizedDataTypeReference)?.Parameters;
        int len = -1, scale = 0;
        if (ps != null && ps.Count > 0 && int.TryParse(ps[0].Value, out var l)) len = l;
        if (ps != null && ps.Count > 1 && int.TryParse(ps[1].Value, out var sc)) scale = sc;
        if (name is "char" or "varchar" or "nchar" or "nvarchar" or "binary" or "varbinary" && (ps == null || ps.Count == 0)) len = 1;
        return (name, len, scale);
    }

    void DeclareParams(Frame f, string decl)
    {
        var s = Script.Parse("DECLARE " + decl, out var errs);
        if (s == null) throw new TsqlError(102, "Incorrect syntax in parameter list: " + decl);
        foreach (var st in s.Root.Batches.SelectMany(b => b.Statements).OfType<DeclareVariableStatement>())
            foreach (var d in st.Declarations) { var (t, l, sc) = TypeOf(d.DataType); f.Vars[d.VariableName.Value] = new Var { Type = t, Len = l, Scale = sc }; }
    }

    void SetParam(Frame f, RpcParam a)
    {
        if (!f.Vars.TryGetValue(a.Name, out var v))
        {
            var m = System.Text.RegularExpressions.Regex.Match(a.SqlType ?? "int", @"^(\w+)(?:\((\w+)(?:,(\d+))?\))?");
            f.Vars[a.Name] = v = new Var { Type = m.Groups[1].Value, Len = m.Groups[2].Success && int.TryParse(m.Groups[2].Value, out var l) ? l : -1, Scale = a.Scale };
        }
        v.Value = Coerce(a.Value, v);
    }

    public static object Coerce(object o, Var v)
    {
        if (o == null || o is DBNull) return null;
        try
        {
            switch (v.Type)
            {
                case "int": return o is string si ? (int)decimal.Parse(si.Trim(), System.Globalization.CultureInfo.InvariantCulture) : Convert.ToInt32(o is decimal d0 ? decimal.Truncate(d0) : o);
                case "bigint": return o is string sb ? (long)decimal.Parse(sb.Trim(), System.Globalization.CultureInfo.InvariantCulture) : Convert.ToInt64(o is decimal d1 ? decimal.Truncate(d1) : o);
                case "smallint": case "tinyint": return Convert.ToInt16(o is decimal d2 ? decimal.Truncate(d2) : o);
                case "bit": return o is bool b ? b : o is string bs ? (bs.Trim() == "1" || bs.Trim().Equals("true", StringComparison.OrdinalIgnoreCase)) : Convert.ToDecimal(o) != 0;
                case "decimal": case "numeric": case "money": case "smallmoney":
                    { var d = o is string ds ? decimal.Parse(ds, System.Globalization.CultureInfo.InvariantCulture) : Convert.ToDecimal(o, System.Globalization.CultureInfo.InvariantCulture); return v.Type.Contains("money") ? Math.Round(d, 4) : Math.Round(d, v.Scale); }
                case "float": case "real": return Convert.ToDouble(o, System.Globalization.CultureInfo.InvariantCulture);
                case "datetime": case "smalldatetime": return TdsWriter.Dt300((DateTime)Coerce(o, new Var { Type = "datetime2" }));
                case "datetime2": case "date":
                    return o is DateTime dt ? dt : o is DateTimeOffset dto ? dto.DateTime : DateTime.TryParseExact(o.ToString().Trim(), new[] { "yyyyMMdd", "yyyyMMdd HH:mm:ss" }, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var d8) ? d8 : DateTime.Parse(o.ToString(), System.Globalization.CultureInfo.GetCultureInfo("en-US"));
                case "time": return o is TimeSpan ts ? ts : o is DateTime t2 ? t2.TimeOfDay : TimeSpan.Parse(o.ToString());
                case "uniqueidentifier": return o is Guid g ? g : Guid.Parse(o.ToString());
                case "varbinary": case "binary": case "image": return o as byte[] ?? Encoding.UTF8.GetBytes(o.ToString());
                case "char": case "nchar": case "varchar": case "nvarchar": case "text": case "ntext": case "sysname": case "xml":
                    { var s = o is string x ? x : TdsWriter.ToText(o); return v.Len > 0 && s.Length > v.Len ? s[..v.Len] : s; }
                default: return o;
            }
        }
        catch (FormatException) { throw new TsqlError(245, $"Conversion failed when converting the value '{o}' to data type {v.Type}."); }
    }

    static K KindOf(string t) => t switch
    {
        "int" => K.Int4, "bigint" => K.Int8, "smallint" => K.Int2, "tinyint" => K.Int1, "bit" => K.Bit,
        "decimal" or "numeric" or "money" or "smallmoney" => K.Dec, "float" => K.F8, "real" => K.F4,
        "datetime" or "smalldatetime" or "datetime2" => K.DateTime, "date" => K.Date, "time" => K.Time,
        "uniqueidentifier" => K.Guid, "varbinary" or "binary" or "image" => K.Bin, _ => K.NStr
    };

    static NpgsqlParameter PgParam(Var v)
    {
        var p = new NpgsqlParameter { Value = v.Value ?? DBNull.Value };
        switch (v.Type)
        {
            case "int": p.NpgsqlDbType = NpgsqlDbType.Integer; break;
            case "bigint": p.NpgsqlDbType = NpgsqlDbType.Bigint; break;
            case "smallint": case "tinyint": p.NpgsqlDbType = NpgsqlDbType.Smallint; if (v.Value != null) p.Value = Convert.ToInt16(v.Value); break;
            case "bit": p.NpgsqlDbType = NpgsqlDbType.Boolean; break;
            case "decimal": case "numeric": case "money": case "smallmoney": p.NpgsqlDbType = NpgsqlDbType.Numeric; break;
            case "float": p.NpgsqlDbType = NpgsqlDbType.Double; break;
            case "real": p.NpgsqlDbType = NpgsqlDbType.Real; if (v.Value != null) p.Value = Convert.ToSingle(v.Value); break;
            case "datetime": case "smalldatetime": case "datetime2": p.NpgsqlDbType = NpgsqlDbType.Timestamp; break;
            case "date": p.NpgsqlDbType = NpgsqlDbType.Date; break;
            case "time": p.NpgsqlDbType = NpgsqlDbType.Time; break;
            case "uniqueidentifier": p.NpgsqlDbType = NpgsqlDbType.Uuid; break;
            case "varbinary": case "binary": case "image": p.NpgsqlDbType = NpgsqlDbType.Bytea; break;
            default: p.NpgsqlDbType = NpgsqlDbType.Unknown; if (v.Value != null && v.Value is not string) p.Value = TdsWriter.ToText(v.Value); break;
        }
        return p;
    }
}
