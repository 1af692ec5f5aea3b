/*
 * Declares P/Invoke signatures for GDI, plus the msimg32 and comctl32 drawing helpers, with the
 * constants and flag enums passed to them, so managed code can draw straight onto device contexts.
 * All entry points are static and hold no state. The device contexts, pens, brushes, fonts,
 * regions and bitmaps they create or select are native handles that the caller owns. A typical
 * path creates an object, selects it into a DC with SelectObject, draws, selects the previous
 * object back, and then frees it with DeleteObject or DeleteDC. Native return codes come back
 * unchanged for the caller to check.
 */
using System;
using System.Runtime.InteropServices;

namespace Win32
{
    /// <summary>
    /// Windows graphic device interface
    /// </summary>
    public abstract partial class GDI
    {
        #region Constants

        /// <summary>
        /// Values for the dwMode argument of GradientFill. The two rectangle modes expect a
        /// GRADIENT_RECT mesh and the triangle mode a GRADIENT_TRIANGLE mesh, so GradientFill has
        /// one overload per mesh type.
        /// </summary>
        public const int
            GRADIENT_FILL_RECT_H = 0,
            GRADIENT_FILL_RECT_V = 1,
            GRADIENT_FILL_TRIANGLE = 2;

        /// <summary>
        /// Values for the BLENDFUNCTION passed to AlphaBlend. AC_SRC_OVER is the blend operation,
        /// and AC_SRC_ALPHA asks for the source's per-pixel alpha, which GDI expects to be
        /// premultiplied into the colour channels.
        /// </summary>
        public const int
            AC_SRC_ALPHA = 1,
            AC_SRC_OVER = 0;

        /// <summary>
        /// BITSPIXEL repeats DeviceCapsParameters.BITSPIXEL (12) as a plain int, so it can go to
        /// GetDeviceCaps without a cast. BS_SOLID and BS_PATTERN are lbStyle choices for the
        /// LOGBRUSH given to CreateBrushIndirect or ExtCreatePen.
        /// </summary>
        public const int
            BITSPIXEL = 12,
            BS_PATTERN = 3,
            BS_SOLID = 0;
        
        /// <summary>
        /// Stretch mode for SetStretchBltMode that drops eliminated rows and columns instead of
        /// blending them, so StretchBlt keeps exact colours.
        /// </summary>
        public const int
            COLORONCOLOR = 3;
        
        /// <summary>
        /// ExtTextOut option that clips the drawn text to the rectangle passed as lpRect.
        /// </summary>
        public const int
            ETO_CLIPPED = 4;
        
        /// <summary>
        /// Capacity in characters of a LOGFONT face name, including its terminator; a StringBuilder
        /// of this capacity holds any face name GetTextFace can return.
        /// </summary>
        public const int
            LF_FACESIZE = 32;
        
        /// <summary>
        /// Raster operation codes for PatBlt and BitBlt. PATCOPY paints the selected brush, and
        /// PATINVERT XORs it with the destination, so a second identical call restores the pixels.
        /// PLANES, like BITSPIXEL, mirrors its DeviceCapsParameters member (14).
        /// </summary>
        public const int
            PATCOPY = 15728673,
            PATINVERT = 5898313,
            PLANES = 14;

        /// <summary>
        /// Pen styles. PS_GEOMETRIC, the PS_ENDCAP_ bits and the PS_JOIN_ bits are ORed together
        /// for ExtCreatePen with a LOGBRUSH, while PS_ALTERNATE applies only to a one-pixel
        /// PS_COSMETIC pen. PS_NULL draws no outline, so a shape is filled but not framed.
        /// </summary>
        public const int
            PS_ALTERNATE = 8,
            PS_COSMETIC = 0,
            PS_ENDCAP_FLAT = 512,
            PS_GEOMETRIC = 65536,
            PS_JOIN_MITER = 8192,
            PS_NULL = 5,
            PS_SOLID = 0;

