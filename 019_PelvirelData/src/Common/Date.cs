/*
 * Wraps a DateTime that is always held at midnight, so every constructor, the parse path and the
 * explicit cast drop any time of day. Equality, ordering, hashing and the operators all go through
 * that DateTime, so values made from different times on one day are equal. Text round-trips
 * between Parse and the ISO form ToString writes.
 */
using System.Globalization;

namespace Pelvirel.Data.Common;

/// <summary>
/// A calendar date without time of day, as the DATE fields hold it.
/// </summary>
public readonly struct Date : IEquatable<Date>, IComparable<Date>, IComparable, IFormattable
{
    /// <summary>
    /// Every constructor leaves this with no time of day; default(Date) holds DateTime.MinValue,
    /// equal to MinValue.
    /// </summary>
    private readonly DateTime value;

    public Date(DateTime dateTime)
    {
        value = dateTime.Date;
    }

    public Date(int year, int month, int day)
    {
        value = new DateTime(year, month, day);
    }

    /// <summary>
    /// Reads the text as Parse does.
    /// </summary>
    public Date(string s) : this(Parse(s).value)
    {
    }

    public static readonly Date MinValue = new Date(DateTime.MinValue);

    /// <summary>
    /// yyyyMMdd (as DTOS writes it), ISO yyyy-MM-dd, or any form DateTime reads in the invariant
    /// culture.
    /// </summary>
    public static Date Parse(string s)
    {
        // A null string stays null, fails both exact formats and makes DateTime.Parse throw.
        s = s?.Trim();
        // The exact forms are tried first, so an eight-digit string is read as year, month, day
        // and not passed to the general parser.
        if (DateTime.TryParseExact(s, new[] { "yyyyMMdd", "yyyy-MM-dd" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out var d))
        {
            return new Date(d);
        }

        // The constructor drops any time of day the general parser reads.
        return new Date(DateTime.Parse(s, CultureInfo.InvariantCulture));
    }

    public Date AddDays(int days) => new Date(value.AddDays(days));

    public static implicit operator DateTime(Date d) => d.value;

    /// <summary>
    /// Explicit because the time of day is lost.
    /// </summary>
    public static explicit operator Date(DateTime d) => new Date(d);

    public static bool operator ==(Date a, Date b) => a.value == b.value;

    public static bool operator !=(Date a, Date b) => a.value != b.value;

    public static bool operator <(Date a, Date b) => a.value < b.value;

    public static bool operator >(Date a, Date b) => a.value > b.value;

    public static bool operator <=(Date a, Date b) => a.value <= b.value;

    public static bool operator >=(Date a, Date b) => a.value >= b.value;

    public bool Equals(Date other) => value == other.value;

    public override bool Equals(object obj) => obj is Date d && Equals(d);

    public override int GetHashCode() => value.GetHashCode();

    public int CompareTo(Date other) => value.CompareTo(other.value);

    /// <summary>
    /// A non-Date argument goes to DateTime.CompareTo, so a DateTime is compared with the stored
    /// midnight value.
    /// </summary>
    public int CompareTo(object obj) => obj is Date d ? CompareTo(d) : value.CompareTo(obj);

    public string ToString(string format) => value.ToString(format, CultureInfo.InvariantCulture);

    /// <summary>
    /// A null format falls back to the ISO form ToString() writes.
    /// </summary>
    public string ToString(string format, IFormatProvider provider) => value.ToString(format ?? "yyyy-MM-dd", provider);

    public override string ToString() => value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
}
