// SQL Server replacement (stubs/SqlServer), part 4 of 4: the T-SQL interpreter of a Session. Control
// flow, variables, cursors, EXEC and stored procedures run here; plain statements run in
// PostgreSQL after translation (Translator.cs) with the variables as parameters; results go back
// as TDS tokens. Statement errors become SQL Server errors and the batch goes on (inside a
// transaction a savepoint per statement keeps the transaction alive).
using System.Collections.Concurrent;
using System.Numerics;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using Npgsql;
using NpgsqlTypes;

namespace SqlServer;

sealed partial class Session
{
    static readonly ConcurrentDictionary<string, Script> procCache = new();
    int tryDepth; string errorMessage; // BEGIN TRY ... BEGIN CATCH

    void RunText(Frame f, string sql)
    {
        var s = Script.Parse(sql ?? "", out var errs, TableColumns, InsertColumns);
        // "USE [db] CREATE FUNCTION ...": the object definition is run as the batch after the USE
        var m = s == null ? System.Text.RegularExpressions.Regex.Match(sql, @"^\s*USE\s+(\[[^\]]*\]|\S+)\s*;?\s*(?=(CREATE|ALTER)\s+(FUNCTION|PROC|PROCEDURE|TRIGGER|VIEW)\b)", System.Text.RegularExpressions.RegexOptions.IgnoreCase) : null;
        if (m != null && m.Success) s = Script.Parse(m.Value + "\nGO\n" + sql.Substring(m.Length), out errs, TableColumns, InsertColumns);
        if (s == null)
        {
            var e = errs[0];
            throw new TsqlError(102, $"Incorrect syntax near line {e.Line}: {e.Message}", 15);
        }
        f.S = s;
        foreach (var b in s.Root.Batches)
            foreach (var st in b.Statements)
                if (ExecOne(f, st) == Flow.Return) return;
    }

    Flow ExecOne(Frame f, TSqlStatement st)
    {
        if (attention) throw new OperationCanceledException();
        if (Program.Trace) Console.Error.WriteLine("ST " + st.GetType().Name + (st is PredicateSetStatement pss ? " " + pss.Options : ""));
        try { return Exec(f, st); }
        catch (PostgresException e) { var (n, m) = MapError(e); if (tryDepth > 0) throw new TsqlError(n, m); SendError(n, m); }
        catch (TsqlError e) { if (tryDepth > 0) throw; SendError(e.Number, e.Message, e.Class); }
        catch (NpgsqlException e) { Console.Error.WriteLine(e); SendError(50000, e.Message); }
        return Flow.Next;
    }

    void SendError(int n, string m, byte cls = 16)
    {
        lastError = n;
        if (Program.Trace) Console.Error.WriteLine($"ERR {n}: {m}");
        w.Error(n, cls, m);
        w.Done(inProc ? (byte)0xFF : (byte)0xFD, 0x03, 0, 0);
    }

    void Done(int curCmd, long? count)
    {
        if (count != null) rowcount = count.Value;
        w.Done(inProc ? (byte)0xFF : (byte)0xFD, 0x01 | (count != null && !nocount ? 0x10 : 0), curCmd, count ?? 0);
    }

    static (int, string) MapError(PostgresException e)
    {
        var m = e.MessageText;
        int n = e.SqlState switch
        {
            "42P01" => 208, "42703" => 207, "23505" => 2627, "23503" => 547, "23502" => 515, "42601" => 102,
            "22P02" => 245, "22003" => 8115, "22001" => 8152, "22012" => 8134, "42P07" => 2714, "42883" => 195,
            "3F000" => 2760, "22007" or "22008" => 241, "42804" => 257, "42702" => 209, "23514" => 547, _ => 50000
        };
        if (n == 208 && e.MessageText.StartsWith("relation ")) m = "Invalid object name " + e.MessageText.Split('"')[1 % Math.Max(1, e.MessageText.Split('"').Length)] + ".";
        if (n == 2627) m = $"Violation of PRIMARY KEY or UNIQUE KEY constraint '{e.ConstraintName}'. Cannot insert duplicate key in object '{e.TableName}'. {e.Detail}";
        if (n == 547) m = $"The statement conflicted with the constraint \"{e.ConstraintName}\". {e.MessageText}";
        if (n == 515) m = $"Cannot insert the value NULL into column '{e.ColumnName}', table '{e.TableName}'; column does not allow nulls. INSERT fails.";
        if (n == 207 && e.MessageText.Contains('"')) m = $"Invalid column name '{e.MessageText.Split('"')[1]}'.";
        if (n == 8134) m = "Divide by zero error encountered.";
        if (n == 8152) m = "String or binary data would be truncated.";
        return (n, m);
    }

