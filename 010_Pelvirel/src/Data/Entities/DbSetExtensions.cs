/*
 * Maps table records to entities of a DbSet by wrapping the table in a data reader that
 * FromDbReader consumes, and disposes the reader afterwards.
 */
using System.Collections.Generic;
using System.Linq;
using Pelvirel.Data.Ads;
using System.Data;

namespace Pelvirel.Data.Entities
{
    public static class DbSetExtensions
    {
        public static TEntity From<TEntity>(this DbSet<TEntity> set, DbTable table) where TEntity : class
        {
            using (IDataReader dataReader = new SingleRecordDbDataReader(table))
            {
                // First throws if the reader produced no entity.
                return set.FromDbReader(dataReader).First();

            }
        }

        public static List<TEntity> From<TEntity>(this DbSet<TEntity> set, DbTable table, IEnumerable<int> recnos) where TEntity : class
        {
            using (IDataReader dataReader = new RecnoListDbDataReader(table, recnos))
            {
                return set.FromDbReader(dataReader);
            }
        }
    }
}
