/*
 * Table collection that, when a lookup misses, fetches that table's metadata from the Postgres
 * connection and adds it so later lookups find it.
 */
using Pelvirel.Data.Postgres;

namespace Pelvirel.Data.Meta;

class PostgresDbTables(PostgresDbConnection conn, Schema schema) : Tables(schema)
{
	private PostgresDbConnection conn = conn;

	public override Table Get(string name)
	{
		var tbl = base.Get(name);

		if(tbl == null)
		{
			tbl = conn.GetMetaTable(schema.Name, name, true);
			if(tbl != null)
				base.Add(tbl);
		}

		return tbl;
	}
}
