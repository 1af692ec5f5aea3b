/*
 * Wraps an open DbTable as an import source. The single record reader reads field values from the
 * table's current position, so it follows the cursor moved by MoveNext and Reset.
 */
using Pelvirel.Data.Meta;

namespace Pelvirel.Data.Importing
{
	public class DbTableSourceReader : SourceReader
	{
		private DbTable table;
		
		public DbTableSourceReader(DbTable table)
		{
			this.table = table;
			this.RecordReader = new DbTableSourceRecordReader(table);
		}

		public override bool MoveNext()
		{
			// Succeeds only if the one-record skip works and does not run past the end.
			return table.Skip(1) && !table.Eof;
		}

		public override void Reset()
		{
			// Moves one step before the top record, so the first MoveNext lands on the top record.
			table.GoTop();
			table.Skip(-1);
		}

		public override Table GetMetaTable() => table.GetMetaTable();

		private class DbTableSourceRecordReader : SourceRecordReader
		{
			protected DbTable table;

			public DbTableSourceRecordReader(DbTable table)
			{
				this.table = table;
			}
			public override object? GetValue(Field field)
			{
				if (!table.FieldIsEmpty(field.Name))
				{
					return Convert(table.FieldGet(field.Name), field.Type);
				}
				return null;
			}
		}
	}
}
