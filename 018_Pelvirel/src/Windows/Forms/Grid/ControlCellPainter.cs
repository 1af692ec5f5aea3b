/*
 * Paints a live WinForms control inside a grid cell. After the background, the control is resized
 * to the cell and given the style's back colour. The context's origin is moved to the cell, and
 * the control is asked through WM_PRINT to paint into that context. The origin is then put back.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Win32;

namespace Pelvirel.Windows.Forms.Grid
{
    public class ControlCellPainter : GridCellPainter
    {
        #region Constructors

        public ControlCellPainter()
        {
        }

        public ControlCellPainter(
            Color backgroundColor, Color lineColor) :
            base(backgroundColor, lineColor)
        {
        }

        #endregion

        public override void Paint(nint hDC, Point leftTop, Size size, StyleInfo style, object state, object cellValue)
        {
            Rectangle cellRectangle = new Rectangle(leftTop, size);
            RECT aRECT = new RECT(leftTop.X, leftTop.Y, size.Width, size.Height);
            PaintBackground(hDC, leftTop, size, style, null);

            // cellValue must be a Control; a null value leaves just the background.
            Control control = (Control)cellValue;
            if (control == null)
            {
                return;
            }

            // One unit less each way keeps the control inside the cell's grid lines.
            control.Size = new Size(size.Width - 1, size.Height - 1);
            control.BackColor = style.BackColor;

            POINT oldViewPort = new POINT();
            // WM_PRINT draws at the control's own (0, 0), so the origin is moved to the cell's
            // top-left first and restored afterwards.
            GDI.SetViewportOrgEx(hDC, cellRectangle.X, cellRectangle.Y, ref oldViewPort);

            ControlPainter.PaintControl(hDC, control);

            GDI.SetViewportOrgEx(hDC, oldViewPort.x, oldViewPort.y, ref oldViewPort);
        }

        #region Nested type: ControlPainter

        public class ControlPainter
        {
            #region Constants

            private const int WM_PRINT = 0x0317;
            private const int PRF_CLIENT = 4;
            private const int PRF_CHILDREN = 16;
            private const int PRF_NON_CLIENT = 2;
            private const int COMBINED_PRINTFLAGS = 22;

            #endregion

            #region imports

            [DllImport("USER32.DLL")]
            private static extern int SendMessage(
                IntPtr hWnd,
                int Msg,
                IntPtr wParam,
                int lParam);

            #endregion

            #region Methods

            public static void PaintControl(nint hDC, Control control)
            {
                // Reading Handle creates the window if it does not exist yet. WM_PRINT asks for
                // the client area and child controls but not the non-client frame, and SendMessage
                // waits until the control has drawn.
                SendMessage(control.Handle, WM_PRINT, hDC, PRF_CLIENT | PRF_CHILDREN);
            }

            #endregion
        }

        #endregion
    }
}
