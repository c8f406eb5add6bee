// SQL Server replacement (stubs/SqlServer), part 2 of 4: T-SQL -> PostgreSQL translation.
// A batch is parsed with ScriptDom; a visitor records edits on the token stream (identifiers folded
// to lower case, dbo. dropped, [db].dbo.t -> "db".t, TOP -> LIMIT, CONVERT/CAST types, temp tables,
// UPDATE/DELETE ... FROM, OUTPUT -> RETURNING, table hints removed); Emit() prints any token range
// with those edits, turning @variables into $n parameters supplied by the caller.
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServer;

sealed class Edit
{
    public string Replace, Prefix, Suffix; public bool Delete;
    public List<(int a, int b, string before, string after)> Moves; // token ranges printed after this token
}

sealed class Script
{
    public TSqlScript Root;
    public IList<TSqlParserToken> T;
    public readonly Dictionary<int, Edit> Edits = new();
    public readonly HashSet<int> Moved = new();
    public readonly Dictionary<int, string> TableVars = new(); // token index of @t used as a table
    public Dictionary<string, string> Names; // identifiers as the batch spells them, by lower case
    public readonly List<ColumnDefinition> Computed = new(); // computed columns left out of CREATE TABLE

    public Edit E(int i) { if (!Edits.TryGetValue(i, out var e)) Edits[i] = e = new Edit(); return e; }
    public void Del(int a, int b) { for (int i = a; i <= b; i++) E(i).Delete = true; }
    public void Rep(int a, int b, string text) { Del(a, b); E(a).Delete = false; E(a).Replace = text; }
    public void Pre(int i, string s) => E(i).Prefix = E(i).Prefix + s;
    public void Suf(int i, string s) => E(i).Suffix = s + E(i).Suffix;
    public void Move(int at, int a, int b, string before, string after)
    {
        for (int i = a; i <= b; i++) Moved.Add(i);
        (E(at).Moves ??= new()).Insert(0, (a, b, before, after));
    }
    public void MoveAppend(int at, int a, int b, string before, string after)
    {
        for (int i = a; i <= b; i++) Moved.Add(i);
        (E(at).Moves ??= new()).Add((a, b, before, after));
    }

    public static Script Parse(string sql, out IList<ParseError> errors, Func<string, ICollection<string>> columns = null, Func<string, IList<string>> insertColumns = null)
    {
        var p = new TSql160Parser(false);
        var root = (TSqlScript)p.Parse(new StringReader(sql), out errors);
        if (errors.Count > 0) return null;
        var s = new Script { Root = root, T = root.ScriptTokenStream };
        root.Accept(new EditVisitor(s) { Columns = columns, InsertColumns = insertColumns });
        return s;
    }

    /// <summary>Prints tokens a..b as PostgreSQL; variables go through var (name -> "$n").</summary>
    public string Emit(int a, int b, Func<string, string> var)
    {
        var sb = new StringBuilder(); EmitTo(sb, a, b, var, false); return sb.ToString().Trim();
    }
    public string Emit(TSqlFragment f, Func<string, string> var) => Emit(f.FirstTokenIndex, f.LastTokenIndex, var);
    public string EmitMoved(TSqlFragment f, Func<string, string> var) { var sb = new StringBuilder(); EmitTo(sb, f.FirstTokenIndex, f.LastTokenIndex, var, true); return sb.ToString().Trim(); }

    void EmitTo(StringBuilder sb, int a, int b, Func<string, string> var, bool moving)
    {
        for (int i = a; i <= b; i++)
        {
            Edits.TryGetValue(i, out var e);
            if (!moving && Moved.Contains(i)) { if (e?.Moves != null) EmitMoves(sb, e, var); continue; }
            if (e != null)
            {
                Put(sb, e.Prefix);
                if (e.Replace != null) Put(sb, e.Replace.Length > 0 && e.Replace[0] == '\u0001' ? var(e.Replace.Substring(1)) : e.Replace);
                else if (!e.Delete) Put(sb, Tok(i, var));
                if (e.Moves != null) EmitMoves(sb, e, var);
                sb.Append(e.Suffix);
            }
            else Put(sb, Tok(i, var));
        }
    }

    // "!=" followed by "-1" must not become PostgreSQL's operator "!=-"
    static void Put(StringBuilder sb, string t)
    {
        if (string.IsNullOrEmpty(t)) return;
        if (sb.Length > 0 && IsOp(sb[^1]) && t[0] is '-' or '+') sb.Append(' ');
        sb.Append(t);
    }
    static bool IsOp(char c) => "+-*/<>=~!@#%^&|`?".IndexOf(c) >= 0;
    void EmitMoves(StringBuilder sb, Edit e, Func<string, string> var)
    {
        foreach (var m in e.Moves) { sb.Append(m.before); EmitTo(sb, m.a, m.b, var, true); sb.Append(m.after); }
    }