    // ---------------- statement dispatch ----------------
    Flow Exec(Frame f, TSqlStatement st)
    {
        switch (st)
        {
            case BeginEndBlockStatement b:
                foreach (var s in b.StatementList.Statements) { var fl = ExecOne(f, s); if (fl != Flow.Next) return fl; }
                return Flow.Next;
            case IfStatement i:
                if (Cond(f, i.FirstTokenIndex + 1, i.ThenStatement.FirstTokenIndex - 1)) return ExecOne(f, i.ThenStatement);
                return i.ElseStatement != null ? ExecOne(f, i.ElseStatement) : Flow.Next;
            case WhileStatement wl:
                while (Cond(f, wl.FirstTokenIndex + 1, wl.Statement.FirstTokenIndex - 1))
                {
                    var fl = ExecOne(f, wl.Statement);
                    if (fl == Flow.Break) break;
                    if (fl == Flow.Return) return fl;
                }
                return Flow.Next;
            case TryCatchStatement tc:
                {
                    TsqlError caught = null;
                    tryDepth++;
                    try
                    {
                        foreach (var s in tc.TryStatements.Statements) { var fl = ExecOne(f, s); if (fl != Flow.Next) return fl; }
                    }
                    catch (TsqlError e) { caught = e; }
                    finally { tryDepth--; }
                    if (caught == null) return Flow.Next;
                    lastError = caught.Number; errorMessage = caught.Message;
                    foreach (var s in tc.CatchStatements?.Statements ?? (IList<TSqlStatement>)Array.Empty<TSqlStatement>()) { var fl = ExecOne(f, s); if (fl != Flow.Next) return fl; }
                    return Flow.Next;
                }
            case BreakStatement: return Flow.Break;
            case ContinueStatement: return Flow.Continue;
            case ReturnStatement r: f.Return = r.Expression != null ? Eval(f, r.Expression) : null; return Flow.Return;
            case DeclareVariableStatement d:
                foreach (var e in d.Declarations)
                {
                    var (t, l, sc) = TypeOf(e.DataType);
                    var v = new Var { Type = t, Len = l, Scale = sc };
                    f.Vars[e.VariableName.Value] = v;
                    if (e.Value != null) v.Value = Coerce(Eval(f, e.Value), v);
                }
                return Flow.Next;
            case DeclareTableVariableStatement dt:
                {
                    var name = Script.Q(dt.Body.VariableName.Value);
                    Exec("DROP TABLE IF EXISTS pg_temp." + name);
                    var def = f.S.Emit(dt.Body.Definition, v => v);
                    Exec($"CREATE TEMP TABLE {name} {(def.StartsWith("(") ? def : "(" + def + ")")}");
                    f.TableVars.Add(name);
                    return Flow.Next;
                }
            case SetVariableStatement sv:
                {
                    if (!f.Vars.TryGetValue(sv.Variable.Name, out var v)) throw new TsqlError(137, $"Must declare the scalar variable \"{sv.Variable.Name}\".", 15);
                    var val = Eval(f, sv.Expression);
                    if (sv.AssignmentKind != AssignmentKind.Equals)
                    {
                        var op = sv.AssignmentKind switch { AssignmentKind.AddEquals => "+", AssignmentKind.SubtractEquals => "-", AssignmentKind.MultiplyEquals => "*", AssignmentKind.DivideEquals => "/", _ => "%" };
                        var x = new Var { Type = v.Type, Value = val };
                        val = Query($"SELECT $1 {op} $2", new List<NpgsqlParameter> { PgParam(v), PgParam(x) }).rows[0][0];
                    }
                    v.Value = Coerce(val, v);
                    return Flow.Next;
                }
            case SelectStatement sel: Select(f, sel); return Flow.Next;
            case PrintStatement p: w.Error(0, 0, TdsWriter.ToText(Eval(f, p.Expression) ?? ""), info: true); return Flow.Next;
            case RaiseErrorStatement re:
                {
                    var msg = TdsWriter.ToText(Eval(f, re.FirstParameter) ?? "");
                    int sev = Convert.ToInt32(Eval(f, re.SecondParameter) ?? 16);
                    if (sev <= 10) { w.Error(50000, (byte)sev, msg, info: true); return Flow.Next; }
                    throw new TsqlError(50000, msg, (byte)sev);
                }
            case ThrowStatement th: throw new TsqlError(th.ErrorNumber == null ? 50000 : Convert.ToInt32(Eval(f, th.ErrorNumber)), TdsWriter.ToText(th.Message == null ? "" : Eval(f, th.Message)));
            case ExecuteStatement ex: Execute(f, ex.ExecuteSpecification); return Flow.Next;
            case UseStatement u:
                {
                    var name = u.DatabaseName.Value;
                    if (!SchemaExists(name)) throw new TsqlError(911, $"Database '{name}' does not exist. Make sure that the name is entered correctly.");
                    var old = db; SetDb(name); w.EnvChange(1, DbName(name), old);
                    return Flow.Next;
                }
            case CreateDatabaseStatement cd:
                {
                    var name = cd.DatabaseName.Value;
                    if (SchemaExists(name)) throw new TsqlError(1801, $"Database '{name}' already exists. Choose a different database name.");
                    if (cd.AttachMode != AttachMode.None)
                    {
                        // FOR ATTACH: a missing data or log file is reported as SQL Server does; the
                        // replacement reads no .MDF file, so one that is there is refused too
                        foreach (var o in cd.FileGroups.SelectMany(g => g.FileDeclarations).Concat(cd.LogOn).SelectMany(d => d.Options).OfType<FileNameFileDeclarationOption>())
                            if (!File.Exists(o.OSFileName.Value.Replace('\\', '/')))
                                throw new TsqlError(5120, $"Unable to open the physical file \"{o.OSFileName.Value}\". Operating system error 2: \"2(The system cannot find the file specified.)\".");
                        throw new TsqlError(1813, $"Could not open new database '{name}'. CREATE DATABASE is aborted.");
                    }
                    Exec("CREATE SCHEMA " + Script.Q(name));
                    Scalar("INSERT INTO public._databases VALUES ($1, $2) ON CONFLICT (schema) DO UPDATE SET name = excluded.name", name.ToLowerInvariant(), name);
                    return Flow.Next;
                }
            case DropDatabaseStatement dd:
                foreach (var d in dd.Databases)
                {
                    if (!SchemaExists(d.Value)) { if (dd.IsIfExists) continue; throw new TsqlError(3701, $"Cannot drop the database '{d.Value}', because it does not exist or you do not have permission."); }
                    Exec("DROP SCHEMA " + Script.Q(d.Value) + " CASCADE");
                    Scalar("DELETE FROM public._procs WHERE db = $1", d.Value.ToLowerInvariant());
                    Scalar("DELETE FROM public._databases WHERE schema = $1", d.Value.ToLowerInvariant());
                }
                return Flow.Next;
            case PredicateSetStatement ps:
                if (ps.Options.HasFlag(SetOptions.NoCount)) nocount = ps.IsOn;
                if (ps.Options.HasFlag(SetOptions.FmtOnly)) fmtonly = ps.IsOn;
                if (ps.Options.HasFlag(SetOptions.NoBrowsetable)) browse = ps.IsOn;
                return Flow.Next;
            case SetIdentityInsertStatement si:
                if (!si.IsOn) ResyncIdentity(EditVisitor.ObjName(si.Table));
                return Flow.Next;
            case SetTransactionIsolationLevelStatement: case SetRowCountStatement:
            case SetCommandStatement: case SetOffsetsStatement: case SetStatisticsStatement:
                return Flow.Next;
            case BeginTransactionStatement: Begin(); return Flow.Next;
            case CommitTransactionStatement: Commit(); return Flow.Next;
            case RollbackTransactionStatement rb:
                if (rb.Name != null) Exec("ROLLBACK TO SAVEPOINT " + Script.Q(rb.Name.Value ?? "sp"));
                else Rollback();
                return Flow.Next;
            case SaveTransactionStatement sa: Exec("SAVEPOINT " + Script.Q(sa.Name.Value ?? "sp")); return Flow.Next;
            case DeclareCursorStatement dc:
                cursors[dc.Name.Value] = new Cursor { Open = fr => QueryOf(fr, dc.CursorDefinition.Select) };
                return Flow.Next;
            case OpenCursorStatement oc:
                {
                    var c = Cur(oc.Cursor); var (_, rows) = c.Open(f); c.Rows = rows; c.Pos = 0; return Flow.Next;
                }
            case FetchCursorStatement fc:
                {
                    var c = Cur(fc.Cursor);
                    if (c.Rows == null || c.Pos >= c.Rows.Count) { fetchStatus = -1; return Flow.Next; }
                    var row = c.Rows[c.Pos++]; fetchStatus = 0;
                    for (int i = 0; i < fc.IntoVariables.Count && i < row.Length; i++) Assign(f, fc.IntoVariables[i].Name, row[i]);
                    return Flow.Next;
                }
            case CloseCursorStatement cc: Cur(cc.Cursor).Rows = null; return Flow.Next;
            case DeallocateCursorStatement da: cursors.Remove(da.Cursor.Name.Value); return Flow.Next;
            case ProcedureStatementBody pb when pb is CreateProcedureStatement or AlterProcedureStatement or CreateOrAlterProcedureStatement:
                {
                    var n = pb.ProcedureReference.Name;
                    var pdb = (n.DatabaseIdentifier?.Value ?? db).ToLowerInvariant();
                    var src = string.Concat(Enumerable.Range(pb.FirstTokenIndex, pb.LastTokenIndex - pb.FirstTokenIndex + 1).Select(i => f.S.T[i].Text));
                    Scalar("INSERT INTO public._procs(db, name, src) VALUES ($1, $2, $3) ON CONFLICT (db, name) DO UPDATE SET src = excluded.src",
                        pdb, n.BaseIdentifier.Value.ToLowerInvariant(), src);
                    return Flow.Next;
                }
            case DropProcedureStatement dp:
                foreach (var o in dp.Objects) Scalar("DELETE FROM public._procs WHERE db = $1 AND name = $2", (o.DatabaseIdentifier?.Value ?? db).ToLowerInvariant(), o.BaseIdentifier.Value.ToLowerInvariant());
                return Flow.Next;
            case FunctionStatementBody fb when fb is CreateFunctionStatement or AlterFunctionStatement or CreateOrAlterFunctionStatement:
                Exec(Plpgsql.Function(f.S, fb)); return Flow.Next;
            case TriggerStatementBody tb when tb is CreateTriggerStatement or AlterTriggerStatement or CreateOrAlterTriggerStatement:
                foreach (var sql in Plpgsql.Trigger(f.S, tb)) Exec(sql);
                return Flow.Next;
            case ViewStatementBody vb when vb is CreateViewStatement or AlterViewStatement or CreateOrAlterViewStatement:
                {
                    var name = EditVisitor.ObjName(vb.SchemaObjectName);
                    if (vb is not CreateViewStatement) Exec("DROP VIEW IF EXISTS " + name);
                    var cols = vb.Columns.Count > 0 ? "(" + string.Join(",", vb.Columns.Select(c => Script.Q(c.Value))) + ")" : "";
                    Exec($"CREATE VIEW {name}{cols} AS {f.S.Emit(vb.SelectStatement, v => v)}");
                    return Flow.Next;
                }
            case DbccStatement dbcc:
                if (dbcc.Command == DbccCommand.CheckIdent && dbcc.Literals.Count > 0)
                {
                    var t = Eval(f, dbcc.Literals[0].Value)?.ToString();
                    var table = EditVisitor.ObjName(new TSql160Parser(false).ParseSchemaObjectName(new StringReader(t), out _));
                    if (dbcc.Literals.Count > 2) { var n = Convert.ToInt64(Eval(f, dbcc.Literals[2].Value)); SetIdentity(table, n); }
                    else ResyncIdentity(table);
                }
                return Flow.Next;
            case EnableDisableTriggerStatement et:
                {
                    var table = EditVisitor.ObjName(et.TriggerObject.Name);
                    var act = et.TriggerEnforcement == TriggerEnforcement.Enable ? "ENABLE" : "DISABLE";
                    Triggers(table, act, et.All, et.TriggerNames.Select(n => n.BaseIdentifier.Value));
                    return Flow.Next;
                }
            case AlterTableTriggerModificationStatement at:
                Triggers(EditVisitor.ObjName(at.SchemaObjectName), at.TriggerEnforcement == TriggerEnforcement.Enable ? "ENABLE" : "DISABLE", at.All, at.TriggerNames.Select(n => n.Value));
                return Flow.Next;
            case AlterTableAlterColumnStatement ac:
                {
                    var table = EditVisitor.ObjName(ac.SchemaObjectName); var col = Script.Q(ac.ColumnIdentifier.Value);
                    if (ac.DataType != null)
                    {
                        // views reading the table are dropped and made again around the change, as PostgreSQL asks
                        var views = Query(@"WITH RECURSIVE d(oid) AS (SELECT $1::regclass::oid UNION SELECT r.ev_class FROM d JOIN pg_depend p ON p.refobjid = d.oid
                              JOIN pg_rewrite r ON r.oid = p.objid WHERE r.ev_class <> d.oid)
                            SELECT c.oid::regclass::text, pg_get_viewdef(c.oid) FROM pg_class c WHERE c.oid IN (SELECT oid FROM d) AND c.relkind = 'v' ORDER BY c.oid",
                            new List<NpgsqlParameter> { new() { Value = table } }).rows;
                        for (int k = views.Count - 1; k >= 0; k--) Exec($"DROP VIEW IF EXISTS {views[k][0]}");
                        Exec($"ALTER TABLE {table} ALTER COLUMN {col} TYPE {Script.PgType(ac.DataType)}");
                        foreach (var v in views) Exec($"CREATE VIEW {v[0]} AS {v[1]}");
                    }
                    if (ac.AlterTableAlterColumnOption == AlterTableAlterColumnOption.NoOptionDefined || ac.AlterTableAlterColumnOption == AlterTableAlterColumnOption.Null || ac.AlterTableAlterColumnOption == AlterTableAlterColumnOption.NotNull)
                    {
                        var notNull = f.S.T.Skip(ac.FirstTokenIndex).Take(ac.LastTokenIndex - ac.FirstTokenIndex + 1).Any(t => t.TokenType == TSqlTokenType.Not);
                        Exec($"ALTER TABLE {table} ALTER COLUMN {col} {(notNull ? "SET" : "DROP")} NOT NULL");
                    }
                    return Flow.Next;
                }
            case BackupDatabaseStatement bk: Backup(f, bk); return Flow.Next;
            case RestoreStatement rs: Restore(f, rs); return Flow.Next;
            case AlterDatabaseStatement: case CheckpointStatement: case AlterIndexStatement: case UpdateStatisticsStatement:
                return Flow.Next;
            default:
                Generic(f, st); return Flow.Next;
        }
    }

