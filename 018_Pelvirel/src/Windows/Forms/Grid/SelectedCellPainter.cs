/*
 * Marks a selected cell by XOR-drawing a filled cornflower blue rectangle over it, then restores
 * the DC's previous mix mode.
 */
using System;
using System.Drawing;
using Pelvirel.Windows.Forms.Grid;

namespace Pelvirel.Windows.Forms.Grid
{
    public class SelectedCellPainter : GridCellPainter
    {
        #region Constructor
        public SelectedCellPainter() { }
        public SelectedCellPainter(Color backgroundColor, Color lineColor)
            : base(backgroundColor, lineColor)
        { }
        #endregion


        #region ICellPaint Members
        public override void Paint(IntPtr hDC, Point leftTop, Size size, StyleInfo style, object state, object cellValue)
        {
            // In XOR mode, drawing the same rectangle again restores the original pixels.
            int oldDrawMode = Win32.GDI.SetROP2(hDC, Win32.GDI.R2_XORPEN);

            IntPtr hbrush = brushCache.GetBrush(Win32.Util.RGB(Color.CornflowerBlue));
            // A null brush handle only logs the last Win32 error, and drawing continues.
            if (hbrush == IntPtr.Zero) Console.WriteLine("Error: {0}", Win32.Kernel.GetLastError());
            Win32.GDI.SelectObject(hDC, hbrush);
            var rect = new Rectangle(leftTop, size);
            Win32.GDI.Rectangle(hDC, rect.X, rect.Y, rect.Right, rect.Bottom);

            Win32.GDI.SetROP2(hDC, oldDrawMode);
        }
        #endregion
    }
}
