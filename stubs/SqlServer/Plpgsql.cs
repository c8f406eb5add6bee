// SQL Server replacement (stubs/SqlServer): T-SQL scalar functions and triggers, which run inside
// PostgreSQL statements, turned into PL/pgSQL. Variables keep their T-SQL names as quoted
// identifiers ("@x"); a trigger becomes one statement-level PostgreSQL trigger per event with the
// transition tables named inserted/deleted (the one an event lacks is an empty temp table).
// Also BACKUP/RESTORE DATABASE: a backup file is a saved copy of the database's schema.
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServer;

static class Plpgsql
{
    sealed class Ctx { public Script S; public List<string> Decls = new(); public StringBuilder B = new(); public bool Trigger; }

    static string ParamType(DataTypeReference d)
    {
        var t = Script.PgType(d);
        return t == "citext" ? "text" : t.StartsWith("numeric") ? "numeric" : t.StartsWith("timestamp(") ? "timestamp" : t;
    }

    static string V(string name) => name.StartsWith("@@") ? name.ToLowerInvariant() switch
    {
        "@@fetch_status" => "(CASE WHEN FOUND THEN 0 ELSE -1 END)", "@@rowcount" => "1", "@@trancount" => "1", "@@error" => "0", _ => "0"
    } : Script.Q(name);

    static string E(Ctx c, TSqlFragment f) => c.S.Emit(f, V);
    static string E(Ctx c, int a, int b) => c.S.Emit(a, b, V);

    public static string Function(Script s, FunctionStatementBody f)
    {
        if (f.ReturnType is not ScalarFunctionReturnType sr) throw new TsqlError(50000, "only scalar functions are supported");
        var c = new Ctx { S = s };
        foreach (var st in f.StatementList.Statements) Stmt(c, st);
        var name = EditVisitor.ObjName(f.Name);
        var pars = string.Join(", ", f.Parameters.Select(p => Script.Q(p.VariableName.Value) + " " + ParamType(p.DataType)));
        var path = SearchPath(f.Name);
        var drop = f is CreateFunctionStatement ? "" : $"DROP FUNCTION IF EXISTS {name}; ";
        return $"{drop}CREATE OR REPLACE FUNCTION {name}({pars}) RETURNS {Script.PgType(sr.DataType)} LANGUAGE plpgsql {path} AS $fn$\nDECLARE\n{string.Join("\n", c.Decls)}\nBEGIN\n{c.B}RETURN NULL;\nEND $fn$";
    }

    static string SearchPath(SchemaObjectName n) => n.DatabaseIdentifier != null ? $"SET search_path = {Script.Q(n.DatabaseIdentifier.Value)}, public" : "SET search_path FROM CURRENT";

    public static IEnumerable<string> Trigger(Script s, TriggerStatementBody t)
    {
        var table = EditVisitor.ObjName(t.TriggerObject.Name);
        var name = t.Name.BaseIdentifier.Value.ToLowerInvariant();
        var events = t.TriggerActions.Select(a => a.TriggerActionType).Where(a => a is TriggerActionType.Insert or TriggerActionType.Update or TriggerActionType.Delete).ToList();
        var c = new Ctx { S = s, Trigger = true };
        foreach (var st in t.StatementList.Statements) Stmt(c, st);
        var sqls = new List<string>();
        foreach (var old in new[] { "", "__2", "__3" }) sqls.Add($"DROP TRIGGER IF EXISTS {Script.Q(name + old)} ON {table}");
        int i = 0;
        foreach (var ev in events)
        {
            var tn = name + (i == 0 ? "" : "__" + (i + 1)); i++;
            var fn = Script.Q(tn + "__fn");
            string prologue = ev switch
            {
                TriggerActionType.Insert => $"DROP TABLE IF EXISTS pg_temp.deleted; CREATE TEMP TABLE deleted AS SELECT * FROM {table} WHERE false;\n",
                TriggerActionType.Delete => $"DROP TABLE IF EXISTS pg_temp.inserted; CREATE TEMP TABLE inserted AS SELECT * FROM {table} WHERE false;\n",
                _ => ""
            };
            var refs = ev switch
            {
                TriggerActionType.Insert => "REFERENCING NEW TABLE AS inserted", TriggerActionType.Delete => "REFERENCING OLD TABLE AS deleted",
                _ => "REFERENCING OLD TABLE AS deleted NEW TABLE AS inserted"
            };
            sqls.Add($"CREATE OR REPLACE FUNCTION {fn}() RETURNS trigger LANGUAGE plpgsql {SearchPath(t.TriggerObject.Name)} AS $fn$\nDECLARE\n{string.Join("\n", c.Decls)}\nBEGIN\n{prologue}{c.B}RETURN NULL;\nEND $fn$");
            sqls.Add($"CREATE TRIGGER {Script.Q(tn)} AFTER {ev.ToString().ToUpperInvariant()} ON {table} {refs} FOR EACH STATEMENT EXECUTE FUNCTION {fn}()");
        }
        return sqls;
    }

