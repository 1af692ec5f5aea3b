/*
 * Lets the user drag the containing form by pressing the mouse on a panel that paints no
 * background, since the press is handed to Windows as if it hit the form's title bar.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Pelvirel.Windows.Forms
{
    public class MouseDragPanel : System.Windows.Forms.Panel
    {
        const int WM_NCLBUTTONDOWN = 0xA1;
        const int HT_CAPTION = 0x2;

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, int wParam, int lParam);
        [DllImportAttribute("user32.dll", CharSet = CharSet.Auto)]
        public static extern bool ReleaseCapture();

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x20; // make the form transparent
                return cp;
            }
        }
        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Frees the mouse capture the panel took on button down, so Windows can run its own
            // window-move drag.
            ReleaseCapture();
            SendMessage(FindForm().Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
        }
    }
}
