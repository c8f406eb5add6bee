// SQL Server replacement (stubs/SqlServer): T-SQL user functions and triggers turned into PL/pgSQL.
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServer;

static class Plpgsql
{
    public static string Function(Script s, FunctionStatementBody f) => throw new TsqlError(50000, "CREATE FUNCTION is not supported yet");
    public static IEnumerable<string> Trigger(Script s, TriggerStatementBody t) => throw new TsqlError(50000, "CREATE TRIGGER is not supported yet");
}

sealed partial class Session
{
    void Backup(Frame f, BackupDatabaseStatement b) => throw new TsqlError(50000, "BACKUP DATABASE is not supported yet");
    void Restore(Frame f, RestoreStatement r) => throw new TsqlError(50000, "RESTORE DATABASE is not supported yet");
}
