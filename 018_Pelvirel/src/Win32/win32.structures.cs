/*
 * Managed copies of Win32 message, hook, GDI drawing and non-client sizing structures for passing
 * to or reading from native calls. With C#'s default sequential layout, field order and field
 * sizes decide how native memory maps onto each struct, so neither can change freely.
 */
using System;
using Win32;


namespace Win32
{
    public struct MSG { public nint hwnd; public int message; public nint wParam; public nint lParam; public int time; public POINT pt; }
    public struct MOUSEHOOKSTRUCT { public POINT pt; public nint hwnd; public int wHitTestCode; public int dwExtraInfo; }
    internal struct CWPRETSTRUCT { public int lResult; public int lParam; public int wParam; public int message; public nint hwnd; }
    public struct LOGBRUSH { public int lbStyle; public int lbColor; public int lbHatch; } 
    public struct TRIVERTEX { public int x; public int y; public ushort Red; public ushort Green; public ushort Blue; public ushort Alpha; }
    /// <summary>
    /// GRADIENT_RECT and GRADIENT_TRIANGLE fields are indices into a TRIVERTEX array supplied
    /// alongside them to GDI gradient fills.
    /// </summary>
    public struct GRADIENT_RECT { public uint UpperLeft; public uint LowerRight; }
    public struct GRADIENT_TRIANGLE { public uint Vertex1; public uint Vertex2; public uint Vertex3; }
    public struct NCCALCSIZE_PARAMS { public RECT rgrc0; public RECT rgrc1; public RECT rgrc2; public IntPtr lppos; } 
    public struct RGBQUAD { public byte rgbBlue; public byte rgbGreen; public byte rgbRed; public byte rgbReserved; }
    /// <summary>
    /// Holds the header plus a single color entry; any longer color table lies past the end of this
    /// struct.
    /// </summary>
    public struct BITMAPINFO { public BITMAPINFOHEADER bmiHeader; public RGBQUAD bmiColors; }
    public struct BLENDFUNCTION { public byte BlendOp; public byte BlendFlags; public byte SourceConstantAlpha; public byte AlphaFormat; }

}