    /// <summary>ENABLE/DISABLE TRIGGER: a T-SQL trigger is one PostgreSQL trigger per event (name, name__2, name__3).</summary>
    void Triggers(string table, string act, bool all, IEnumerable<string> names)
    {
        if (all) { Exec($"ALTER TABLE {table} {act} TRIGGER USER"); return; }
        foreach (var n in names)
        {
            var l = n.ToLowerInvariant(); bool any = false;
            foreach (var suffix in new[] { "", "__2", "__3" })
                if (Scalar("SELECT 1 FROM pg_trigger WHERE tgrelid = $1::regclass AND tgname = $2", table, l + suffix) != null)
                { Exec($"ALTER TABLE {table} {act} TRIGGER {Script.Q(l + suffix)}"); any = true; }
            if (!any) throw new TsqlError(3701, $"Cannot {act.ToLowerInvariant()} the trigger '{n}', because it does not exist or you do not have permission.");
        }
        Done(0, null);
    }

    ICollection<string> TableColumns(string table)
    {
        using var c = new NpgsqlCommand("SELECT attname FROM pg_attribute WHERE attrelid = to_regclass($1) AND attnum > 0 AND NOT attisdropped", pg);
        c.Parameters.Add(new NpgsqlParameter { Value = table });
        var set = new HashSet<string>();
        using (var r = c.ExecuteReader()) while (r.Read()) set.Add(r.GetString(0));
        return set;
    }

