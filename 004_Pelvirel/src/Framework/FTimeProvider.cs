namespace Pelvirel.Framework;

/// <summary>
/// The clock the licensing code reads: the current time and today's date, both in UTC.
/// </summary>
public static class FTimeProvider
{
    public static DateTime UtcNow => DateTime.UtcNow;

    public static DateOnly TodayUtc => DateOnly.FromDateTime(UtcNow);
}