    string Tok(int i, Func<string, string> var)
    {
        var t = T[i];
        switch (t.TokenType)
        {
            case TSqlTokenType.Identifier:
            case TSqlTokenType.QuotedIdentifier:
                return Q(Unquote(t.Text));
            case TSqlTokenType.Variable:
                return TableVars.TryGetValue(i, out var tv) ? tv : var(t.Text);
            case TSqlTokenType.UnicodeStringLiteral: return t.Text.Substring(1);
            case TSqlTokenType.Semicolon: return " ";
            case TSqlTokenType.SingleLineComment: return "\n";
            case TSqlTokenType.MultilineComment: return " ";
            case TSqlTokenType.EndOfFile: return "";
            case TSqlTokenType.AsciiStringOrQuotedIdentifier: return Q(Unquote(t.Text));
            case TSqlTokenType.Money: return t.Text.TrimStart('$', '£', '€', '¥');
            case TSqlTokenType.HexLiteral: return t.Text.Length <= 2 ? "''::bytea" : "'\\x" + t.Text.Substring(2) + "'::bytea";
            default:
                if (t.Text.StartsWith("@@")) return var(t.Text);
                return t.Text;
        }
    }

    public static string Unquote(string s)
    {
        if (s.Length >= 2 && (s[0] == '[' && s[^1] == ']')) return s[1..^1].Replace("]]", "]");
        if (s.Length >= 2 && s[0] == '"' && s[^1] == '"') return s[1..^1].Replace("\"\"", "\"");
        return s;
    }
    public static string Q(string name) => "\"" + name.ToLowerInvariant().Replace("\"", "\"\"") + "\"";
    public static string Lit(string s) => s == null ? "NULL" : "'" + s.Replace("'", "''") + "'";

    /// <summary>PostgreSQL type for a T-SQL data type reference.</summary>
    public static string PgType(DataTypeReference d)
    {
        var name = d.Name.BaseIdentifier.Value.ToLowerInvariant();
        var ps = (d as ParameterizedDataTypeReference)?.Parameters;
        string p0 = ps != null && ps.Count > 0 ? ps[0].Value : null, p1 = ps != null && ps.Count > 1 ? ps[1].Value : null;
        return PgType(name, p0, p1);
    }
    public static string PgType(string name, string p0, string p1)
    {
        bool max = p0 != null && p0.Equals("max", StringComparison.OrdinalIgnoreCase);
        switch (name)
        {
            case "int": case "integer": return "integer";
            case "bigint": return "bigint";
            case "smallint": case "tinyint": return "smallint";
            case "bit": return "boolean";
            case "decimal": case "numeric": return p0 == null ? "numeric(18,0)" : $"numeric({p0},{p1 ?? "0"})";
            case "money": return "numeric(19,4)";
            case "smallmoney": return "numeric(10,4)";
            case "float": return p0 != null && int.TryParse(p0, out var fp) && fp <= 24 ? "real" : "double precision";
            case "real": return "real";
            case "datetime": case "smalldatetime": case "datetime2": return "timestamp(3)";
            case "datetimeoffset": return "timestamptz";
            case "date": return "date";
            case "time": return "time";
            case "char": case "nchar": case "varchar": case "nvarchar": case "text": case "ntext": case "sysname": case "xml":
                return "citext";
            case "uniqueidentifier": return "uuid";
            case "binary": case "varbinary": case "image": case "timestamp": case "rowversion": return "bytea";
            case "sql_variant": return "text";
            default: return Q(name);
        }
    }
    /// <summary>Type for CAST/CONVERT targets: keeps a length so that truncation happens as in T-SQL.</summary>
    public static string CastType(DataTypeReference d)
    {
        var name = d.Name.BaseIdentifier.Value.ToLowerInvariant();
        var ps = (d as ParameterizedDataTypeReference)?.Parameters;
        string p0 = ps != null && ps.Count > 0 ? ps[0].Value : null;
        if (name is "char" or "nchar" or "varchar" or "nvarchar")
            return p0 == null ? "varchar(30)" : p0.Equals("max", StringComparison.OrdinalIgnoreCase) ? "text" : $"varchar({p0})";
        if (name is "text" or "ntext") return "text";
        return PgType(d);
    }
}

/// <summary>Walks the AST once and records the token edits.</summary>
sealed class EditVisitor : TSqlFragmentVisitor
{
    readonly Script s;
    public Func<string, ICollection<string>> Columns; // a table's column names (lower case), from the catalog
    public Func<string, IList<string>> InsertColumns; // a table's columns without identity, when it has one
    public EditVisitor(Script s) { this.s = s; }
    IList<TSqlParserToken> T => s.T;

