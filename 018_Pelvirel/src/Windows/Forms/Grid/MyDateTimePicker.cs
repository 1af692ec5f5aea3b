/*
 * DateTimePicker variant used as an in-cell date editor, shown with up-down buttons instead of a
 * drop-down calendar. It removes the client-edge border when its handle is created. It paints its
 * background with a solid class brush matching BackColor, and it is not activated by mouse clicks.
 * The class background brush is saved before being replaced and is put back when the control
 * leaves its parent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Microsoft.Win32;

namespace Pelvirel.Windows.Forms.Grid
{
    [ToolboxItem(false)]
    public class MyDateTimePicker : DateTimePicker
    {
        private const int WM_MOUSEACTIVATE = 0x21;
        private const int WM_NCCALCSIZE = 0x83;
        private const int MA_NOACTIVATE = 3;

        /// <summary>
        /// Class background brush saved by the BackColor setter; it stays zero until BackColor is
        /// set.
        /// </summary>
        private IntPtr defaultBackground = IntPtr.Zero;

        public MyDateTimePicker()
        {
            ShowUpDown = true;
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);

            // SetClassLong changes the window class, which other windows of the same class share,
            // so the saved brush is restored once the picker has no parent.
            if (this.Parent == null && this.defaultBackground != IntPtr.Zero)
            {
                Win32.User.SetClassLong(this.Handle, Win32.GCL.GCL_HBRBACKGROUND, (int)this.defaultBackground);
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            int style = Win32.User.GetWindowLong(this.Handle, Win32.GWL.GWL_EXSTYLE);
            // XOR toggles WS_EX_CLIENTEDGE, so it clears the edge only if the style had it set.
            Win32.User.SetWindowLong(this.Handle, Win32.GWL.GWL_EXSTYLE, style ^ Win32.WS.WS_EX_CLIENTEDGE);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                // Handle is read here, so setting BackColor creates the native window if it does
                // not exist yet.
                this.defaultBackground = (IntPtr)Win32.User.GetClassLong(this.Handle, Win32.GCL.GCL_HBRBACKGROUND);

                base.BackColor = value;
                IntPtr wndBrush = Win32.GDI.CreateSolidBrush(Win32.Util.RGB(value));
                Win32.User.SetClassLong(this.Handle, Win32.GCL.GCL_HBRBACKGROUND, (int)wndBrush);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Rectangle Bounds
        {
            set
            {
                // Moves the native window directly with MoveWindow, without repainting; the
                // property has no getter.
                Win32.User.MoveWindow(this.Handle, value.X, value.Y, value.Width, value.Height, 0);
            }
        }


        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                // Answering WM_MOUSEACTIVATE with MA_NOACTIVATE stops a click from activating the
                // picker's window.
                case WM_MOUSEACTIVATE:
                        m.Result = (IntPtr)MA_NOACTIVATE;
                        return;

                // Swallowing WM_NCCALCSIZE skips the default non-client size calculation.
                case WM_NCCALCSIZE:
                        return;

            }
            base.WndProc(ref m);
        }


    }
}
