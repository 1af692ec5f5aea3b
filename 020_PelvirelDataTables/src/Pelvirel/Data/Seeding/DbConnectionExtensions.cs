/*
 * Seeds a database from one or more collections of typed table rows. Null collections are skipped,
 * and only rows that are IStronglyTypedDbTable are kept. The connection's modification settings
 * are switched to a "seed" mode with the connection's user id, and the finally block resets them
 * even if a write throws. Rows are grouped by their runtime class name, which is also used as the
 * name of the table to open. Each group is written as one batch and flushed once.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Seeding
{
    public static class DbConnectionExtensions
    {
        public static void Seed(this IDbConnection conn, params IEnumerable<DbTable>[] dbtables)
        {
            var tables = dbtables
               .Where(t => t != null)
               .SelectMany(t => t)
               .Where(t => t is IStronglyTypedDbTable)
               .ToArray();

            conn.SetModSettings(0, true, "seed", conn.UserId);
            try
            {

                // A table class whose name differs from the database table name will fail at
                // OpenTable.
                var grouped = tables.GroupBy(s => s.GetType().Name);

                foreach (var group in grouped)
                {
                    var tableName = group.Key;

                    using var table = conn.OpenTable(tableName);

                    foreach (var item in group)
                    {
                        // The row must wrap a SeedRecord, as Seeds.Create arranges. Any other row
                        // aborts the whole seed.
                        if (((item as DecoratedDbTable)?.GetDecorated() as SeedRecord) is not SeedRecord rec)
                            throw new Exception("Need a SeedRecord");

                        // AppendBatch is called once per row, before that row's fields are
                        // written.
                        if (!table.AppendBatch())
                            throw new Exception("No AppendBatch");

                        foreach (var kv in rec.GetKeyValues())
                        {
                            table.FieldPut(kv.Key, kv.Value);
                        }

                    }

                    // The flush happens once per table, after all of its rows.
                    table.FlushBatch();

                }
            }
            finally
            {
                conn.SetModSettings(null, true, null, conn.UserId);
            }
        }
    }
}
