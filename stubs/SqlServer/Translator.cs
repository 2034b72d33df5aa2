// Stand-in for SQL Server: the T-SQL tokenizer, the statement splitter and the T-SQL -> PostgreSQL
// rewriting for the statements that e-iktat sends (brackets, TOP, CONVERT/CAST, DDL types, Hungarian
// date literals, parameters). Functions such as ISNULL, GETDATE or YEAR live in prelude.sql.
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn;

enum TokKind { Word, Quoted, Str, Num, Var, SysVar, Op }

class Tok
{
    public TokKind Kind; public string Text; public bool Sp; public int Pos;
    public Tok(TokKind kind, string text, bool sp = true) { Kind = kind; Text = text; Sp = sp; }
    public bool Is(string w) => Kind == TokKind.Word && Text.Equals(w, StringComparison.OrdinalIgnoreCase);
    public bool IsOp(string o) => Kind == TokKind.Op && Text == o;
    public bool IsName => Kind == TokKind.Word || Kind == TokKind.Quoted;
    public override string ToString() => Kind switch
    {
        TokKind.Quoted => "[" + Text + "]", TokKind.Str => "'" + Text.Replace("'", "''") + "'", _ => Text
    };
}

static class Lexer
{
    public static List<Tok> Lex(string s)
    {
        var r = new List<Tok>();
        int i = 0; bool sp = false;
        while (i < s.Length)
        {
            char c = s[i];
            if (char.IsWhiteSpace(c)) { sp = true; i++; continue; }
            if (c == '-' && At(s, i + 1) == '-') { while (i < s.Length && s[i] != '\n') i++; sp = true; continue; }
            if (c == '/' && At(s, i + 1) == '*') { int e = s.IndexOf("*/", i + 2); i = e < 0 ? s.Length : e + 2; sp = true; continue; }
            int st = i;
            if ((c == 'N' || c == 'n') && At(s, i + 1) == '\'') { i++; c = '\''; }
            if (c == '\'' || c == '[' || c == '"')
            {
                char close = c == '[' ? ']' : c;
                var b = new StringBuilder(); i++;
                while (i < s.Length)
                {
                    if (s[i] == close) { if (At(s, i + 1) == close) { b.Append(close); i += 2; continue; } i++; break; }
                    b.Append(s[i++]);
                }
                r.Add(new Tok(c == '\'' ? TokKind.Str : TokKind.Quoted, b.ToString(), sp) { Pos = st });
            }
            else if (char.IsLetter(c) || c == '_' || c == '#' || c == '@')
            {
                i++;
                while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '@' || s[i] == '$')) i++;
                string w = s.Substring(st, i - st);
                r.Add(new Tok(w.StartsWith("@@") ? TokKind.SysVar : w[0] == '@' ? TokKind.Var : TokKind.Word, w, sp) { Pos = st });
            }
            else if (char.IsDigit(c) || (c == '.' && char.IsDigit(At(s, i + 1))))
            {
                while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                if (i < s.Length && (s[i] == 'e' || s[i] == 'E') && (char.IsDigit(At(s, i + 1)) || At(s, i + 1) == '-')) { i += 2; while (i < s.Length && char.IsDigit(s[i])) i++; }
                r.Add(new Tok(TokKind.Num, s.Substring(st, i - st), sp) { Pos = st });
            }
            else
            {
                string two = i + 1 < s.Length ? s.Substring(i, 2) : "";
                string op = two is "<>" or "!=" or ">=" or "<=" or "!<" or "!>" or "::" ? two : c.ToString();
                i += op.Length;
                r.Add(new Tok(TokKind.Op, op == "!<" ? ">=" : op == "!>" ? "<=" : op, sp) { Pos = st });
            }
            sp = false;
        }
        return r;
    }
    static char At(string s, int i) => i < s.Length ? s[i] : '\0';

    /// Splits a script at the lines that hold only GO.
    public static IEnumerable<string> Batches(string script)
    {
        var b = new StringBuilder();
        foreach (var line in script.Replace("\r", "").Split('\n'))
        {
            if (Regex.IsMatch(line, @"^\s*go\s*(--.*)?$", RegexOptions.IgnoreCase)) { if (b.ToString().Trim() != "") yield return b.ToString(); b.Clear(); }
            else b.Append(line).Append('\n');
        }
        if (b.ToString().Trim() != "") yield return b.ToString();
    }
}

/// A statement of a batch: a plain statement, IF/ELSE or a BEGIN ... END block.
class Stmt
{
    public List<Tok> T = new();
    public List<Tok> Cond; public Stmt Then, Else;
    public List<Stmt> Block;
}