        /// <summary>
        /// SetROP2 mix modes: drawing the same line twice with R2_XORPEN or R2_NOTXORPEN restores
        /// the pixels underneath, which makes temporary feedback lines removable.
        /// </summary>
        public const int
            R2_NOTXORPEN = 10,
            R2_XORPEN = 7;
        
        /// <summary>
        /// CombineRgn mode that keeps the area covered by exactly one of the two source regions.
        /// </summary>
        public const int
            RGN_XOR = 3;
        
        /// <summary>
        /// BitBlt and StretchBlt code that copies source pixels straight to the destination.
        /// </summary>
        public const int
            SRCCOPY = 13369376;
        
        /// <summary>
        /// SetTextAlign flags. The zero-valued ones name the defaults, so ORing them in changes
        /// nothing, and TA_NOUPDATECP keeps text output from using or moving the current position
        /// set by MoveToEx.
        /// </summary>
        public const int
            TA_CENTER = 6,
            TA_LEFT = 0,
            TA_NOUPDATECP = 0,
            TA_RIGHT = 2,
            TA_TOP = 0;
        
        /// <summary>
        /// SetBkMode value that leaves the background behind text and hatched brushes untouched.
        /// </summary>
        public const int
            TRANSPARENT = 1;
        
        /// <summary>
        /// Fill mode for CreatePolygonRgn in which any area enclosed by the outline counts as
        /// inside, even where edges cross.
        /// </summary>
        public const int
            WINDING = 2;

        #endregion Constants

        #region Enums

        /// <summary>
        /// Indices for GetDeviceCaps, which takes an int, so members are cast when passed. The
        /// RASTERCAPS and SHADEBLENDCAPS indices return bit sets that are read with the enums of
        /// the same names.
        /// </summary>
        public enum DeviceCapsParameters : uint
        {
            DRIVERVERSION = 0,
            TECHNOLOGY = 2,
            HORZSIZE = 4,
            VERTSIZE = 6,
            HORZRES = 8,
            VERTRES = 10,
            BITSPIXEL = 12,
            PLANES = 14,
            NUMBRUSHES = 16,
            NUMPENS = 18,
            NUMMARKERS = 20,
            NUMFONTS = 22,
            NUMCOLORS = 24,
            PDEVICESIZE = 26,
            CURVECAPS = 28,
            LINECAPS = 30,
            POLYGONALCAPS = 32,
            TEXTCAPS = 34,
            CLIPCAPS = 36,
            RASTERCAPS = 38,
            ASPECTX = 40,
            ASPECTY = 42,
            ASPECTXY = 44,
            SHADEBLENDCAPS = 120
        }

        /// <summary>
        /// Object type for GetCurrentObject; with OBJ_FONT it returns the font now selected into
        /// the device context.
        /// </summary>
        public enum GDIObjects : uint
        {
            OBJ_FONT = 6
        }
        
        /// <summary>
        /// Bits returned by GetDeviceCaps for the RASTERCAPS index, tested with a mask. For
        /// example, a result of 2049 holds RC_BITBLT (1) and RC_STRETCHBLT (2048).
        /// </summary>
        [Flags]
        public enum RASTERCAPS : uint
        {
            RC_NONE = 0,
            RC_BITBLT = 1,
            RC_BANDING = 2,
            RC_SCALING = 4,
            RC_BITMAP64 = 8,
            RC_GDI20_OUTPUT = 16,
            RC_GDI20_STATE = 32,
            RC_SAVEBITMAP = 64,
            RC_DI_BITMAP = 128,
            RC_PALETTE = 256,
            RC_DIBTODEV = 512,
            RC_BIGFONT = 1024,
            RC_STRETCHBLT = 2048,
            RC_FLOODFILL = 4096,
            RC_STRETCHDIB = 8192,
            RC_OP_DX_OUTPUT = 16384,
            RC_DEVBITS = 32768
        }
        
