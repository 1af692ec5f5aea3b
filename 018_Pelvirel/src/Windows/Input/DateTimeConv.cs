namespace Pelvirel.Windows.Input.Ctl.MultiSpinButton
{
    /// <summary>
    /// The date and time conversions of the multi-part spin button. The grid imports it under its own
    /// name; none of its conversions is called from this library.
    /// </summary>
    public static class DateTimeConv
    {
    }
}