static class Splitter
{
    static readonly HashSet<string> Starters = new(StringComparer.OrdinalIgnoreCase)
    { "SELECT", "INSERT", "UPDATE", "DELETE", "DECLARE", "EXEC", "EXECUTE", "IF", "WHILE", "CREATE", "DROP", "ALTER", "TRUNCATE",
      "BACKUP", "RESTORE", "DBCC", "USE", "PRINT", "RETURN", "BEGIN", "END", "ELSE", "SET", "COMMIT", "ROLLBACK", "GRANT", "DENY", "REVOKE" };

    public static List<Stmt> Split(List<Tok> t)
    {
        var r = new List<Stmt>(); int i = 0;
        while (i < t.Count) { var s = Parse(t, ref i); if (s != null) r.Add(s); }
        return r;
    }

    static Stmt Parse(List<Tok> t, ref int i)
    {
        if (t[i].IsOp(";")) { i++; return null; }
        if (t[i].Is("BEGIN") && !(i + 1 < t.Count && (t[i + 1].Is("TRAN") || t[i + 1].Is("TRANSACTION"))))
        {
            var b = new Stmt { Block = new List<Stmt>() }; i++;
            while (i < t.Count && !t[i].Is("END")) { var s = Parse(t, ref i); if (s != null) b.Block.Add(s); }
            i++;
            return b;
        }
        if (t[i].Is("IF"))
        {
            var s = new Stmt(); i++;
            s.Cond = Take(t, ref i);
            if (i < t.Count) s.Then = Parse(t, ref i);
            while (i < t.Count && t[i].IsOp(";")) i++;
            if (i < t.Count && t[i].Is("ELSE")) { i++; s.Else = Parse(t, ref i); }
            return s;
        }
        // a procedure or a view takes the rest of its batch
        if ((t[i].Is("CREATE") || t[i].Is("ALTER")) && i + 1 < t.Count && (t[i + 1].Is("PROC") || t[i + 1].Is("PROCEDURE") || t[i + 1].Is("VIEW") || t[i + 1].Is("FUNCTION") || t[i + 1].Is("TRIGGER")))
        {
            var s = new Stmt { T = t.GetRange(i, t.Count - i) }; i = t.Count; return s;
        }
        var st = new Stmt { T = new List<Tok> { t[i++] } };
        st.T.AddRange(Take(t, ref i, st.T[0]));
        return st;
    }

    /// Takes tokens up to the end of the statement: ';' or a keyword at depth 0 that starts another statement.
    static List<Tok> Take(List<Tok> t, ref int i, Tok first = null)
    {
        var r = new List<Tok>(); int depth = first != null && first.IsOp("(") ? 1 : 0, cases = 0; bool setSeen = false;
        bool update = first != null && first.Is("UPDATE"), insert = first != null && first.Is("INSERT"), alter = first != null && first.Is("ALTER");
        bool cursor = first != null && first.Is("DECLARE");
        for (; i < t.Count; i++)
        {
            var k = t[i]; var prev = r.Count > 0 ? r[^1] : first;
            if (k.IsOp("(")) depth++;
            else if (k.IsOp(")")) depth--;
            else if (depth == 0)
            {
                if (k.IsOp(";")) break;
                if (k.Is("CASE")) cases++;
                else if (k.Is("END") && cases > 0) { cases--; r.Add(k); continue; }
                if (k.Kind == TokKind.Word && Starters.Contains(k.Text) && !(k.Is("ELSE") && cases > 0) && prev != null)
                {
                    bool cont = false;
                    if (k.Is("SELECT")) cont = insert || prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT") || (cursor && prev.Is("FOR"));
                    else if (k.Is("SET")) { cont = (update && !setSeen) || alter || prev.Is("DELETE") || prev.Is("UPDATE"); setSeen |= update; }
                    else if (k.Is("DELETE") || k.Is("UPDATE") || k.Is("INSERT")) cont = prev.Is("ON") || prev.Is("FOR") || prev.Is("OF") || prev.IsOp(",");
                    else if (k.Is("EXEC") || k.Is("EXECUTE")) cont = insert;
                    else if (k.Is("DROP") || k.Is("ALTER")) cont = alter;
                    if (!cont) break;
                }
            }
            r.Add(k);
        }
        return r;
    }
}

/// Rewrites the tokens of one T-SQL statement into PostgreSQL text. Variables and parameters become $n.
class Translator
{
    readonly List<Tok> t;
    readonly List<string> pars;
    public Func<string, string> SysVar = _ => "NULL";
    public Translator(List<Tok> tokens, List<string> parameters) { t = tokens; pars = parameters; }