        /// <summary>
        /// Bits returned for the SHADEBLENDCAPS index (120). SB_PIXEL_ALPHA and SB_GRAD_RECT report
        /// whether the device itself handles per-pixel AlphaBlend and rectangle GradientFill.
        /// </summary>
        [Flags]
        public enum SHADEBLENDCAPS : uint
        {
            SB_NONE = 0,
            SB_CONST_ALPHA = 1,
            SB_PIXEL_ALPHA = 2,
            SB_PREMULT_ALPHA = 4,
            SB_GRAD_RECT = 16,
            SB_GRAD_TRI = 32
        }

        #endregion Enums

        #region Draw Functions

        /// <summary>
        /// pVertex holds dwNumVertex coloured vertices, and each GRADIENT_RECT in pMesh names two
        /// of them by index as opposite corners. dwNumMesh counts mesh entries, and a nonzero
        /// return means success.
        /// </summary>
        [DllImport("msimg32", EntryPoint = "GradientFill")]
        public static extern int GradientFill(IntPtr hdc, TRIVERTEX[] pVertex,
                                              uint dwNumVertex, GRADIENT_RECT[] pMesh, uint dwNumMesh, int dwMode);

        /// <summary>
        /// Triangle overload: each GRADIENT_TRIANGLE names three vertices by index, and dwMode must
        /// be GRADIENT_FILL_TRIANGLE.
        /// </summary>
        [DllImport("msimg32", EntryPoint = "GradientFill")]
        public static extern int GradientFill(IntPtr hdc, TRIVERTEX[] pVertex,
                                              uint dwNumVertex, GRADIENT_TRIANGLE[] pMesh, uint dwNumMesh, int dwMode);

        #endregion

        #region DrawShadowText

        /// <summary>
        /// Draws pszText into pRect with a shadow displaced by ixOffset and iyOffset. crText and
        /// crShadow are COLORREF ints laid out like the SetTextColor overload builds them, and
        /// dwFlags takes the DT_ values from User.
        /// </summary>
        [DllImport("ComCtl32", CharSet = CharSet.Auto)]
        public static extern int DrawShadowText(IntPtr hdc, string pszText, int cch, ref RECT pRect, int dwFlags,
                                                int crText, int crShadow, int ixOffset, int iyOffset);

        #endregion

        #region Bit Block Transfer

        // General Bit Block Transfer of device contexts
        [DllImport("gdi32", EntryPoint = "BitBlt")]
        public static extern int BitBlt(IntPtr hDestDC, int x, int y, int nWidth, int nHeight, IntPtr hSrcDC,
                                        int xSrc, int ySrc, int dwRop);

        #endregion Bit Block Transfer

        #region Alpha Blend

        /// <summary>
        /// Unlike BitBlt, this call scales: the widthSrc by heightSrc source area is stretched to
        /// nWidth by nHeight and mixed according to the BLENDFUNCTION. A nonzero return means
        /// success.
        /// </summary>
        [DllImport("msimg32", EntryPoint = "AlphaBlend")]
        public static extern int AlphaBlend(IntPtr hDestDC, int x, int y, int nWidth, int nHeight, IntPtr hSrcDC,
                                            int xSrc, int ySrc, int widthSrc, int heightSrc, BLENDFUNCTION blendFunction);

        #endregion Alpha Blend

        #region Regions

        /// <summary>
        /// hDestRgn must already be a region, for example one from CreateRectRgn. The result
        /// replaces its contents, and the return value gives the resulting region type or an error.
        /// </summary>
        [DllImport("gdi32", EntryPoint = "CombineRgn")]
        public static extern int CombineRgn(IntPtr hDestRgn, IntPtr hSrcRgn1, IntPtr hSrcRgn2, int nCombineMode);

        #endregion Region

        #region Brushes

        /// <summary>
        /// Returns a new brush handle, which the caller frees with DeleteObject once it is no
        /// longer selected into any device context.
        /// </summary>
        [DllImport("gdi32", EntryPoint = "CreateBrushIndirect")]
        public static extern IntPtr CreateBrushIndirect(ref LOGBRUSH lpLogBrush);