    IList<string> InsertColumns(string table)
    {
        using var c = new NpgsqlCommand("SELECT attname, attidentity <> '' OR attgenerated <> '' FROM pg_attribute WHERE attrelid = to_regclass($1) AND attnum > 0 AND NOT attisdropped ORDER BY attnum", pg);
        c.Parameters.Add(new NpgsqlParameter { Value = table });
        var cols = new List<string>(); bool skip = false;
        using (var r = c.ExecuteReader()) while (r.Read()) { if (r.GetBoolean(1)) skip = true; else cols.Add(r.GetString(0)); }
        return skip ? cols : null;
    }

    Cursor Cur(CursorId id) => cursors.TryGetValue(id.Name.Value, out var c) ? c : throw new TsqlError(16916, $"A cursor with the name '{id.Name.Value}' does not exist.");

    void Assign(Frame f, string name, object val)
    {
        if (!f.Vars.TryGetValue(name, out var v)) throw new TsqlError(137, $"Must declare the scalar variable \"{name}\".", 15);
        v.Value = Coerce(val is DBNull ? null : val, v);
    }

    // ---------------- SQL through PostgreSQL ----------------
    string Sql(Frame f, TSqlFragment frag, List<NpgsqlParameter> ps) => Sql(f, frag.FirstTokenIndex, frag.LastTokenIndex, ps);
    string Sql(Frame f, int a, int b, List<NpgsqlParameter> ps)
    {
        var map = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        return f.S.Emit(a, b, name =>
        {
            if (name.StartsWith("@@"))
                return name.ToLowerInvariant() switch
                {
                    "@@rowcount" => rowcount.ToString(), "@@identity" => "scope_identity()", "@@fetch_status" => fetchStatus.ToString(),
                    "@@error" => lastError.ToString(), "@@trancount" => inTx ? "1" : "0", "@@spid" => pg.ProcessID.ToString(),
                    "@@version" => "'Microsoft SQL Server 2019 (RTM) - 15.0.2000.5 (PostgreSQL replacement)'", "@@servername" => "'SQLSERVER'",
                    "@@language" => "'us_english'", "@@error_message" => Script.Lit(errorMessage), "@@error_number" => lastError.ToString(),
                    "@@error_severity" => "16", "@@error_state" => "1", "@@error_line" => "1", "@@error_procedure" => "NULL", "@@datefirst" => "7", "@@procid" => "0", "@@max_precision" => "38", _ => "0"
                };
            if (map.TryGetValue(name, out var r)) return r;
            if (!f.Vars.TryGetValue(name, out var v)) throw new TsqlError(137, $"Must declare the scalar variable \"{name}\".", 15);
            ps.Add(PgParam(v)); return map[name] = "$" + ps.Count;
        });
    }

