using System.Data;

namespace Pelvirel.Data.Common;

/// <summary>
/// One record of a table or query: its values in the column order of its MetaRecord, with the
/// primary key and version kept apart, and its state against the database.
/// </summary>
public class Record : IRecordValues
{
    /// <summary>
    /// The empty record a table is on before the first read and after moving past the ends.
    /// </summary>
    public static readonly Record Empty = new Record(new MetaRecord()) { IsEmpty = true };

    /// <summary>
    /// Marks a record that is known to exist but has not been read yet.
    /// </summary>
    public static readonly Record Unread = new Record(new MetaRecord()) { IsEmpty = true };

    private object[] data;

    public Record(int fieldCount)
    {
        Meta = new MetaRecord();
        data = new object[fieldCount];
    }

    public Record(MetaRecord metaRecord) : this(metaRecord, new object[metaRecord.FieldCount])
    {
    }

    public Record(MetaRecord metaRecord, object[] data)
    {
        Meta = metaRecord;
        this.data = data;
    }

    public static Record New(MetaRecord metaRecord)
    {
        return new Record(metaRecord) { RowState = DataRowState.Added };
    }

    /// <summary>
    /// A new record without a layout: each field is added by the first SetValueOrAdd of it.
    /// </summary>
    public static Record NewDynamic() => New(new MetaRecord());

    public MetaRecord Meta { get; private set; }

    public object[] Data => data;

    private int? pkey;
    private long? version;

    /// <summary>
    /// The primary key: as set, or else the _pkey column of the row read.
    /// </summary>
    public int PKey
    {
        get => pkey ?? (GetValue("_pkey") is object v ? System.Convert.ToInt32(v) : 0);
        private set => pkey = value;
    }

    /// <summary>
    /// The row version: as set, or else the _version column of the row read.
    /// </summary>
    public long Version
    {
        get => version ?? (GetValue("_version") is object v ? System.Convert.ToInt64(v) : 0);
        set => version = value;
    }

    public bool IsEmpty { get; private set; }

    public DataRowState RowState { get; set; } = DataRowState.Unchanged;

    /// <summary>
    /// Set when the table moved onto this record through a seek or skip.
    /// </summary>
    public bool IsTouched { get; set; }

    /// <summary>
    /// False when the record cannot be a starting point for reading the next page.
    /// </summary>
    public bool ValidForPaging { get; set; } = true;

    /// <summary>
    /// Set when the database copy changed since this record was read.
    /// </summary>
    public bool Invalidated { get; set; }

    /// <summary>
    /// The seek this record was found by, kept for a repeated seek.
    /// </summary>
    internal Postgres.SeekCache Cache { get; set; }

    /// <summary>
    /// Position of the record in the page it was loaded in.
    /// </summary>
    public int RowIndex { get; set; }

    public void SetPKey(int pkey) => PKey = pkey;

    public void MarkAsUnchanged() => RowState = DataRowState.Unchanged;

    /// <summary>
    /// Makes the record ready to take the values of another row.
    /// </summary>
    public void Recycle()
    {
        pkey = null;
        version = null;
        RowState = DataRowState.Unchanged;
        IsTouched = false;
        Invalidated = false;
        ValidForPaging = true;
        Cache = null;
    }

    public void MarkAsDeleted() => RowState = DataRowState.Deleted;

    public bool ContainsField(string fieldName) => Meta.Contains(fieldName);

    public object this[string fieldName]
    {
        get => GetValue(fieldName);
        set => SetValueOrAdd(fieldName, value);
    }

    /// <summary>
    /// The value in column i.
    /// </summary>
    public object this[int i] => i < data.Length ? ToClr(data[i]) : null;

    /// <summary>
    /// Position of the record in the index order it was read in.
    /// </summary>
    public int PKeyIndex { get; set; }

    public object GetValue(string fieldName)
    {
        int i = Meta.GetOrdinal(fieldName);
        return i < data.Length ? ToClr(data[i]) : null;
    }

    public bool TryGetDynamic(string fieldName, out object value)
    {
        int i = Meta.GetOrdinal(fieldName);
        if (i < data.Length)
        {
            value = ToClr(data[i]);
            return true;
        }

        value = null;
        return false;
    }

    /// <summary>
    /// Sets the value of a field, adding the field to this record's layout when it lacks it.
    /// </summary>
    public void SetValueOrAdd(string fieldName, object value)
    {
        int i = Meta.GetOrdinal(fieldName);
        if (i == int.MaxValue)
        {
            Meta = CloneMeta(Meta);
            Meta.Add(fieldName, null, DbFieldType.Unknown);
            i = Meta.GetOrdinal(fieldName);
        }

        if (i >= data.Length)
        {
            Array.Resize(ref data, Meta.FieldCount);
        }

        data[i] = value;
        if (RowState == DataRowState.Unchanged)
        {
            RowState = DataRowState.Modified;
        }
    }

    private MetaRecord CloneMeta(MetaRecord meta)
    {
        if (ReferenceEquals(meta, Empty.Meta) || ReferenceEquals(meta, Unread.Meta))
        {
            return new MetaRecord();
        }

        return meta;
    }

    private static object ToClr(object value) => value is DBNull ? null : value;

    public virtual long? GetValueLong(string fieldName) => GetValue(fieldName) is object v ? System.Convert.ToInt64(v) : null;

    public virtual double? GetValueDouble(string fieldName) => GetValue(fieldName) is object v ? System.Convert.ToDouble(v) : null;

    public virtual string GetValueString(string fieldName) => GetValue(fieldName)?.ToString();

    public virtual string GetValueMemo(string fieldName) => GetValue(fieldName)?.ToString();

    public virtual short? GetValueShortInt(string fieldName) => GetValue(fieldName) is object v ? System.Convert.ToInt16(v) : null;

    public virtual int? GetValueInteger(string fieldName) => GetValue(fieldName) is object v ? System.Convert.ToInt32(v) : null;

    public virtual bool? GetValueLogical(string fieldName) => GetValue(fieldName) is object v ? System.Convert.ToBoolean(v) : null;

    public virtual Date? GetValueDate(string fieldName)
    {
        switch (GetValue(fieldName))
        {
            case Date d: return d;
            case DateTime dt: return (Date)dt;
            default: return null;
        }
    }

    public virtual DateTime? GetValueTimeStamp(string fieldName)
    {
        switch (GetValue(fieldName))
        {
            case DateTime dt: return dt;
            case Date d: return d;
            default: return null;
        }
    }

    public virtual DateTime? GetValueModTime(string fieldName) => GetValueTimeStamp(fieldName);

    public virtual long? GetValueRowVersion(string fieldName) => GetValueLong(fieldName);
}