        #endregion Brushes

        #region Compatible Device Context

        /// <summary>
        /// The bitmap takes hdc's format, so pass the screen or window DC rather than a memory DC,
        /// which starts with a one-pixel monochrome bitmap.
        /// </summary>
        [DllImport("gdi32", EntryPoint = "CreateCompatibleBitmap")]
        public static extern IntPtr CreateCompatibleBitmap(IntPtr hdc, int nWidth, int nHeight);

        /// <summary>
        /// Creates a memory DC for off-screen drawing. Select a CreateCompatibleBitmap result into
        /// it, draw, and BitBlt to the visible DC. Then restore the old bitmap and free the bitmap
        /// and DC with DeleteObject and DeleteDC.
        /// </summary>
        [DllImport("gdi32", EntryPoint = "CreateCompatibleDC")]
        public static extern IntPtr CreateCompatibleDC(IntPtr hdc);

        #endregion Compatible Device Context

        #region Device Independent BitMap

        [DllImport("gdi32", EntryPoint = "CreateDIBitmap")]
        public static extern IntPtr CreateDIBitmap(IntPtr hdc, ref BITMAPINFOHEADER lpInfoHeader, int dwUsage, IntPtr lpInitBits, ref BITMAPINFO lpInitInfo, int wUsage);

        #endregion

        #region Fonts

        /// <summary>
        /// Takes each font attribute as a separate argument; the returned font handle belongs to
        /// the caller and is freed with DeleteObject.
        /// </summary>
        [DllImport("gdi32", EntryPoint = "CreateFont")]
        public static extern IntPtr CreateFont(int h, int W, int E, int O, int W2, int I, int u, int S, int C, int OP, int CP, int Q, int PAF, string F);

