using System.Collections.Generic;
using Pelvirel.Framework.Core.Legacy;

namespace System;

/// <summary>
/// The legacy string helpers as extension methods. They live in namespace System so that every
/// file with "using System;" has them.
/// </summary>
public static class SystemExtensions2
{
    /// <summary>
    /// string.Format in the current culture: "{0} regels".F(count).
    /// </summary>
    public static string F(this string format, params object[] args) => StringExt.F(format, args);

    /// <summary>
    /// The same as F.
    /// </summary>
    public static string fmt(this string format, params object[] args) => StringExt.F(format, args);

    /// <summary>
    /// True when value equals one of the values (default equality).
    /// </summary>
    public static bool IsIn<T>(this T value, params T[] values)
    {
        if (values == null)
            return false;
        var comparer = EqualityComparer<T>.Default;
        foreach (var item in values)
        {
            if (comparer.Equals(value, item))
                return true;
        }
        return false;
    }

    /// <summary>
    /// True when value is not a T (null is no T).
    /// </summary>
    public static bool IsNot<T>(this object value) => !(value is T);

    /// <summary>
    /// The value, or the alternative when the value is null or the default of its type (0 for
    /// numbers).
    /// </summary>
    public static T IIFNull<T>(this T value, Func<T> alternative)
    {
        return EqualityComparer<T>.Default.Equals(value, default(T)) ? alternative() : value;
    }

    public static bool IsSet(this string value) => FString.IsSet(value);

    public static bool TrimIsSet(this string value) => FString.TrimIsSet(value);

    public static int ToInt(this string value) => FString.ToInt(value);

    public static long ToLong(this string value) => FString.ToLong(value);

    public static double ToDouble(this string value) => FString.ToDouble(value);

    public static short ToShort(this string value) => unchecked((short)FString.ToLong(value));

    /// <summary>
    /// The date in the given format (invariant culture); text that does not match gives
    /// DateTime.MinValue.
    /// </summary>
    public static DateTime ToDateTime(this string value, string format)
    {
        return DateTime.TryParseExact((value ?? "").Trim(), format, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var result)
            ? result
            : DateTime.MinValue;
    }

    /// <summary>
    /// A date and time as users type it (see FDate.ParseDateTimeAdvancedNullable); unreadable
    /// text gives DateTime.MinValue.
    /// </summary>
    public static DateTime ParseDateTimeAdvanced(this string value) => FDate.ParseDateTimeAdvancedNullable(value) ?? DateTime.MinValue;

    public static string SubStr(this string value, int start) => FString.SubStr(value, start);

    public static string SubStr(this string value, int start, int length) => FString.SubStr(value, start, length);

    public static string AddBackSlash(this string path) => FString.AddSlash(path);

    public static string ConcatSeperated(this string[] values, string separator) => FString.ConcatSeperated(values, separator);

    public static FString.StringEncoding GetStringEncoding(this string value) => FString.GetStringEncoding(value);

    public static string ToHexadecimalString(this byte[] bytes) => Pelvirel.HexaString.ToHexadecimalString(bytes);
}