    (List<Col> cols, List<object[]> rows, int affected) Query(string sql, List<NpgsqlParameter> ps, TSqlStatement st = null, Frame f = null)
    {
        EnsurePg();
        bool sp = inTx;
        if (sp) Exec("SAVEPOINT __s");
        try
        {
            var r = Run(sql, ps, st, f);
            if (sp) Exec("RELEASE SAVEPOINT __s");
            return r;
        }
        catch (PostgresException e) when (e.SqlState is "42P18" or "42725" && ps.Any(p => p.NpgsqlDbType == NpgsqlDbType.Unknown))
        {
            if (sp) Exec("ROLLBACK TO SAVEPOINT __s");
            foreach (var p in ps) if (p.NpgsqlDbType == NpgsqlDbType.Unknown) p.NpgsqlDbType = NpgsqlDbType.Text;
            return Query(sql, ps, st, f);
        }
        catch (PostgresException) { if (sp) Exec("ROLLBACK TO SAVEPOINT __s"); throw; }
    }

    (List<Col> cols, List<object[]> rows, int affected) Run(string sql, List<NpgsqlParameter> ps, TSqlStatement st, Frame f)
    {
        if (Program.Trace) Console.Error.WriteLine("PG> " + sql);
        using var cmd = new NpgsqlCommand(sql, pg);
        foreach (var p in ps) cmd.Parameters.Add(p.Clone());
        running = cmd;
        if (attention) throw new OperationCanceledException();
        using var r = cmd.ExecuteReader(browse ? System.Data.CommandBehavior.KeyInfo : System.Data.CommandBehavior.Default);
        List<Col> cols = null; List<object[]> rows = null;
        if (r.FieldCount > 0)
        {
            cols = new List<Col>(); rows = new List<object[]>();
            var names = st is SelectStatement ss ? TopNames(ss.QueryExpression) : null;
            // the tables of the FROM clause: a column of theirs keeps the name it was created with (SELECT *, t.*)
            var tables = st is SelectStatement s2 && s2.QueryExpression is QuerySpecification { FromClause: not null } q2
                ? EditVisitor.Tables(q2.FromClause.TableReferences).Select(t => t.SchemaObject.BaseIdentifier.Value.ToLowerInvariant()).ToList() : null;
            if (names != null && names.Count != r.FieldCount) names = null;
            var schema = browse ? r.GetColumnSchema() : null;
            for (int i = 0; i < r.FieldCount; i++)
            {
                var t = r.GetFieldType(i); var dn = r.GetDataTypeName(i);
                var c = new Col { Name = names?[i] ?? CaseName(r.GetName(i), f, tables) };
                c.Kind = t == typeof(int) ? K.Int4 : t == typeof(long) ? K.Int8 : t == typeof(short) ? K.Int2 : t == typeof(bool) ? K.Bit
                    : t == typeof(decimal) ? K.Dec : t == typeof(double) ? K.F8 : t == typeof(float) ? K.F4 : t == typeof(Guid) ? K.Guid
                    : t == typeof(byte[]) ? K.Bin : (t == typeof(TimeSpan) || t == typeof(TimeOnly)) && dn.StartsWith("time") ? K.Time : t == typeof(DateOnly) ? K.Date
                    : t == typeof(DateTime) || t == typeof(DateTimeOffset) ? (dn == "date" ? K.Date : K.DateTime) : t == typeof(uint) ? K.Int8 : K.NStr;
                if (c.Kind == K.Dec && dn.StartsWith("numeric(")) { var tm = dn[8..^1].Split(','); c.Prec = (byte)Math.Min(int.Parse(tm[0]), 38); c.Scale = (byte)Math.Min(tm.Length > 1 ? int.Parse(tm[1]) : 0, c.Prec); }
                if (schema != null)
                {
                    var cs = schema[i];
                    if (cs.BaseTableName != null) { c.BaseTable = CaseName(cs.BaseTableName, f); c.BaseColumn = CaseName(cs.BaseColumnName, f); }
                    c.Key = cs.IsKey == true; c.NotNull = cs.AllowDBNull == false; c.Identity = cs.IsIdentity == true || cs.IsAutoIncrement == true;
                }
                cols.Add(c);
                if (Program.Trace && schema != null) Console.Error.WriteLine($"COL {c.Name} {c.BaseTable}.{c.BaseColumn} key={c.Key} id={c.Identity}");
            }
            var whole = new int[r.FieldCount];
            while (r.Read())
            {
                var row = new object[r.FieldCount];
                for (int i = 0; i < row.Length; i++)
                {
                    object v;
                    try { v = r.GetValue(i); } catch (InvalidCastException) { v = r.GetProviderSpecificValue(i)?.ToString(); } catch (OverflowException) when (cols[i].Kind == K.Dec) { v = Numeric(r, i); }
                    if (v is DBNull) v = null;
                    if (v is decimal d && cols[i].Kind == K.Dec)
                    {
                        int sc = (decimal.GetBits(d)[3] >> 16) & 0xFF; if (sc > cols[i].Scale) cols[i].Scale = (byte)Math.Min(sc, 12);
                        whole[i] = Math.Max(whole[i], Math.Truncate(Math.Abs(d)).ToString().Length);
                    }
                    row[i] = v;
                }
                rows.Add(row);
            }
            // every value at the column's scale must fit a System.Decimal on the client (28 digits in all)
            for (int i = 0; i < cols.Count; i++) if (cols[i].Kind == K.Dec && cols[i].Scale > 28 - whole[i]) cols[i].Scale = (byte)Math.Max(0, 28 - whole[i]);
        }
        running = null;
        return (cols, rows, r.RecordsAffected);
    }

