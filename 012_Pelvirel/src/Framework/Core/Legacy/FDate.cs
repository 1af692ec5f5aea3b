using System;
using System.Globalization;

namespace Pelvirel.Framework.Core.Legacy;

/// <summary>
/// Date helpers of the legacy code: Julian day numbers as the database stores them, and the
/// short date entries users type (see ParseDateAdvanced). "Today" follows the Mocking FDate clock.
/// </summary>
public static class FDate
{
    /// <summary>
    /// Custom format for date pickers.
    /// </summary>
    public const string ddMMyyyy = "dd-MM-yyyy";

    /// <summary>
    /// Julian day number of 1 January 0001 (proleptic Gregorian).
    /// </summary>
    private const int JulianDayOfMinValue = 1721426;

    /// <summary>
    /// The date of a Julian day number; numbers before 1 January 0001 (0 is the empty date) give
    /// DateTime.MinValue.
    /// </summary>
    public static DateTime FromJulianDate(int julianDay)
    {
        if (julianDay <= JulianDayOfMinValue)
            return DateTime.MinValue;
        return DateTime.MinValue.AddDays(julianDay - JulianDayOfMinValue);
    }

    public static DateTime MyToday() => Mocking.FDate.Now.Date;

    public static DateTime MyTodayTime() => Mocking.FDate.Now;

    /// <summary>
    /// A date from user text, or null for empty or unreadable text.
    /// </summary>
    public static DateTime? ParseNullableDate(string value) => ParseDateAdvanced(value);

    /// <summary>
    /// A date and time from user text (date part, a space, then the time), or null.
    /// </summary>
    public static DateTime? ParseNullableTimestamp(string value) => ParseDateTimeAdvancedNullable(value);

    /// <summary>
    /// A time of day from user text, or null for empty or unreadable text.
    /// </summary>
    public static TimeSpan? ParseNullableTime(string value)
    {
        if (string.IsNullOrWhiteSpace(value))
            return null;
        try
        {
            return Pelvirel.FTimeSpan.ParseTimeSpanAdvanced(value);
        }
        catch (FormatException)
        {
            return null;
        }
        catch (OverflowException)
        {
            return null;
        }
    }

    public static DateTime? ParseDateTimeAdvancedNullable(string value)
    {
        if (string.IsNullOrWhiteSpace(value))
            return null;
        value = value.Trim();
        if (DateTime.TryParse(value, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out var full)
            || DateTime.TryParseExact(value, new[] { "dd-MM-yyyy HH:mm:ss", "dd-MM-yyyy HH:mm", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-dd HH:mm:ss.FFFFFFF" },
                CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out full))
            return full;
        int space = value.IndexOf(' ');
        var date = ParseDateAdvanced(space < 0 ? value : value.Substring(0, space));
        if (date == null || space < 0)
            return date;
        var time = ParseNullableTime(value.Substring(space + 1));
        return time == null ? null : date.Value.Add(time.Value);
    }

    /// <summary>
    /// Reads "+n"/"-n" (days from today), digits only as d, dd, ddMM, ddMMyy or ddMMyyyy (missing
    /// month and year from today), or a date in the current or invariant culture.
    /// </summary>
    private static DateTime? ParseDateAdvanced(string value)
    {
        if (string.IsNullOrWhiteSpace(value))
            return null;
        value = value.Trim();
        var today = MyToday();
        if ((value[0] == '+' || value[0] == '-') && int.TryParse(value.Substring(1), NumberStyles.None, CultureInfo.InvariantCulture, out var days))
            return today.AddDays(value[0] == '+' ? days : -days);
        bool digitsOnly = true;
        foreach (var c in value)
            digitsOnly &= c >= '0' && c <= '9';
        if (digitsOnly)
        {
            int day, month = today.Month, year = today.Year;
            switch (value.Length)
            {
                case 1:
                case 2:
                    day = int.Parse(value);
                    break;
                case 4:
                    day = int.Parse(value.Substring(0, 2));
                    month = int.Parse(value.Substring(2, 2));
                    break;
                case 6:
                    day = int.Parse(value.Substring(0, 2));
                    month = int.Parse(value.Substring(2, 2));
                    year = CultureInfo.CurrentCulture.Calendar.ToFourDigitYear(int.Parse(value.Substring(4, 2)));
                    break;
                case 8:
                    day = int.Parse(value.Substring(0, 2));
                    month = int.Parse(value.Substring(2, 2));
                    year = int.Parse(value.Substring(4, 4));
                    break;
                default:
                    return null;
            }
            if (year < 1 || month < 1 || month > 12 || day < 1 || day > DateTime.DaysInMonth(year, month))
                return null;
            return new DateTime(year, month, day);
        }
        if (DateTime.TryParse(value, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out var parsed)
            || DateTime.TryParseExact(value, new[] { "d-M-yyyy", "d-M-yy", "yyyy-MM-dd", "d/M/yyyy" }, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out parsed))
            return parsed.Date;
        return null;
    }
}
