/*
 * Receiver for key down, press and up events forwarded by a keyboard hook.
 */
using System.Windows.Forms;

namespace Pelvirel.Windows.Forms.Hooks
{
    public interface IKeyboardHookClient
    {
        void ProcessKeyDown(KeyEventArgs e);
        void ProcessKeyPress(KeyPressEventArgs e);
        void ProcessKeyUp(KeyEventArgs e);
    }
}