    // A PostgreSQL numeric that System.Decimal cannot hold (a division gives 16 significant digits or more): read from its
    // binary form (ndigits, weight, sign, dscale, base-10000 digits), rounded to at most 12 places and 28 digits in all.
    static decimal Numeric(NpgsqlDataReader r, int i)
    {
        var b = new byte[r.GetBytes(i, 0, null, 0, 0)]; r.GetBytes(i, 0, b, 0, b.Length);
        int n = b[0] << 8 | b[1], w = (short)(b[2] << 8 | b[3]), e = 4 * (n - 1 - w), s = Math.Clamp(28 - 4 * (w + 1), 0, Math.Min(12, b[6] << 8 | b[7]));
        var m = BigInteger.Zero;
        for (int k = 0; k < n; k++) m = m * 10000 + (b[8 + 2 * k] << 8 | b[9 + 2 * k]);
        if (e > s) { var p = BigInteger.Pow(10, e - s); m = BigInteger.DivRem(m, p, out var rem) + (rem * 2 >= p ? 1 : 0); }
        else m *= BigInteger.Pow(10, s - e);
        var d = (decimal)m * new decimal(1, 0, 0, false, (byte)s);
        return b[4] == 0x40 ? -d : d;
    }

    static List<string> TopNames(QueryExpression q)
    {
        while (q is BinaryQueryExpression b) q = b.FirstQueryExpression;
        while (q is QueryParenthesisExpression p) q = p.QueryExpression;
        if (q is not QuerySpecification spec) return null;
        var names = new List<string>();
        foreach (var e in spec.SelectElements)
        {
            if (e is not SelectScalarExpression sse) return null;
            names.Add(sse.ColumnName != null ? sse.ColumnName.Value
                : sse.Expression is ColumnReferenceExpression cr && cr.MultiPartIdentifier != null ? cr.MultiPartIdentifier.Identifiers[^1].Value : "");
        }
        return names;
    }

    string CaseName(string pgName, Frame f, List<string> tables = null)
    {
        if (pgName == "?column?") return "";
        foreach (var t in tables ?? new List<string>()) if (Program.Names.TryGetValue(t + "." + pgName, out var tn)) return tn;
        if (f?.S != null)
        {
            f.S.Names ??= f.S.T.Where(t => t.TokenType is TSqlTokenType.Identifier or TSqlTokenType.QuotedIdentifier)
                .Select(t => Script.Unquote(t.Text)).GroupBy(n => n.ToLowerInvariant()).ToDictionary(g => g.Key, g => g.First());
            if (f.S.Names.TryGetValue(pgName, out var n)) return n;
        }
        return Program.Names.TryGetValue(pgName, out var g2) ? g2 : pgName;
    }

    void Send(List<Col> cols, List<object[]> rows)
    {
        w.ColMetadata(cols);
        if (browse) w.KeyInfo(cols);
        if (!fmtonly) foreach (var r in rows) w.Row(cols, r);
    }

    // ---------------- statements ----------------
    void Generic(Frame f, TSqlStatement st)
    {
        if (fmtonly && st is not (CreateTableStatement or DropTableStatement)) return;
        var ps = new List<NpgsqlParameter>();
        var sql = Sql(f, st, ps);
        var (cols, rows, n) = Query(sql, ps, st, f);
        if (cols != null) { Send(cols, rows); Done(0xC1, rows.Count); return; }
        switch (st)
        {
            case InsertStatement: Done(0xC3, n); break;
            case UpdateStatement: Done(0xC5, n); break;
            case DeleteStatement: Done(0xC4, n); break;
            case CreateTableStatement ct:
                Remember(ct.Definition?.ColumnDefinitions, ct.SchemaObjectName); Dt300(ct.Definition?.ColumnDefinitions, ct.SchemaObjectName);
                foreach (var cc in ct.Definition?.ColumnDefinitions.Where(d => f.S.Computed.Contains(d)) ?? Enumerable.Empty<ColumnDefinition>())
                {
                    var table = EditVisitor.ObjName(ct.SchemaObjectName); var expr = f.S.EmitMoved(cc.ComputedColumnExpression, v => v);
                    var type = Scalar($"SELECT format_type(pg_typeof(({expr}))::oid, NULL) FROM (SELECT NULL) x LEFT JOIN {table} ON false") as string;
                    Exec($"ALTER TABLE {table} ADD COLUMN {Script.Q(cc.ColumnIdentifier.Value)} {type} GENERATED ALWAYS AS (({expr})) STORED");
                }
                Done(0, null); break;
            case AlterTableAddTableElementStatement at: Remember(at.Definition?.ColumnDefinitions, at.SchemaObjectName); Dt300(at.Definition?.ColumnDefinitions, at.SchemaObjectName); Done(0, null); break;
            default: Done(0, null); break;
        }
    }