    int Next(int i) { i++; while (i < T.Count && IsWs(i)) i++; return i; }
    int Prev(int i) { i--; while (i >= 0 && IsWs(i)) i--; return i; }
    bool IsWs(int i) => T[i].TokenType is TSqlTokenType.WhiteSpace or TSqlTokenType.SingleLineComment or TSqlTokenType.MultilineComment;
    bool Is(int i, string text) => i >= 0 && i < T.Count && T[i].Text.Equals(text, StringComparison.OrdinalIgnoreCase);
    int Match(int open) { int d = 0; for (int i = open; i < T.Count; i++) { if (T[i].TokenType == TSqlTokenType.LeftParenthesis) d++; else if (T[i].TokenType == TSqlTokenType.RightParenthesis && --d == 0) return i; } return T.Count - 1; }

    public static string ObjName(SchemaObjectName n)
    {
        var name = n.BaseIdentifier?.Value ?? "";
        var schema = n.SchemaIdentifier?.Value?.ToLowerInvariant();
        var db = n.DatabaseIdentifier?.Value;
        if (schema == "sys") return "sys." + Script.Q(name);
        if (schema == "information_schema") return "sys." + Script.Q("is_" + name);
        if (name.ToLowerInvariant() is "sysobjects" or "sysdatabases" or "syscolumns" or "sysfiles") return "sys." + Script.Q(name);
        if (name.StartsWith("#")) return Script.Q(name);
        if (db != null && !db.Equals("tempdb", StringComparison.OrdinalIgnoreCase)) return Script.Q(db) + "." + Script.Q(name);
        return Script.Q(name);
    }

    public override void Visit(SchemaObjectName n)
    {
        if (n.BaseIdentifier == null || n.FirstTokenIndex < 0 || s.Edits.TryGetValue(n.FirstTokenIndex, out var e0) && (e0.Replace != null || e0.Delete)) return;
        s.Rep(n.FirstTokenIndex, n.LastTokenIndex, ObjName(n));
    }

    public override void Visit(ColumnReferenceExpression c)
    {
        var ids = c.MultiPartIdentifier?.Identifiers;
        if (ids == null || ids.Count < 3) return;
        s.Del(ids[0].FirstTokenIndex, ids[ids.Count - 2].FirstTokenIndex - 1);
    }

    public override void Visit(FunctionCall f)
    {
        var name = f.FunctionName.Value.ToLowerInvariant();
        if (f.CallTarget is MultiPartIdentifierCallTarget mt)
        {
            var ids = mt.MultiPartIdentifier.Identifiers;
            s.Del(f.FirstTokenIndex, f.FunctionName.FirstTokenIndex - 1);
            if (ids.Count == 2) s.Pre(f.FunctionName.FirstTokenIndex, Script.Q(ids[0].Value) + ".");
        }
        string rename = name switch
        {
            "newid" => "gen_random_uuid", "count_big" => "count", "replicate" => "repeat", "char" => "chr",
            "datalength" => "octet_length", "ceiling" => "ceil", "@@identity" => "scope_identity", _ => name
        };
        s.E(f.FunctionName.FirstTokenIndex).Replace = rename;
        if (f.OverClause != null) // OVER (PARTITION BY ...): PARTITION is a keyword there, not a name
            for (int i = f.OverClause.FirstTokenIndex; i <= f.OverClause.LastTokenIndex; i++)
                if (T[i].TokenType == TSqlTokenType.Identifier && Is(i, "PARTITION") && Is(Next(i), "BY")) s.E(i).Replace = "PARTITION";
        if (name is "error_message" or "error_number" or "error_severity" or "error_state" or "error_line" or "error_procedure")
        { s.Rep(f.FirstTokenIndex, f.LastTokenIndex, "\u0001@@" + name); return; } // values of the CATCH block, from the session
        if (name == "count") { s.Pre(f.FirstTokenIndex, "CAST("); s.Suf(f.LastTokenIndex, " AS integer)"); }
        if ((name is "datepart" or "dateadd" or "datediff" or "datename") && f.Parameters.Count > 0 && f.Parameters[0] is not StringLiteral)
        {
            var p0 = f.Parameters[0];
            s.Rep(p0.FirstTokenIndex, p0.LastTokenIndex, Script.Lit(Script.Unquote(T[p0.FirstTokenIndex].Text).ToLowerInvariant()));
        }
    }

    public override void Visit(IdentityFunctionCall f) { }

    public override void Visit(CoalesceExpression c) => s.E(c.FirstTokenIndex).Replace = "COALESCE";
    public override void Visit(NullIfExpression c) => s.E(c.FirstTokenIndex).Replace = "NULLIF";
    public override void Visit(CastCall c) { s.E(c.FirstTokenIndex).Replace = "CAST"; s.Rep(c.DataType.FirstTokenIndex, c.DataType.LastTokenIndex, Script.CastType(c.DataType)); }
    public override void Visit(TryCastCall c) { s.Rep(c.FirstTokenIndex, c.FirstTokenIndex, "CAST"); s.Rep(c.DataType.FirstTokenIndex, c.DataType.LastTokenIndex, Script.CastType(c.DataType)); }

