/*
 * Exposes a DbTable as an import source. A single record reader, made up front, reads values from
 * the table's current row, so moving the table's cursor is what changes Current.
 */
using Pelvirel.Data.Expressions;
using Pelvirel.Data.Meta;

namespace Pelvirel.Data.Importing;

public class DbTableSourceReader : SourceReader
{
    private DbTable table;

    public DbTableSourceReader(DbTable table)
    {
        this.table = table;
        RecordReader = new DbTableSourceRecordReader(table);
    }

    public override bool MoveNext()
    {
        // Returns false when the skip fails or the cursor has run past the last row.
        return table.Skip(1) && !table.Eof;
    }

    public override void Reset()
    {
        table.GoTop();
        // Steps back from the top, so that the Skip(1) in the first MoveNext lands on the top row.
        table.Skip(-1);
    }

    public override Table GetMetaTable()
    {
        return table.GetMetaTable();
    }

    class DbTableSourceRecordReader : SourceRecordReader
    {
        protected DbTable table;

        public DbTableSourceRecordReader(DbTable table)
		{
            this.table = table;
        }

        public override object GetValue(Field field)
        {
            // Empty fields come back as null, which the writer skips.
            return table.FieldIsEmpty(field.Name) ? null : Convert(table.FieldGet(field.Name), field.Type);
        }
    }
}
