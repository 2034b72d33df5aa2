// Stand-in for SQL Server: runs the statements of a session on PostgreSQL. Plain statements go through
// the Translator; SET, DECLARE, IF, EXEC, the stored procedures (kept as T-SQL in sys.procedures_src),
// CREATE/DROP DATABASE, BACKUP/RESTORE (pg_dump/pg_restore into the named file), sp_detach_db and
// CREATE DATABASE ... FOR ATTACH, users and sp_spaceused are done here.
using System.Data;
using System.Diagnostics;
using System.Globalization;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerStandIn;

class ReturnSignal : Exception { }

/// The variables of a scope with the T-SQL types they were declared with, so that a NULL reaches PostgreSQL typed
/// (a string stays untyped: PostgreSQL takes the type of the column it meets, as SQL Server converts nvarchar).
class Vars : Dictionary<string, object>
{
    public readonly Dictionary<string, NpgsqlDbType> Types = new(StringComparer.OrdinalIgnoreCase);
    public Vars() : base(StringComparer.OrdinalIgnoreCase) { }

    /// Takes the types of a declaration: "@a int, @b nvarchar(50) = NULL OUTPUT" or "DECLARE @c AS datetime".
    public void Declare(List<Tok> t)
    {
        for (int i = 0; i + 1 < t.Count; i++)
        {
            if (t[i].Kind != TokKind.Var) continue;
            var k = t[i + 1].Is("AS") && i + 2 < t.Count ? t[i + 2] : t[i + 1];
            string pg = k.IsName ? Translator.PgType(k.Text) : null;
            if (pg != null) Types[t[i].Text] = pg switch
            {
                "uuid" => NpgsqlDbType.Uuid, "integer" => NpgsqlDbType.Integer, "smallint" => NpgsqlDbType.Smallint, "bigint" => NpgsqlDbType.Bigint,
                "boolean" => NpgsqlDbType.Boolean, "double precision" => NpgsqlDbType.Double, "real" => NpgsqlDbType.Real, "bytea" => NpgsqlDbType.Bytea,
                "date" => NpgsqlDbType.Date, "time" => NpgsqlDbType.Time, _ when pg.StartsWith("numeric") => NpgsqlDbType.Numeric,
                _ when pg.StartsWith("timestamp") => NpgsqlDbType.Timestamp, _ => NpgsqlDbType.Unknown,
            };
        }
    }
}

class Session : IDisposable
{
    readonly Settings cfg;
    public TdsWriter W = new();
    public string User, LastError;
    string db = "master", loginDb;
    bool fmtOnly, noBrowse;
    long rowCount;
    int doneToken = 0xFD;
    string text = "";
    Vars vars = new();
    NpgsqlConnection tx; NpgsqlTransaction txn;
    public static readonly Dictionary<string, string> Spelling = new();
    static readonly HashSet<string> Ready = new();
    static readonly bool Trace = Environment.GetEnvironmentVariable("STANDIN_TRACE") == "1";

    public Session(Settings settings) { cfg = settings; }

    public void Reset() { fmtOnly = noBrowse = false; vars.Clear(); if (loginDb != null) db = loginDb; }
    public void Dispose() { txn?.Dispose(); tx?.Dispose(); }

    public static string PgName(string name)
    {
        name = name.Trim('[', ']', '"').ToLowerInvariant();
        // master, tempdb, model and msdb all map to the one postgres database here, while SQL
        // Server keeps them as separate databases.
        return name is "master" or "tempdb" or "model" or "msdb" ? "postgres" : name;
    }

    public void Use(string name)
    {
        string pg = PgName(name);
        if (!Exists(pg)) throw new SqlError(911, $"Database '{name}' does not exist. Make sure that the name is entered correctly.");
        EnsureReady(pg);
        db = name; loginDb ??= name;
    }

    // ---------- PostgreSQL connections

    NpgsqlConnection Open(string pgdb = null)
    {
        if (tx != null && pgdb == null) return tx;
        var b = new NpgsqlConnectionStringBuilder(cfg.PostgreSql) { Database = pgdb ?? PgName(db), SearchPath = "public,sys", Options = "-c DateStyle=ISO,MDY" };
        var c = new NpgsqlConnection(b.ConnectionString); c.Open(); return c;
    }
    void Close(NpgsqlConnection c) { if (c != tx) c.Dispose(); }

    bool Exists(string pg)
    {
        var c = Open("postgres");
        try { return new NpgsqlCommand("select 1 from pg_database where datname = $1", c) { Parameters = { new() { Value = pg } } }.ExecuteScalar() != null; }
        finally { c.Dispose(); }
    }

    void PgExec(string pgdb, string sql)
    {
        var c = Open(pgdb);
        try { new NpgsqlCommand(sql, c).ExecuteNonQuery(); } finally { c.Dispose(); }
    }

