/*
 * Extends IDbConnection and IDbIsamConnection with opening tables by name, with shared and
 * read-only choices, opening with retry, and creating a free table from AdsField definitions with
 * optional overwrite.
 */
using Pelvirel.Framework.Server.Data;

namespace Pelvirel;

public interface IDbConnectionLocal : IDbConnection, IDbIsamConnection
{
    DbTable OpenTableAbs(string tableName);
    DbTable OpenTableAbs(string tableName, bool lSharedMode);
    DbTable OpenTableAbs(string tableName, bool lSharedMode, bool lReadOnlyMode);
    DbTable OpenTableWithRetry(string tablefile, bool shared);
    DbTable CreateFreeTable(
        string filename,
        AdsField[] fields,
        bool overwrite);
}
