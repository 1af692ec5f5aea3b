/*
 * Implements configuration counters by calling meta.* database functions through the connection,
 * with the SQL built by string interpolation. Read methods return the last used number, turning
 * values below a caller minimum into 0. Allocation methods ask get_new_config_number for a range
 * and use its lower bound. Set methods call set_config_number, with false as the third argument
 * for a reset and true for SetNewValue.
 */
using Pelvirel.Data.Postgres.Scripts;
using Npgsql;
using NpgsqlTypes;
using System.Data;
using System.Data.Common;
using System.Security.Cryptography;

namespace Pelvirel.Data.Postgres
{
    internal class ConfigSequences : IConfigTeller
    {
        private readonly PostgresDbConnection conn;

        internal ConfigSequences(PostgresDbConnection conn)
        {
            this.conn = conn;
        }

        public long GetFutureNumberLong (int nItem, long minGetal)
        {
            var a = GetLastUsedNumberLong(nItem, minGetal);
            // 0 signals that nothing at or above minGetal exists, so no successor is derived; last
            // 41 with min 10 gives 42, last 5 with min 10 gives 0.
            if (a != 0)
                return a + 1;
            return 0;
        }

        public int GetLastUsedNumber (int configType, int minGetal)
        {
            return (int)GetLastUsedNumberLong(configType, minGetal);
        }

		public long GetLastUsedNumberLong(int configType, long minGetal)
		{
            long getal = conn.CommandExecuteScalar<long>($"select meta.get_last_config_number({configType})");

			if (getal < minGetal)
				getal = 0;
			return getal;
		}

		public long GetNewNumberLong(int configType, long minGetal)
        {
            var row = conn.CommandExecuteScalar<NpgsqlRange<long>>($"select meta.get_new_config_number({configType}, 1, {minGetal})");

            return row.LowerBound;
        }

        public ConfigTellerRange GetNewNumberLongRange (int configType, int aantal, long minGetal)
        {
            using NpgsqlCommand cmd = conn.CreateCommand();
                // configType and aantal are selected back next to the range so that one row
                // carries all three constructor values.
                cmd.CommandText = $"select {configType}, meta.get_new_config_number({configType}, {aantal}, {minGetal}), {aantal};";

            using NpgsqlDataReader reader = cmd.ExecuteReader (CommandBehavior.Default);
            {
                if (reader.Read ())
                {
                    int nitem = reader.GetInt32 (0);
                    var range = ((NpgsqlRange<long>)reader.GetValue (1));
                    int gencnt = reader.GetInt32(2);
                    return new ConfigTellerRange (nitem, range.LowerBound, gencnt);
                }
            }

            // Reached only when the query returns no row.
            return ConfigTellerRange.Empty;
        }

        public int ResetConfigAndGiveFirst(int configType, int startValue = 1)
        {
            conn.CommandExecuteNonQuery($"select meta.set_config_number({configType}, {startValue}, false)");
            // Returns the requested start value without reading it back from the database.
            return startValue;
        }

        public void SetConfigTeller (int configType, int startValue)
        {
            ResetConfigAndGiveFirst (configType, startValue);
        }

        public void SetNewValue (int configType, int newMinGetal)
        {
            conn.CommandExecuteNonQuery($"select meta.set_config_number({configType}, {newMinGetal}, true)");
        }
    }
}