    /// The prelude (schema sys, and the catalog settings that a dump does not carry: int -> boolean implicit for bit
    /// columns compared with 1/0, strings assigned to datetime columns) in a database the first time it is opened.
    public void EnsureReady(string pg)
    {
        lock (Ready)
        {
            if (Ready.Contains(pg)) return;
            var c = Open(pg);
            try
            {
                using var s = typeof(Session).Assembly.GetManifestResourceStream("prelude.sql");
                new NpgsqlCommand(new StreamReader(s).ReadToEnd(), c).ExecuteNonQuery();
                c.ReloadTypes();
            }
            finally { c.Dispose(); }
            Ready.Add(pg);
        }
    }

    // ---------- requests

    public void Batch(string sql)
    {
        LastError = null;
        vars = new();
        // The first failing statement ends the whole batch here, while SQL Server goes on to the
        // next statement after most statement-level errors, such as a duplicate key.
        try { Run(sql); W.Done(0xFD, 0, 0, 0); }
        catch (Exception e) { Fail(e); W.Done(0xFD, 0x02, 0, 0); }
    }

    public void Rpc(string name, List<(string name, object value)> pars)
    {
        LastError = null;
        doneToken = 0xFF;
        try
        {
            CallProc(name, pars.Select(p => (p.name.StartsWith("@") || p.name == "" ? p.name : "@" + p.name, p.value)).ToList());
            // The return status sent is always 0 on success, whatever value RETURN gives, while
            // SQL Server sends the procedure's own return value.
            W.B(0x79); W.I32(0); W.Done(0xFE, 0, 0, 0);
        }
        catch (Exception e) { Fail(e); W.B(0x79); W.I32(-6); W.Done(0xFE, 0x02, 0, 0); }
        finally { doneToken = 0xFD; }
    }

    void Fail(Exception e)
    {
        int number = 50000; string msg = e.Message;
        if (e is SqlError se) number = se.Number;
        else if (e is PostgresException pe)
        {
            msg = pe.MessageText;
            number = pe.SqlState switch
            {
                "23505" => 2627, "23503" => 547, "23502" => 515, "42P01" => 208, "42703" => 207, "42883" => 195, "42601" => 102,
                "22P02" or "22007" or "22008" => 241, "3D000" => 911, "42P07" => 2714, "22001" => 8152, _ => 50000
            };
        }
        LastError = msg;
        Console.Error.WriteLine($"[{db}] error {number}: {msg}" + (e is SqlError || e is PostgresException ? "" : "\n" + e.StackTrace));
        // Every error is sent with severity 16, while SQL Server gives some errors, such as syntax
        // error 102, another severity.
        W.Message(false, number, 16, msg);
    }

    /// Runs a T-SQL batch (or a procedure body) in the current variable scope.
    void Run(string sql)
    {
        string saved = text; text = sql;
        try { foreach (var s in Splitter.Split(Lexer.Lex(sql))) Exec(s); }
        finally { text = saved; }
    }

    void Exec(Stmt s)
    {
        if (s.Block != null) { foreach (var b in s.Block) Exec(b); return; }
        if (s.Cond != null)
        {
            var cond = new List<Tok> { new(TokKind.Word, "CASE"), new(TokKind.Word, "WHEN") };
            cond.AddRange(s.Cond); cond.AddRange(Lexer.Lex("THEN 1 ELSE 0 END"));
            var branch = Convert.ToInt32(Scalar(cond)) == 1 ? s.Then : s.Else;
            if (branch != null) Exec(branch);
            return;
        }
        Plain(s.T);
    }

