using System;
using System.Reflection;
using System.Windows.Forms;

namespace Pelvirel.Control.Library.Tests
{
    /// <summary>
    /// Types text into a control the way the keyboard does: one WM_CHAR message per character
    /// through the control's own WndProc.
    /// </summary>
    internal static class Typing
    {
        private const int WM_CHAR = 0x0102;
        private static readonly MethodInfo WndProc = typeof(System.Windows.Forms.Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);

        public static void Type(System.Windows.Forms.Control control, string text)
        {
            foreach (char c in text)
            {
                var message = Message.Create(control.Handle, WM_CHAR, new IntPtr(c), new IntPtr(1));
                var args = new object[] { message };
                WndProc.Invoke(control, args);
            }
        }
    }
}
