/*
 * Schema whose table collection loads table metadata through the given Postgres connection.
 */
using Pelvirel.Data.Postgres;

namespace Pelvirel.Data.Meta;

class PostgresDbSchema : Schema
{
	public PostgresDbSchema(PostgresDbConnection conn, Database database) : base(database)
	{
		base.Tables = new PostgresDbTables(conn, this);
	}
}
