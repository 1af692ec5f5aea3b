/*
 * Exposes a chosen subset of another reader's columns as if they were the whole row: index i maps
 * to fieldIndexes[i] in the wrapped reader. DbSet and DbTemporarySet build it from the ordinals of
 * an entity's table fields, so an EntityReader can read columns in field order whatever the
 * query's column order. Read and NextResult move the wrapped reader itself, so both views always
 * share one current row.
 */
using System.Data;
namespace Pelvirel.Data.Entities;

internal class PartialDbReader : IDataReader {
    /// <summary>
    /// Position i holds the wrapped reader's ordinal for column i of this view, and the array's
    /// length sets FieldCount.
    /// </summary>
    private int[] fieldIndexes;
    private IDataReader reader;

    public PartialDbReader(IDataReader reader, int[] fieldIndexes) {
        this.reader = reader;
        this.fieldIndexes = fieldIndexes;
    }

    public object this[int i] => throw new NotImplementedException();

    public object this[string name] => throw new NotImplementedException();

    public int Depth => throw new NotImplementedException();

    public bool IsClosed => throw new NotImplementedException();

    public int RecordsAffected => throw new NotImplementedException();

    public int FieldCount => fieldIndexes.Length;

    public void Close() => throw new NotImplementedException();

    public void Dispose()  => throw new NotImplementedException();

    public bool GetBoolean(int i)
    {
        return reader.GetBoolean(fieldIndexes[i]);
    }

    public byte GetByte(int i)
    {
        return reader.GetByte(fieldIndexes[i]);
    }

    public long GetBytes(int i, long fieldOffset, byte[] buffer, int bufferoffset, int length)
    {
        throw new NotImplementedException();
    }

    public char GetChar(int i)
    {
        return reader.GetChar(fieldIndexes[i]);
    }

    public long GetChars(int i, long fieldoffset, char[] buffer, int bufferoffset, int length)
    {
        throw new NotImplementedException();
    }

    public IDataReader GetData(int i)
    {
        throw new NotImplementedException();
    }

    public string GetDataTypeName(int i)
    {
        throw new NotImplementedException();
    }

    public DateTime GetDateTime(int i)
    {
        return reader.GetDateTime(fieldIndexes[i]);
    }

    public decimal GetDecimal(int i)
    {
        return reader.GetDecimal(fieldIndexes[i]);
    }

    public double GetDouble(int i)
    {
        return reader.GetDouble(fieldIndexes[i]);
    }

    public Type GetFieldType(int i)
    {
        return reader.GetFieldType(fieldIndexes[i]);
    }

    public float GetFloat(int i)
    {
        return reader.GetFloat(fieldIndexes[i]);
    }

    public Guid GetGuid(int i)
    {
        return reader.GetGuid(fieldIndexes[i]);
    }

    public short GetInt16(int i)
    {
        return reader.GetInt16(fieldIndexes[i]);
    }

    public int GetInt32(int i)
    {
        return reader.GetInt32(fieldIndexes[i]);
    }

    public long GetInt64(int i)
    {
        return reader.GetInt64(fieldIndexes[i]);
    }

    public string GetName(int i)
    {
        return reader.GetName(fieldIndexes[i]);
    }

    /// <summary>
    /// Returns the wrapped reader's ordinal as it is, which is a position in that reader rather
    /// than in this view.
    /// </summary>
    public int GetOrdinal(string name)
    {
        return reader.GetOrdinal(name);
    }

    public DataTable GetSchemaTable()
    {
        throw new NotImplementedException();
    }

    public string GetString(int i)
    {
        return reader.GetString(fieldIndexes[i]);
    }

    public object GetValue(int i)
    {
        return reader.GetValue(fieldIndexes[i]);
    }

    /// <summary>
    /// Fills values from position 0 for every mapped column and returns the mapped count, so values
    /// must hold at least FieldCount items. Example: with fieldIndexes [3, 0], values[0] gets
    /// column 3 and values[1] gets column 0.
    /// </summary>
    public int GetValues(object[] values)
    {
        for (int i = 0; i < fieldIndexes.Length; i++)
            values[i] = reader.GetValue(fieldIndexes[i]);

        return fieldIndexes.Length;
    }

    public bool IsDBNull(int i)
    {
        return reader.IsDBNull(fieldIndexes[i]);
    }

    public bool NextResult()
    {
        return reader.NextResult();
    }

    public bool Read()
    {
        return reader.Read();
    }
}
