/*
 * Renders a string cell value as rich or plain text. The value is loaded into one shared hidden
 * RichTextBox subclass, and EM_FORMATRANGE makes that control format its whole content onto the
 * cell's DC. Paint fills the background, loads the text, moves the viewport origin to the inset
 * text area so the control draws at 0,0, then restores the origin and any earlier clip region.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Pelvirel.Windows.Forms.Grid
{
    public class RichTextBoxCellPainter : GridCellPainter
    {
        #region Constructor
        public RichTextBoxCellPainter() { }
        public RichTextBoxCellPainter(Color backgroundColor, Color lineColor)
            : base(backgroundColor, lineColor)
        { }
        #endregion


        #region ICellPaint Members
        public override void Paint(IntPtr hDC, Point leftTop, Size size, StyleInfo style, object state, object cellValue)
        {
            var rect = new Rectangle(leftTop, size);
            Win32.RECT rc = new Win32.RECT(leftTop.X, leftTop.Y, size.Width, size.Height);

            PaintBackground(hDC, leftTop, size, style, null);

            // The drawer is static, so every instance and every call share one control, and each
            // paint overwrites its content.
            if (rtbDrawer == null)
            {
                rtbDrawer = new RichTextBoxDrawer();
            }

            // The value must be a string or null; null is drawn as empty text. A string that starts
            // with the RTF header is loaded as RTF; anything else is loaded as plain text.
            if (cellValue != null && ((string)cellValue).StartsWith("{\\rtf"))
            {
                rtbDrawer.Rtf = (string)cellValue;
            }
            else
            {
                // A value that is not a string fails these casts with InvalidCastException.
                rtbDrawer.Text = (string)cellValue ?? string.Empty;
            }

            IntPtr hOldRgn = Win32.GDI.CreateRectRgn(0, 0, 0, 0);
            // GetClipRgn returns 1 and copies the region into hOldRgn when the DC has a clip
            // region, so it can be reselected afterwards. With no region it returns 0 and nothing
            // is restored.
            int hasOldClip = Win32.GDI.GetClipRgn(hDC, hOldRgn);

            // Insets 3 pixels left and right and 1 pixel top and bottom. Example: a cell at 10,20
            // of 100x30 becomes 13,21 of 94x28.
            rect = new Rectangle(rect.X + 3, rect.Y + 1, rect.Width - 6, rect.Height - 2);

            IntPtr hClip = Win32.GDI.CreateRectRgn(rect.X, rect.Y, rect.Right, rect.Bottom);
            Win32.POINT pt = new Win32.POINT();
            // Moving the viewport origin to the inset corner lets the area be passed as starting
            // at 0,0. pt receives the previous origin, which is restored right after drawing.
            Win32.GDI.SetViewportOrgEx(hDC, rect.X, rect.Y, ref pt);
            rect.Offset(-rect.X, -rect.Y);
            rtbDrawer.Draw(hDC, rect);

            Win32.GDI.SetViewportOrgEx(hDC, pt.x, pt.y, ref pt);

            if (hasOldClip == 1)
                Win32.GDI.SelectClipRgn(hDC, hOldRgn);
            Win32.GDI.DeleteObject(hOldRgn);
            Win32.GDI.DeleteObject(hClip);
        }

        private static RichTextBoxDrawer rtbDrawer;
        private class RichTextBoxDrawer : RichTextBox
        {
            /// <summary>
            /// The structs are marshalled sequentially, so their field order must match the native
            /// Win32 layouts.
            /// </summary>
            private class SafeNativeMethods
            {
                public const int WM_USER = 0x400;
                public const int EM_FORMATRANGE = WM_USER + 57;
                public const int WS_EX_TRANSPARENT = 0x00000020;

                [StructLayout(LayoutKind.Sequential)]
                public struct RECT
                {
                    public int Left;
                    public int Top;
                    public int Right;
                    public int Bottom;
                }

                [StructLayout(LayoutKind.Sequential)]
                public struct CHARRANGE
                {
                    public int cpMin;
                    public int cpMax;
                }

                [StructLayout(LayoutKind.Sequential)]
                public struct FORMATRANGE
                {
                    public IntPtr hdc;
                    public IntPtr hdcTarget;
                    public RECT rc;
                    public RECT rcPage;
                    public CHARRANGE chrg;
                }

                [DllImport("USER32.dll")]
                public static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);

                [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
                public static extern IntPtr LoadLibrary(string lpFileName);
            }

            private const double anInch = 14.4;

            /// <summary>
            /// msftedit.dll is loaded whenever the window parameters are built. On success the
            /// window class becomes RICHEDIT50W and the transparent extended style is added;
            /// otherwise the plain RichTextBox parameters are used.
            /// </summary>
            protected override System.Windows.Forms.CreateParams CreateParams
            {
                get
                {
                    var cp = base.CreateParams;
                    if (RichTextBoxDrawer.SafeNativeMethods.LoadLibrary("msftedit.dll") != IntPtr.Zero)
                    {
                        cp.ExStyle |= RichTextBoxDrawer.SafeNativeMethods.WS_EX_TRANSPARENT;
                        cp.ClassName = "RICHEDIT50W";
                    }
                    return cp;
                }
            }
            public void Draw(IntPtr hdc, Rectangle layoutArea)
            {
                // Calculate area for rendering and printing
                RichTextBoxDrawer.SafeNativeMethods.RECT rect; // Area for rendering
                // EM_FORMATRANGE rectangles are in twips, so each pixel coordinate is multiplied
                // by anInch and truncated. Example: a 94x28 area from Paint becomes 0,0 to
                // 1353,403.
                rect.Top = (0);
                rect.Bottom = (int)(layoutArea.Height * RichTextBoxDrawer.anInch);
                rect.Left = 0;
                rect.Right = (int)(layoutArea.Width * RichTextBoxDrawer.anInch);
                RichTextBoxDrawer.SafeNativeMethods.RECT rectPage; // Area to print
                rectPage.Top = (int)(layoutArea.Top * RichTextBoxDrawer.anInch);
                rectPage.Bottom = (int)(layoutArea.Bottom * RichTextBoxDrawer.anInch);
                rectPage.Left = (int)(layoutArea.Left * RichTextBoxDrawer.anInch);
                rectPage.Right = (int)(layoutArea.Right * RichTextBoxDrawer.anInch);

                // Set up the print range info
                RichTextBoxDrawer.SafeNativeMethods.FORMATRANGE fmtRng = new RichTextBoxDrawer.SafeNativeMethods.FORMATRANGE();
                // cpMin 0 with cpMax -1 selects the whole text.
                fmtRng.chrg.cpMax = -1;  // Indicate character from to character to 
                fmtRng.chrg.cpMin = 0;
                fmtRng.hdc = hdc;
                fmtRng.hdcTarget = hdc;
                fmtRng.rc = rectPage;
                fmtRng.rcPage = rectPage;

                // Allocate memory for the FORMATRANGE struct and
                // copy the contents of fmtRng FORMATRANGE struct into it
                IntPtr start = new IntPtr(0x1);
                IntPtr lParamFormatRange = IntPtr.Zero;
                // The structure is copied to unmanaged memory because SendMessage takes its
                // address; the block is freed after both messages.
                lParamFormatRange = Marshal.AllocCoTaskMem(Marshal.SizeOf(fmtRng));
                Marshal.StructureToPtr(fmtRng, lParamFormatRange, false);
                // A nonzero wParam asks the control to render rather than only measure. Reading
                // Handle makes WinForms create the window if it does not exist yet.
                IntPtr res = RichTextBoxDrawer.SafeNativeMethods.SendMessage(Handle, SafeNativeMethods.EM_FORMATRANGE,
                                                 start, lParamFormatRange);
                // A null lParam tells the control to release its cached formatting information.
                RichTextBoxDrawer.SafeNativeMethods.SendMessage(Handle, SafeNativeMethods.EM_FORMATRANGE,
                                                 IntPtr.Zero, IntPtr.Zero);
                Marshal.FreeCoTaskMem(lParamFormatRange);
            }
        }
        #endregion
    }
}
