using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Numerics;
using System.Text;

namespace Pelvirel.Framework.Core.Legacy;

/// <summary>
/// String helpers of the legacy code. Conversions never throw: text that is no number gives 0.
/// </summary>
public static class FString
{
    /// <summary>
    /// What a string needs when it is stored in a Windows-1252 (ANSI) field.
    /// </summary>
    public enum StringEncoding
    {
        /// <summary>Only characters below 128.</summary>
        Ascii,
        /// <summary>Characters that Windows-1252 holds.</summary>
        Ansi,
        /// <summary>Characters that only UTF-8 holds.</summary>
        HasUtf8,
    }

    public static bool IsSet(string value) => !string.IsNullOrEmpty(value);

    public static bool TrimIsSet(string value) => value != null && value.Trim().Length > 0;

    public static bool IsNullOrWhiteSpace(string value) => string.IsNullOrWhiteSpace(value);

    /// <summary>
    /// Ends a directory with a separator: a backslash, or a slash for a path written with slashes
    /// only. Null or empty stays empty.
    /// </summary>
    public static string AddSlash(string path)
    {
        if (string.IsNullOrEmpty(path))
            return path ?? "";
        if (path.EndsWith("\\") || path.EndsWith("/"))
            return path;
        return path + (path.IndexOf('/') >= 0 && path.IndexOf('\\') < 0 ? "/" : "\\");
    }

    public static int ToInt(string value) => unchecked((int)ToLong(value));

