namespace Pelvirel.Drawing
{
    /// <summary>The GDI bitmap of a Pelvirel.Drawing.Bitmap under the name System.Drawing.Bitmap gives it.</summary>
    public static class BitmapExtensions
    {
        extension(Bitmap bitmap)
        {
            /// <summary>The HBITMAP the bitmap holds; it stays the bitmap's own (Dispose frees it).</summary>
            public IntPtr GetHbitmap() => bitmap.Handle;
        }
    }
}
