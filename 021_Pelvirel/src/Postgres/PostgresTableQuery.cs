/*
 * Subclasses PostgresTable, adding no members; its constructor just forwards the connection and
 * table to the base.
 */
using Pelvirel.Data.Postgres;

namespace Pelvirel.Postgres
{
    internal class PostgresTableQuery : PostgresTable
    {
        internal PostgresTableQuery(PostgresConnection conn, PostgresDbTable queryTable) : base(conn, queryTable)
        {

        }
    }
}