    public override void Visit(ConvertCall c)
    {
        var type = Script.CastType(c.DataType);
        s.Del(c.FirstTokenIndex, c.Parameter.FirstTokenIndex - 1);
        if (c.Style == null) s.Del(c.Parameter.LastTokenIndex + 1, c.LastTokenIndex);
        else { s.Del(c.Parameter.LastTokenIndex + 1, c.Style.FirstTokenIndex - 1); s.Del(c.Style.LastTokenIndex + 1, c.LastTokenIndex); }
        if (c.Style == null) { s.Pre(c.Parameter.FirstTokenIndex, "CAST(("); s.Suf(c.Parameter.LastTokenIndex, ") AS " + type + ")"); return; }
        // styled conversion: tsql_convert(value, style) gives text (dates) or a timestamp (text -> date)
        s.Pre(c.Parameter.FirstTokenIndex, type is "timestamp(3)" or "date" ? "CAST(tsql_todate((" : "CAST(tsql_style((");
        s.Move(c.Parameter.LastTokenIndex, c.Style.FirstTokenIndex, c.Style.LastTokenIndex, "), ", ") AS " + type + ")");
    }

    public override void Visit(IIfCall c)
    {
        s.Rep(c.FirstTokenIndex, c.Predicate.FirstTokenIndex - 1, "CASE WHEN ");
        s.Rep(c.Predicate.LastTokenIndex + 1, c.ThenExpression.FirstTokenIndex - 1, " THEN ");
        s.Rep(c.ThenExpression.LastTokenIndex + 1, c.ElseExpression.FirstTokenIndex - 1, " ELSE ");
        s.Rep(c.ElseExpression.LastTokenIndex + 1, c.LastTokenIndex, " END");
    }

    public override void Visit(QuerySpecification q)
    {
        if (q.ForClause is XmlForClause && q.SelectElements.Count == 1 && q.SelectElements[0] is SelectScalarExpression se)
        {
            // (SELECT ',' + x FROM ... FOR XML PATH('')): the rows' texts joined
            int forTok = q.ForClause.FirstTokenIndex; while (forTok > 0 && T[forTok].TokenType != TSqlTokenType.For) forTok--;
            s.Del(forTok, q.ForClause.LastTokenIndex);
            bool distinct = q.UniqueRowFilter == UniqueRowFilter.Distinct;
            if (distinct) for (int i = q.FirstTokenIndex; i < se.FirstTokenIndex; i++) if (T[i].TokenType == TSqlTokenType.Distinct) s.E(i).Delete = true;
            if (se.ColumnName != null) s.Del(se.Expression.LastTokenIndex + 1, se.LastTokenIndex);
            s.Pre(se.Expression.FirstTokenIndex, "string_agg(" + (distinct ? "DISTINCT " : "") + "CAST((");
            var ob = q.OrderByClause;
            if (ob != null && !distinct) { s.Move(se.Expression.LastTokenIndex, ob.FirstTokenIndex, ob.LastTokenIndex, ") AS text), '' ", ")"); }
            else { s.Suf(se.Expression.LastTokenIndex, ") AS text), '')"); if (ob != null) s.Del(ob.FirstTokenIndex, ob.LastTokenIndex); }
        }
        if (q.TopRowFilter == null) return;
        var t = q.TopRowFilter;
        if (t.Percent) { s.Del(t.FirstTokenIndex, t.LastTokenIndex); return; }
        s.Del(t.FirstTokenIndex, t.Expression.FirstTokenIndex - 1); s.Del(t.Expression.LastTokenIndex + 1, t.LastTokenIndex);
        s.Move(q.LastTokenIndex, t.Expression.FirstTokenIndex, t.Expression.LastTokenIndex, " LIMIT (", ")");
    }

    /// <summary>Column aliases: alias = expr and 'alias' become expr AS "alias".</summary>
    public override void Visit(SelectScalarExpression se)
    {
        var cn = se.ColumnName; if (cn == null || cn.FirstTokenIndex < 0 || se.Expression == null) return;
        var alias = " AS " + Script.Q(cn.Value ?? "");
        if (cn.FirstTokenIndex < se.Expression.FirstTokenIndex) { s.Del(cn.FirstTokenIndex, se.Expression.FirstTokenIndex - 1); s.Suf(se.Expression.LastTokenIndex, alias); }
        else if (cn.ValueExpression is StringLiteral || T[cn.FirstTokenIndex].TokenType is TSqlTokenType.AsciiStringLiteral or TSqlTokenType.UnicodeStringLiteral)
            s.Rep(se.Expression.LastTokenIndex + 1, se.LastTokenIndex, alias);
    }

