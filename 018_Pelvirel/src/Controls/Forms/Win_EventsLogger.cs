using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Pelvirel.Controls.Forms
{
    /// <summary>
    /// A window that lists events as they are logged (newest at the bottom), and the call that makes a
    /// window's taskbar button flash to draw attention to it.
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

        private readonly ListBox events = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };

        public Win_EventsLogger()
        {
            Text = "Events";
            ShowInTaskbar = false;
            ClientSize = new Size(420, 300);
            Controls.Add(events);
        }

        /// <summary>Adds an event line with its time.</summary>
        public void Log(string text)
        {
            events.Items.Add(DateTime.Now.ToString("HH:mm:ss.fff") + "  " + text);
            events.TopIndex = events.Items.Count - 1;
        }

        public int Count => events.Items.Count;
    }
}
