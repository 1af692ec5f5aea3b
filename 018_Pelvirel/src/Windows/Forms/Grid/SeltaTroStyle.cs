namespace Pelvirel.Windows.Forms.Grid
{
    /// <summary>
    /// Default is 0, so an unset SeltaTroStyle field reads as Default.
    /// </summary>
    public enum SeltaTroStyle
    {
        Default,
        ReadOnly,
        // Looks the designers name; FSStyle makes only ReadOnly read-only.
        Modern = Default,
        Flat = Default
    }
}