    /// <summary>SQL Server sorts NULLs first ascending, last descending; after the element, before a TOP's LIMIT.</summary>
    public override void Visit(ExpressionWithSortOrder o) => s.Move(o.LastTokenIndex, o.LastTokenIndex + 1, o.LastTokenIndex, o.SortOrder == SortOrder.Descending ? " NULLS LAST" : " NULLS FIRST", "");

    public override void Visit(SelectSetVariable v) => s.Del(v.FirstTokenIndex, v.Expression.FirstTokenIndex - 1);

    public override void Visit(SelectStatement st)
    {
        if (st.Into == null) return;
        int into = Prev(st.Into.FirstTokenIndex);
        if (st.Into.BaseIdentifier.Value.StartsWith("#")) s.E(into).Replace = "INTO TEMP TABLE";
    }

    public override void Visit(NamedTableReference t)
    {
        if (t.TableHints.Count == 0) return;
        for (int i = t.SchemaObject.LastTokenIndex + 1; i <= t.LastTokenIndex; i++)
        {
            if (T[i].TokenType == TSqlTokenType.With) { int o = Next(i); int c = Match(o); s.Del(i, c); i = c; }
            else if (T[i].TokenType == TSqlTokenType.LeftParenthesis) { int c = Match(i); s.Del(i, c); i = c; }
        }
    }

    public override void Visit(VariableTableReference v) => s.TableVars[v.Variable.FirstTokenIndex] = Script.Q(v.Variable.Name);

    public override void Visit(InsertSpecification ins)
    {
        if (ins.Target is VariableTableReference vt) s.TableVars[vt.Variable.FirstTokenIndex] = Script.Q(vt.Variable.Name);
        int before = Prev(ins.Target.FirstTokenIndex);
        if (!Is(before, "INTO")) s.Pre(ins.Target.FirstTokenIndex, "INTO ");
        // INSERT t VALUES (...) leaves out an identity column in T-SQL
        if (ins.Columns.Count == 0 && ins.Target is NamedTableReference tt && ins.InsertSource is ValuesInsertSource or SelectInsertSource
            && InsertColumns?.Invoke(ObjName(tt.SchemaObject)) is { Count: > 0 } cols)
            s.Suf(ins.Target.LastTokenIndex, " (" + string.Join(", ", cols.Select(Script.Q)) + ")");
        // '' as text: into an integer column it is 0, as in T-SQL (Setup.sql's casts)
        if (ins.InsertSource is ValuesInsertSource vs)
            foreach (var sl in vs.RowValues.SelectMany(r => r.ColumnValues).OfType<StringLiteral>().Where(l => l.Value == "")) s.Suf(sl.LastTokenIndex, "::text");
        Output(ins, ins.OutputClause, ins.OutputIntoClause);
    }

    void Output(DataModificationSpecification spec, OutputClause o, OutputIntoClause oi)
    {
        TSqlFragment clause = (TSqlFragment)o ?? oi; if (clause == null) return;
        var cols = o?.SelectColumns ?? oi.SelectColumns;
        s.Del(clause.FirstTokenIndex, cols[0].FirstTokenIndex - 1); s.Del(cols[^1].LastTokenIndex + 1, clause.LastTokenIndex);
        s.Move(spec.LastTokenIndex, cols[0].FirstTokenIndex, cols[^1].LastTokenIndex, " RETURNING ", "");
        foreach (var c in cols)
            if (c is SelectScalarExpression { Expression: ColumnReferenceExpression cr } && cr.MultiPartIdentifier?.Identifiers.Count == 2)
                s.Del(cr.FirstTokenIndex, cr.MultiPartIdentifier.Identifiers[1].FirstTokenIndex - 1);
        if (oi != null)
        {
            var target = oi.IntoTable is VariableTableReference v ? Script.Q(v.Variable.Name) : oi.IntoTable is NamedTableReference n ? EditVisitor.ObjName(n.SchemaObject) : "";
            if (oi.IntoTable is VariableTableReference v2) s.Moved.Add(v2.Variable.FirstTokenIndex);
            s.Pre(spec.FirstTokenIndex, "WITH __o AS (");
            var cl = oi.IntoTableColumns.Count > 0 ? "(" + string.Join(",", oi.IntoTableColumns.Select(c => Script.Q(c.MultiPartIdentifier.Identifiers[^1].Value))) + ")" : "";
            s.Suf(spec.LastTokenIndex, ") INSERT INTO " + target + cl + " SELECT * FROM __o");
        }
    }

