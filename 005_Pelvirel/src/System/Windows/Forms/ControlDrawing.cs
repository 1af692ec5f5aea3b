namespace System.Windows.Forms
{
    /// <summary>
    /// The window messages this library checks by number.
    /// </summary>
    internal static class Win32
    {
        public const int WM_CHAR = 0x0102;
    }

    /// <summary>
    /// control.SuspendDrawing() and control.ResumeDrawing(), as the callers write them: FForms's
    /// WM_SETREDRAW pair around a batch of changes, so the changes show at once.
    /// </summary>
    public static class ControlDrawingExtensions
    {
        public static void SuspendDrawing(this Control control) => Pelvirel.FForms.SuspendDrawing(control);

        public static void ResumeDrawing(this Control control) => Pelvirel.FForms.ResumeDrawing(control);
    }
}