    void Plain(List<Tok> t)
    {
        string f = t[0].Kind == TokKind.Word ? t[0].Text.ToUpperInvariant() : "";
        string Word(int i) => i < t.Count && t[i].IsName ? t[i].Text.ToUpperInvariant() : "";
        switch (f)
        {
            case "SET":
                if (t.Count > 2 && t[1].Kind == TokKind.Var && t[2].IsOp("=")) { vars[t[1].Text] = Scalar(t.GetRange(3, t.Count - 3)); return; }
                // Besides variable assignment, only FMTONLY and NO_BROWSETABLE take effect. Other
                // options are ignored, NOCOUNT among them, so row counts are sent where SQL Server
                // would leave them out.
                bool on = Word(t.Count - 1) == "ON";
                for (int i = 1; i < t.Count; i++) { if (t[i].Is("FMTONLY")) fmtOnly = on; if (t[i].Is("NO_BROWSETABLE")) noBrowse = on; }
                return;
            case "DECLARE": Declare(t); return;
            // These do nothing here. PRINT sends no message, and BEGIN TRANSACTION, COMMIT and
            // ROLLBACK in T-SQL text neither open nor end a transaction, unlike SQL Server. Only
            // TM requests in Transaction do.
            case "PRINT": case "COMMIT": case "ROLLBACK": case "GRANT": case "DENY": case "REVOKE": case "BEGIN": case "CHECKPOINT": return;
            case "RETURN": throw new ReturnSignal();
            // The ENVCHANGE carries an empty old value, while SQL Server names the previous
            // database there.
            case "USE": Use(t[1].Text); W.EnvChange(1, t[1].Text, ""); return;
            case "EXEC": case "EXECUTE": Exec(t, 1); return;
            case "DBCC":
                if (Word(1) == "SHRINKDATABASE") PgExec(PgName(t[3].Text), "VACUUM");
                return;
            case "BACKUP": Backup(t); return;
            case "RESTORE": Restore(t); return;
            case "CREATE": case "ALTER": case "DROP":
                switch (Word(1))
                {
                    case "DATABASE": if (f == "CREATE") CreateDatabase(t); else if (f == "DROP") DropDatabase(t[2].Text); return;
                    // Logins are not kept, so CREATE, ALTER and DROP LOGIN do nothing.
                    case "LOGIN": return;
                    case "USER":
                        if (f == "CREATE") Pg("INSERT INTO sys.users_src (name, login) VALUES ($1, $2) ON CONFLICT (name) DO UPDATE SET login = excluded.login", t[2].Text, t.Count > 5 ? t[5].Text : t[2].Text);
                        else if (f == "DROP") Pg("DELETE FROM sys.users_src WHERE name = $1::citext", t[2].Text);
                        return;
                    case "PROC": case "PROCEDURE":
                        if (f == "DROP") { foreach (var n in t.Skip(2).Where(x => x.IsName)) Pg("DELETE FROM sys.procedures_src WHERE name = $1::citext", n.Text); }
                        else CreateProc(t);
                        return;
                    case "TABLE":
                        int k = NameEnd(t, 2);
                        // CHECK and NOCHECK CONSTRAINT are ignored, so constraints stay enforced,
                        // while in SQL Server NOCHECK turns them off.
                        if (f == "ALTER" && (Word(k) == "CHECK" || Word(k) == "NOCHECK") && Word(k + 1) == "CONSTRAINT") return;
                        if (f == "ALTER" && Word(k) == "ADD" && Word(k + 1) == "CONSTRAINT" && Word(k + 3) == "DEFAULT")
                        {   // ALTER TABLE t ADD CONSTRAINT DF DEFAULT (x) FOR c  ->  ALTER TABLE t ALTER COLUMN c SET DEFAULT x
                            int forAt = t.FindLastIndex(x => x.Is("FOR"));
                            var r = t.GetRange(0, k); r.AddRange(Lexer.Lex("ALTER COLUMN")); r.Add(t[forAt + 1]); r.AddRange(Lexer.Lex("SET DEFAULT"));
                            r.AddRange(t.GetRange(k + 4, forAt - k - 4));
                            Query(r); return;
                        }
                        break;
                    case "INDEX":
                        if (f == "ALTER")
                        {   // ALTER INDEX ALL ON t REBUILD -> REINDEX TABLE t
                            int onAt = t.FindIndex(x => x.Is("ON"));
                            // ALTER INDEX ... ON t ... REBUILD rebuilds every index of the table
                            // even when a single index is named, and other ALTER INDEX forms do
                            // nothing.
                            if (onAt > 0 && t.Any(x => x.Is("REBUILD"))) Query(Lexer.Lex("REINDEX TABLE").Concat(t.GetRange(onAt + 1, NameEnd(t, onAt + 1) - onAt - 1)).ToList());
                            return;
                        }
                        break;
                    case "VIEW":
                        // PostgreSQL's CREATE OR REPLACE VIEW must keep the existing columns in
                        // name, order and type, while SQL Server's ALTER VIEW may change them
                        // freely.
                        if (f == "ALTER") { t = new List<Tok>(t); t[0] = new Tok(TokKind.Word, "CREATE OR REPLACE"); }
                        break;
                }
                break;
            case "SELECT":
                if (t.Count > 2 && t[1].Kind == TokKind.Var && t[2].IsOp("=")) { SelectInto(t); return; }
                break;
            case "INSERT": case "UPDATE": case "DELETE": case "WITH": case "TRUNCATE": case "MERGE": case "":
                break;
            default:
                // a procedure named as the first word of a batch (e.g. "sp_dbReindex")
                if (t[0].Pos == 0 || t.Count == 1) { Exec(t, 0); return; }
                break;
        }
        Query(t);
    }

    void Declare(List<Tok> t)
    {
        vars.Declare(t);
        for (int i = 1; i < t.Count; i++)
        {
            if (t[i].Kind != TokKind.Var) continue;
            string name = t[i].Text; int j = i + 1, d = 0; int eq = -1;
            for (; j < t.Count; j++)
            {
                if (t[j].IsOp("(")) d++; else if (t[j].IsOp(")")) d--;
                else if (d == 0 && t[j].IsOp("=") && eq < 0) eq = j;
                else if (d == 0 && t[j].IsOp(",")) break;
            }
            vars[name] = eq < 0 ? null : Scalar(t.GetRange(eq + 1, j - eq - 1));
            i = j;
        }
    }

