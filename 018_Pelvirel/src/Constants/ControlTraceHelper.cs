namespace Pelvirel.Constants
{
    /// <summary>
    /// SeltaTroControl.cs imports this class with using static; the trace calls it makes go to FTrace,
    /// so the class holds nothing.
    /// </summary>
    public static class ControlTraceHelper
    {
    }
}
