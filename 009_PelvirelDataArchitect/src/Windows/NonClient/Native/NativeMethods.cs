using System.Runtime.InteropServices;

namespace Pelvirel.Data.Architect.Windows.NonClient.Native
{
    /// <summary>
    /// The user32 metrics and window style reads of the borderless window.
    /// </summary>
    internal static class NativeMethods
    {
        [DllImport("user32.dll")]
        internal static extern int GetSystemMetrics(int index);

        [DllImport("user32.dll", SetLastError = true)]
        internal static extern int GetWindowLong(IntPtr hWnd, int index);
    }
}
