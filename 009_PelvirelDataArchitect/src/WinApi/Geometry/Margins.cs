using System.Runtime.InteropServices;

namespace WinApi.Geometry
{
    /// <summary>
    /// The Win32 MARGINS of DwmExtendFrameIntoClientArea.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct Margins
    {
        public int LeftWidth;
        public int RightWidth;
        public int TopHeight;
        public int BottomHeight;

        public Margins(int leftWidth, int rightWidth, int topHeight, int bottomHeight)
        {
            LeftWidth = leftWidth;
            RightWidth = rightWidth;
            TopHeight = topHeight;
            BottomHeight = bottomHeight;
        }
    }
}
