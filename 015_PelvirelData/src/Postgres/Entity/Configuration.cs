/*
 * Builds a PostgresEntityFrameworkProvider from a connection string or a connection factory and
 * registers it; global:: is needed because this class is also named Configuration.
 */
namespace Pelvirel.Data.Postgres.Entity;

using Pelvirel.Data.Entities;
using System.Data;

public static class Configuration
{
	public static void Configure(string connectionString)
	{
		global::Pelvirel.Data.Entities.Configuration.Set(
			new PostgresEntityFrameworkProvider(connectionString)
		);
	}

	public static void Configure(Func<IDbConnection> getConnection)
	{
		global::Pelvirel.Data.Entities.Configuration.Set(
			new PostgresEntityFrameworkProvider(getConnection)
		);
	}
}
