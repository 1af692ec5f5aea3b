using Pelvirel.Domein;
using System;
using System.Collections.Generic;

namespace Pelvirel.Postgres
{
    /// <summary>
    /// Caches open tables per connection, both by name and by enum slot for GetTableFast.
    /// </summary>
    class PostgresTableProvider : IDbTableProvider
    {
        PostgresConnection conn;
        Dictionary<string, DbTable> m_tables = new Dictionary<string, DbTable>();
        /// <summary>
        /// One slot per TableNames enum value, indexed by the value cast to int.
        /// </summary>
        DbTable[] tables = new DbTable[Enum.GetValues(typeof(AdsTableProvider.TableNames)).Length];
        /// <summary>
        /// The group code each enum slot in tables was opened with (zero for the plain table name).
        /// </summary>
        int[] groepCodes = new int[Enum.GetValues(typeof(AdsTableProvider.TableNames)).Length];

        public PostgresTableProvider(PostgresConnection conn)
        {
            this.conn = conn;
        }

        public IDbConnection Connection => conn;

        public void Add(DbTable table) {
            m_tables[table.Name] = table;
        }

        public void Close() {
            // Closing removes every table from the name cache, but the enum-slot array keeps its
            // entries; GetTableFast reopens them only because they are no longer Used.
            foreach(DbTable t in m_tables.Values) {
                t.Close();
            }
            m_tables.Clear();
        }

        public void Dispose() {
            Close();
        }

        public DbTable GetTable(string tableName)
        {
            // A cached table that is no longer Used is reopened and replaces the stale entry.
            if(!m_tables.TryGetValue(tableName, out DbTable table) || !table.Used) {
                m_tables[tableName] = table = conn.OpenTable(tableName);
            }

            return table;
        }

        /// <summary>
        /// The group id is appended straight onto the name, so a table "X" with group 12 opens
        /// "X12".
        /// </summary>
        public DbTable GetTable(string tableName, int groepid)
        {
            return GetTable(tableName + groepid);
        }

        public DbTable GetTableFast(AdsTableProvider.TableNames tableName, int groepCode = 0)
        {
            var table = tables[(int)tableName];
            int code = groepCode > 0 ? groepCode : 0;
            // A group code of zero or less selects the plain table name. The slot remembers the group
            // code it was opened with, and a call with a different group code opens that group's table.
            if (table == null || !table.Used || groepCodes[(int)tableName] != code) {
                groepCodes[(int)tableName] = code;
                tables[(int)tableName] = table = groepCode > 0 ?
                    GetTable(tableName.ToString(), groepCode) :
                    GetTable(tableName.ToString());
            }
            return table;
        }
    }
}
