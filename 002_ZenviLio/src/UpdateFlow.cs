/*
 * Declares two short-backed enums numbered from 1, so zero names no member.
 */
namespace ZenviLio
{
    public enum CommlistMetricsPeriodType: short
    {
        Day = 1,
        Week = 2
    }

    public enum UpdateReleaseChannel: short
    {
        Stable = 1,
        Latest = 2
    }
}
