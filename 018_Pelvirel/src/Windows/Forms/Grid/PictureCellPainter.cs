/*
 * Paints a picture cell with double buffering. Background, the picture and the borders are drawn
 * into an off-screen bitmap the size of the cell, and the result is copied to the target DC at the
 * cell's position with one BitBlt. The picture is scaled to keep its aspect ratio and is centred
 * in the cell. A null value leaves only the background and borders.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace Pelvirel.Windows.Forms.Grid
{
    public class PictureCellPainter : GridCellPainter
    {
        public PictureCellPainter() { }
        public PictureCellPainter(Color backgroundColor, Color lineColor)
            : base(backgroundColor, lineColor)
        { }

        #region ICellPaint
        public override void Paint(IntPtr hDC, Point leftTop, Size size, StyleInfo style, object state, object cellValue)
        {
            var rect = new Rectangle(leftTop, size);
            var rc = new Win32.RECT(leftTop, size);

            // The memory DC and bitmap are created on every call and deleted at the end. Drawing
            // into them uses cell-local coordinates starting at 0,0, which is why the background
            // and borders get a zero origin.
            IntPtr memDC = Win32.GDI.CreateCompatibleDC(hDC);
            IntPtr memBmp = Win32.GDI.CreateCompatibleBitmap(hDC, size.Width, size.Height);

            Win32.GDI.SelectObject(memDC, memBmp);
            PaintBackground(memDC, new Point(0, 0), size, style, null);

            if (cellValue != null)
            {
                bool shouldDeleteBmp = false;
                IntPtr hdcPic = Win32.GDI.CreateCompatibleDC(memDC);
                Win32.BITMAP bmp = new Win32.BITMAP();
                IntPtr hBmpPic;
                if (cellValue is Bitmap)
                {
                    // GetHbitmap makes a new GDI bitmap that this method owns, so it is flagged
                    // for deletion. A handle passed in directly stays with the caller.
                    hBmpPic = ((Bitmap)cellValue).GetHbitmap();
                    shouldDeleteBmp = true;
                }
                else
                {
                    // A value that is neither a Bitmap nor a boxed IntPtr fails this unboxing cast
                    // with InvalidCastException.
                    hBmpPic = (IntPtr)cellValue;
                }
                Win32.GDI.SelectObject(hdcPic, hBmpPic);
                Win32.GDI.GetObject(hBmpPic, Marshal.SizeOf(bmp), out bmp);

                // 비율 유지
                double ratio = (double)bmp.bmWidth / (double)bmp.bmHeight;
                int w = 0, h = 0;
                // Wide or square pictures take the cell width minus one and derive the height;
                // tall pictures take the height minus one and derive the width. Example: a 200x100
                // bitmap in an 81x60 cell gives ratio 2, w 80 and h 40, drawn at x 0, y 10.
                if (ratio >= 1)
                {
                    w = size.Width - 1;
                    h = (int)(w / ratio);
                }
                else
                {
                    h = 1 + size.Height - 2;
                    w = (int)(h * ratio);
                }
                Rectangle stretchRect = new Rectangle(leftTop.X, leftTop.Y, w, h);

                Win32.GDI.SetStretchBltMode(memDC, Win32.GDI.COLORONCOLOR);
                Win32.GDI.StretchBlt(memDC, (size.Width - w) / 2,
                        (size.Height - h) / 2,
                        stretchRect.Width,
                        stretchRect.Height,
                        hdcPic, 0, 0, bmp.bmWidth, bmp.bmHeight, Win32.GDI.SRCCOPY);

                Win32.GDI.DeleteDC(hdcPic);
                if (shouldDeleteBmp)
                {
                    Win32.GDI.DeleteObject(hBmpPic);
                }

            }
            // Borders and the final copy to the screen happen whether or not there is a value.
            PaintBorders(memDC, new Point(0, 0), size, style, null);
            Win32.GDI.BitBlt(hDC, leftTop.X, leftTop.Y, size.Width, size.Height, memDC, 0, 0, Win32.GDI.SRCCOPY);
            Win32.GDI.DeleteDC(memDC);
            Win32.GDI.DeleteObject(memBmp);
        }
        #endregion
    }
}
