/*
 * Hands out DbTable objects for a PostgresConnection and caches them by name. A cached table is
 * reopened through the connection once it is no longer Used. Close closes every cached table and
 * empties the cache.
 */
using Pelvirel.Domein;
using System;
using System.Collections.Generic;

namespace Pelvirel.Postgres
{
    class PostgresTableProvider : IDbTableProvider
    {
        private PostgresConnection conn;
        private DbTable[] tables;
        private Dictionary<string, DbTable> m_tables = new Dictionary<string, DbTable>();

        public IDbConnection Connection => conn;

        public PostgresTableProvider(PostgresConnection conn)
        {
            this.conn = conn;
        }

        public void Add(DbTable table)
        {
            m_tables[table.Name] = table;
        }

        public void Close()
        {
            foreach (DbTable table in m_tables.Values)
            {
                table.Close();
            }
            m_tables.Clear();
        }

        public void Dispose()
        {
            Close();
        }

        public DbTable GetTable(string tableName)
        {
            DbTable tbl;
            if (!m_tables.TryGetValue(tableName, out tbl) || !tbl.Used)
            {
                m_tables[tableName] = tbl = conn.OpenTable(tableName);
            }
            return tbl;
        }

        /// <summary>
        /// The group id is appended to the name, so table ORDERS with group 3 is looked up as
        /// ORDERS3.
        /// </summary>
        public DbTable GetTable(string tableName, int groepid)
        {
            return GetTable(tableName + groepid);
        }

        /// <summary>
        /// Keeps a second cache indexed by the enum's integer value, sized on the first call by the
        /// number of values in that enum type. A slot is refreshed when it is empty, no longer
        /// Used, or holds another group's table, e.g. when group 2 and then group 5 are asked for.
        /// </summary>
        public DbTable GetTableFast(Enum tableEnum, int groepCode = 0)
        {
            if (tables == null)
            {
                tables = new DbTable[tableEnum.GetType().GetEnumValues().Length];
            }
            int tempEnumVal = Convert.ToInt32(tableEnum);
            DbTable tbl = tables[tempEnumVal];
            string tempName = (groepCode <= 0) ? tableEnum.ToString() : tableEnum.ToString() + groepCode;
            if (tbl == null || !tbl.Used || tbl.Name != tempName)
            {
                tbl = (groepCode <= 0) ? GetTable(tableEnum.ToString()) : GetTable(tableEnum.ToString(), groepCode);
                tables[tempEnumVal] = tbl;
            }
            return tbl;
        }
    }
}