    /// <summary>
    /// An integer, or a decimal number cut off to its whole part; anything else gives 0.
    /// </summary>
    public static long ToLong(string value)
    {
        if (string.IsNullOrWhiteSpace(value))
            return 0;
        value = value.Trim();
        if (long.TryParse(value, NumberStyles.Integer, CultureInfo.CurrentCulture, out var l)
            || long.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out l))
            return l;
        var d = ToDouble(value);
        return d >= long.MinValue && d <= long.MaxValue ? (long)d : 0;
    }

    /// <summary>
    /// Parses with the current culture first, then the invariant one; anything else gives 0.
    /// </summary>
    public static double ToDouble(string value)
    {
        if (string.IsNullOrWhiteSpace(value))
            return 0;
        value = value.Trim();
        if (double.TryParse(value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out var d)
            || double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
            return d;
        return 0;
    }

    /// <summary>
    /// Parses decimal text that may not fit an int and casts it, keeping the low 32 bits.
    /// </summary>
    public static int ToIntJustCast(string value)
    {
        if (string.IsNullOrWhiteSpace(value))
            return 0;
        if (BigInteger.TryParse(value.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out var big))
            return unchecked((int)(uint)(big & uint.MaxValue));
        return ToInt(value);
    }

    /// <summary>
    /// Rewrites a number written with the digits of fromDigits into the digits of toDigits (the
    /// length of each alphabet is its base).
    /// </summary>
    public static string ToBase(string value, string fromDigits, string toDigits, bool ignoreCase)
    {
        var comparison = ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
        BigInteger number = BigInteger.Zero;
        foreach (var c in value ?? "")
        {
            int digit = fromDigits.IndexOf(c.ToString(), comparison);
            if (digit < 0)
                throw new FormatException("'" + c + "' is no digit of " + fromDigits);
            number = number * fromDigits.Length + digit;
        }
        if (number.IsZero)
            return toDigits[0].ToString();
        var sb = new StringBuilder();
        while (!number.IsZero)
        {
            sb.Insert(0, toDigits[(int)(number % toDigits.Length)]);
            number /= toDigits.Length;
        }
        return sb.ToString();
    }

    /// <summary>
    /// Part of a string from a zero-based start; start and length past the end are cut back, so
    /// this never throws. Null gives "".
    /// </summary>
    public static string SubStr(string value, int start)
    {
        if (value == null || start >= value.Length)
            return "";
        return value.Substring(Math.Max(0, start));
    }

    public static string SubStr(string value, int start, int length)
    {
        if (value == null || start >= value.Length || length <= 0)
            return "";
        start = Math.Max(0, start);
        return value.Substring(start, Math.Min(length, value.Length - start));
    }

    /// <summary>
    /// Pads with spaces or cuts to exactly length characters.
    /// </summary>
    public static string PadR(string value, int length)
    {
        value ??= "";
        return value.Length > length ? value.Substring(0, length) : value.PadRight(length);
    }

    public static string ConcatSeperated(string[] values, string separator) => string.Join(separator, values ?? new string[0]);

    public static string WriteStringArray(ArrayList values, string separator)
    {
        return string.Join(separator, (values ?? new ArrayList()).Cast<object>().Select(v => v?.ToString() ?? ""));
    }

    /// <summary>
    /// The parts of a delimited string; an empty string gives an empty list.
    /// </summary>
    public static ArrayList ReadStringArray(string value, string separator)
    {
        var result = new ArrayList();
        if (!string.IsNullOrEmpty(value))
            result.AddRange(value.Split(new[] { separator }, StringSplitOptions.None));
        return result;
    }

    /// <summary>
    /// Each item as a number; with filterEmpty, blank items are left out instead of giving 0.
    /// </summary>
    public static int[] StringArrayToIntArray(string[] values, bool filterEmpty)
    {
        return (values ?? new string[0])
            .Where(v => !filterEmpty || !string.IsNullOrWhiteSpace(v))
            .Select(ToInt)
            .ToArray();
    }

    /// <summary>
    /// How often part occurs in value, not overlapping.
    /// </summary>
    public static int Count(string value, string part)
    {
        if (string.IsNullOrEmpty(value) || string.IsNullOrEmpty(part))
            return 0;
        int count = 0;
        for (int i = value.IndexOf(part, StringComparison.Ordinal); i >= 0; i = value.IndexOf(part, i + part.Length, StringComparison.Ordinal))
            count++;
        return count;
    }

    /// <summary>
    /// The lowest position of the words in value, or -1 when one of them is missing. Empty words
    /// are skipped.
    /// </summary>
    public static int IndexOfAll(string value, string[] words, StringComparison comparison)
    {
        if (value == null)
            return -1;
        int first = int.MaxValue;
        foreach (var word in words ?? new string[0])
        {
            if (string.IsNullOrEmpty(word))
                continue;
            int index = value.IndexOf(word, comparison);
            if (index < 0)
                return -1;
            first = Math.Min(first, index);
        }
        return first == int.MaxValue ? 0 : first;
    }

    public static bool ContainsOnlyChar(string value, char c) => !string.IsNullOrEmpty(value) && value.All(x => x == c);

    /// <summary>
    /// Upper case first letter and lower case rest; with eachWord, every word so.
    /// </summary>
    public static string UpperLower(string value, bool eachWord)
    {
        if (string.IsNullOrEmpty(value))
            return value ?? "";
        if (!eachWord)
            return char.ToUpper(value[0]) + value.Substring(1).ToLower();
        var chars = value.ToLower().ToCharArray();
        for (int i = 0; i < chars.Length; i++)
        {
            if (i == 0 || char.IsWhiteSpace(chars[i - 1]))
                chars[i] = char.ToUpper(chars[i]);
        }
        return new string(chars);
    }

    /// <summary>
    /// The first value trimmed at the end, or the second so when the first is empty.
    /// </summary>
    public static string IfNullOrEmptyTrimEnd(string value, string alternative)
    {
        var trimmed = value?.TrimEnd();
        return string.IsNullOrEmpty(trimmed) ? alternative?.TrimEnd() : trimmed;
    }

    /// <summary>
    /// Text of a value as shown to a user: null and DBNull give "", a date without time gives only
    /// the date.
    /// </summary>
    public static string ObjectToCorrectString(object value)
    {
        switch (value)
        {
            case null:
            case DBNull _:
                return "";
            case string s:
                return s;
            case DateTime d:
                return d.TimeOfDay == TimeSpan.Zero ? d.ToString("dd-MM-yyyy") : d.ToString("dd-MM-yyyy HH:mm:ss");
            case IFormattable f:
                return f.ToString(null, CultureInfo.CurrentCulture);
            default:
                return value.ToString();
        }
    }

    /// <summary>
    /// The length of the text up to the end of its last line, leaving out a closing line break.
    /// </summary>
    public static int GetLastCharIndexFromLine(string value)
    {
        if (string.IsNullOrEmpty(value))
            return 0;
        return value.TrimEnd('\r', '\n').Length;
    }

    public static string RemovePortnumberFromDirectory(string path) => IO.FPath.GetPathWithoutPort(path);

    /// <summary>
    /// ASCII letters and digits only.
    /// </summary>
    public static bool CharIsNormalLetterOrDigit(char c) => (c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9');

    /// <summary>
    /// Keeps letters, digits, white space and the allowed characters.
    /// </summary>
    public static string RemoveSpecialChars(string value, string[] allowedSpecialChars)
    {
        if (string.IsNullOrEmpty(value))
            return value ?? "";
        var allowed = allowedSpecialChars ?? new string[0];
        var sb = new StringBuilder();
        foreach (var c in value)
        {
            if (char.IsLetterOrDigit(c) || char.IsWhiteSpace(c) || allowed.Any(a => a != null && a.IndexOf(c) >= 0))
                sb.Append(c);
        }
        return sb.ToString();
    }

    public static string RemoveAllNonDigits(string value) => new string((value ?? "").Where(char.IsDigit).ToArray());

    public static bool StringContainsNonDigit(string value) => (value ?? "").Any(c => !char.IsDigit(c));

    /// <summary>
    /// Whether a string fits ASCII, Windows-1252, or needs UTF-8.
    /// </summary>
    public static StringEncoding GetStringEncoding(string value)
    {
        if (string.IsNullOrEmpty(value) || value.All(c => c < 128))
            return StringEncoding.Ascii;
        var ansi = Pelvirel.Text.Encoding.Default;
        var roundTrip = ansi.GetString(ansi.GetBytes(value));
        return roundTrip == value ? StringEncoding.Ansi : StringEncoding.HasUtf8;
    }
}
