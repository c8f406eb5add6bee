// SQL Server replacement (stubs/SqlServer): a TDS 7.4 server on 127.0.0.1 (and this machine's own
// addresses, where Mono finds HOST\SQLEXPRESS) that Mono's SqlClient talks to unchanged, SQL logins
// and the integrated (NTLM) login of this machine's account alike, running the work in PostgreSQL 15. Ports from the environment: SQLSERVER_PORT
// (TCP, 1433), SSRP_PORT (UDP, 1434: answers instance look-ups such as HOST\SQLEXPRESS), PG_PORT
// (55440; PostgreSQL on 127.0.0.1, user postgres). One SQL Server database is one schema of the
// PostgreSQL database `sqlserver`, made with the ICU locale tr-TR so that citext compares as
// Turkish_CI_AS (I/ı and İ/i are the case pairs). This file: start-up, the catalog objects and T-SQL functions in
// PostgreSQL (Setup.sql), the SSRP responder. Tds.cs: wire format. Translator.cs: T-SQL -> SQL.
// Session.cs/Engine.cs: connections and the interpreter. Plpgsql.cs: functions and triggers.
using System.Collections.Concurrent;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using Npgsql;

namespace SqlServer;

static class Program
{
    public static string PgConn;
    public static bool Trace = Environment.GetEnvironmentVariable("SQLSERVER_TRACE") == "1";
    public static readonly ConcurrentDictionary<string, string> Names = new();

    static int Port(string env, int def) => int.TryParse(Environment.GetEnvironmentVariable(env), out var p) ? p : def;

    static void Main()
    {
        // a server's own culture: numbers and dates it formats or parses do not follow the LANG it was started under
        System.Globalization.CultureInfo.DefaultThreadCurrentCulture = System.Globalization.CultureInfo.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
        int port = Port("SQLSERVER_PORT", 1433), ssrp = Port("SSRP_PORT", 1434), pgPort = Port("PG_PORT", 55440);
        PgConn = $"Host=127.0.0.1;Port={pgPort};Username=postgres;Database=sqlserver;Pooling=false;Include Error Detail=true";
        Setup();
        // 127.0.0.1 and the machine's own addresses: Mono's client finds this machine's name
        // (HOST\SQLEXPRESS) at its network addresses, not at the loopback one
        var adresler = NetworkInterface.GetAllNetworkInterfaces().SelectMany(n => n.GetIPProperties().UnicastAddresses)
            .Select(a => a.Address).Where(a => a.AddressFamily == AddressFamily.InterNetwork).Append(IPAddress.Loopback).Distinct().ToList();
        foreach (var a in adresler)
        {
            var l = new TcpListener(a, port);
            try { l.Start(); } catch (SocketException) { if (a.Equals(IPAddress.Loopback)) throw; continue; }
            new Thread(() => Ssrp(a, ssrp, port)) { IsBackground = true }.Start();
            new Thread(() => Accept(l)) { IsBackground = true }.Start();
        }
        Console.WriteLine($"SQL Server replacement on {string.Join(", ", adresler)}:{port} (SSRP udp {ssrp}) -> PostgreSQL 127.0.0.1:{pgPort}");
        Thread.Sleep(Timeout.Infinite);
    }

    static void Accept(TcpListener l)
    {
        while (true)
        {
            var c = l.AcceptTcpClient(); c.NoDelay = true;
            new Thread(() => new Session(c).Run()) { IsBackground = true }.Start();
        }
    }

    static void Setup()
    {
        using var c = new NpgsqlConnection(PgConn + ";Application Name=setup"); // own type cache: citext is created here
        using (var pc = new NpgsqlConnection(PgConn.Replace("Database=sqlserver", "Database=postgres")))
        {
            for (int i = 0; ; i++) { try { pc.Open(); break; } catch (Exception) when (i < 50) { Thread.Sleep(200); } }
            using var q = new NpgsqlCommand("SELECT count(*) FROM pg_database WHERE datname = 'sqlserver'", pc);
            if ((long)q.ExecuteScalar() == 0)
                using (var cd = new NpgsqlCommand("CREATE DATABASE sqlserver TEMPLATE template0 LOCALE_PROVIDER icu ICU_LOCALE 'tr-TR'", pc)) cd.ExecuteNonQuery();
        }
        c.Open();
        using var s = typeof(Program).Assembly.GetManifestResourceStream("SqlServer.Setup.sql");
        var sql = new StreamReader(s).ReadToEnd();
        using (var lk = new NpgsqlCommand("SELECT pg_advisory_lock(1433)", c)) lk.ExecuteNonQuery();
        using (var cmd = new NpgsqlCommand(sql, c)) cmd.ExecuteNonQuery();
        using (var cmd = new NpgsqlCommand("SELECT lname, name FROM public._names", c))
        using (var r = cmd.ExecuteReader()) while (r.Read()) Names[r.GetString(0)] = r.GetString(1);
        using (var lk = new NpgsqlCommand("SELECT pg_advisory_unlock(1433)", c)) lk.ExecuteNonQuery();
    }

    /// <summary>SSRP (SQL Server Resolution Protocol): tells clients the TCP port of any named instance.</summary>
    static void Ssrp(IPAddress adres, int udpPort, int tcpPort)
    {
        try
        {
            using var u = new UdpClient(new IPEndPoint(adres, udpPort));
            while (true)
            {
                IPEndPoint from = null; var req = u.Receive(ref from);
                if (req.Length == 0 || req[0] is not (2 or 3 or 4)) continue;
                var inst = req[0] == 4 ? Encoding.ASCII.GetString(req, 1, req.Length - 1).TrimEnd('\0') : "MSSQLSERVER";
                var txt = $"ServerName;{Dns.GetHostName()};InstanceName;{inst};IsClustered;No;Version;15.0.2000.5;tcp;{tcpPort};;";
                var b = Encoding.ASCII.GetBytes(txt);
                var resp = new byte[3 + b.Length]; resp[0] = 5; resp[1] = (byte)b.Length; resp[2] = (byte)(b.Length >> 8); b.CopyTo(resp, 3);
                u.Send(resp, resp.Length, from);
            }
        }
        catch (Exception e) { Console.Error.WriteLine("SSRP: " + e.Message); }
    }
}
