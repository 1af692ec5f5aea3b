using System.Runtime.InteropServices;

namespace WinApi.Geometry
{
    /// <summary>
    /// The Win32 RECT: edges in pixels.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct Rectangle
    {
        public int Left;
        public int Top;
        public int Right;
        public int Bottom;

        public int Width => Right - Left;

        public int Height => Bottom - Top;
    }
}