    static void Stmt(Ctx c, TSqlStatement st)
    {
        var b = c.B;
        switch (st)
        {
            case BeginEndBlockStatement be: foreach (var x in be.StatementList.Statements) Stmt(c, x); break;
            case DeclareVariableStatement d:
                foreach (var e in d.Declarations)
                {
                    c.Decls.Add($"{Script.Q(e.VariableName.Value)} {Script.PgType(e.DataType)};");
                    if (e.Value != null) b.Append($"{Script.Q(e.VariableName.Value)} := ({E(c, e.Value)});\n");
                }
                break;
            case SetVariableStatement sv:
                {
                    var v = Script.Q(sv.Variable.Name);
                    var op = sv.AssignmentKind switch { AssignmentKind.AddEquals => v + " + ", AssignmentKind.SubtractEquals => v + " - ", AssignmentKind.MultiplyEquals => v + " * ", AssignmentKind.DivideEquals => v + " / ", _ => "" };
                    b.Append($"{v} := {op}({E(c, sv.Expression)});\n");
                    break;
                }
            case SelectStatement sel when sel.QueryExpression is QuerySpecification q && q.SelectElements.All(e => e is SelectSetVariable):
                {
                    var vars = string.Join(", ", q.SelectElements.Cast<SelectSetVariable>().Select(e => Script.Q(e.Variable.Name)));
                    b.Append($"SELECT * INTO {vars} FROM ({E(c, sel)}) __q;\n");
                    break;
                }
            case IfStatement i:
                b.Append($"IF {E(c, i.FirstTokenIndex + 1, i.ThenStatement.FirstTokenIndex - 1)} THEN\n");
                Stmt(c, i.ThenStatement);
                if (i.ElseStatement != null) { b.Append("ELSE\n"); Stmt(c, i.ElseStatement); }
                b.Append("END IF;\n");
                break;
            case WhileStatement w:
                b.Append($"WHILE {E(c, w.FirstTokenIndex + 1, w.Statement.FirstTokenIndex - 1)} LOOP\n");
                Stmt(c, w.Statement); b.Append("END LOOP;\n");
                break;
            case BreakStatement: b.Append("EXIT;\n"); break;
            case ContinueStatement: b.Append("CONTINUE;\n"); break;
            case ReturnStatement r: b.Append(c.Trigger || r.Expression == null ? "RETURN NULL;\n" : $"RETURN ({E(c, r.Expression)});\n"); break;
            case DeclareCursorStatement dc: c.Decls.Add($"{Script.Q(dc.Name.Value)} CURSOR FOR {E(c, dc.CursorDefinition.Select)};"); break;
            case OpenCursorStatement oc: b.Append($"OPEN {Script.Q(oc.Cursor.Name.Value)};\n"); break;
            case FetchCursorStatement fc: b.Append($"FETCH {Script.Q(fc.Cursor.Name.Value)} INTO {string.Join(", ", fc.IntoVariables.Select(v => Script.Q(v.Name)))};\n"); break;
            case CloseCursorStatement cc: b.Append($"CLOSE {Script.Q(cc.Cursor.Name.Value)};\n"); break;
            case DeallocateCursorStatement: case PredicateSetStatement: case SetTransactionIsolationLevelStatement: break;
            case SelectStatement sel2 when sel2.Into == null: b.Append($"PERFORM {E(c, sel2).Substring(6)};\n"); break;
            default: b.Append(E(c, st)).Append(";\n"); break;
        }
    }
}

sealed partial class Session
{
    // BACKUP DATABASE d TO DISK = 'f' keeps a copy of schema d as schema "bak:<f>"; RESTORE
    // DATABASE n FROM DISK = 'f' copies it back under the new name (tables, data, procedures,
    // functions, triggers and views, through pg_dump-free DDL regeneration).
    void Backup(Frame f, BackupDatabaseStatement b)
    {
        var src = (b.DatabaseName.ValueExpression != null ? TdsWriter.ToText(Eval(f, b.DatabaseName.ValueExpression)) : b.DatabaseName.Value).ToLowerInvariant();
        var path = b.Devices.Count > 0 ? TdsWriter.ToText(Eval(f, b.Devices[0].PhysicalDevice) ?? "") : src;
        var bak = "bak:" + path.ToLowerInvariant();
        if (!SchemaExists(src)) throw new TsqlError(911, $"Database '{src}' does not exist.");
        Exec("DROP SCHEMA IF EXISTS " + Script.Q(bak) + " CASCADE");
        CloneSchema(src, bak);
        Scalar("INSERT INTO public._backups(path, db) VALUES ($1, $2) ON CONFLICT (path) DO UPDATE SET db = excluded.db", path, bak);
        w.Error(3014, 0, $"BACKUP DATABASE successfully processed.", info: true);
    }

