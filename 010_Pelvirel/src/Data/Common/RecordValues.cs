using System;

namespace Pelvirel.Data.Common;

/// <summary>
/// Base of the record views the managed ADT and DBF tables hand out: a subclass gives the values by
/// field name and the record's key; the typed getters convert what GetValue returns, and give null
/// for an absent value.
/// </summary>
public abstract class RecordValues : IRecordValues
{
    public abstract object this[string fieldName] { get; }

    public abstract int PKey { get; }

    public abstract object GetValue(string fieldName);

    public virtual long? GetValueLong(string fieldName) => GetValue(fieldName) is object v and not DBNull ? System.Convert.ToInt64(v) : null;

    public virtual double? GetValueDouble(string fieldName) => GetValue(fieldName) is object v and not DBNull ? System.Convert.ToDouble(v) : null;

    public virtual string GetValueString(string fieldName) => GetValue(fieldName) is object v and not DBNull ? v.ToString() : null;

    public virtual string GetValueMemo(string fieldName) => GetValueString(fieldName);

    public virtual short? GetValueShortInt(string fieldName) => GetValue(fieldName) is object v and not DBNull ? System.Convert.ToInt16(v) : null;

    public virtual int? GetValueInteger(string fieldName) => GetValue(fieldName) is object v and not DBNull ? System.Convert.ToInt32(v) : null;

    public virtual bool? GetValueLogical(string fieldName) => GetValue(fieldName) is object v and not DBNull ? System.Convert.ToBoolean(v) : null;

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