    public override void Visit(UpdateSpecification u)
    {
        foreach (var sc in u.SetClauses)
            if (sc is AssignmentSetClause a && a.Column?.MultiPartIdentifier?.Identifiers.Count > 1)
            {
                var ids = a.Column.MultiPartIdentifier.Identifiers;
                s.Del(a.Column.FirstTokenIndex, ids[^1].FirstTokenIndex - 1);
            }
        Output(u, u.OutputClause, u.OutputIntoClause);
        if (u.FromClause == null) return;
        FromJoin(u, u.Target, u.FromClause, u.WhereClause, false);
    }

    public override void Visit(DeleteSpecification d)
    {
        Output(d, d.OutputClause, d.OutputIntoClause);
        int before = Prev(d.Target.FirstTokenIndex);
        if (d.FromClause == null) { if (!Is(before, "FROM")) s.Pre(d.Target.FirstTokenIndex, "FROM "); return; }
        if (!Is(before, "FROM")) s.Pre(d.Target.FirstTokenIndex, "FROM ");
        FromJoin(d, d.Target, d.FromClause, d.WhereClause, true);
    }

    /// <summary>T-SQL UPDATE/DELETE t ... FROM &lt;joins&gt;: the target is joined to its FROM copy by ctid.</summary>
    void FromJoin(DataModificationSpecification spec, TableReference target, FromClause from, WhereClause where, bool delete)
    {
        if (target is not NamedTableReference nt) return;
        if (Flatten(nt, from, where, delete)) return;
        var alias = nt.SchemaObject.BaseIdentifier.Value;
        string table = null;
        foreach (var tr in Tables(from.TableReferences))
            if (tr.Alias != null && tr.Alias.Value.Equals(alias, StringComparison.OrdinalIgnoreCase) || tr.Alias == null && tr.SchemaObject.BaseIdentifier.Value.Equals(alias, StringComparison.OrdinalIgnoreCase))
            { table = EditVisitor.ObjName(tr.SchemaObject); break; }
        if (table == null) { if (!delete) QualifyTargetColumns(spec, EditVisitor.ObjName(nt.SchemaObject), alias, null); return; }
        QualifyTargetColumns(spec, table, alias, where); // the target is in FROM twice now: a bare column of it is FROM's
        s.Rep(nt.FirstTokenIndex, nt.LastTokenIndex, table + " AS __t");
        if (delete) s.E(from.FirstTokenIndex).Replace = "USING";
        var cond = Script.Q(alias) + ".ctid = __t.ctid";
        if (where?.SearchCondition != null) { s.Rep(where.FirstTokenIndex, where.SearchCondition.FirstTokenIndex - 1, "WHERE " + cond + " AND ("); s.Suf(where.LastTokenIndex, ")"); }
        else s.Suf(from.LastTokenIndex, " WHERE " + cond);
    }

    /// <summary>Inner joins only: the target leaves the FROM list, the other tables stay comma-separated
    /// and the ON conditions join the WHERE clause (PostgreSQL's UPDATE ... FROM / DELETE ... USING).</summary>
    bool Flatten(NamedTableReference nt, FromClause from, WhereClause where, bool delete)
    {
        var leaves = new List<TableReference>(); var conds = new List<BooleanExpression>();
        bool Walk(TableReference r)
        {
            switch (r)
            {
                case QualifiedJoin q when q.QualifiedJoinType == QualifiedJoinType.Inner: conds.Add(q.SearchCondition); return Walk(q.FirstTableReference) && Walk(q.SecondTableReference);
                case UnqualifiedJoin u when u.UnqualifiedJoinType == UnqualifiedJoinType.CrossJoin: return Walk(u.FirstTableReference) && Walk(u.SecondTableReference);
                case JoinParenthesisTableReference p: return Walk(p.Join);
                case JoinTableReference: return false;
                default: leaves.Add(r); return true;
            }
        }
        foreach (var r in from.TableReferences) if (!Walk(r)) return false;
        var alias = nt.SchemaObject.BaseIdentifier.Value;
        var tgt = leaves.OfType<NamedTableReference>().FirstOrDefault(t => t.Alias != null ? t.Alias.Value.Equals(alias, StringComparison.OrdinalIgnoreCase)
            : t.SchemaObject.BaseIdentifier.Value.Equals(alias, StringComparison.OrdinalIgnoreCase) && nt.SchemaObject.SchemaIdentifier == null || t.SchemaObject.BaseIdentifier.Value.Equals(alias, StringComparison.OrdinalIgnoreCase));
        if (tgt == null) return false;
        s.Rep(nt.FirstTokenIndex, nt.LastTokenIndex, EditVisitor.ObjName(tgt.SchemaObject) + (tgt.Alias != null ? " AS " + Script.Q(tgt.Alias.Value) : ""));
        leaves.Remove(tgt);
        var keep = new HashSet<int>(leaves.Concat<TSqlFragment>(conds).SelectMany(x => Enumerable.Range(x.FirstTokenIndex, x.LastTokenIndex - x.FirstTokenIndex + 1)));
        for (int i = from.FirstTokenIndex; i <= from.LastTokenIndex; i++) if (!keep.Contains(i)) s.E(i).Delete = true;
        int at = from.FirstTokenIndex; bool first = true;
        foreach (var l in leaves) { s.MoveAppend(at, l.FirstTokenIndex, l.LastTokenIndex, first ? (delete ? " USING " : " FROM ") : ", ", ""); first = false; }
        if (where?.SearchCondition != null)
        {
            s.E(where.FirstTokenIndex).Replace = "WHERE ";
            foreach (var c in conds) s.MoveAppend(where.FirstTokenIndex, c.FirstTokenIndex, c.LastTokenIndex, "(", ") AND ");
            s.Pre(where.SearchCondition.FirstTokenIndex, "("); s.Suf(where.SearchCondition.LastTokenIndex, ")");
        }
        else
        {
            first = true;
            foreach (var c in conds) { s.MoveAppend(at, c.FirstTokenIndex, c.LastTokenIndex, first ? " WHERE (" : " AND (", ")"); first = false; }
        }
        return true;
    }