    // what is written into DATETIME columns is rounded to 1/300 s, as SQL Server stores it (public.tsql_datetime_cols)
    void Dt300(IList<ColumnDefinition> cols, SchemaObjectName table)
    {
        var dt = (cols ?? new List<ColumnDefinition>()).Where(c => c.DataType?.Name.BaseIdentifier.Value.ToLowerInvariant() is "datetime" or "smalldatetime").Select(c => c.ColumnIdentifier.Value.ToLowerInvariant()).ToList();
        if (dt.Count > 0) Exec($"CREATE TRIGGER {Script.Q("tsql_datetime_" + dt[0])} BEFORE INSERT OR UPDATE OF {string.Join(", ", dt.Select(Script.Q))} ON {EditVisitor.ObjName(table)} FOR EACH ROW EXECUTE FUNCTION public.tsql_datetime_cols({string.Join(", ", dt.Select(Script.Lit))})");
    }

    // A column's name as created: every column under its table (SELECT * of one table gives these, in the case they were
    // written, lower case included), a mixed-case one also alone (for results whose table is not known).
    void Remember(IList<ColumnDefinition> cols, SchemaObjectName table)
    {
        var t = table.BaseIdentifier.Value.ToLowerInvariant();
        cols ??= new List<ColumnDefinition>();
        var own = cols.Select(c => (t + "." + c.ColumnIdentifier.Value.ToLowerInvariant(), c.ColumnIdentifier.Value)).ToList();
        foreach (var (k, n) in own) Program.Names[k] = n;
        if (own.Count > 0)
            Scalar("INSERT INTO public._names SELECT * FROM unnest($1::text[], $2::text[]) ON CONFLICT (lname) DO UPDATE SET name = excluded.name",
                own.Select(p => p.Item1).ToArray(), own.Select(p => p.Item2).ToArray());
        var mixed = cols.Select(c => c.ColumnIdentifier.Value).Append(table.BaseIdentifier.Value)
            .Where(n => n != n.ToLowerInvariant() && Program.Names.TryAdd(n.ToLowerInvariant(), n)).ToList();
        if (mixed.Count > 0)
            Scalar("INSERT INTO public._names SELECT * FROM unnest($1::text[], $2::text[]) ON CONFLICT DO NOTHING",
                mixed.Select(n => n.ToLowerInvariant()).ToArray(), mixed.ToArray());
    }

    void Select(Frame f, SelectStatement sel)
    {
        var spec = sel.QueryExpression as QuerySpecification;
        if (spec != null && spec.SelectElements.Count > 0 && spec.SelectElements.All(e => e is SelectSetVariable))
        {
            if (spec.FromClause == null && spec.WhereClause == null)
            {
                foreach (SelectSetVariable e in spec.SelectElements) SelAssign(f, e, Eval(f, e.Expression));
                Done(0xC1, null); return;
            }
            var (_, rows) = QueryOf(f, sel);
            foreach (var row in rows)
                for (int i = 0; i < spec.SelectElements.Count; i++) SelAssign(f, (SelectSetVariable)spec.SelectElements[i], row[i]);
            rowcount = rows.Count; Done(0xC1, null);
            return;
        }
        if (sel.Into != null) { Generic(f, sel); return; }
        var ps = new List<NpgsqlParameter>();
        var (cols, rs, _) = Query(Sql(f, sel, ps), ps, sel, f);
        if (cols != null) { Send(cols, rs); Done(0xC1, rs.Count); }
    }

    void SelAssign(Frame f, SelectSetVariable e, object val)
    {
        if (e.AssignmentKind != AssignmentKind.Equals && f.Vars.TryGetValue(e.Variable.Name, out var v0))
        {
            var x = new Var { Type = v0.Type, Value = val };
            var op = e.AssignmentKind == AssignmentKind.AddEquals ? "+" : e.AssignmentKind == AssignmentKind.SubtractEquals ? "-" : "*";
            val = Query($"SELECT $1 {op} $2", new List<NpgsqlParameter> { PgParam(v0), PgParam(x) }).rows[0][0];
        }
        Assign(f, e.Variable.Name, val);
    }

    (List<Col>, List<object[]>) QueryOf(Frame f, SelectStatement sel)
    {
        var ps = new List<NpgsqlParameter>();
        var (cols, rows, _) = Query(Sql(f, sel, ps), ps, sel, f);
        return (cols, rows ?? new List<object[]>());
    }

    object Eval(Frame f, ScalarExpression e)
    {
        switch (e)
        {
            case null: return null;
            case NullLiteral: return null;
            case IntegerLiteral i: return long.TryParse(i.Value, out var l) ? (l is >= int.MinValue and <= int.MaxValue ? (int)l : l) : decimal.Parse(i.Value);
            case StringLiteral s: return s.Value;
            case VariableReference v: return f.Vars.TryGetValue(v.Name, out var x) ? x.Value : throw new TsqlError(137, $"Must declare the scalar variable \"{v.Name}\".", 15);
            case ParenthesisExpression p: return Eval(f, p.Expression);
        }
        var ps = new List<NpgsqlParameter>();
        var (_, rows, _) = Query("SELECT " + Sql(f, e, ps), ps, null, f);
        return rows.Count > 0 ? rows[0][0] : null;
    }

    bool Cond(Frame f, int a, int b)
    {
        var ps = new List<NpgsqlParameter>();
        var (_, rows, _) = Query("SELECT CASE WHEN " + Sql(f, a, b, ps) + " THEN 1 ELSE 0 END", ps, null, f);
        return Convert.ToInt32(rows[0][0]) == 1;
    }

    void DropTableVars(Frame f)
    {
        foreach (var t in f.TableVars) try { Exec("DROP TABLE IF EXISTS pg_temp." + t); } catch (PostgresException) { }
    }

