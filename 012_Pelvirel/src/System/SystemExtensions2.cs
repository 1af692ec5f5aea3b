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

    public static bool IsSet(this string value) => FString.IsSet(value);

    public static bool TrimIsSet(this string value) => FString.TrimIsSet(value);

    public static int ToInt(this string value) => FString.ToInt(value);

    public static long ToLong(this string value) => FString.ToLong(value);

    public static double ToDouble(this string value) => FString.ToDouble(value);

    public static string SubStr(this string value, int start) => FString.SubStr(value, start);

    public static string SubStr(this string value, int start, int length) => FString.SubStr(value, start, length);

    public static string AddBackSlash(this string path) => FString.AddSlash(path);

    public static string ConcatSeperated(this string[] values, string separator) => FString.ConcatSeperated(values, separator);

    public static FString.StringEncoding GetStringEncoding(this string value) => FString.GetStringEncoding(value);

    public static string ToHexadecimalString(this byte[] bytes) => Pelvirel.HexaString.ToHexadecimalString(bytes);
}