    /// <summary>UPDATE t SET c = c + d.c FROM (...) d: a bare column of the SET values that t has is t's.</summary>
    void QualifyTargetColumns(DataModificationSpecification spec, string table, string qualifier, WhereClause where)
    {
        var cols = Columns?.Invoke(table);
        if (cols == null || cols.Count == 0) return;
        var refs = new ColumnRefs();
        if (spec is UpdateSpecification u) foreach (var sc in u.SetClauses) if (sc is AssignmentSetClause a && a.NewValue != null) a.NewValue.Accept(refs);
        where?.SearchCondition?.Accept(refs);
        foreach (var c in refs.Found)
            if (c.MultiPartIdentifier?.Identifiers.Count == 1 && cols.Contains(c.MultiPartIdentifier.Identifiers[0].Value.ToLowerInvariant()))
                s.Pre(c.FirstTokenIndex, Script.Q(qualifier) + ".");
    }
    sealed class ColumnRefs : TSqlFragmentVisitor
    {
        public readonly List<ColumnReferenceExpression> Found = new();
        public override void Visit(ColumnReferenceExpression c) => Found.Add(c);
        public override void Visit(ScalarSubquery q) { } // its own scope
        public override void ExplicitVisit(ScalarSubquery q) { }
    }

    internal static IEnumerable<NamedTableReference> Tables(IEnumerable<TableReference> refs)
    {
        foreach (var r in refs)
            switch (r)
            {
                case NamedTableReference n: yield return n; break;
                case JoinTableReference j: foreach (var x in Tables(new[] { j.FirstTableReference, j.SecondTableReference })) yield return x; break;
                case JoinParenthesisTableReference p: foreach (var x in Tables(new[] { p.Join })) yield return x; break;
            }
    }

    public override void Visit(CreateTableStatement c)
    {
        if (c.SchemaObjectName.BaseIdentifier.Value.StartsWith("#")) s.E(c.FirstTokenIndex).Replace = "CREATE TEMP";
        CleanDdl(c.FirstTokenIndex, c.LastTokenIndex);
    }
    public override void Visit(AlterTableAddTableElementStatement a)
    {
        CleanDdl(a.FirstTokenIndex, a.LastTokenIndex);
        // ALTER TABLE t ADD a int, b int -> ADD a int, ADD b int
        var defs = a.Definition.ColumnDefinitions; for (int i = 1; i < defs.Count; i++) s.Pre(defs[i].FirstTokenIndex, "ADD ");
        var cons = a.Definition.TableConstraints; for (int i = defs.Count == 0 ? 1 : 0; i < cons.Count; i++) s.Pre(cons[i].FirstTokenIndex, "ADD ");
    }
    public override void Visit(CreateIndexStatement c) => CleanDdl(c.FirstTokenIndex, c.LastTokenIndex, false);
    public override void Visit(ColumnDefinition c)
    {
        if (c.ComputedColumnExpression != null)
        {
            // added after the table as a generated column, once its type is known (Engine)
            int a = c.FirstTokenIndex, b = c.LastTokenIndex, p = Prev(a), n = Next(b);
            if (T[p].TokenType == TSqlTokenType.Comma) a = p; else if (T[n].TokenType == TSqlTokenType.Comma) b = n;
            for (int i = a; i <= b; i++) s.Moved.Add(i);
            s.Computed.Add(c); return;
        }
        if (c.DataType != null) s.Rep(c.DataType.FirstTokenIndex, c.DataType.LastTokenIndex, Script.PgType(c.DataType));
        if (c.IdentityOptions != null)
        {
            var seed = c.IdentityOptions.IdentitySeed; var inc = c.IdentityOptions.IdentityIncrement;
            s.Rep(c.IdentityOptions.FirstTokenIndex, c.IdentityOptions.LastTokenIndex,
                $"GENERATED BY DEFAULT AS IDENTITY (START WITH {(seed == null ? "1" : s.Emit(seed, v => v))} INCREMENT BY {(inc == null ? "1" : s.Emit(inc, v => v))})");
        }
        if (c.Collation != null) s.Del(Prev(c.Collation.FirstTokenIndex), c.Collation.LastTokenIndex);
    }