    /// <summary>
    /// tinyint becomes smallint, which accepts negative values and values above 255 that SQL Server
    /// rejects. timestamp and rowversion become plain bytea, which gets no value of its own on
    /// insert or update, unlike in SQL Server.
    /// </summary>
    static readonly Dictionary<string, string> Types = new(StringComparer.OrdinalIgnoreCase)
    {
        ["uniqueidentifier"] = "uuid", ["int"] = "integer", ["integer"] = "integer", ["smallint"] = "smallint", ["tinyint"] = "smallint",
        ["bigint"] = "bigint", ["bit"] = "boolean", ["datetime"] = "timestamp(3)", ["smalldatetime"] = "timestamp(0)",
        ["datetime2"] = "timestamp", ["date"] = "date", ["time"] = "time", ["float"] = "double precision", ["real"] = "real",
        ["decimal"] = "numeric", ["numeric"] = "numeric", ["money"] = "numeric(19,4)", ["smallmoney"] = "numeric(10,4)",
        ["image"] = "bytea", ["varbinary"] = "bytea", ["binary"] = "bytea", ["timestamp"] = "bytea", ["rowversion"] = "bytea",
        ["nvarchar"] = "citext", ["varchar"] = "citext", ["nchar"] = "citext", ["char"] = "citext", ["ntext"] = "citext",
        ["text"] = "citext", ["sysname"] = "citext", ["xml"] = "text", ["sql_variant"] = "text",
    };
    public static bool IsType(Tok k) => k.IsName && Types.ContainsKey(k.Text);
    public static string PgType(string name) => Types.TryGetValue(name, out var pg) ? pg : null;

    /// The PostgreSQL type for the T-SQL type at i; strings become citext in tables and varchar(n)/text in conversions.
    static string MapType(List<Tok> t, ref int i, bool conversion)
    {
        string name = t[i].Text; string pg = Types[name]; i++;
        string args = null;
        if (i < t.Count && t[i].IsOp("("))
        {
            int e = Close(t, i); args = string.Join("", t.GetRange(i + 1, e - i - 1).Select(x => x.Text)); i = e + 1;
        }
        if (pg == "citext" && conversion)
            return args == null ? "varchar(30)" : args.Equals("max", StringComparison.OrdinalIgnoreCase) ? "text" : "varchar(" + args + ")";
        if (pg == "numeric" && args != null) return "numeric(" + args + ")";
        // SQL Server's datetime2 allows seven fractional digits, while PostgreSQL allows at most
        // six, so datetime2(7) becomes timestamp(6) and the seventh digit is lost.
        if (name.Equals("datetime2", StringComparison.OrdinalIgnoreCase) && args != null) return "timestamp(" + Math.Min(6, int.Parse(args)) + ")";
        return pg;
    }

    public static int Close(List<Tok> t, int open)
    {
        int d = 0;
        for (int j = open; j < t.Count; j++) { if (t[j].IsOp("(")) d++; else if (t[j].IsOp(")") && --d == 0) return j; }
        return t.Count - 1;
    }

    // year first ("2026. 12. 14.", the hu-HU short date) or, with dots, month first ("12. 14. 2026", the
    // program's "MM/dd/yyyy" under the hu-HU date separator)
    static readonly Regex HuDate = new(@"^(?:(?<y>\d{4})\s*[.\-/]\s*(?<m>\d{1,2})\s*[.\-/]\s*(?<d>\d{1,2})|(?<m>\d{1,2})\s*\.\s*(?<d>\d{1,2})\s*\.\s*(?<y>\d{4}))\.?(?:\s+(?<h>\d{1,2}):(?<mi>\d{2})(?::(?<s>\d{2})(?<f>\.\d+)?)?)?$");

    public static string Literal(string s)
    {
        var m = HuDate.Match(s.Trim());
        if (m.Success && s.Contains('.'))
        {
            s = $"{m.Groups["y"].Value}-{int.Parse(m.Groups["m"].Value):00}-{int.Parse(m.Groups["d"].Value):00}";
            if (m.Groups["h"].Success) s += $" {int.Parse(m.Groups["h"].Value):00}:{m.Groups["mi"].Value}:{(m.Groups["s"].Success ? m.Groups["s"].Value : "00")}{m.Groups["f"].Value}";
        }
        return "'" + s.Replace("'", "''") + "'";
    }

