using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Win32
{
    /// <summary>A logical font as GDI describes it (filled by Font.ToLogFont).</summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public class LOGFONT
    {
        public int lfHeight;
        public int lfWidth;
        public int lfEscapement;
        public int lfOrientation;
        public int lfWeight;
        public byte lfItalic;
        public byte lfUnderline;
        public byte lfStrikeOut;
        public byte lfCharSet;
        public byte lfOutPrecision;
        public byte lfClipPrecision;
        public byte lfQuality;
        public byte lfPitchAndFamily;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string lfFaceName = string.Empty;
    }

    /// <summary>The size and layout of a GDI bitmap (GetObject on an HBITMAP).</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct BITMAP
    {
        public int bmType;
        public int bmWidth;
        public int bmHeight;
        public int bmWidthBytes;
        public ushort bmPlanes;
        public ushort bmBitsPixel;
        public IntPtr bmBits;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct BITMAPINFOHEADER
    {
        public int biSize;
        public int biWidth;
        public int biHeight;
        public short biPlanes;
        public short biBitCount;
        public int biCompression;
        public int biSizeImage;
        public int biXPelsPerMeter;
        public int biYPelsPerMeter;
        public int biClrUsed;
        public int biClrImportant;
    }

    /// <summary>What BeginPaint hands out for one WM_PAINT and EndPaint takes back.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct PAINTSTRUCT
    {
        public IntPtr hdc;
        public int fErase;
        public RECT rcPaint;
        public int fRestore;
        public int fIncUpdate;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] rgbReserved;
    }

    /// <summary>Win32 colour values (0x00BBGGRR) the painters use by name.</summary>
    public static class COLORREF
    {
        public const int Black = 0x000000;
        public const int White = 0xFFFFFF;
    }

    /// <summary>GetWindowLong/SetWindowLong indices.</summary>
    public static class GWL
    {
        public const int GWL_EXSTYLE = User.GWL_EXSTYLE;
    }

    /// <summary>GetClassLong/SetClassLong indices.</summary>
    public static class GCL
    {
        public const int GCL_HBRBACKGROUND = User.GCL_HBRBACKGROUND;
    }

    /// <summary>Window styles.</summary>
    public static class WS
    {
        public const int WS_EX_CLIENTEDGE = 0x00000200;
    }

    /// <summary>Pen styles for CreatePen.</summary>
    public static class PenStyles
    {
        public const int PS_SOLID = GDI.PS_SOLID;
        public const int SOLID = GDI.PS_SOLID;
        public const int NULL = GDI.PS_NULL;
    }

    /// <summary>Background modes for SetBkMode.</summary>
    public enum BackgroundMode
    {
        TRANSPARENT = 1,
        OPAQUE = 2
    }

    /// <summary>Background modes for SetBkMode, under their other names.</summary>
    public enum BackgroundModes
    {
        TRANSPARENT = 1,
        OPAQUE = 2
    }

    public enum TextBackGroundMode
    {
        Transparent = 1,
        Opaque = 2
    }

    /// <summary>ExtTextOut options.</summary>
    [Flags]
    public enum ExtTextOutOptions
    {
        OPAQUE = 2,
        CLIPPED = 4
    }

    /// <summary>DrawText format flags as an enum.</summary>
    [Flags]
    public enum DrawTextFormat : uint
    {
        DT_TOP = 0,
        DT_LEFT = 0,
        DT_CENTER = 1,
        DT_RIGHT = 2,
        DT_VCENTER = 4,
        DT_BOTTOM = 8,
        DT_WORDBREAK = 16,
        DT_SINGLELINE = 32,
        DT_CALCRECT = 1024,
        DT_NOPREFIX = 2048,
        DT_END_ELLIPSIS = 32768,
        DT_WORD_ELLIPSIS = 262144,
        DT_HIDEPREFIX = 1048576
    }

    [Flags]
    public enum DrawTextFlags
    {
        DT_TOP = 0,
        DT_LEFT = 0,
        DT_CENTER = 1,
        DT_RIGHT = 2,
        DT_VCENTER = 4,
        DT_BOTTOM = 8,
        DT_WORDBREAK = 16,
        DT_SINGLELINE = 32,
        DT_NOPREFIX = 2048,
        DT_END_ELLIPSIS = 32768
    }

    /// <summary>Pen style bits for ExtCreatePen.</summary>
    [Flags]
    public enum PenOptions
    {
        PS_SOLID = GDI.PS_SOLID,
        PS_NULL = GDI.PS_NULL,
        PS_ENDCAP_FLAT = GDI.PS_ENDCAP_FLAT,
        PS_JOIN_MITER = GDI.PS_JOIN_MITER,
        PS_GEOMETRIC = GDI.PS_GEOMETRIC
    }

    /// <summary>Stretch modes for SetStretchBltMode.</summary>
    public enum StretchBltMode
    {
        STRETCH_ANDSCANS = 1,
        STRETCH_ORSCANS = 2,
        STRETCH_DELETESCANS = 3,
        STRETCH_HALFTONE = 4
    }

    /// <summary>GDI constants the painters use through Win32.Const.</summary>
    public static class Const
    {
        public const int ETO_CLIPPED = 4;
        public const int TA_LEFT = GDI.TA_LEFT;
        public const int TA_RIGHT = GDI.TA_RIGHT;
        public const int TRANSPARENT = GDI.TRANSPARENT;
    }

    /// <summary>
    /// Checks on the answers of GDI and user32 calls: a zero (or null handle) answer means the call
    /// failed, and the failure is written to the trace with the last Win32 error. Painting goes on.
    /// </summary>
    public static class Error
    {
        public static void AssertNoNul(int result)
        {
            if (result == 0)
                Report("call returned 0");
        }

        public static void AssertNoNul(uint result)
        {
            if (result == 0)
                Report("call returned 0");
        }

        public static void AssertNoNul(IntPtr result)
        {
            if (result == IntPtr.Zero)
                Report("call returned a null handle");
        }

        public static void AssertNoNul(bool result)
        {
            if (!result)
                Report("call returned false");
        }

        public static void AssertNotEqual(long result, long failure)
        {
            if (result == failure)
                Report("call returned " + failure);
        }

        private static void Report(string what)
        {
            System.Diagnostics.Trace.WriteLine("Win32: " + what + " (last error " + Marshal.GetLastWin32Error() + ")");
        }
    }

    public partial class User
    {
        /// <summary>DrawText with its format as DrawTextFormat bits.</summary>
        public static int DrawText(IntPtr hdc, string lpStr, int nCount, ref RECT lpRect, uint wFormat) => DrawText(hdc, lpStr, nCount, ref lpRect, unchecked((int)wFormat));

        public static int DrawTextW(IntPtr hdc, string lpStr, int nCount, ref RECT lpRect, uint wFormat) => DrawTextW(hdc, lpStr, nCount, ref lpRect, unchecked((int)wFormat));

        /// <summary>DrawText: the prefix character is not drawn and no underline appears.</summary>
        public const int DT_HIDEPREFIX = 1048576;

        /// <summary>The DrawText format flags.</summary>
        public static class DRAWTEXT_FORMATE
        {
            public const int DT_TOP = User.DT_TOP;
            public const int DT_LEFT = User.DT_LEFT;
            public const int DT_CENTER = User.DT_CENTER;
            public const int DT_RIGHT = User.DT_RIGHT;
            public const int DT_VCENTER = User.DT_VCENTER;
            public const int DT_BOTTOM = User.DT_BOTTOM;
            public const int DT_WORDBREAK = User.DT_WORDBREAK;
            public const int DT_SINGLELINE = User.DT_SINGLELINE;
            public const int DT_CALCRECT = User.DT_CALCRECT;
            public const int DT_NOPREFIX = User.DT_NOPREFIX;
            public const int DT_END_ELLIPSIS = User.DT_END_ELLIPSIS;
            public const int DT_WORD_ELLIPSIS = User.DT_WORD_ELLIPSIS;
            public const int DT_HIDEPREFIX = User.DT_HIDEPREFIX;
        }
    }

    public abstract partial class GDI
    {
        /// <summary>DeleteObject for a handle the caches keep as an int.</summary>
        public static int DeleteObject(int hObject) => DeleteObject((IntPtr)hObject);

        /// <summary>GetDeviceCaps indices under the names the library uses.</summary>
        public static class GDI_DEVICECAPS
        {
            public const int BITSPIXEL = 12;
            public const int PLANES = 14;
        }

        /// <summary>ExtTextOut option flags.</summary>
        public static class ExtTextOutFlags
        {
            public const int ETO_OPAQUE = 2;
            public const int ETO_CLIPPED = 4;
        }

        /// <summary>Pen styles under their short names.</summary>
        public static class PS
        {
            public const int SOLID = PS_SOLID;
            public const int NULL = PS_NULL;
            public const int GEOMETRIC = PS_GEOMETRIC;
            public const int ENDCAP_FLAT = PS_ENDCAP_FLAT;
            public const int JOIN_MITER = PS_JOIN_MITER;
        }
    }

    public partial class Util
    {
        // The grid's styles give alignment as Pelvirel.Application.Views.GridControl.Styles.HorizontalAlignment,
        // whose values are those of Windows Forms' HorizontalAlignment.

        public static void ExtTextOut(IntPtr hdc, int x, int y, RECT clip, string str, Pelvirel.Application.Views.GridControl.Styles.HorizontalAlignment alignment) =>
            ExtTextOut(hdc, x, y, clip, str, (HorizontalAlignment)alignment);

        public static void ExtTextOutVerticalCenter(IntPtr hdc, int x, int y, System.Drawing.Rectangle clip, string str, Pelvirel.Application.Views.GridControl.Styles.HorizontalAlignment alignment) =>
            ExtTextOutVerticalCenter(hdc, x, y, clip, str, (HorizontalAlignment)alignment);

        public static void ExtTextOutWordWrap(IntPtr hdc, int x, int y, System.Drawing.Rectangle clip, string str, Pelvirel.Application.Views.GridControl.Styles.HorizontalAlignment alignment) =>
            ExtTextOutWordWrap(hdc, x, y, clip, str, (HorizontalAlignment)alignment);

        public static void ExtTextOutAuto(IntPtr hdc, int x, int y, System.Drawing.Rectangle clip, string str, Pelvirel.Application.Views.GridControl.Styles.HorizontalAlignment alignment) =>
            ExtTextOutAuto(hdc, x, y, clip, str, (HorizontalAlignment)alignment);
    }

}
