namespace Pelvirel.Data.Postgres.Converters;

/// <summary>
/// The binary form of PostgreSQL timestamps: microseconds since 2000-01-01 00:00, with
/// long.MaxValue and long.MinValue for infinity and -infinity (read as DateTime.MaxValue and
/// DateTime.MinValue).
/// </summary>
internal static class PgTimestamp
{
    private const long PostgresTimestampOffsetTicks = 630822816000000000L;

    public static DateTime Decode(long value, DateTimeKind kind)
    {
        if (value == long.MaxValue)
        {
            return DateTime.MaxValue;
        }

        if (value == long.MinValue)
        {
            return DateTime.MinValue;
        }

        return new DateTime(value * 10 + PostgresTimestampOffsetTicks, kind);
    }

    public static long Encode(DateTime value)
    {
        if (value == DateTime.MaxValue)
        {
            return long.MaxValue;
        }

        if (value == DateTime.MinValue)
        {
            return long.MinValue;
        }

        return (value.Ticks - PostgresTimestampOffsetTicks) / 10;
    }
}
