/*
 * Receiver for hooked mouse down, up and move events, each carrying a native window handle as
 * sender.
 */
using System;
using System.Windows.Forms;

namespace Pelvirel.Windows.Forms.Hooks
{
    public interface IMouseHookClient
    {
        void ProcessMouseDown(nint sender, MouseEventArgs e);
        void ProcessMouseUp(nint sender, MouseEventArgs e);
        void ProcessMouseMove(nint sender, MouseEventArgs e);
    }
}