    /// SELECT @a = x, @b = y FROM ...: the values of the last row.
    void SelectInto(List<Tok> t)
    {
        var r = new List<Tok>(); var names = new List<string>(); int d = 0;
        for (int i = 0; i < t.Count; i++)
        {
            if (t[i].IsOp("(")) d++; else if (t[i].IsOp(")")) d--;
            if (d == 0 && t[i].Kind == TokKind.Var && i + 1 < t.Count && t[i + 1].IsOp("=") && (t[i - 1].Is("SELECT") || t[i - 1].IsOp(",")))
            { names.Add(t[i].Text); i++; continue; }
            r.Add(t[i]);
        }
        var c = Open();
        try
        {
            using var rd = Command(r, c).ExecuteReader();
            while (rd.Read()) for (int i = 0; i < names.Count; i++) vars[names[i]] = rd.IsDBNull(i) ? null : rd.GetValue(i);
        }
        finally { Close(c); }
    }

    object Scalar(List<Tok> expr)
    {
        if (expr.Count == 1 && expr[0].Kind == TokKind.Var) return vars.TryGetValue(expr[0].Text, out var v) ? v : null;
        if (expr.Count == 1 && expr[0].Kind == TokKind.Str) return expr[0].Text;
        var t = new List<Tok> { new(TokKind.Word, "SELECT") }; t.AddRange(expr);
        var c = Open();
        try { var v = Command(t, c).ExecuteScalar(); return v is DBNull ? null : v; }
        finally { Close(c); }
    }

    NpgsqlCommand Command(List<Tok> t, NpgsqlConnection c)
    {
        var names = new List<string>();
        string sql = new Translator(t, names) { SysVar = SysVar }.Run();
        var cmd = new NpgsqlCommand(sql, c);
        foreach (var p in names)
        {   // "@p IS NULL" has a parameter of its own, so that it does not need the type of the others
            string n = p.EndsWith(" IS NULL") ? p[..^8] : p;
            if (!vars.TryGetValue(n, out var v)) throw new SqlError(137, $"Must declare the scalar variable \"{n}\".");
            cmd.Parameters.Add(n != p ? new NpgsqlParameter { Value = v is null or DBNull ? DBNull.Value : "", NpgsqlDbType = NpgsqlDbType.Text }
                : Param(v, vars.Types.TryGetValue(n, out var type) ? type : NpgsqlDbType.Unknown));
        }
        if (Trace) Console.WriteLine($"[{db}] {sql}" + string.Concat(cmd.Parameters.Select(x => $" {x.ParameterName}={x.Value}")));
        return cmd;
    }

    string SysVar(string name) => name switch
    {
        "@@rowcount" => rowCount.ToString(), "@@error" or "@@trancount" => "0", "@@spid" => "51",
        "@@version" => "'Microsoft SQL Server 2012 (SP4) - 11.0.7001.0 (stand-in on PostgreSQL)'", "@@servername" => "'STANDIN\\SQLEXPRESS'",
        _ => "NULL"
    };

    static NpgsqlParameter Param(object v, NpgsqlDbType nullType) => v switch
    {
        null or DBNull => new NpgsqlParameter { Value = DBNull.Value, NpgsqlDbType = nullType },
        string s => new NpgsqlParameter { Value = s, NpgsqlDbType = NpgsqlDbType.Unknown },
        DateTime d => new NpgsqlParameter { Value = DateTime.SpecifyKind(d, DateTimeKind.Unspecified), NpgsqlDbType = NpgsqlDbType.Timestamp },
        byte b => new NpgsqlParameter { Value = (short)b },
        _ => new NpgsqlParameter { Value = v },
    };

    void Pg(string sql, params object[] args)
    {
        var c = Open();
        try { var cmd = new NpgsqlCommand(sql, c); foreach (var a in args) cmd.Parameters.Add(new NpgsqlParameter { Value = a }); cmd.ExecuteNonQuery(); }
        finally { Close(c); }
    }

    /// A translated statement run on PostgreSQL; its rows and row count go to the client.
    void Query(List<Tok> t)
    {
        bool select = t[0].Is("SELECT") && !t.Any(x => x.Is("INTO"));
        if (fmtOnly && !select) return;
        var c = Open();
        try
        {
            var cmd = Command(t, c);
            cmd.CommandTimeout = 0;
            var behavior = fmtOnly ? CommandBehavior.SchemaOnly | CommandBehavior.KeyInfo : noBrowse ? CommandBehavior.KeyInfo : CommandBehavior.Default;
            long count = 0;
            using (var rd = cmd.ExecuteReader(behavior))
            {
                do { if (rd.FieldCount > 0) count += Send(rd, t); } while (rd.NextResult());
                if (!select && rd.RecordsAffected >= 0) count = rd.RecordsAffected;
            }
            rowCount = count;
            int cur = select ? 0xC1 : t[0].Is("INSERT") ? 0xC3 : t[0].Is("DELETE") ? 0xC4 : t[0].Is("UPDATE") ? 0xC5 : 0;
            W.Done(doneToken, cur == 0 ? 0x01 : 0x11, cur, count);
        }
        finally { Close(c); }
    }

