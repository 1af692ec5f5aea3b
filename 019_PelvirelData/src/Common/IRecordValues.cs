/*
 * Declares read access to one record's field values by field name. The indexer and GetValue return
 * an untyped object, and each typed getter returns a nullable result for its field type.
 */
namespace Pelvirel.Data.Common;

public interface IRecordValues
{
    public object? this[string fieldName] { get; }

    public object? GetValue(string fieldName);
    /// <summary>
    /// PKey is the only member here that takes no field name, and its int is not nullable.
    /// </summary>
    public int PKey { get; }
    public long? GetValueLong(string fieldName);
    public double? GetValueDouble(string fieldName);
    public string? GetValueString(string fieldName);
    public string? GetValueMemo(string fieldName);
    public short? GetValueShortInt(string fieldName);

    public int? GetValueInteger(string fieldName);

    public bool? GetValueLogical(string fieldName);

    public Date? GetValueDate(string fieldName);

    public DateTime? GetValueTimeStamp(string fieldName);

    public DateTime? GetValueModTime(string fieldName);

    public long? GetValueRowVersion(string fieldName);
}