    void Restore(Frame f, RestoreStatement r)
    {
        if (r.Kind != RestoreStatementKind.Database) { Done(0, null); return; }
        var name = r.DatabaseName.ValueExpression != null ? TdsWriter.ToText(Eval(f, r.DatabaseName.ValueExpression)) : r.DatabaseName.Value;
        var path = r.Devices.Count > 0 ? TdsWriter.ToText(Eval(f, r.Devices[0].PhysicalDevice) ?? "") : "";
        var bak = Scalar("SELECT db FROM public._backups WHERE path = $1", path) as string
            ?? throw new TsqlError(3201, $"Cannot open backup device '{path}'. Operating system error 2(The system cannot find the file specified.).");
        if (SchemaExists(name))
        {
            if (!r.Options.Any(o => o.OptionKind == RestoreOptionKind.Replace)) throw new TsqlError(1801, $"Database '{name}' already exists.");
            Exec("DROP SCHEMA " + Script.Q(name) + " CASCADE");
        }
        CloneSchema(bak, name.ToLowerInvariant());
        Scalar("INSERT INTO public._databases VALUES ($1, $2) ON CONFLICT (schema) DO UPDATE SET name = excluded.name", name.ToLowerInvariant(), name);
    }

    /// <summary>Copies schema a to b: tables with data and identities, views, functions, triggers, procedures.</summary>
    void CloneSchema(string a, string b)
    {
        string qa = Script.Q(a), qb = Script.Q(b);
        Exec("CREATE SCHEMA " + qb);
        var tables = new List<string>();
        using (var cmd = new Npgsql.NpgsqlCommand("SELECT relname FROM pg_class WHERE relnamespace = $1::regnamespace AND relkind = 'r' ORDER BY oid", pg))
        {
            cmd.Parameters.Add(new Npgsql.NpgsqlParameter { Value = qa });
            using var rd2 = cmd.ExecuteReader(); while (rd2.Read()) tables.Add(rd2.GetString(0));
        }
        foreach (var t in tables)
        {
            Exec($"CREATE TABLE {qb}.{Script.Q(t)} (LIKE {qa}.{Script.Q(t)} INCLUDING ALL)");
            Exec($"INSERT INTO {qb}.{Script.Q(t)} OVERRIDING SYSTEM VALUE SELECT * FROM {qa}.{Script.Q(t)}");
            var col = Scalar("SELECT attname FROM pg_attribute WHERE attrelid = $1::regclass AND attidentity <> ''", $"{qb}.{Script.Q(t)}") as string;
            if (col != null) Exec($"SELECT setval(pg_get_serial_sequence('{(qb + "." + Script.Q(t)).Replace("'", "''")}', '{col}'), COALESCE((SELECT max({Script.Q(col)}) FROM {qb}.{Script.Q(t)}), 1), (SELECT count(*) > 0 FROM {qb}.{Script.Q(t)}))");
        }
        // functions (trigger functions included), then views and triggers, re-created from their definitions
        var defs = new List<string>();
        using (var cmd = new Npgsql.NpgsqlCommand(@"
            SELECT pg_get_functiondef(p.oid) FROM pg_proc p WHERE p.pronamespace = $1::regnamespace
            UNION ALL SELECT 'CREATE VIEW ' || quote_ident($3) || '.' || quote_ident(c.relname) || ' AS ' || pg_get_viewdef(c.oid) FROM pg_class c WHERE c.relnamespace = $1::regnamespace AND c.relkind = 'v'
            UNION ALL SELECT pg_get_triggerdef(t.oid) FROM pg_trigger t JOIN pg_class c ON c.oid = t.tgrelid WHERE c.relnamespace = $1::regnamespace AND NOT t.tgisinternal", pg))
        {
            cmd.Parameters.Add(new Npgsql.NpgsqlParameter { Value = qa }); cmd.Parameters.Add(new Npgsql.NpgsqlParameter { Value = a }); cmd.Parameters.Add(new Npgsql.NpgsqlParameter { Value = b });
            using var rd2 = cmd.ExecuteReader();
            while (rd2.Read())
                defs.Add(System.Text.RegularExpressions.Regex.Replace(rd2.GetString(0), @"(?m)^ SET search_path TO .*$", $" SET search_path TO {qb}, public"));
        }
        var old = db;
        Exec($"SET search_path = {qb}, public");
        try
        {
            foreach (var d in defs)
                Exec(d.Replace(qa + ".", qb + ".").Replace(" " + a + ".", " " + qb + ".").Replace("EXECUTE FUNCTION " + a + ".", "EXECUTE FUNCTION " + qb + "."));
        }
        finally { SetDb(old); }
        Scalar("INSERT INTO public._procs(db, name, src) SELECT $2, name, src FROM public._procs WHERE db = $1 ON CONFLICT DO NOTHING", a, b);
    }
}