    long Send(NpgsqlDataReader rd, List<Tok> t)
    {
        var cols = new List<Col>(); var tables = new List<string>();
        bool needSchema = noBrowse || fmtOnly || Enumerable.Range(0, rd.FieldCount).Any(i => rd.GetDataTypeName(i).StartsWith("numeric("));
        var schema = needSchema ? rd.GetColumnSchema() : null;
        for (int i = 0; i < rd.FieldCount; i++)
        {
            string type = rd.GetDataTypeName(i);
            var c = new Col { Name = Spell(rd.GetName(i), t) };

            switch (type)
            {
                case "uuid": c.Type = 0x24; c.Len = 16; break;
                case "integer": case "bigint": case "oid": c.Type = 0x26; c.Len = 4; break;
                case "smallint": c.Type = 0x26; c.Len = 2; break;
                case "boolean": c.Type = 0x68; c.Len = 1; break;
                case "double precision": case "real": c.Type = 0x6D; c.Len = 8; break;
                case "numeric": c.Type = 0x6A; c.Prec = 38; c.Scale = 8; break;
                case "bytea": c.Type = 0xA5; break;
                default:
                    if (type.StartsWith("numeric("))
                    {   // numeric(p,s) as declared; a computed numeric has no scale of its own
                        c.Type = 0x6A; c.Prec = (byte)Math.Min(38, schema[i].NumericPrecision ?? 38); c.Scale = (byte)(schema[i].NumericScale ?? 8);
                    }
                    else if (type.StartsWith("timestamp") || type == "date") { c.Type = 0x6F; c.Len = 8; }
                    else c.Type = 0xE7;
                    break;
            }
            if (schema != null && noBrowse && schema[i].BaseTableName is string bt)
            {
                if (!tables.Contains(bt)) tables.Add(bt);
                c.Table = tables.IndexOf(bt) + 1; c.Key = schema[i].IsKey == true; c.BaseName = schema[i].BaseColumnName;
                c.Updatable = true; c.Nullable = schema[i].AllowDBNull != false;
            }
            cols.Add(c);
        }
        W.ColMetadata(cols);
        if (noBrowse) W.KeyInfo(cols, tables);
        long n = 0;
        if (fmtOnly) return 0;
        var vals = new object[cols.Count];
        while (rd.Read())
        {
            for (int i = 0; i < vals.Length; i++)
            {
                try { vals[i] = rd.GetValue(i); }
                catch (InvalidCastException) { vals[i] = rd.GetFieldValue<string>(i); }
            }
            W.Row(cols, vals); n++;
        }
        return n;
    }

    /// The column name as the T-SQL text or the schema spells it; an unnamed expression has no name.
    static string Spell(string name, List<Tok> t)
    {
        if (name == "?column?") return "";
        bool func = false;
        for (int i = 0; i < t.Count; i++)
        {
            if (!t[i].IsName || !t[i].Text.Equals(name, StringComparison.OrdinalIgnoreCase)) continue;
            if (t[i].Kind == TokKind.Word && i + 1 < t.Count && t[i + 1].IsOp("(")) { func = true; continue; }
            return t[i].Text;
        }
        if (func) return "";
        lock (Spelling) return Spelling.TryGetValue(name, out var s) ? s : name;
    }

    void SendTable(string[] names, params object[][] rows)
    {
        var cols = names.Select(n => new Col { Name = n, Type = 0xE7 }).ToList();
        W.ColMetadata(cols);
        foreach (var r in rows) W.Row(cols, r);
        W.Done(doneToken, 0x11, 0xC1, rows.Length);
    }

    // ---------- EXEC and procedures

