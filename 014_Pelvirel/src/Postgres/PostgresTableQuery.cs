/*
 * Wraps a query result table as a PostgresTable over the given connection.
 */
using Pelvirel.Data.Postgres;
using Npgsql;

namespace Pelvirel.Postgres
{
    class PostgresTableQuery : PostgresTable
    {
        internal PostgresTableQuery(PostgresConnection conn, PostgresDbTable queryTable) : base(conn, queryTable)
        {
        }
    }
}
