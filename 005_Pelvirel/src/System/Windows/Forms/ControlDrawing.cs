using System.Runtime.InteropServices;

namespace System.Windows.Forms
{
    /// <summary>
    /// The window messages this library sends or checks by number.
    /// </summary>
    internal static class Win32
    {
        public const int WM_SETREDRAW = 0x000B;
        public const int WM_CHAR = 0x0102;
    }

    /// <summary>
    /// Stops and restarts a control's painting around a batch of changes (WM_SETREDRAW), so the
    /// changes show at once.
    /// </summary>
    public static class ControlDrawingExtensions
    {
        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        public static void SuspendDrawing(this Control control)
        {
            if (control.IsHandleCreated)
                SendMessage(control.Handle, Win32.WM_SETREDRAW, IntPtr.Zero, IntPtr.Zero);
        }

        public static void ResumeDrawing(this Control control)
        {
            if (!control.IsHandleCreated)
                return;
            SendMessage(control.Handle, Win32.WM_SETREDRAW, new IntPtr(1), IntPtr.Zero);
            control.Invalidate(true);
        }
    }
}
