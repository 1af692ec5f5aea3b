/*
 * Win32 GDI helpers for interop. Converts between Color and the COLORREF byte order (red in the
 * low byte), wraps DrawText for single-line, word-wrapped and automatically chosen layouts, splits
 * a rectangle against a clip, and defines sequential-layout RECT, POINT and SIZE structs. Each
 * text routine builds a RECT from a position and size and turns the HorizontalAlignment into a
 * DT_LEFT, DT_CENTER or DT_RIGHT flag.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters;
using System.Security.Principal;
using System.Windows.Forms;

namespace Win32
{
    public partial class Util
    {


        public static void DeleteObject(IntPtr obj)
        {
            int res = GDI.DeleteObject(obj);
            // A zero result from DeleteObject means failure; the GetLastError code goes into the
            // exception text.
            if (res == 0)
            {
                int ex = Win32.Kernel.GetLastError();
                throw new Exception("Error DeleteObject: " + ex);
            }
        }

        /// <summary>
        /// ToArgb gives 0xAARRGGBB. Swapping the low and high colour bytes and dropping alpha
        /// yields 0x00BBGGRR. For example, pure red 0xFFFF0000 gives 0x000000FF.
        /// </summary>
        public static int RGB(Color color)
        {
            int rgb = color.ToArgb();

            int R = (rgb & 0x0000ff);
            int G = (rgb & 0x00ff00);
            int B = (rgb & 0xff0000);

            return R << 16 | G | B >> 16;
        }

        /// <summary>
        /// Reads a COLORREF-ordered value: red from the low byte, green from the middle byte, blue
        /// from the third byte.
        /// </summary>
        public static void RGBComponents(int clr, out int r, out int g, out int b)
        {
            r = (clr & 0x000000ff);
            g = (clr & 0x0000ff00) >> 8;
            b = (clr & 0x00ff0000) >> 16;
        }

        public static int RGBA(Color color, int a)
        {
            int rgb = color.ToArgb();

            int R = (rgb & 0x0000ff);
            int G = (rgb & 0x00ff00);
            int B = (rgb & 0xff0000);

            // Same byte swap as RGB, with the given value placed in the top byte.
            return R << 16 | G | B >> 16 | a << 24;
        }

        /// <summary>
        /// Treats the argument as COLORREF order, so it reverses RGB: the low byte becomes red and
        /// the third byte blue. Alpha comes out as 255.
        /// </summary>
        public static Color Color(int argb)
        {
            int R = (argb & 0x00ff);
            int G = (argb & 0xff00);
            int B = (argb & 0xff0000);

            return System.Drawing.Color.FromArgb(R, G >> 8, B >> 16);
        }

        public static void ExtTextOutVerticalCenter(IntPtr hdc, int x, int y, Rectangle clip, string str, HorizontalAlignment alignment)
        {
            RECT rect = new RECT(clip.X, clip.Y, clip.Width, clip.Height);

            User.DrawText(hdc, str, str.Length, ref rect, User.DT_SINGLELINE | User.DT_VCENTER | User.DT_END_ELLIPSIS | (alignment == HorizontalAlignment.Center ? User.DT_CENTER : alignment == HorizontalAlignment.Right ? User.DT_RIGHT : User.DT_LEFT));
        }

        public static void ExtTextOut(IntPtr hdc, int x, int y, RECT clip, string str, HorizontalAlignment alignment)
        {
            User.DrawTextW(hdc, str, str.Length, ref clip, User.DT_SINGLELINE | User.DT_VCENTER | User.DT_END_ELLIPSIS | (alignment == HorizontalAlignment.Center ? User.DT_CENTER : alignment == HorizontalAlignment.Right ? User.DT_RIGHT : User.DT_LEFT));
        }

        public static void ExtTextOutWordWrap(IntPtr hdc, int x, int y, Rectangle clip, string str, HorizontalAlignment alignment)
        {
            RECT rect = new RECT(clip.X, clip.Y, clip.Width, clip.Height);

            // DT_CALCRECT measures the wrapped text height without drawing and overwrites rect,
            // which is why rect is rebuilt afterwards.
            int defaultHeight = User.DrawText(hdc, str, str.Length, ref rect, User.DT_WORDBREAK | User.DT_CALCRECT);
            if (defaultHeight > clip.Height)
            {
                rect = new RECT(clip.X, clip.Y, clip.Width, clip.Height);
                // When the wrapped text is taller than the clip, the height is cut to whole lines
                // measured on "Ag", keeping at least one. For example, a clip height of 50 with
                // 16-pixel lines gives 3 lines, so 48 pixels.
                int lineHeight = User.DrawText(hdc, "Ag", 2, ref rect, User.DT_SINGLELINE | User.DT_CALCRECT);

                if (lineHeight > 0)
                {
                    defaultHeight = Math.Max(1, clip.Height / lineHeight)  * lineHeight;
                }
            }
            rect = new RECT(clip.X, clip.Y, clip.Width, clip.Height);
            // Centres the text block vertically. Continuing the example, top = Y + 25 - 24 = Y +
            // 1.
            rect.Top = clip.Y + clip.Height / 2 - defaultHeight / 2;
            rect.Bottom = rect.Top + defaultHeight;

            User.DrawText(hdc, str, str.Length, ref rect, User.DT_WORDBREAK | User.DT_END_ELLIPSIS | (alignment == HorizontalAlignment.Center ? User.DT_CENTER : alignment == HorizontalAlignment.Right ? User.DT_RIGHT : User.DT_LEFT));
        }

        public static void ExtTextOutAuto(IntPtr hdc, int x, int y, Rectangle clip, string str, HorizontalAlignment alignment)
        {
            // A clip taller than 23 pixels is drawn word-wrapped; 23 or less is drawn single-line
            // and centred.
            if (clip.Height > 23)
            {
                ExtTextOutWordWrap(hdc, x, y, clip, str, alignment);
            }
            else
            {
                ExtTextOutVerticalCenter(hdc, x, y, clip, str, alignment);
            }
        }

        /// <summary>
        /// 1. Beide rechthoeken hebben dezelfde coordinaten
        /// </summary>
        public static void ClipRectangle(Rectangle input, Rectangle clip, out Rectangle a, out Rectangle b)
        {
            // The strips are left empty when nothing remains, such as when clip covers input
            // completely.
            a = b = Rectangle.Empty;

            Rectangle intersection = input;
            intersection.Intersect(clip);

            if(!intersection.IsEmpty)
            {
                if(intersection.Width < input.Width)
                {
                    // b is the horizontal leftover at full input height. For example, input
                    // (0,0,100,50) with clip (0,0,60,50) gives b = (60,0,40,50) and a stays empty.
                    b = new Rectangle(intersection.Right < input.Right ?
                        intersection.Right : input.Left, 
                        input.Y, input.Width - intersection.Width, input.Height);
                }

                if(intersection.Height < input.Height)
                {
                    // a is the vertical leftover, limited to the intersection's width.
                    a = new Rectangle(intersection.Left,
                        intersection.Bottom < input.Bottom ? intersection.Bottom : input.Top,
                        intersection.Width, input.Height - intersection.Height);
                }

                return;
            }

            // Without any overlap the whole input is returned as a.
            a = input;                            
        }
    }

    /// <summary>
    /// Sequential layout keeps the field order Left, Top, Right, Bottom, as native calls read it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)] 
    public struct RECT 
    {
        public int Left;
        public int Top;
        public int Right;
        public int Bottom;
        /// <summary>
        /// Constructors take a position and size and store them as right and bottom edges, so
        /// (10,20,30,40) gives Right 40 and Bottom 60.
        /// </summary>
        public RECT(int x, int y, int width, int height)
        {
            Left = x;
            Top = y;
            Right = x + width;
            Bottom = y + height;
        }
        public RECT(Point p, Size s)
        {
            Left = p.X;
            Top = p.Y;
            Right = p.X + s.Width;
            Bottom = p.Y + s.Height;
        }
        public RECT(Rectangle p)
        {
            Left = p.X;
            Top = p.Y;
            Right = p.X + p.Width;
            Bottom = p.Y + p.Height;
        }
        public void Offset(int x, int y)
        {
            Left += x;
            Right += x;
            Top += y;
            Bottom += y;
        }
        public void Offset(Point p)
        {
            Left += p.X;
            Right += p.X;
            Top += p.Y;
            Bottom += p.Y;
        }
        public override string ToString()
        {
            // Prints left, top, width and height, each padded to four characters.
            return String.Format("{0,4},{1,4},{2,4},{3,4}", new object[]{Left, Top, Right-Left, Bottom-Top});
        }
    } 

    [StructLayout(LayoutKind.Sequential)] 
    public struct POINT 
    {
        public int x;
        public int y;
        public POINT(int x, int y)
        {
            this.x = x;
            this.y = y;
        }
    } 

    [StructLayout(LayoutKind.Sequential)] 
    public struct SIZE 
    {
        public int cx;
        public int cy;
        /// <summary>
        /// Converts the cx and cy extents to a System.Drawing.Size.
        /// </summary>
        public static explicit operator System.Drawing.Size(SIZE s)
        {
            return new System.Drawing.Size(s.cx, s.cy);
        }
    } 
}
