/*
 * Keeps one Database for the first non-null id requested. A later call whose id matches by
 * EqualsCI reuses it. A null id, or a different id, gets a new Database that is not stored.
 */
using Pelvirel;

namespace Pelvirel.Data.Meta;

static class DatabaseCache
{
	private static string? _databaseId;
	private static Database? _database;

	internal static Database GetDatabase(string databaseId)
	{
		if(databaseId == null)
			return CreateDatabase();

		if(_databaseId != null && _databaseId.EqualsCI(databaseId))
			return _database;

		if(_databaseId == null)
		{
			lock(_sync)
			{
				// Another thread stored an id while this one waited for the lock, so the call
				// recurses to run the id comparison again.
				if(_databaseId != null)
					return GetDatabase(databaseId);

				_database = CreateDatabase();
				_databaseId = databaseId;

				return _database;
			}
		}

		return CreateDatabase();
	}

	private static Database CreateDatabase()
	{
		var db = new Database();
		_ = db.Public = new(db) { Name = "public" };
		_ = db.Fhisbak = new(db) { Name = "fhisbak" };
		_ = db.Ini = new(db) { Name = "ini" };
		return db;
	}

	private static object _sync = new();

}
