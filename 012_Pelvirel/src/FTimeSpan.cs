/*
 * Reads a time typed by a user into a TimeSpan: an optional leading minus, then either a run of
 * digits split from the right or up to three parts separated by ':' or '.'.
 */
using System;
using System.Globalization;

namespace Pelvirel;

public static class FTimeSpan
{
    /// <summary>
    /// Reads a time as users type it: "h", "hh", "hmm", "hhmm", "hhmmss" (digits only), or parts
    /// split by ':' or '.' (hours, minutes, seconds). Empty text is zero; anything else throws a
    /// FormatException.
    /// </summary>
    public static TimeSpan ParseTimeSpanAdvanced(string value)
    {
        if (string.IsNullOrWhiteSpace(value))
            return TimeSpan.Zero;
        value = value.Trim();
        // The minus is stripped here and applied by Negate at the end, so "-130" gives minus 1:30.
        bool negative = value.StartsWith("-");
        if (negative)
            value = value.Substring(1);
        int hours, minutes = 0, seconds = 0;
        string[] parts = value.Split(':', '.');
        if (parts.Length == 1)
        {
            if (!IsDigits(value))
                throw new FormatException("No time: " + value);
            // The rightmost two digits are minutes (with three or four digits) or seconds (with
            // five or six), and hours come in front: "930" gives 9:30, "123045" gives 12:30:45.
            switch (value.Length)
            {
                case 1:
                case 2:
                    hours = int.Parse(value, CultureInfo.InvariantCulture);
                    break;
                case 3:
                case 4:
                    hours = int.Parse(value.Substring(0, value.Length - 2), CultureInfo.InvariantCulture);
                    minutes = int.Parse(value.Substring(value.Length - 2), CultureInfo.InvariantCulture);
                    break;
                case 5:
                case 6:
                    hours = int.Parse(value.Substring(0, value.Length - 4), CultureInfo.InvariantCulture);
                    minutes = int.Parse(value.Substring(value.Length - 4, 2), CultureInfo.InvariantCulture);
                    seconds = int.Parse(value.Substring(value.Length - 2), CultureInfo.InvariantCulture);
                    break;
                default:
                    throw new FormatException("No time: " + value);
            }
        }
        else if (parts.Length <= 3)
        {
            foreach (var part in parts)
            {
                // An empty part, as in "12:" or "1::2", throws instead of counting as zero.
                if (part.Length == 0 || !IsDigits(part))
                    throw new FormatException("No time: " + value);
            }
            hours = int.Parse(parts[0], CultureInfo.InvariantCulture);
            minutes = int.Parse(parts[1], CultureInfo.InvariantCulture);
            if (parts.Length == 3)
                seconds = int.Parse(parts[2], CultureInfo.InvariantCulture);
        }
        else
        {
            throw new FormatException("No time: " + value);
        }
        // Hours have no upper bound, so "30:15" gives 1.06:15:00, but "960" and "9:75" throw
        // because their minutes are above 59.
        if (minutes > 59 || seconds > 59)
            throw new FormatException("No time: " + value);
        var result = new TimeSpan(hours, minutes, seconds);
        return negative ? result.Negate() : result;
    }

    /// <summary>
    /// Only ASCII '0' to '9' pass, so int.Parse sees plain digits; an empty string also passes,
    /// which is why the parts are checked for length first.
    /// </summary>
    private static bool IsDigits(string value)
    {
        foreach (var c in value)
        {
            if (c < '0' || c > '9')
                return false;
        }
        return true;
    }
}
