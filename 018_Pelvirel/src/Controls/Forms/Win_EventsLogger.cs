using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Pelvirel.Controls.Forms
{
    /// <summary>
    /// The events-logger window; of it this library uses only the call that makes a window's taskbar
    /// button flash to draw attention to it (ALRATO.WindowsForm).
    /// </summary>
    public class Win_EventsLogger : Form
    {
        /// <summary>What FlashWindowEx flashes, how often and how fast.</summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct FLASHWINFO
        {
            public int cbSize;
            public IntPtr hwnd;
            public int dwFlags;
            public uint uCount;
            public int dwTimeout;
        }

        [DllImport("user32", EntryPoint = "FlashWindowEx")]
        public static extern bool FlashWindowEx(ref FLASHWINFO pwfi);
    }
}