        /// <summary>
        /// Builds a font from a LOGFONT passed by pointer. As with CreateFont, the handle is
        /// deleted only after it has been deselected from every DC.
        /// </summary>
        [DllImport("gdi32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr CreateFontIndirect([In][MarshalAs(UnmanagedType.LPStruct)]LOGFONT lpLogFont);

        #endregion Fonts

        #region Pattern Brushes

        /// <summary>
        /// Uses the bitmap as a tiling pattern. Deleting the brush leaves the bitmap alive, so the
        /// two are freed separately.
        /// </summary>
        [DllImport("gdi32", EntryPoint = "CreatePatternBrush")]
        public static extern IntPtr CreatePatternBrush(IntPtr hBitmap);

        #endregion Pattern Brushes

        #region Pens

        /// <summary>
        /// crColor is a COLORREF with red in the low byte, as the SetTextColor overload builds it.
        /// </summary>
        [DllImport("gdi32", EntryPoint = "CreatePen")]
        public static extern IntPtr CreatePen(int nPenStyle, int nWidth, int crColor);

        /// <summary>
        /// dwStyleCount and lpStyle describe a custom dash pattern; for other styles pass 0 and
        /// null.
        /// </summary>
        [DllImport("gdi32", EntryPoint = "ExtCreatePen")]
        public static extern IntPtr ExtCreatePen(int dwPenStyle, int dwWidth, ref LOGBRUSH lplb, int dwStyleCount, int[] lpStyle);

        #endregion Pens

        #region Polygons

        [DllImport("gdi32", EntryPoint = "CreatePolygonRgn")]
        public static extern IntPtr CreatePolygonRgn(POINT[] lpPoint, int nCount, int nPolyFillMode);

        #endregion Polygons

        #region Rectangles

        [DllImport("gdi32", EntryPoint = "CreateRectRgn")]
        public static extern IntPtr CreateRectRgn(int X1, int Y1, int X2, int Y2);

        /// <summary>
        /// X3 and Y3 are the width and height of the ellipse that rounds each corner.
        /// </summary>
        [DllImport("gdi32", EntryPoint = "CreateRoundRectRgn")]
        public static extern IntPtr CreateRoundRectRgn(int X1, int Y1, int X2, int Y2, int X3, int Y3);

        #endregion Rectangles

        #region Solid Brushes

        [DllImport("gdi32", EntryPoint = "CreateSolidBrush")]
        public static extern IntPtr CreateSolidBrush(int crColor);

        #endregion Solid Brushes

        #region Delete GDI Functions

        /// <summary>
        /// Use this only for DCs from CreateCompatibleDC; DCs from GetDC, GetWindowDC or GetDCEx go
        /// back through User.ReleaseDC instead.
        /// </summary>
        [DllImport("gdi32", EntryPoint = "DeleteDC")]
        public static extern int DeleteDC(IntPtr hdc);

        /// <summary>
        /// Frees a pen, brush, font, bitmap or region. An object still selected into a DC should
        /// first be swapped out with SelectObject.
        /// </summary>
        [DllImport("gdi32", EntryPoint = "DeleteObject")]
        public static extern int DeleteObject(IntPtr hObject);

        #endregion Delete GDI Functions

        #region Ellipses

        /// <summary>
        /// Outlines with the current pen and fills with the current brush the ellipse inside the
        /// bounding box, whose right and bottom edges are excluded.
        /// </summary>
        [DllImport("gdi32", EntryPoint = "Ellipse")]
        public static extern int Ellipse(IntPtr hdc, int X1, int Y1, int X2, int Y2);

        #endregion Ellipses

        #region Clipping

        /// <summary>
        /// Removes the rectangle from the DC's clip region so that later drawing skips it.
        /// </summary>
        [DllImport("gdi32", EntryPoint = "ExcludeClipRect")]
        public static extern int ExcludeClipRect(IntPtr hdc, int X1, int Y1, int X2, int Y2);

        #endregion Clipping

        #region Text

        /// <summary>
        /// Unicode text output: nCount counts the UTF-16 characters of lpString, and with
        /// ETO_CLIPPED the output stays inside lpRect.
        /// </summary>
        [DllImport("gdi32.dll", CharSet = CharSet.Unicode)]
        public static extern int ExtTextOut(IntPtr hdc, int x, int y, int wOptions, ref RECT lpRect, string lpString, int nCount, int lpDx);

        #endregion Text

        #region Region

        /// <summary>
        /// Draws the region's border with hBrush, nWidth wide for vertical strokes and nHeight tall
        /// for horizontal ones.
        /// </summary>
        [DllImport("gdi32", EntryPoint = "FrameRgn")]
        public static extern int FrameRgn(IntPtr hdc, IntPtr hRgn, IntPtr hBrush, int nWidth, int nHeight);

        /// <summary>
        /// Fills lpRect with the smallest rectangle enclosing the region.
        /// </summary>
        [DllImport("gdi32", EntryPoint = "GetRgnBox")]
        public static extern int GetRgnBox(IntPtr hRgn, ref RECT lpRect);

        #endregion Region

        #region Flush GDI

        /// <summary>
        /// Pushes out GDI calls the thread has batched. This is needed before reading pixels behind
        /// GDI's back.
        /// </summary>
        [DllImport("gdi32", EntryPoint = "GdiFlush")]
        public static extern int GdiFlush();

        #endregion Flush GDI

        #region Clipping

        /// <summary>
        /// hRgn must be an existing region, which receives a copy of the clip region. A return of 0
        /// means the DC has no clip region, 1 that one was copied, and -1 an error.
        /// </summary>
        [DllImport("gdi32", EntryPoint = "GetClipRgn")]
        public static extern int GetClipRgn(IntPtr hdc, IntPtr hRgn);

        /// <summary>
        /// The DC keeps its own copy, so the caller still deletes hRgn; a zero handle removes
        /// clipping.
        /// </summary>
        [DllImport("gdi32", EntryPoint = "SelectClipRgn")]
        public static extern int SelectClipRgn(IntPtr hdc, IntPtr hRgn);

        #endregion Clipping

        #region Device Capabilities

        [DllImport("gdi32", EntryPoint = "GetDeviceCaps")]
        public static extern int GetDeviceCaps(IntPtr hdc, int nIndex);

        #endregion Device Capabilities

        #region Current Object

        [DllImport("gdi32", EntryPoint = "GetCurrentObject")]
        public static extern IntPtr GetCurrentObject(IntPtr hdc, GDIObjects uObjectType);

        #endregion Current Object

        #region Drawn Objects

        /// <summary>
        /// nCount is the byte size of BITMAP, for instance Marshal.SizeOf of that type; the call
        /// fills lpObject with the bitmap's dimensions and format.
        /// </summary>
        [DllImport("gdi32", EntryPoint = "GetObject")]
        public static extern int GetObject(IntPtr hObject, int nCount, out BITMAP lpObject);

        #endregion Drawn Objects

        #region Current Pixel

        /// <summary>
        /// Returns a COLORREF, or -1 when the point lies outside the clip region.
        /// </summary>
        [DllImport("gdi32", EntryPoint = "GetPixel")]
        public static extern int GetPixel(IntPtr hdc, int x, int y);

        #endregion Current Pixel

        #region Current Text Properties

        /// <summary>
        /// GDI writes the face name into lpFacename. nCount is the size of the buffer in
        /// characters, so pass its Capacity.
        /// </summary>
        [DllImport("gdi32", EntryPoint = "GetTextFace")]
        public static extern int GetTextFace(IntPtr hdc, int nCount, System.Text.StringBuilder lpFacename);

        /// <summary>
        /// Returns the TA_ flags now in force, so they can be restored after a temporary
        /// SetTextAlign.
        /// </summary>
        [DllImport("gdi32", EntryPoint = "GetTextAlign")]
        public static extern int GetTextAlign(IntPtr hdc);

        /// <summary>
        /// Measures the first cbString characters with the font selected in hdc and writes the
        /// width and height to lpSize.
        /// </summary>
        [DllImport("gdi32", EntryPoint = "GetTextExtentPoint32")]
        public static extern int GetTextExtentPoint32(IntPtr hdc, string lpsz, int cbString, ref SIZE lpSize);

        #endregion Current Text Properties

        #region LineTo

        /// <summary>
        /// Draws with the current pen from the current position up to, but not including, (x, y),
        /// then moves the current position there.
        /// </summary>
        [DllImport("gdi32", EntryPoint = "LineTo")]
        public static extern int LineTo(IntPtr hdc, int x, int y);

        #endregion LineTo

        #region MoveTo

        /// <summary>
        /// Sets the current position used by LineTo and returns the previous one in lpPoint.
        /// </summary>
        [DllImport("gdi32", EntryPoint = "MoveToEx")]
        public static extern int MoveToEx(IntPtr hdc, int x, int y, out POINT lpPoint);

        #endregion MoveTo

        #region Paint Bit Pattern

        /// <summary>
        /// Paints the rectangle with the selected brush, combined as dwRop says (for example
        /// PATCOPY or PATINVERT); no source DC is involved.
        /// </summary>
        [DllImport("gdi32", EntryPoint = "PatBlt")]
        public static extern int PatBlt(IntPtr hdc, int x, int y, int nWidth, int nHeight, int dwRop);

        #endregion Paint Bit Pattern

        #region Polygons

        /// <summary>
        /// Outlines with the pen and fills with the brush, closing the shape from the last point
        /// back to the first.
        /// </summary>
        [DllImport("gdi32", EntryPoint = "Polygon")]
        public static extern int Polygon(IntPtr hdc, POINT[] lpPoint, int nCount);

        #endregion Polygons

        #region Polylines

        /// <summary>
        /// Unlike Polygon, this neither closes nor fills the shape, and nCount must be at least 2.
        /// </summary>
        [DllImport("gdi32", EntryPoint = "Polyline")]
        public static extern int Polyline(IntPtr hdc, POINT[] lpPoint, int nCount);

        #endregion Polylines

        #region Rectangles

        [DllImport("gdi32", EntryPoint = "Rectangle")]
        public static extern int Rectangle(IntPtr hdc, int X1, int Y1, int X2, int Y2);

        /// <summary>
        /// X3 and Y3 size the corner ellipse, as in CreateRoundRectRgn.
        /// </summary>
        [DllImport("gdi32", EntryPoint = "RoundRect")]
        public static extern int RoundRect(IntPtr hdc, int X1, int Y1, int X2, int Y2, int X3, int Y3);

        #endregion Rectangles

        #region SelectObject

        /// <summary>
        /// Returns the object it replaced; keep that handle and select it back before deleting the
        /// new object. For regions it returns a region type instead.
        /// </summary>
        [DllImport("gdi32", EntryPoint = "SelectObject")]
        public static extern IntPtr SelectObject(IntPtr hdc, IntPtr hObject);

        #endregion SelectObject

        #region SetBkMode

        [DllImport("gdi32", EntryPoint = "SetBkMode")]
        public static extern int SetBkMode(IntPtr hdc, int nBkMode);

        #endregion SetBkMode

        #region Draw Modes

        /// <summary>
        /// Returns the old mix mode, to be restored once XOR drawing is done.
        /// </summary>
        [DllImport("gdi32", EntryPoint = "SetROP2")]
        public static extern int SetROP2(IntPtr hdc, int nDrawMode);

        #endregion Draw Modes

        #region StretchBlt

        /// <summary>
        /// Set COLORONCOLOR here before StretchBlt so that shrunk images keep their exact colours.
        /// </summary>
        [DllImport("gdi32", EntryPoint = "SetStretchBltMode")]
        public static extern int SetStretchBltMode(IntPtr hdc, int nStretchMode);

        #endregion StretchBlt

        #region Text Align

        [DllImport("gdi32", EntryPoint = "SetTextAlign")]
        public static extern int SetTextAlign(IntPtr hdc, int wFlags);

        #endregion Text Align

        #region Text Color

        /// <summary>
        /// crColor is a COLORREF; the return value is the previous text colour.
        /// </summary>
        [DllImport("gdi32", EntryPoint = "SetTextColor")]
        public static extern int SetTextColor(IntPtr hdc, int crColor);

        /// <summary>
        /// Packs the colour into a COLORREF with red in the low byte and blue in the third,
        /// dropping alpha. For example, Color.FromArgb(255, 10, 20, 30) gives 30 &lt;&lt; 16 | 20
        /// &lt;&lt; 8 | 10 = 1971210. The previous colour returned by the native call is discarded.
        /// </summary>
        public static void SetTextColor(IntPtr hdc, System.Drawing.Color color)
        {
            int c = (color.B & 255) << 16 | (color.G & 255) << 8 | (color.R & 255);
            SetTextColor(hdc, c);
        }

        #endregion Text Color

        #region Set View port

        /// <summary>
        /// Moves the logical origin to (nX, nY) and stores the old origin in lpPoint, so it can be
        /// put back afterwards.
        /// </summary>
        [DllImport("gdi32", EntryPoint = "SetViewportOrgEx")]
        public static extern int SetViewportOrgEx(IntPtr hdc, int nX, int nY, ref POINT lpPoint);

        #endregion Set View port

        #region StretchBlt

        /// <summary>
        /// Scales an nSrcWidth by nSrcHeight source area to nWidth by nHeight. The mode set by
        /// SetStretchBltMode decides how pixels merge, and dwRop takes codes such as SRCCOPY.
        /// </summary>
        [DllImport("gdi32", EntryPoint = "StretchBlt")]
        public static extern int StretchBlt(IntPtr hdc, int x, int y, int nWidth, int nHeight, IntPtr hSrcDC,
                                            int xSrc, int ySrc, int nSrcWidth, int nSrcHeight, int dwRop);

        #endregion StretchBlt
    }
}