    // ---------------- identity ----------------
    string IdentitySeq(string table)
    {
        var col = Scalar("SELECT a.attname FROM pg_attribute a WHERE a.attrelid = $1::regclass AND a.attidentity <> '' LIMIT 1", table) as string;
        return col == null ? null : Scalar("SELECT pg_get_serial_sequence($1, $2)", table, col) as string;
    }
    void ResyncIdentity(string table)
    {
        var col = Scalar("SELECT a.attname FROM pg_attribute a WHERE a.attrelid = $1::regclass AND a.attidentity <> '' LIMIT 1", table) as string;
        if (col == null) return;
        Exec($"SELECT setval(pg_get_serial_sequence('{table.Replace("'", "''")}', '{col}'), GREATEST(COALESCE((SELECT max({Script.Q(col)}) FROM {table}), 0), 1), (SELECT count(*) > 0 FROM {table}))");
    }
    void SetIdentity(string table, long n)
    {
        var seq = IdentitySeq(table); if (seq == null) return;
        Exec($"ALTER SEQUENCE {seq} MINVALUE {Math.Min(n, 1)} RESTART WITH {n + 1}");
    }

    // ---------------- EXEC ----------------
    void Execute(Frame f, ExecuteSpecification spec)
    {
        switch (spec.ExecutableEntity)
        {
            case ExecutableStringList sl:
                {
                    var sql = string.Concat(sl.Strings.Select(s => TdsWriter.ToText(Eval(f, s) ?? "")));
                    var nf = new Frame();
                    try { RunText(nf, sql); } finally { DropTableVars(nf); }
                    break;
                }
            case ExecutableProcedureReference pr:
                {
                    string name = pr.ProcedureReference.ProcedureReference?.Name?.BaseIdentifier?.Value;
                    if (name == null && pr.ProcedureReference.ProcedureVariable != null) name = Eval(f, pr.ProcedureReference.ProcedureVariable)?.ToString();
                    var args = new List<RpcParam>();
                    foreach (var p in pr.Parameters)
                    {
                        var a = new RpcParam { Name = p.Variable?.Name ?? "", Output = p.IsOutput };
                        a.Value = p.ParameterValue is ColumnReferenceExpression cr && cr.MultiPartIdentifier.Identifiers.Count == 1 && cr.ColumnType == ColumnType.Regular
                            ? cr.MultiPartIdentifier.Identifiers[0].Value : p.ParameterValue is IdentifierLiteral il ? il.Value : Eval(f, p.ParameterValue);
                        args.Add(a);
                    }
                    var pf = new Frame(); int status;
                    try
                    {
                        if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                        {
                            if (args.Count > 1 && args[1].Value is string decl && decl.Trim().Length > 0) DeclareParams(pf, decl);
                            var names = pf.Vars.Keys.ToList();
                            for (int i = 2; i < args.Count; i++)
                            {
                                var n = args[i].Name.Length > 0 ? args[i].Name : names[i - 2];
                                pf.Vars[n].Value = Coerce(args[i].Value, pf.Vars[n]); args[i].Name = n;
                            }
                            RunText(pf, args[0].Value as string); status = 0;
                        }
                        else status = CallProc(pf, name, args);
                    }
                    finally { DropTableVars(pf); }
                    for (int i = 0; i < pr.Parameters.Count; i++)
                        if (pr.Parameters[i].IsOutput && pr.Parameters[i].ParameterValue is VariableReference vr && pf.Vars.TryGetValue(args[i].Name, out var ov))
                            Assign(f, vr.Name, ov.Value);
                    if (spec.Variable != null) Assign(f, spec.Variable.Name, status);
                    break;
                }
        }
    }

    /// <summary>Runs a stored procedure kept in public._procs: binds the arguments in a fresh frame.</summary>
    int CallProc(Frame pf, string name, List<RpcParam> args)
    {
        var parts = name.Split('.').Select(Script.Unquote).ToArray();
        var pname = parts[^1].ToLowerInvariant();
        var pdb = parts.Length >= 3 && parts[0].Length > 0 ? parts[0].ToLowerInvariant() : db;
        var src = Scalar("SELECT src FROM public._procs WHERE db = $1 AND name = $2", pdb, pname) as string;
        if (src == null) throw new TsqlError(2812, $"Could not find stored procedure '{name}'.");
        var s = procCache.GetOrAdd(src, x => Script.Parse(x, out _, TableColumns, InsertColumns));
        var body = s.Root.Batches.SelectMany(b => b.Statements).OfType<ProcedureStatementBody>().First();
        pf.S = s;
        for (int i = 0; i < body.Parameters.Count; i++)
        {
            var p = body.Parameters[i]; var (t, l, sc) = TypeOf(p.DataType);
            var v = new Var { Type = t, Len = l, Scale = sc };
            pf.Vars[p.VariableName.Value] = v;
            var a = args.FirstOrDefault(x => x.Name.Length > 0 && Norm(x.Name).Equals(p.VariableName.Value, StringComparison.OrdinalIgnoreCase))
                ?? (i < args.Count && args[i].Name.Length == 0 ? args[i] : null);
            if (a != null) { a.Name = p.VariableName.Value; v.Value = Coerce(a.Value, v); }
            else if (p.Value != null) v.Value = Coerce(Eval(pf, p.Value), v);
            else throw new TsqlError(201, $"Procedure or function '{name}' expects parameter '{p.VariableName.Value}', which was not supplied.");
        }
        var old = pdb != db ? db : null;
        if (old != null) SetDb(pdb);
        try
        {
            foreach (var st in body.StatementList?.Statements ?? (IList<TSqlStatement>)Array.Empty<TSqlStatement>())
                if (ExecOne(pf, st) == Flow.Return) break;
        }
        finally { if (old != null) SetDb(old); }
        return pf.Return == null ? 0 : Convert.ToInt32(pf.Return);
    }
    static string Norm(string n) => n.StartsWith("@") ? n : "@" + n;
}
