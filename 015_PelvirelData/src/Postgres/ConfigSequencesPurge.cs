/*
 * Removes counters by filling the PurgeSequences script template with the counter count and a
 * quoted list of config type codes, then running it.
 */
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System;
using Pelvirel.Data;
using Pelvirel.Data.Postgres.Scripts;

namespace Pelvirel.Data.Postgres
{
	internal class ConfigSequencesPurge : IConfigTellerPurge
    {
        private readonly PostgresDbConnection conn;

        internal ConfigSequencesPurge(PostgresDbConnection conn)
        {
            this.conn = conn;
        }

        public void Purge (int aantalTellers, Lazy<IReadOnlyList<string>> configTypes)
        {
            // Embedded quotes are doubled (ab'c becomes 'ab''c') and a null code becomes '';
            // Aggregate without a seed throws InvalidOperationException on an empty list.
            var codes = configTypes.Value.Select (a => "'" + a?.Replace ("'", "''") + "'").Aggregate((a, b) => a + ", " + b);
            var sql = string.Format (Scripts.Repository.GetScript("PurgeSequences"), aantalTellers, codes);
            conn.CommandExecuteNonQuery (sql);
        }

    }
}
