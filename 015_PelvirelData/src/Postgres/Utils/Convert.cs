/*
 * Maps the library's field types to Npgsql parameter types and brings parameter values into the
 * CLR types Npgsql writes for them. ToNpgsqlDbType chooses the parameter type, and ToPostgresValue
 * converts a value to match that type. The second Convert only forwards its calls, and it also
 * exposes the two System.Convert calls that the nearer name would otherwise hide.
 */
using Npgsql;
using NpgsqlTypes;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Postgres.Utils
{

/// <summary>
/// The PostgreSQL parameter type of a field type, and a value in the form Npgsql sends for it.
/// </summary>
internal static class Convert
{
    public static NpgsqlDbType ToNpgsqlDbType(DbFieldType type)
    {
        switch (type)
        {
            case DbFieldType.Logical: return NpgsqlDbType.Boolean;
            case DbFieldType.ShortInt: return NpgsqlDbType.Smallint;
            // Several field types share one parameter type: AutoInc is sent as a plain integer and
            // RowVersion as a bigint.
            case DbFieldType.Integer: case DbFieldType.AutoInc: return NpgsqlDbType.Integer;
            case DbFieldType.Long: case DbFieldType.RowVersion: return NpgsqlDbType.Bigint;
            case DbFieldType.Double: case DbFieldType.CurDouble: return NpgsqlDbType.Double;
            case DbFieldType.Numeric: case DbFieldType.Money: return NpgsqlDbType.Numeric;
            case DbFieldType.Date: return NpgsqlDbType.Date;
            case DbFieldType.Time: return NpgsqlDbType.Time;
            case DbFieldType.TimeStamp: case DbFieldType.ModTime: return NpgsqlDbType.Timestamp;
            case DbFieldType.TimeStampTz: case DbFieldType.ModTimeTz: return NpgsqlDbType.TimestampTz;
            case DbFieldType.TimeInterval: return NpgsqlDbType.Interval;
            case DbFieldType.Guid: return NpgsqlDbType.Uuid;
            case DbFieldType.Binary: case DbFieldType.Image: case DbFieldType.Raw: return NpgsqlDbType.Bytea;
            case DbFieldType.Jsonb: return NpgsqlDbType.Jsonb;
            case DbFieldType.Json: return NpgsqlDbType.Json;
            case DbFieldType.LTree: return NpgsqlDbType.LTree;
            // The Array flag is OR'd with the element type, which gives an integer[] parameter.
            case DbFieldType.ArrayInteger: return NpgsqlDbType.Array | NpgsqlDbType.Integer;
            // Any field type not listed above is sent as text.
            default: return NpgsqlDbType.Text;
        }
    }

    /// <summary>
    /// null becomes DBNull; dates, times, seek strings and numbers are brought to the CLR type
    /// Npgsql writes for the parameter type.
    /// </summary>
    public static object ToPostgresValue(NpgsqlDbType type, object value)
    {
        // The first switch unwraps the library's own value types before the type switch runs; null
        // and DBNull return at once, so the type switch never sees them.
        switch (value)
        {
            case null:
                return DBNull.Value;
            case DBNull:
                return value;
            case SeekString s:
                value = s.Value;
                break;
            case Date d:
                // The Date and Time casts rely on explicit conversions defined on those types.
                value = (DateTime)d;
                break;
            case Time t:
                value = (TimeSpan)t;
                break;
        }

        // System.Convert throws on values it cannot convert, e.g. "abc" as Integer gives a
        // FormatException and 70000 as Smallint gives an OverflowException.
        switch (type)
        {
            case NpgsqlDbType.Smallint: return System.Convert.ToInt16(value);
            case NpgsqlDbType.Integer: return System.Convert.ToInt32(value);
            case NpgsqlDbType.Bigint: return System.Convert.ToInt64(value);
            case NpgsqlDbType.Double: return System.Convert.ToDouble(value);
            case NpgsqlDbType.Numeric: return System.Convert.ToDecimal(value);
            case NpgsqlDbType.Boolean: return System.Convert.ToBoolean(value);
            // A value that is not a string is formatted with the invariant culture, so 1.5 becomes
            // "1.5" whatever the machine's culture.
            case NpgsqlDbType.Text: return value is string ? value : System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
            case NpgsqlDbType.Date:
                // The time part of a DateTime is dropped, so 14:30 on a day becomes midnight of
                // that day; any other value passes unchanged.
                return value is DateTime dt ? dt.Date : value;
            case NpgsqlDbType.Time:
                // A DateTime keeps only its time of day, while a TimeSpan (such as one unwrapped
                // from a Time) passes unchanged.
                return value is DateTime tdt ? tdt.TimeOfDay : value;
            default:
                // Timestamps, uuids, bytea, json, ltree and arrays pass through as given.
                return value;
        }
    }
}

}

/// <summary>
/// The Convert the files of Pelvirel.Data.Postgres name: the PostgreSQL conversions of
/// Utils.Convert, and the System.Convert conversions they call (ToInt32, ToString).
/// </summary>
namespace Pelvirel.Data.Postgres
{
    internal static class Convert
    {
        public static NpgsqlDbType ToNpgsqlDbType(DbFieldType type) => Utils.Convert.ToNpgsqlDbType(type);

        public static object ToPostgresValue(NpgsqlDbType type, object value) => Utils.Convert.ToPostgresValue(type, value);

        public static int ToInt32(object value) => System.Convert.ToInt32(value);

        public static string ToString(object value, IFormatProvider provider) => System.Convert.ToString(value, provider);
    }
}