    void Exec(List<Tok> t, int i)
    {
        // In EXEC @r = proc the procedure's return value is not assigned to @r.
        if (i < t.Count && t[i].Kind == TokKind.Var && i + 1 < t.Count && t[i + 1].IsOp("=")) i += 2;
        if (i < t.Count && t[i].IsOp("("))
        {   // EXEC (@sql)
            Run(Convert.ToString(Scalar(t.GetRange(i + 1, Translator.Close(t, i) - i - 1)))); return;
        }
        int e0 = NameEnd(t, i); string name = string.Concat(t.GetRange(i, e0 - i).Select(x => x.Text)); i = e0;
        var args = new List<(string, object)>();
        while (i < t.Count)
        {
            string pn = "";
            if (t[i].Kind == TokKind.Var && i + 1 < t.Count && t[i + 1].IsOp("=")) { pn = t[i].Text; i += 2; }
            int j = i, d = 0;
            for (; j < t.Count; j++) { if (t[j].IsOp("(")) d++; else if (t[j].IsOp(")")) d--; else if (d == 0 && t[j].IsOp(",")) break; }
            // OUTPUT and OUT are dropped, and the called procedure's parameter values are not
            // copied back to the caller's variables as SQL Server does.
            var e = t.GetRange(i, j - i).Where(x => !x.Is("OUTPUT") && !x.Is("OUT")).ToList();
            args.Add((pn, e.Count == 1 && e[0].IsName && !e[0].Is("NULL") ? e[0].Text : Scalar(e)));
            i = j + 1;
        }
        CallProc(name, args);
    }

    void CallProc(string name, List<(string name, object value)> args)
    {
        // Schema and database prefixes are dropped, so dbo.p and x.p name the same procedure,
        // unlike in SQL Server.
        string n = name.Contains('.') ? name[(name.LastIndexOf('.') + 1)..] : name;
        n = n.Trim('[', ']').ToLowerInvariant();
        string Arg(int i) => i < args.Count ? Convert.ToString(args[i].value) : null;
        switch (n)
        {
            case "sp_executesql":
                {
                    var scope = new Vars();
                    if (Arg(1) != null) scope.Declare(Lexer.Lex(Arg(1)));
                    foreach (var a in args.Skip(2)) scope[a.name] = a.value;
                    RunScope(Arg(0), scope); return;
                }
            case "sp_spaceused":
                {
                    var c = Open();
                    long size;
                    try { size = (long)new NpgsqlCommand("select pg_database_size(current_database())", c).ExecuteScalar(); }
                    finally { Close(c); }
                    string Mb(long b) => (b / 1048576.0).ToString("0.00", CultureInfo.InvariantCulture) + " MB";
                    // Unallocated space, index size and unused space are fixed at zero, and
                    // reserved and data both show the whole database size, while SQL Server
                    // reports each one apart.
                    SendTable(new[] { "database_name", "database_size", "unallocated space" }, new object[] { db, Mb(size), Mb(0) });
                    string Kb(long b) => (b / 1024) + " KB";
                    SendTable(new[] { "reserved", "data", "index_size", "unused" }, new object[] { Kb(size), Kb(size), "0 KB", "0 KB" });
                    return;
                }
            case "sp_detach_db": Detach(Arg(0)); return;
            case "sp_dropuser": case "sp_revokedbaccess": Pg("DELETE FROM sys.users_src WHERE name = $1::citext", Arg(0)); return;
            case "sp_addrolemember": case "sp_addlogin": case "sp_droplogin": case "sp_grantdbaccess": case "sp_defaultdb":
            case "sp_changedbowner": case "sp_addsrvrolemember": case "sp_configure": case "sp_password": case "sp_reset_connection":
                return;
        }
        string pars, body;
        var cn = Open();
        try
        {
            using var rd = new NpgsqlCommand("select params, body from sys.procedures_src where name = $1::citext", cn) { Parameters = { new() { Value = n } } }.ExecuteReader();
            if (!rd.Read()) throw new SqlError(2812, $"Could not find stored procedure '{name}'.");
            pars = rd.GetString(0); body = rd.GetString(1);
        }
        finally { Close(cn); }
        var decl = Lexer.Lex(pars); var vals = new Vars(); vals.Declare(decl);
        int pos = 0;
        for (int i = 0; i < decl.Count; i++)
        {
            if (decl[i].Kind != TokKind.Var) continue;
            string pn = decl[i].Text; int j = i + 1, d = 0, eq = -1;
            for (; j < decl.Count; j++) { if (decl[j].IsOp("(")) d++; else if (decl[j].IsOp(")")) d--; else if (d == 0 && decl[j].IsOp("=")) eq = j; else if (d == 0 && decl[j].IsOp(",")) break; }
            var given = args.FindIndex(a => a.name.Equals(pn, StringComparison.OrdinalIgnoreCase));
            if (given < 0 && pos < args.Count && args[pos].name == "") given = pos;
            if (given >= 0) vals[pn] = args[given].value;
            else if (eq >= 0) vals[pn] = Scalar(decl.GetRange(eq + 1, j - eq - 1).Where(x => !x.Is("OUTPUT") && !x.Is("OUT")).ToList());
            else throw new SqlError(201, $"Procedure or function '{n}' expects parameter '{pn}', which was not supplied.");
            pos++; i = j;
        }
        int saved = doneToken; doneToken = 0xFF;
        try { RunScope(body, vals); } finally { doneToken = saved; }
    }

