using System.Windows.Forms;

namespace Pelvirel.Windows.Forms
{
    /// <summary>
    /// The Win32 helpers as the forms and popups call them (Win32.Util's colour and text helpers), with
    /// the key forwarding a grid cell uses to pass its keys on to an editor or popup control.
    /// </summary>
    public class Util : Win32.Util
    {
        /// <summary>Hands a key-down on to a control as its own WM_KEYDOWN.</summary>
        public static void SendKeyDownMessage(Control control, KeyEventArgs e)
        {
            SendKey(control, Win32.User.WM_KEYDOWN, (int)e.KeyCode);
        }

        /// <summary>Hands a key-up on to a control as its own WM_KEYUP.</summary>
        public static void SendKeyUpMessage(Control control, KeyEventArgs e)
        {
            SendKey(control, Win32.User.WM_KEYUP, (int)e.KeyCode);
        }

        /// <summary>Hands a typed character on to a control as its own WM_CHAR.</summary>
        public static void SendKeyPressMessage(Control control, KeyPressEventArgs e)
        {
            SendKey(control, Win32.User.WM_CHAR, e.KeyChar);
        }

        private static void SendKey(Control control, int msg, int wParam)
        {
            if (control == null || control.IsDisposed)
                return;
            Message m = Message.Create(control.Handle, msg, (IntPtr)wParam, IntPtr.Zero);
            KeySender.Send(control, ref m);
        }

        /// <summary>Runs a message through the control's window procedure.</summary>
        private sealed class KeySender : NativeWindow
        {
            public static void Send(Control control, ref Message m)
            {
                var sender = new KeySender();
                sender.AssignHandle(control.Handle);
                try
                {
                    sender.DefWndProc(ref m);
                }
                finally
                {
                    sender.ReleaseHandle();
                }
            }
        }
    }
}
