/*
 * Turns a flat array of alternating names and values into a case-insensitive lookup, so seek
 * arguments can be read like a record's fields. Each typed getter goes through GetValue, which
 * gives null for a null or missing name. The getter then converts with System.Convert or a type
 * switch.
 */
namespace Pelvirel.Data.Common;

/// <summary>
/// Seek arguments given as name/value pairs ({"NAME", value, …}) read as record values.
/// </summary>
public class ObjectArrayFieldValues : IRecordValues
{
    private readonly Dictionary<string, object> values = new(StringComparer.OrdinalIgnoreCase);

    public ObjectArrayFieldValues(object[] args)
    {
        // Steps two at a time and stops before an unpaired last element, so {"A", 1, "B"} gives
        // one value and ValueCount 1.
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            // A null name becomes the empty key. A repeated name, in any case, replaces the
            // earlier value but still counts, so {"A", 1, "a", 2} leaves A→2 with ValueCount 2.
            values[args[i]?.ToString() ?? ""] = args[i + 1];
            ValueCount++;
        }
    }

    /// <summary>
    /// The number of values given.
    /// </summary>
    public int ValueCount { get; }

    public object this[string fieldName] => GetValue(fieldName);

    public object GetValue(string fieldName) => fieldName != null && values.TryGetValue(fieldName, out var v) ? v : null;

    public int PKey => 0;

    public long? GetValueLong(string fieldName) => GetValue(fieldName) is object v ? System.Convert.ToInt64(v) : null;

    public double? GetValueDouble(string fieldName) => GetValue(fieldName) is object v ? System.Convert.ToDouble(v) : null;

    public string GetValueString(string fieldName) => GetValue(fieldName) is SeekString s ? s.Value : GetValue(fieldName)?.ToString();

    public string GetValueMemo(string fieldName) => GetValueString(fieldName);

    public short? GetValueShortInt(string fieldName) => GetValue(fieldName) is object v ? System.Convert.ToInt16(v) : null;

    public int? GetValueInteger(string fieldName) => GetValue(fieldName) is object v ? System.Convert.ToInt32(v) : null;

    public bool? GetValueLogical(string fieldName) => GetValue(fieldName) is object v ? System.Convert.ToBoolean(v) : null;

    public Date? GetValueDate(string fieldName) => GetValue(fieldName) switch { Date d => d, DateTime dt => (Date)dt, _ => null };

    public DateTime? GetValueTimeStamp(string fieldName) => GetValue(fieldName) switch { DateTime dt => dt, Date d => d, _ => null };

    public DateTime? GetValueModTime(string fieldName) => GetValueTimeStamp(fieldName);

    public long? GetValueRowVersion(string fieldName) => GetValueLong(fieldName);
}
