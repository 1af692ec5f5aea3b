/*
 * Declares a single source of DbConnection objects through OpenDbConnection.
 */
using System.Data.Common;

namespace Pelvirel.Data;

public interface IDbConnectionProvider
{
    DbConnection OpenDbConnection();
}
