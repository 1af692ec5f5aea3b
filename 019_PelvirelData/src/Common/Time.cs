/*
 * Wraps a TimeSpan as a time of day. It converts to TimeSpan implicitly, and from a TimeSpan or a
 * DateTime's TimeOfDay explicitly. Equality, hashing and ordering all come from the wrapped value.
 */
using System.Globalization;

namespace Pelvirel.Data.Common;

/// <summary>
/// A time of day, as the TIME fields hold it.
/// </summary>
public readonly struct Time : IEquatable<Time>, IComparable<Time>
{
    private readonly TimeSpan value;

    public Time(TimeSpan timeOfDay)
    {
        value = timeOfDay;
    }

    public static implicit operator TimeSpan(Time t) => t.value;

    public static explicit operator Time(TimeSpan t) => new Time(t);

    public static explicit operator Time(DateTime t) => new Time(t.TimeOfDay);

    public bool Equals(Time other) => value == other.value;

    public override bool Equals(object obj) => obj is Time t && Equals(t);

    public override int GetHashCode() => value.GetHashCode();

    public int CompareTo(Time other) => value.CompareTo(other.value);

    /// <summary>
    /// TimeSpan format, e.g. hh\:mm.
    /// </summary>
    public string ToString(string format) => value.ToString(format, CultureInfo.InvariantCulture);

    /// <summary>
    /// Formats with the invariant culture as hours:minutes:seconds, e.g. 9:05:03 gives 09:05:03.
    /// Any days part is not shown.
    /// </summary>
    public override string ToString() => value.ToString("hh\\:mm\\:ss", CultureInfo.InvariantCulture);
}
