namespace Pelvirel.Constants
{
    /// <summary>Trace helpers the controls call by their bare names (imported with using static).</summary>
    public static class ControlTraceHelper
    {
    }
}
