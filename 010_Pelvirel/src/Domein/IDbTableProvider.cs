using System;

namespace Pelvirel.Domein;

/// <summary>
/// Abstraction for a table cache/provider that manages DbTable instances.
/// </summary>
public interface IDbTableProvider
{
    /// <summary>
    /// Gets the database connection used by this provider.
    /// </summary>
    IDbConnection? Connection { get; }

    /// <summary>
    /// Registers a DbTable so it can be retrieved later by name.
    /// </summary>
    /// <param name="table">The DbTable to register.</param>
    void Add(DbTable table);

    /// <summary>
    /// Closes the cached tables and marks this provider as no longer needed.
    /// </summary>
    void Close();

    /// <summary>
    /// Releases all resources held by this provider.
    /// </summary>
    void Dispose();

    /// <summary>
    /// Gets a table by its unique name.
    /// </summary>
    /// <param name="tableName">The unique name of the table.</param>
    /// <returns>The cached DbTable with the given name.</returns>
    DbTable GetTable(string tableName);

    /// <summary>
    /// Gets a table by its unique name for the specified groep.
    /// </summary>
    /// <param name="tableName">The unique name of the table.</param>
    /// <param name="groepid">The groep id.</param>
    /// <returns>The cached DbTable with the given name.</returns>
    DbTable GetTable(string tableName, int groepid);

    /// <summary>
    /// Gets a table by enum value. Loads lazily on first access, cached after that.
    /// </summary>
    /// <param name="tableEnum">The table enum value (e.g. INKOOP.), with defines attribute specifying name and groep.</param>
    /// <param name="groepCode">Optional groep code for session-specific table selection.</param>
    /// <returns>The cached DbTable.</returns>
    DbTable GetTableFast(Enum tableEnum, int groepCode = 0);
}
