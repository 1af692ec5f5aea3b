using System.Globalization;
using Pelvirel.Data.Common;

namespace Pelvirel;

/// <summary>
/// Case-insensitive string tests and key text conversion used throughout the data layer.
/// </summary>
public static class StringExtensions
{
    public static bool EqualsCI(this string a, string b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);

    public static bool ContainsCI(this string s, string value) => s != null && value != null && s.IndexOf(value, StringComparison.OrdinalIgnoreCase) >= 0;

    /// <summary>
    /// Reads key text (as stored in a string index key) as a value of the numeric field type;
    /// blank text gives null.
    /// </summary>
    public static object ToNumeric(this string s, DbFieldType type)
    {
        s = s?.Trim();
        if (string.IsNullOrEmpty(s))
        {
            return null;
        }

        switch (type)
        {
            case DbFieldType.ShortInt:
                return short.Parse(s, CultureInfo.InvariantCulture);
            case DbFieldType.Integer:
            case DbFieldType.AutoInc:
                return int.Parse(s, CultureInfo.InvariantCulture);
            case DbFieldType.Long:
                return long.Parse(s, CultureInfo.InvariantCulture);
            case DbFieldType.Numeric:
            case DbFieldType.Money:
                return decimal.Parse(s, CultureInfo.InvariantCulture);
            default:
                return double.Parse(s, CultureInfo.InvariantCulture);
        }
    }
}