    void RunScope(string sql, Vars scope)
    {
        var saved = vars; vars = scope;
        try { Run(sql); } catch (ReturnSignal) { } finally { vars = saved; }
    }

    /// The index after a (dotted) name that starts at i.
    static int NameEnd(List<Tok> t, int i)
    {
        if (i < t.Count && t[i].IsName) i++;
        while (i + 1 < t.Count && t[i].IsOp(".") && (t[i + 1].IsName || t[i + 1].IsOp("."))) i += t[i + 1].IsName ? 2 : 1;
        return i;
    }

    void CreateProc(List<Tok> t)
    {
        int i = NameEnd(t, 2); string name = t[i - 1].Text;
        int asAt = i; while (asAt < t.Count && !t[asAt].Is("AS")) asAt++;
        string pars = asAt > i ? text.Substring(t[i].Pos, t[asAt].Pos - t[i].Pos).Trim() : "";
        if (pars.StartsWith("(") && pars.EndsWith(")")) pars = pars[1..^1];
        pars = System.Text.RegularExpressions.Regex.Replace(pars, @"\bWITH\s+\w+(\s*,\s*\w+)*\s*$", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
        string body = asAt + 1 < t.Count ? text.Substring(t[asAt + 1].Pos) : "";
        Pg("INSERT INTO sys.procedures_src (name, params, body) VALUES ($1, $2, $3) ON CONFLICT (name) DO UPDATE SET params = excluded.params, body = excluded.body", name, pars, body);
    }

    // ---------- transactions (TM requests)

    public void Transaction(byte[] d)
    {
        int p = System.Buffers.Binary.BinaryPrimitives.ReadInt32LittleEndian(d);
        int type = d[p] | d[p + 1] << 8;
        var id = BitConverter.GetBytes(1L);
        try
        {
            // Only TM_BEGIN_XACT (5), TM_COMMIT_XACT (7) and TM_ROLLBACK_XACT (8) act. Other
            // requests, such as a savepoint, get only DONE, and the transaction descriptor is
            // always 1.
            if (type == 5) { tx = Open(); txn = tx.BeginTransaction(); W.EnvChange(8, id, Array.Empty<byte>()); }
            else if (type == 7 || type == 8)
            {
                if (txn != null) { if (type == 7) txn.Commit(); else txn.Rollback(); }
                txn?.Dispose(); tx?.Dispose(); txn = null; tx = null;
                W.EnvChange(type == 7 ? 9 : 10, Array.Empty<byte>(), id);
            }
            W.Done(0xFD, 0, 0, 0);
        }
        catch (Exception e) { Fail(e); W.Done(0xFD, 2, 0, 0); }
    }

    // ---------- databases, files

    string FileArg(List<Tok> t, string after)
    {
        int i = t.FindIndex(x => x.Is(after));
        while (i >= 0 && i < t.Count && t[i].Kind != TokKind.Str && t[i].Kind != TokKind.Var) i++;
        if (i < 0 || i >= t.Count) throw new SqlError(102, "Incorrect syntax: no file named.");
        return cfg.MapPath(t[i].Kind == TokKind.Str ? t[i].Text : Convert.ToString(vars[t[i].Text]));
    }
    string DbArg(Tok k) => k.Kind == TokKind.Var ? Convert.ToString(vars[k.Text]) : k.Text;

    void Tool(string tool, params string[] args)
    {
        var b = new NpgsqlConnectionStringBuilder(cfg.PostgreSql);
        var psi = new ProcessStartInfo(cfg.Tool(tool)) { RedirectStandardError = true, RedirectStandardOutput = true };
        foreach (var a in new[] { "-h", b.Host, "-p", b.Port.ToString(), "-U", b.Username ?? "postgres" }.Concat(args)) psi.ArgumentList.Add(a);
        if (b.Password != null) psi.Environment["PGPASSWORD"] = b.Password;
        using var p = Process.Start(psi);
        string err = p.StandardError.ReadToEnd(); p.StandardOutput.ReadToEnd(); p.WaitForExit();
        if (p.ExitCode != 0) throw new SqlError(3013, $"{tool}: {err.Trim()}");
    }

    void CreatePg(string pg) =>
        PgExec("postgres", $"CREATE DATABASE \"{pg}\" TEMPLATE template0 ENCODING 'UTF8' LOCALE_PROVIDER icu ICU_LOCALE 'hu-HU' LOCALE 'C.UTF-8'");

    void DropPg(string pg)
    {
        PgExec("postgres", $"DROP DATABASE IF EXISTS \"{pg}\" WITH (FORCE)");
        NpgsqlConnection.ClearAllPools();
        lock (Ready) Ready.Remove(pg);
    }

    void CreateDatabase(List<Tok> t)
    {
        string name = t[2].Text, pg = PgName(name);
        if (Exists(pg)) throw new SqlError(1801, $"Database '{name}' already exists. Choose a different database name.");
        bool attach = t.Any(x => x.Is("ATTACH"));
        string file = null;
        if (attach)
        {
            // The named files must be pg_dump archives, not SQL Server data files. When none of
            // them exists, the dump written by sp_detach_db is used.
            file = t.Where(x => x.Kind == TokKind.Str).Select(x => cfg.MapPath(x.Text)).FirstOrDefault(File.Exists) ?? cfg.Detached(pg);
            if (!File.Exists(file)) throw new SqlError(5120, $"Unable to open the physical file \"{file}\". Operating system error 2: \"2(The system cannot find the file specified.)\".");
        }
        CreatePg(pg);
        if (attach) Load(pg, file); else EnsureReady(pg);
    }

    void Load(string pg, string file)
    {
        try { Tool("pg_restore", "--no-owner", "--exit-on-error", "-d", pg, file); }
        catch { DropPg(pg); throw; }
        EnsureReady(pg);
    }

    void DropDatabase(string name)
    {
        string pg = PgName(name);
        if (pg == "postgres" || !Exists(pg)) throw new SqlError(3701, $"Cannot drop the database '{name}', because it does not exist or you do not have permission.");
        DropPg(pg);
        if (File.Exists(cfg.Detached(pg))) File.Delete(cfg.Detached(pg));
    }

    void Backup(List<Tok> t)
    {
        string name = DbArg(t[2]), pg = PgName(name), file = FileArg(t, "DISK");
        if (!Exists(pg)) throw new SqlError(911, $"Database '{name}' does not exist.");
        // The file gets a pg_dump custom archive, not a SQL Server backup. pg_dump replaces any
        // earlier file, so it holds one backup set, and WITH options such as NOINIT are not read.
        Tool("pg_dump", "-Fc", "-f", file, pg);
        W.Message(true, 3014, 0, $"BACKUP DATABASE successfully processed ({name} -> {file}).");
    }

    void Restore(List<Tok> t)
    {
        string name = DbArg(t[2]), pg = PgName(name), file = FileArg(t, "DISK");
        int at = t.FindIndex(x => x.Is("FILE"));
        // Only backup set 1 can exist in a file (see Backup). MOVE and REPLACE are not read, and
        // an existing database is always replaced.
        if (at >= 0 && at + 2 < t.Count && int.TryParse(t[at + 2].Text, out int n) && n != 1)
            throw new SqlError(3013, $"The backup set at file {n} does not exist in '{file}'. RESTORE DATABASE is terminating abnormally.");
        if (!File.Exists(file)) throw new SqlError(3201, $"Cannot open backup device '{file}'. Operating system error 2(The system cannot find the file specified.).");
        DropPg(pg);
        CreatePg(pg);
        Load(pg, file);
        W.Message(true, 3014, 0, $"RESTORE DATABASE successfully processed ({file} -> {name}).");
    }

    void Detach(string name)
    {
        string pg = PgName(name);
        if (!Exists(pg)) throw new SqlError(15010, $"The database '{name}' does not exist.");
        string file = cfg.Detached(pg);
        Directory.CreateDirectory(Path.GetDirectoryName(file));
        // Detaching dumps the database to a file and drops it, while SQL Server leaves its data
        // files in place.
        Tool("pg_dump", "-Fc", "-f", file, pg);
        DropPg(pg);
    }

    /// Creates the database of the settings from the schema script when it does not exist yet.
    public void Bootstrap()
    {
        string pg = PgName(cfg.Database);
        string script = File.Exists(cfg.SchemaFile) ? File.ReadAllText(cfg.SchemaFile) : null;
        if (script != null)
        {   // the spelling of the column names as the CREATE TABLE statements write them
            var toks = Lexer.Lex(script);
            lock (Spelling)
                for (int i = 1; i + 1 < toks.Count; i++)
                    if (toks[i].IsName && (toks[i - 1].IsOp("(") || toks[i - 1].IsOp(",")) && Translator.IsType(toks[i + 1])) Spelling.TryAdd(toks[i].Text.ToLowerInvariant(), toks[i].Text);
        }
        if (Exists(pg)) return;
        CreatePg(pg);
        Use(cfg.Database);
        if (script == null) { Console.Error.WriteLine($"schema file {cfg.SchemaFile} not found: database {cfg.Database} created empty"); return; }
        var errors = new List<string>();
        foreach (var batch in Lexer.Batches(script))
        {
            W = new TdsWriter(); Batch(batch);
            if (LastError != null) errors.Add(LastError + "\n  in: " + batch.Trim().Split('\n')[0]);
        }
        if (errors.Count > 0)
        {
            DropPg(pg);
            throw new Exception($"{cfg.SchemaFile}: {errors.Count} batch(es) failed:\n" + string.Join("\n", errors));
        }
        Console.WriteLine($"database {cfg.Database} created from {cfg.SchemaFile}");
    }
}
