/*
 * Wraps a GDI bitmap handle made from a System.Drawing.Bitmap. The constructor reads the handle's
 * BITMAP header once, and Width and Height come from that cached header. Dispose deletes the
 * handle, and the finalizer calls Dispose.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace Pelvirel.Drawing
{
    public class Bitmap : IDisposable
    {
        public Bitmap(System.Drawing.Bitmap b)
        {
            hBitmap = b.GetHbitmap(Color.Red);
            Win32.GDI.GetObject(hBitmap, Marshal.SizeOf(info), out info);
        }
        ~Bitmap()
        {
           this.Dispose();
        }
        public IntPtr Handle
        {
            get { return this.hBitmap; }
        }
        public int Width
        {
            get { return this.info.bmWidth; }
        }
        public int Height
        {
            get { return this.info.bmHeight; }
        }

        public void Dispose()
        {

            if (this.hBitmap != IntPtr.Zero)
            {
                Win32.GDI.DeleteObject(this.hBitmap);
                // Zeroing the handle makes any later Dispose call skip DeleteObject.
                hBitmap = IntPtr.Zero;
            }
            GC.SuppressFinalize(this);
        }
        private IntPtr hBitmap;
        private Win32.BITMAP info;
    }
}