    /// <summary>Drops the storage clauses PostgreSQL has no use for (CLUSTERED, ON [PRIMARY], WITH (...), ASC...).</summary>
    void CleanDdl(int a, int b, bool order = true)
    {
        for (int i = a; i <= b; i++)
        {
            var tx = T[i].Text.ToUpperInvariant();
            if (tx is "CLUSTERED" or "NONCLUSTERED" or "ROWGUIDCOL") s.E(i).Delete = true;
            else if ((tx is "ASC" or "DESC") && T[i].TokenType is TSqlTokenType.Asc or TSqlTokenType.Desc && order) s.E(i).Delete = true;
            else if (tx == "ON" && (Is(Next(i), "[PRIMARY]") || Is(Next(i), "PRIMARY"))) { s.Del(i, Next(i)); i = Next(i); }
            else if (tx == "TEXTIMAGE_ON") { s.Del(i, Next(i)); i = Next(i); }
            else if (tx == "WITH" && T[Next(i)].TokenType == TSqlTokenType.LeftParenthesis) { int c = Match(Next(i)); s.Del(i, c); i = c; }
            else if (tx == "NOT" && Is(Next(i), "FOR") && Is(Next(Next(i)), "REPLICATION")) { s.Del(i, Next(Next(i))); i = Next(Next(i)); }
        }
    }

    /// <summary>LIKE with a [set] in a literal pattern becomes a case-insensitive regular expression.</summary>
    public override void Visit(LikePredicate l)
    {
        if (l.SecondExpression is not StringLiteral sl || !sl.Value.Contains('[') || l.EscapeExpression != null)
        {
            // a Turkish_CI_AS database compares without case
            for (int i = l.FirstExpression.LastTokenIndex + 1; i < l.SecondExpression.FirstTokenIndex; i++)
                if (T[i].TokenType == TSqlTokenType.Like) s.E(i).Replace = "ILIKE";
            if (l.SecondExpression is VariableReference) { s.Pre(l.SecondExpression.FirstTokenIndex, "CAST("); s.Suf(l.SecondExpression.LastTokenIndex, " AS text)"); }
            return;
        }
        var rx = new StringBuilder("^"); var v = sl.Value;
        for (int i = 0; i < v.Length; i++)
        {
            char ch = v[i];
            if (ch == '%') rx.Append(".*");
            else if (ch == '_') rx.Append('.');
            else if (ch == '[') { int j = v.IndexOf(']', i + 1); if (j < 0) j = v.Length - 1; rx.Append(v, i, j - i + 1); i = j; }
            else if ("\\.^$|?*+(){}".IndexOf(ch) >= 0) rx.Append('\\').Append(ch);
            else rx.Append(ch);
        }
        s.Rep(l.FirstExpression.LastTokenIndex + 1, l.SecondExpression.FirstTokenIndex - 1, l.NotDefined ? " !~* " : " ~* ");
        s.Rep(sl.FirstTokenIndex, sl.LastTokenIndex, Script.Lit(rx.Append('$').ToString()));
    }

    /// <summary>A CTE that reads itself needs WITH RECURSIVE in PostgreSQL.</summary>
    public override void Visit(WithCtesAndXmlNamespaces w)
    {
        foreach (var cte in w.CommonTableExpressions)
        {
            var refs = new TableRefs(); cte.QueryExpression.Accept(refs);
            if (refs.Found.Any(t => t.SchemaObject.SchemaIdentifier == null && t.SchemaObject.BaseIdentifier.Value.Equals(cte.ExpressionName.Value, StringComparison.OrdinalIgnoreCase)))
            {
                for (int i = w.FirstTokenIndex; i <= w.LastTokenIndex; i++) if (T[i].TokenType == TSqlTokenType.With) { s.E(i).Replace = "WITH RECURSIVE"; break; }
                return;
            }
        }
    }
    sealed class TableRefs : TSqlFragmentVisitor
    {
        public readonly List<NamedTableReference> Found = new();
        public override void Visit(NamedTableReference t) => Found.Add(t);
    }

    public override void Visit(UpdateCall u) => s.Rep(u.FirstTokenIndex, u.LastTokenIndex, "true");

    public override void Visit(TruncateTableStatement t) => s.Suf(t.LastTokenIndex, " RESTART IDENTITY");

}
