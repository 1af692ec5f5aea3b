/*
 * Maps DbTable records to entities of a DbSet by wrapping the table in a data reader and passing
 * it to FromDbReader. The reader is disposed once the entities are built.
 */
using Pelvirel.Data.Ads;
using System.Collections.Generic;
using System.ComponentModel.Design.Serialization;
using System.Linq;

namespace Pelvirel.Data.Entities
{
	public static class DbSetExtensions
	{
		public static TEntity From<TEntity>(this DbSet<TEntity> set, DbTable table) where TEntity : class
		{
			using (var reader = new SingleRecordDbDataReader(table)) {
				// First throws if the reader yields no entity.
				return set.FromDbReader(reader).First();
			}
		}

		public static List<TEntity> From<TEntity>(this DbSet<TEntity> set, DbTable table, IEnumerable<int> recnos) where TEntity : class
		{
			using (var reader = new RecnoListDbDataReader(table, recnos)) {
				return set.FromDbReader(reader);
			}
		}
    }
}
