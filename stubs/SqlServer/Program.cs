// Stand-in for SQL Server (e-iktat runs on PostgreSQL through it): reads its settings (standin.json),
// creates the e-iktat database from the schema script when missing, answers the instance lookup
// (SSRP, UDP 1434) and serves TDS on 127.0.0.1.
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;

namespace SqlServerStandIn;

class Settings
{
    public int Port { get; set; } = 14330;
    public int InstancePort { get; set; } = 1434;
    public string[] Instances { get; set; } = { "SQLEXPRESS" };
    public Dictionary<string, string> Logins { get; set; } = new();
    public string PostgreSql { get; set; }
    public string PgBin { get; set; } = "";
    public string Database { get; set; } = "eiktat";
    public string SchemaFile { get; set; }
    public string DataDir { get; set; } = "../../.run/mssql";

    public static Settings Load(string path)
    {
        var s = JsonSerializer.Deserialize<Settings>(File.ReadAllText(path));
        string dir = Path.GetDirectoryName(Path.GetFullPath(path));
        s.SchemaFile = Path.GetFullPath(Path.Combine(dir, s.SchemaFile ?? "eiktat.sql"));
        s.DataDir = Path.GetFullPath(Path.Combine(dir, s.DataDir));
        return s;
    }

    /// A path as the Windows program names it: backslashes become slashes, a drive letter a folder of DataDir.
    public string MapPath(string p)
    {
        p = p.Replace('\\', '/');
        if (p.Length > 2 && p[1] == ':') p = Path.Combine(DataDir, p[0].ToString(), p.Substring(3));
        return p;
    }
    /// Where sp_detach_db leaves a database and CREATE DATABASE ... FOR ATTACH finds it.
    public string Detached(string db) => Path.Combine(DataDir, db + ".mdf");

    public string Tool(string name)
    {
        if (PgBin != "" && File.Exists(Path.Combine(PgBin, name))) return Path.Combine(PgBin, name);
        var dirs = Directory.Exists("/usr/lib/postgresql") ? Directory.GetDirectories("/usr/lib/postgresql").OrderBy(d => d.Length).ThenBy(d => d).Reverse() : Enumerable.Empty<string>();
        return dirs.Select(d => Path.Combine(d, "bin", name)).FirstOrDefault(File.Exists) ?? name;
    }
}

static class Program
{
    static int Main(string[] args)
    {
        var cfg = Settings.Load(args.Length > 0 ? args[0] : Path.Combine(AppContext.BaseDirectory, "standin.json"));
        try { new Session(cfg).Bootstrap(); }
        catch (Exception e) { Console.Error.WriteLine(e.Message); return 1; }
        new Thread(() => Ssrp(cfg)) { IsBackground = true }.Start();
        var l = new TcpListener(IPAddress.Loopback, cfg.Port);
        l.Start();
        Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{cfg.Port}");
        while (true)
        {
            var c = l.AcceptTcpClient(); c.NoDelay = true;
            new Thread(() => new TdsConnection(c, cfg).Run()) { IsBackground = true }.Start();
        }
    }

    /// SQL Server Resolution Protocol: tells a client that asks for an instance name our TCP port.
    static void Ssrp(Settings cfg)
    {
        UdpClient u;
        try { u = new UdpClient(new IPEndPoint(IPAddress.Loopback, cfg.InstancePort)); }
        catch (Exception e) { Console.Error.WriteLine($"instance lookup on UDP {cfg.InstancePort} not available: {e.Message}"); return; }
        while (true)
        {
            var from = new IPEndPoint(IPAddress.Any, 0);
            var q = u.Receive(ref from);
            if (q.Length == 0) continue;
            IEnumerable<string> names = cfg.Instances;
            if (q[0] == 4) { var n = Encoding.ASCII.GetString(q, 1, q.Length - 1).TrimEnd('\0'); names = cfg.Instances.Where(i => i.Equals(n, StringComparison.OrdinalIgnoreCase)); }
            else if (q[0] != 2 && q[0] != 3) continue;
            var data = string.Concat(names.Select(i => $"ServerName;{Environment.MachineName};InstanceName;{i};IsClustered;No;Version;11.0.7001.0;tcp;{cfg.Port};;"));
            if (data == "") continue;
            var b = Encoding.ASCII.GetBytes(data);
            var r = new byte[b.Length + 3]; r[0] = 5; r[1] = (byte)b.Length; r[2] = (byte)(b.Length >> 8); b.CopyTo(r, 3);
            u.Send(r, r.Length, from);
        }
    }
}
