using Pelvirel.Data.Entities.Metadata;
using System;
using System.Data;
using System.Globalization;
using System.Reflection;

namespace Pelvirel.Data.Common;

/// <summary>
/// Wrapper around <see cref="System.Convert"/>.
/// </summary>
public static class Convert
{
    /// <summary>
    /// Only the exact string "true" gives true. Any other non-empty string gives false, and null or
    /// empty gives null. Other source types go through System.Convert.ToBoolean.
    /// </summary>
    private static bool? ToBoolean(DbFieldType sourceType, object val)
    {
        switch (sourceType)
        {
            case DbFieldType.String:
                var s = (string)val;
                if (!string.IsNullOrEmpty(s))
                    return s == "true";
                else
                    return null;
        }
        return System.Convert.ToBoolean(val);
    }

    /// <summary>
    /// Only integer and string sources convert; any other source type gives null.
    /// </summary>
    private static double? ToDouble(DbFieldType sourceType, object val)
    {
        switch (sourceType)
        {
            case DbFieldType.Integer:
                return System.Convert.ToDouble(val);
            case DbFieldType.Long:
                return System.Convert.ToDouble(val);
            case DbFieldType.ShortInt:
                return System.Convert.ToDouble(val);
            case DbFieldType.String:
                var s = (string)val;
                // Text is parsed as decimal with the invariant culture, so '.' is the decimal
                // point. Exponent notation or other malformed text throws instead of giving null.
                if (!string.IsNullOrWhiteSpace(s))
                    return System.Convert.ToDouble(decimal.Parse(s, CultureInfo.InvariantCulture));
                else
                    return null;
        }
        return null;
    }

    /// <summary>
    /// val must be boxed as exactly the type that sourceType names, or the unboxing casts throw
    /// InvalidCastException. Doubles are floored, so -2.5 gives -3. Other sources are parsed from
    /// ToString and give null when that fails.
    /// </summary>
    private static int? ToInteger(DbFieldType sourceType, object val)
    {
        switch (sourceType)
        {
            case DbFieldType.ShortInt:
                return (short)val;
            case DbFieldType.Long:
                // Convert.ToInt32 throws OverflowException outside the int range.
                return System.Convert.ToInt32((long)val);
            case DbFieldType.Double:
                return (int)Math.Floor((double)val);
        }
        if (!int.TryParse(val.ToString(), out int n))
            return null;
        return n;
    }

    private static long? ToLong(DbFieldType sourceType, object val)
    {
        switch (sourceType)
        {
            case DbFieldType.ShortInt:
                return (long)(short)val;
            case DbFieldType.Long:
                return System.Convert.ToInt64((long)val);
            case DbFieldType.Double:
                return (long)Math.Floor((double)val);
        }
        if (!long.TryParse(val.ToString(), out long n))
            return null;
        return n;
    }

    private static short? ToShort(DbFieldType sourceType, object val)
    {
        switch (sourceType)
        {
            case DbFieldType.ShortInt:
                return (short)val;
            case DbFieldType.Integer:
                // In the default unchecked context this narrows without a range check, so 70000
                // becomes 4464. A Long outside the short range throws OverflowException instead.
                return (short)(int)val;
            case DbFieldType.Long:
                return System.Convert.ToInt16((long)val);
            case DbFieldType.Double:
                return (short)Math.Floor((double)val);
        }
        if (!short.TryParse(val.ToString(), out short n))
            return null;
        return n;
    }

    /// <summary>
    /// Only strings in exactly the "yyyy-MM-dd HH:mm:ss" form convert; fractional seconds or a 'T'
    /// separator give null. The result has DateTimeKind.Local.
    /// </summary>
    private static DateTime? ToDateTime(DbFieldType sourceType, object val)
    {
        switch (sourceType)
        {
            case DbFieldType.String:
                if (!DateTime.TryParseExact((string)val, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out var dt))
                    return null;
                return dt;
        }
        return null;
    }

    private static DateTime? ToDate(DbFieldType sourceType, object val)
    {
        switch (sourceType)
        {
            case DbFieldType.String:
                if (!DateTime.TryParseExact((string)val, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out var dt))
                    return null;
                return dt;
        }
        return null;
    }

    /// <summary>
    /// Hours must be 00 to 23 and fractional seconds are rejected; anything else gives null.
    /// </summary>
    private static TimeSpan? ToTime(DbFieldType sourceType, object val)
    {
        switch (sourceType)
        {
            case DbFieldType.String:
                if (!TimeSpan.TryParseExact((string)val, @"hh\:mm\:ss", CultureInfo.InvariantCulture, TimeSpanStyles.None , out var ts))
                    return null;
                return ts;
        }
        return null;
    }

