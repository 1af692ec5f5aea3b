namespace Pelvirel;

/// <summary>
/// OpenTable as IniFileSpec calls it, naming the read-only mode: the table is opened shared, and
/// read-only where the connection has that mode (the local file connections); other connections
/// open it as they open any shared table.
/// </summary>
public static class DbConnectionReadOnlyExtensions
{
    public static DbTable OpenTable(this IDbConnection connection, string tableName, bool readOnly)
        => connection is IDbConnectionLocal local
            ? local.OpenTableAbs(tableName, true, readOnly)
            : connection.OpenTable(tableName, true);
}
