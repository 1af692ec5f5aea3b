/*
 * Paints an image centred in a cell. The cell value can be an AdvancedImage, which is drawn with
 * GDI+, or a byte array, a Bitmap or a raw HBITMAP, which are drawn with StretchBlt. Calulcatesize
 * returns the drawn size for either path. Background and borders come first; after an image value,
 * borders are painted again so they sit on top of the image.
 */
using System;
using System.Drawing;
using System.IO;

namespace Pelvirel.Windows.Forms.Grid;

public class ImageCellPainter : GridCellPainter
{
    public ImageCellPainter()
    {
    }

    public ImageCellPainter(Color backgroundColor, Color lineColor) : base(backgroundColor, lineColor)
    {
    }

    public override void Paint(IntPtr hDC, Point leftTop, Size size, StyleInfo style, object state, object cellValue)
    {
        Rectangle r = new Rectangle(leftTop, size);

        Win32.RECT rect = new Win32.RECT(leftTop, size);
        PaintBackground(hDC, leftTop, size, style, null);

        if (cellValue != null)
        {
            if (cellValue is Pelvirel.Grid.Values.AdvancedImage advancedImage)
            {
                DrawAdvancedImage(hDC, leftTop, size, style, advancedImage);
            }
            else
            {
                bool delete = false;
                IntPtr hbmp = IntPtr.Zero;
                Bitmap bmp = null;
                // The bytes are decoded into a new Bitmap that this method owns; an empty array
                // leaves hbmp at zero and draws nothing. If creating the HBITMAP throws, the
                // handle stays zero and the image is skipped.
                if (cellValue is byte[])
                {
                    if (((byte[])cellValue).Length > 0)
                    {
                        MemoryStream ms = new MemoryStream((byte[])cellValue);
                        using (Image img = Bitmap.FromStream(ms, true))
                        {
                            bmp = new Bitmap(img);
                        }
                        ms.Close();

                        try
                        {
                            hbmp = bmp.GetHbitmap();
                            delete = true;
                        }
                        catch
                        {
                            hbmp = IntPtr.Zero;
                        }
                    }
                }
                else if (cellValue is Bitmap)
                {
                    hbmp = ((Bitmap)cellValue).GetHbitmap();
                    delete = true;
                }
                else
                {
                    // Any value that is not an AdvancedImage, byte array or Bitmap is unboxed as a
                    // bitmap handle, which this method does not delete.
                    hbmp = (IntPtr)cellValue;
                }

                if (hbmp != IntPtr.Zero)
                {
                    IntPtr hMemDC = Win32.GDI.CreateCompatibleDC(hDC);
                    Win32.BITMAP bmap = new Win32.BITMAP();

                    Win32.GDI.SelectObject(hMemDC, hbmp);
                    Win32.GDI.GetObject(hbmp, System.Runtime.InteropServices.Marshal.SizeOf(bmap), out bmap);

                    // The source size comes from the GDI BITMAP header that GetObject fills in.
                    var (w, h) = Calulcatesize(size, style, bmap.bmWidth, bmap.bmHeight);
                    Rectangle imageRect = new Rectangle(leftTop.X, leftTop.Y, w, h);

                    Win32.GDI.SetStretchBltMode(hDC, (int)Win32.StretchBltMode.STRETCH_DELETESCANS);

                    // Center the image horizontally and vertically
                    int offsetX = leftTop.X + (size.Width - imageRect.Width) / 2;
                    int offsetY = leftTop.Y + (size.Height - imageRect.Height) / 2;

                    Win32.GDI.StretchBlt(hDC, offsetX, offsetY, imageRect.Width, imageRect.Height, hMemDC, 0, 0, bmap.bmWidth, bmap.bmHeight, Win32.GDI.SRCCOPY);

                    Win32.GDI.DeleteDC(hMemDC);

                    // Only handles and bitmaps this method created are freed; a handle passed in
                    // as the cell value is left to the caller.
                    if (delete)
                    {
                        if (hbmp != IntPtr.Zero)
                        {
                            Win32.GDI.DeleteObject(hbmp);
                        }

                        if (bmp != null)
                        {
                            bmp.Dispose();
                        }
                    }
                }
            }
            // PaintBackground already drew the borders. They are drawn again here so the image
            // cannot cover them; this happens only when the value is not null.
            PaintBorders(hDC, leftTop, size, style, null);
        }
    }

    /// <summary>
    /// Stretch fills the cell less one pixel. Any other layout fits while keeping the aspect ratio:
    /// with a 200x100 bitmap in a 101x31 cell, the width-bound size 100x50 is too tall, so the
    /// height-bound 60x30 is used; in a 101x51 cell it stays 100x50.
    /// </summary>
    private (int, int) Calulcatesize(Size size, StyleInfo style, int bmWidth, int bmHeight)
    {
        double imageRatio = (((double)bmWidth / (double)bmHeight));

        int w = 0;
        int h = 0;

        if (style.ImageLayout == Application.Views.GridControl.Styles.ImageLayout.Stretch)
        {
            w = size.Width - 1;
            h = size.Height - 1;
        }
        else
        {
            w = size.Width - 1;
            h = (int)(w / imageRatio);
            int hNew = size.Height - 1;
            int wNew = (int)(hNew * imageRatio);
            if (hNew < h || wNew < w)
            {
                h = hNew;
                w = wNew;
            }
        }
        return new (w, h);
    }

    private void DrawAdvancedImage(IntPtr hDC, Point leftTop, Size size, StyleInfo style, Pelvirel.Grid.Values.AdvancedImage cellValue)
    {
        Bitmap image = cellValue.Bitmap;
        if (image != null)
        {
            using (Graphics g = Graphics.FromHdc(hDC))
            {
                var (w, h) = Calulcatesize(size, style, image.Width, image.Height);
                // The x position is worked out from w, so it centres the image horizontally
                // the way the HBITMAP path does.
                int x = leftTop.X + (size.Width - w) / 2;
                int y = leftTop.Y;
                g.DrawImage(image, x, y, w, h);
            }
        }
    }
}