    public string Run()
    {
        var o = new StringBuilder();
        var limits = new Stack<(int depth, string limit, bool wrap)>();
        bool cascade = false, setList = false;
        int depth = 0;
        bool alter = t.Count > 1 && t[0].Is("ALTER") && t[1].Is("TABLE"), createTable = t.Count > 1 && t[0].Is("CREATE") && t[1].Is("TABLE");
        bool ddl = alter || createTable || t.Count > 1 && t[0].Is("CREATE") && t.Take(4).Any(x => x.Is("INDEX"));
        void Emit(string s, bool sp = true) { if (sp && o.Length > 0) o.Append(' '); o.Append(s); }
        // SQL Server sorts NULL as the lowest value
        var order = new Stack<int>();
        void Nulls(int d) { if (order.Count > 0 && order.Peek() == d) Emit(o.ToString().EndsWith("desc") ? "NULLS LAST" : "NULLS FIRST"); }
        void EndOrder(int d) { Nulls(d); if (order.Count > 0 && order.Peek() == d) order.Pop(); }
        void EndLimits(int d)
        {
            EndOrder(d);
            while (limits.Count > 0 && limits.Peek().depth == d) { var l = limits.Pop(); Emit("LIMIT " + l.limit); if (l.wrap) Emit(")"); }
        }
        for (int i = 0; i < t.Count; i++)
        {
            var k = t[i];
            Tok Next(int n = 1) => i + n < t.Count ? t[i + n] : new Tok(TokKind.Op, "");
            // [db].[dbo].x, dbo.x, db..x  ->  x
            if (k.IsName && Next().IsOp(".") && (Next(2).IsName && Next(2).Text.Equals("dbo", StringComparison.OrdinalIgnoreCase) && Next(3).IsOp(".") || Next(2).IsOp(".")))
            { i += Next(2).IsOp(".") ? 2 : 3; continue; }
            if (k.IsName && k.Text.Equals("dbo", StringComparison.OrdinalIgnoreCase) && Next().IsOp(".")) { i++; continue; }
            switch (k.Kind)
            {
                case TokKind.Str: Emit(Literal(k.Text)); continue;
                case TokKind.Num: Emit(k.Text); continue;
                case TokKind.Var:
                    string pn = Next().Is("IS") && (Next(2).Is("NULL") || Next(2).Is("NOT") && Next(3).Is("NULL")) ? k.Text + " IS NULL" : k.Text;
                    int n = pars.FindIndex(p => p.Equals(pn, StringComparison.OrdinalIgnoreCase));
                    if (n < 0) { pars.Add(pn); n = pars.Count - 1; }
                    Emit("$" + (n + 1)); continue;
                case TokKind.SysVar: Emit(SysVar(k.Text.ToLowerInvariant())); continue;
                case TokKind.Op:
                    if (k.Text == "(") depth++;
                    if (k.Text == ")") { EndLimits(depth); depth--; }
                    if (k.Text == ",") Nulls(depth);
                    Emit(k.Text, k.Text != "." && !(o.Length > 0 && o[^1] == '.')); continue;
            }
            // words and [names]
            bool afterDot = o.Length > 0 && o[^1] == '.';
            string w = k.Text.ToLowerInvariant();
            if (afterDot) { Emit(k.Kind == TokKind.Quoted ? Quote(w) : w, false); continue; }
            if (w is "union" or "except" or "intersect" or "offset") EndLimits(depth);
            // UPDATE t SET t.a = ...: PostgreSQL names the column alone
            if (depth == 0 && t[0].Is("UPDATE")) setList = w == "set" || setList && w is not ("from" or "where");
            if (setList && (t[i - 1].Is("SET") || t[i - 1].IsOp(",")) && Next().IsOp(".") && Next(2).IsName && Next(3).IsOp("=")) { i++; continue; }
            if (w == "order" && Next().Is("BY")) { Emit("ORDER BY"); i++; order.Push(depth); continue; }
            if (w == "select")
            {
                int j = i + 1; string pre = "";
                if (Next().Is("DISTINCT") || Next().Is("ALL")) { pre = " " + Next().Text; j++; }
                if (j < t.Count && t[j].Is("TOP"))
                {
                    string lim; int e;
                    if (t[j + 1].IsOp("(")) { e = Close(t, j + 1); lim = string.Join(" ", t.GetRange(j + 2, e - j - 2).Select(x => x.Text)); }
                    else { e = j + 1; lim = t[e].Text; }
                    // A PERCENT TOP becomes LIMIT ALL, which returns every row, whereas SQL Server
                    // returns only that percentage of the rows.
                    if (e + 1 < t.Count && t[e + 1].Is("PERCENT")) { e++; lim = "ALL"; }
                    bool wrap = i > 0 && (t[i - 1].Is("UNION") || t[i - 1].Is("ALL") || t[i - 1].Is("EXCEPT")) || UnionFollows(i, depth);
                    if (wrap) Emit("(");
                    limits.Push((depth, lim, wrap));
                    Emit("SELECT" + pre); i = e; continue;
                }
            }
            if (w == "delete" && !Next().Is("FROM") && i == 0) { Emit("DELETE FROM"); continue; }
            if (w == "insert" && !Next().Is("INTO") && i == 0) { Emit("INSERT INTO"); continue; }
            if (w == "convert" && Next().IsOp("("))
            {   // CONVERT(type, expr[, style]) -> CAST(expr AS type)
                int j = i + 2; string type = MapType(t, ref j, true);
                int e = Close(t, i + 1);
                int d = 0, stop = e;
                // The expression stops at the first comma at depth 0, so the style argument is
                // dropped. The value is cast without the formatting that SQL Server's style codes
                // choose.
                for (int m = j + 1; m < e; m++) { if (t[m].IsOp("(")) d++; else if (t[m].IsOp(")")) d--; else if (d == 0 && t[m].IsOp(",")) { stop = m; break; } }
                var inner = new Translator(t.GetRange(j + 1, stop - j - 1), pars) { SysVar = SysVar }.Run();
                Emit("CAST(" + inner + " AS " + type + ")"); i = e; continue;
            }
            if (w == "as" && IsType(Next()) && InCast(i)) { Emit("AS"); i++; Emit(MapType(t, ref i, true)); i--; continue; }
            if ((w == "datediff" || w == "dateadd" || w == "datepart" || w == "datename") && Next().IsOp("(") && Next(2).Kind == TokKind.Word)
            { Emit(w + "('" + Next(2).Text.ToLowerInvariant() + "'"); depth++; i += 2; continue; }
            if (ddl)
            {
                if (w is "clustered" or "nonclustered" or "rowguidcol") continue;
                if ((w == "asc" || w == "desc") && (alter || createTable)) continue;
                if (w == "with" && (Next().Is("CHECK") || Next().Is("NOCHECK"))) { i++; continue; }
                if (w == "with" && Next().IsOp("(")) { i = Close(t, i + 1); continue; }
                if ((w == "on" || w == "textimage_on") && (Next().Text.Equals("PRIMARY", StringComparison.OrdinalIgnoreCase))) { i++; continue; }
                if (w == "not" && Next().Is("FOR") && Next(2).Is("REPLICATION")) { i += 2; continue; }
                // The COLLATE name is dropped, so comparisons follow the PostgreSQL type, such as
                // citext, rather than the collation named in the script.
                if (w == "collate") { i++; continue; }
                // The seed and increment of IDENTITY(seed, increment) are dropped, so numbering
                // starts at 1 and steps by 1. GENERATED BY DEFAULT also accepts explicit values,
                // which SQL Server rejects unless IDENTITY_INSERT is on.
                if (w == "identity") { Emit("GENERATED BY DEFAULT AS IDENTITY"); if (Next().IsOp("(")) i = Close(t, i + 1); continue; }
                if (IsType(k) && i > 0 && (t[i - 1].IsName || t[i - 1].Kind == TokKind.Quoted) && i > 1 && (t[i - 2].IsOp("(") || t[i - 2].IsOp(",") || t[i - 2].Is("ADD") || t[i - 2].Is("COLUMN")))
                { Emit(MapType(t, ref i, false)); i--; continue; }
            }
            if (k.Kind == TokKind.Quoted) { Emit(Quote(w)); continue; }
            if (w == "drop" && (Next().Is("TABLE") || Next().Is("VIEW")) && i == 0) { cascade = true; }
            Emit(w);
        }
        EndLimits(depth);
        if (cascade) Emit("CASCADE");
        while (limits.Count > 0) { var l = limits.Pop(); Emit("LIMIT " + l.limit); if (l.wrap) Emit(")"); }
        return o.ToString();
    }

    static string Quote(string w) => "\"" + w.Replace("\"", "\"\"") + "\"";

    bool UnionFollows(int i, int depth)
    {
        int d = depth;
        for (int j = i + 1; j < t.Count; j++)
        {
            if (t[j].IsOp("(")) d++;
            else if (t[j].IsOp(")")) { if (--d < depth) return false; }
            else if (d == depth && (t[j].Is("UNION") || t[j].Is("EXCEPT") || t[j].Is("INTERSECT"))) return true;
        }
        return false;
    }

    bool InCast(int i)
    {
        int d = 0;
        for (int j = i - 1; j >= 0; j--)
        {
            if (t[j].IsOp(")")) d++;
            else if (t[j].IsOp("(")) { if (d == 0) return j > 0 && (t[j - 1].Is("CAST") || t[j - 1].Is("TRY_CAST")); d--; }
        }
        return false;
    }
}
