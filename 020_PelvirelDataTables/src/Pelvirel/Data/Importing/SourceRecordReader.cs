/*
 * Reads one field of a source's current row. Convert returns values unchanged, and the writer
 * converts types later.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace Pelvirel.Data.Importing;

public abstract class SourceRecordReader
{
    public abstract object GetValue(Field field);

    protected object Convert(object value, DbFieldType type)
    {
        return value;
    }
}