    /// <summary>
    /// Truncates a value to its type, so that it can be stored in the model's database fields
    /// </summary>
    public static object To(DbFieldType sourceType, object val, DbFieldType destinationType)
    {
        // Equal types return val unchanged, null included. A null val, an unsupported destination
        // such as ModTime or Unknown, or a failed conversion gives null. Memo and String take
        // val.ToString().
        object? result = sourceType == destinationType ? val : null;
        if (result == null && val != null) {
            switch (destinationType) {
                case DbFieldType.Integer:
                    var ni = ToInteger(sourceType, val);
                    result = ni.HasValue ? ni.Value : null;
                    break;
                case DbFieldType.TimeStamp:
                    var ndt = ToDateTime(sourceType, val);
                    result = ndt.HasValue ? ndt.Value : null;
                    break;
                case DbFieldType.Date:
                    var nd = ToDate(sourceType, val);
                    result = nd.HasValue ? nd.Value : null;
                    break;
                case DbFieldType.Double:
                    var nf = ToDouble(sourceType, val);
                    result = nf.HasValue ? nf.Value : null;
                    break;
                case DbFieldType.Logical:
                    var nb = ToBoolean(sourceType, val);
                    result = nb.HasValue ? nb.Value : null;
                    break;
                case DbFieldType.Long:
                    var nl = ToLong(sourceType, val);
                    result = nl.HasValue ? nl.Value : null;
                    break;
                case DbFieldType.Memo:
                    result = val.ToString();
                    break;
                case DbFieldType.ShortInt:
                    var ns = ToShort(sourceType, val);
                    result = ns.HasValue ? ns.Value : null;
                    break;
                case DbFieldType.String:
                    result = val.ToString();
                    break;
                case DbFieldType.Time:
                    var t = ToTime(sourceType, val);
                    result = t.HasValue ? t.Value : null;
                    break;
                case DbFieldType.Guid:
                    result = Guid.TryParse(val.ToString(), out var g) ? g : null;
                    break;
            }
        }
        return result;
    }

    internal static DbFieldType ToDbFieldType(this Property property) => ToDbFieldType(property.PropertyInfo);
    /// <summary>
    /// Nullable property types such as int? have TypeCode.Object and map to Unknown. Decimal is
    /// reported as Double here.
    /// </summary>
    internal static DbFieldType ToDbFieldType(PropertyInfo property)
    {
        var type = property.PropertyType;
        switch (Type.GetTypeCode(type))
        {
            case TypeCode.Boolean: return DbFieldType.Logical;
            case TypeCode.DateTime: return DbFieldType.TimeStamp;
            case TypeCode.Decimal: return DbFieldType.Double;
            case TypeCode.Double: return DbFieldType.Double;
            case TypeCode.Int16: return DbFieldType.ShortInt;
            case TypeCode.Int32: return DbFieldType.Integer;
            case TypeCode.Int64: return DbFieldType.Long;
            case TypeCode.String: return DbFieldType.String;
        }
        if (type == typeof(Date))
            return DbFieldType.Date;
        return DbFieldType.Unknown;
    }

    internal static DbType ToDbType(Property property) => ToDbType(property.PropertyInfo.PropertyType);
    /// <summary>
    /// Unlike ToDbFieldType, decimal keeps DbType.Decimal.
    /// </summary>
    internal static DbType ToDbType(this Type type)
    {
        switch (Type.GetTypeCode(type))
        {
            case TypeCode.Boolean: return DbType.Boolean;
            case TypeCode.DateTime: return DbType.DateTime;
            case TypeCode.Decimal: return DbType.Decimal;
            case TypeCode.Double: return DbType.Double;
            case TypeCode.Int16: return DbType.Int16;
            case TypeCode.Int32: return DbType.Int32;
            case TypeCode.Int64: return DbType.Int64;
            case TypeCode.String: return DbType.String;
        }
        if (type == typeof(Date))
            return DbType.Date;
        return DbType.Object;
    }

    /// <summary>
    /// Renders val as SQL literal text. val must be boxed as the type its case casts to; a decimal
    /// under Double, for example, throws InvalidCastException.
    /// </summary>
    public static object ToSqlValue(DbFieldType sourceType, object val)
    {
        switch (sourceType)
        {
            case DbFieldType.Date:
                DateTime v = val is Date ? (DateTime)(Date)val : (DateTime)val;
                // Month and day are not zero-padded: month 3 is written as 3, not 03.
                return $"'{v.Year}-{v.Month}-{v.Day}'";
            case DbFieldType.TimeStamp:
            case DbFieldType.ModTime:
                v = (DateTime)val;
                return $"'{v.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture)}'";
            case DbFieldType.Double:
                return ((double)val).ToString(CultureInfo.InvariantCulture);
            case DbFieldType.Integer:
            case DbFieldType.ShortInt:
            case DbFieldType.Long:
                return val.ToString();
            case DbFieldType.Logical:
                return ((bool)val) ? "true" : "false";
            case DbFieldType.String:
            case DbFieldType.Memo:
                // Single quotes are doubled to stay inside the literal. Trailing whitespace is
                // trimmed and leading whitespace kept.
                return "'" + val.ToString().Replace("'", "''").TrimEnd() + "'";
            case DbFieldType.Time:
                var ts = (TimeSpan)val;
                // hh is only the hours component, so days are dropped: 1 day 2 hours is written as
                // '02:00:00.000'.
                return $"'{ts.ToString(@"hh\:mm\:ss\.fff")}'";
        }
        throw new Exception($"DbFieldType {sourceType} is vergeten.");
    }

    /// <summary>
    /// Time, ModTime and Unknown give null. Date maps to DateOnly here.
    /// </summary>
    public static Type? ToType(DbFieldType sourceType)
    {
        switch (sourceType)
        {
            case DbFieldType.String: return typeof(string);
            case DbFieldType.Logical: return typeof(bool);
            case DbFieldType.Integer: return typeof(int);
            case DbFieldType.Double: return typeof(double);
#if NET6_0_OR_GREATER
            case DbFieldType.Date: return typeof(DateOnly);
#else
            case DbFieldType.Date: return typeof(DateTime);
#endif
            case DbFieldType.TimeStamp: return typeof(DateTime);
            case DbFieldType.ShortInt: return typeof(short);
            case DbFieldType.Memo: return typeof(string);
            case DbFieldType.Long: return typeof(long);
        }
        return null;
    }
}
