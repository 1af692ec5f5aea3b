/*
 * Tracks open tables by name under one lock. Each name maps to a set of table instances keyed by
 * the instances themselves, and names match without regard to case. Both GetAll methods copy while
 * holding the lock, so callers enumerate a snapshot.
 */
using Pelvirel.Threading;

namespace Pelvirel.Data.Postgres
{
    class PostgresDbTableCollection
    {
        public T Add<T>(T table) where T : PostgresDbTable
        {
            using (_lock.Enter())
            {
                // The first table for a name creates its set. Adding an instance that is already
                // present throws, since Dictionary.Add rejects duplicate keys, and so does a null
                // TableName.
                if (!tablesByName.TryGetValue(table.TableName!, out var list))
                {
                    list = new Dictionary<PostgresDbTable, PostgresDbTable>();
                    tablesByName.Add(table.TableName!, list);
                }
                list.Add(table, table);
            }
            return table;
        }
        public void Remove(PostgresDbTable table)
        {
            // Add cannot store a null name, so there is nothing to remove.
            if (table.TableName is null)
            {
                return;
            }
            using (_lock.Enter())
            {
                if (tablesByName.TryGetValue(table.TableName, out var list))
                {
                    // Removing an unknown table does nothing, and a name whose set becomes empty
                    // is kept.
                    list.Remove(table);
                }
            }
        }
        public IEnumerable<PostgresDbTable> GetAll()
        {
            var snapshot = new List<PostgresDbTable>();
            using (_lock.Enter())
            {
                foreach (var tablesList in tablesByName)
                {
                    foreach (var table in tablesList.Value)
                    {
                        snapshot.Add(table.Value);
                    }
                }
            }
            return snapshot;
        }

        public IEnumerable<PostgresDbTable> GetAll(string tableName)
        {
            using (_lock.Enter())
            {
                if (!tablesByName.TryGetValue(tableName, out var list))
                {
                    return Enumerable.Empty<PostgresDbTable>();
                }
                // Returns a copy, so later Add or Remove on that name does not show through.
                return list.Values.ToList();
            }
        }

        /// <summary>
        /// Names compare by ordinal value ignoring case, so "Klant" and "KLANT" share one set.
        /// </summary>
        Dictionary<string, Dictionary<PostgresDbTable, PostgresDbTable>> tablesByName = new(StringComparer.OrdinalIgnoreCase); // Uppercase to avoid mismatch in loading tables from database
        Threading.Lock _lock = new();
    }
}
