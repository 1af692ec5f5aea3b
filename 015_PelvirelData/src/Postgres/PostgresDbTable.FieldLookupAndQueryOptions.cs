using Pelvirel.Data.Meta;

namespace Pelvirel.Data.Postgres;

public abstract partial class PostgresDbTable
{
    /// <summary>
    /// The field of this table by name, or null.
    /// </summary>
    protected Field GetFieldFromName(string name) => table?.GetField(name);
}

public abstract partial class PostgresDbQueryTable
{
    /// <summary>
    /// The flag the opener passes to OpenQueryTable/OpenRawQueryTable (DbFactory stores it); the
    /// table itself does not act on it.
    /// </summary>
    public bool HasDedicatedConnection { get; set; }

    /// <summary>
    /// Record numbers of the result are row numbers added by the query.
    /// </summary>
    public bool RecNoIsPKey { get; set; }

    protected bool _includeTextFieldLengths;

    /// <summary>
    /// Runs on this thread's connection, a temporary one when the table's is busy elsewhere.
    /// </summary>
    protected void CheckOwnTempConnection() => CheckThreadsafeConnection();
}

/// <summary>
/// Values of updated fields as written: string values without trailing spaces.
/// </summary>
internal static class UpdatedFieldsExtensions
{
    public static IEnumerable<KeyValuePair<string, object>> TrimEndedValues(this IEnumerable<KeyValuePair<string, object>> fields)
    {
        return fields.Select(kv => kv.Value is string s ? new KeyValuePair<string, object>(kv.Key, s.TrimEnd()) : kv);
    }
}
