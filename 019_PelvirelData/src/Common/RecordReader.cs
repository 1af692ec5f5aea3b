using System.Data.Common;

namespace Pelvirel.Data.Common;

/// <summary>
/// Reads the current row of a data reader into a value array; providers override it to read
/// their own value types.
/// </summary>
public abstract class RecordReader
{
    /// <summary>
    /// Fills data (or a new array of FieldCount slots when null) and returns it.
    /// </summary>
    public virtual object[] Read(DbDataReader reader, object[]? data)
    {
        data ??= new object[reader.FieldCount];
        reader.GetValues(data);
        return data;
    }
}

/// <summary>
/// A record lock held by this connection: table and record number.
/// </summary>
public class RecordLock
{
    public string TableName { get; set; }

    public int Recno { get; set; }

    public override string ToString() => TableName + ":" + Recno;
}
