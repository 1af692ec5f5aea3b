/*
 * Base class for grid cell painters that draw straight onto a GDI device context handle. Each
 * subclass implements Paint and usually calls PaintBackground first, which fills the cell and then
 * calls PaintBorders. Pens and brushes come from two static caches that all painters share, and
 * CleanUpCaches replaces them. Each instance also owns one border pen for its default line colour
 * and deletes it in Dispose. Before a border colour picks its pen, it passes through a dark-mode
 * adjustment.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Pelvirel.Drawing;
using Pelvirel.Controls.DarkMode;
using static System.Math;

namespace Pelvirel.Windows.Forms.Grid;

public abstract class GridCellPainter : IDisposable
{
    /// <summary>
    /// Colours are held as Win32 RGB integers so they can be compared directly with StyleInfo's RGB
    /// values and with the adjusted border colours.
    /// </summary>
    protected int defaultBackColor;
    protected int defaultLineColor;
    /// <summary>
    /// Pen owned by this instance for the default line colour. It stays zero after the
    /// parameterless constructor until DefaultLineColor is set, and Dispose sets it back to zero.
    /// </summary>
    protected IntPtr hpenBorder;
    public GridCell Cell;
    public IGridCellStateInfoProvider CellStateProvider;
    public abstract void Paint(IntPtr hDC, Point leftTop, Size size, StyleInfo style, object state, object cellValue);
    /// <summary>
    /// Static, so every painter of every subclass draws with the same cached GDI objects;
    /// CleanUpCaches swaps in new instances.
    /// </summary>
    protected static BrushCache brushCache = new BrushCache();
    protected static PenCache penCache = new PenCache();
    protected float scale = 1;
    public GridCellPainter()
    {
    }

    /// <summary>
    /// Creates the instance's 1-pixel solid border pen and records both colours in RGB form for
    /// later comparisons.
    /// </summary>
    public GridCellPainter(Color backgroundColor, Color lineColor)
    {
        hpenBorder = Win32.GDI.CreatePen(Win32.PenStyles.PS_SOLID, 1, Win32.Util.RGB(lineColor));
        defaultBackColor = Win32.Util.RGB(backgroundColor);
        defaultLineColor = Win32.Util.RGB(lineColor);
    }

    /// <summary>
    /// Returns a new Font on every call, so the caller owns the object it gets back.
    /// </summary>
    protected Font FontFromGridFont(GridFont gridFont, FontStyle style)
    {
        return new Font(gridFont.Font.Family, gridFont.Size, style);
    }

    public Color DefaultBackColor
    {
        set
        {
            defaultBackColor = Win32.Util.RGB(value);
        }
    }

    /// <summary>
    /// Has an effect only while no border pen exists, so a line colour already set through the
    /// constructor or an earlier set cannot be changed. The pen and defaultLineColor are updated
    /// together, which keeps GetBorderPen's equality check matched to the pen it returns.
    /// </summary>
    public Color DefaultLineColor
    {
        set
        {
            if (hpenBorder == IntPtr.Zero)
            {
                hpenBorder = Win32.GDI.CreatePen(Win32.PenStyles.PS_SOLID, 1, Win32.Util.RGB(value));
                defaultLineColor = Win32.Util.RGB(value);
            }
        }
    }

    /// <summary>
    /// The RECT spans the whole cell. After the fill, borders are painted, so any subclass that
    /// calls this gets both.
    /// </summary>
    protected virtual void PaintBackground(IntPtr hDC, Point leftTop, Size size, StyleInfo style, object state)
    {
        Win32.RECT rect = new Win32.RECT(leftTop.X, leftTop.Y, size.Width, size.Height);


        IntPtr hBrush;
        if (style.BackColorRGB != defaultBackColor)
        {
            hBrush = brushCache.GetBrush(style.BackColorRGB);
        }
        else
        {
            hBrush = brushCache.GetBrush(style.BackColorRGB);
        }
        Win32.Error.AssertNoNul(Win32.User.FillRect(hDC, ref rect, hBrush));
        PaintBorders(hDC, leftTop, size, style, state);

    }

    /// <summary>
    /// The default border draws one-pixel lines; the explicit Top, Left, Right and Bottom borders
    /// drawn after it can overdraw those lines with their own colour and width.
    /// </summary>
    protected virtual void PaintBorders(IntPtr hDC, Point leftTop, Size size, StyleInfo style, object state)
    {
        // Eerst bottom en right
        if (style.Borders.Default.IsValid)
        {
            IntPtr hpen;
            if (GetBorderColor(style, style.Borders.Default.ColorRGB) != defaultLineColor)
            {
                hpen = penCache.GetPen(GetBorderColor(style, style.Borders.Default.ColorRGB));
            }
            else
            {
                hpen = hpenBorder;
            }
            Win32.Error.AssertNoNul(Win32.GDI.SelectObject(hDC, hpen));

            // GDI LineTo leaves out the end point, so the bottom line ends at X - 1 to include the
            // pixel at X. With no explicit right or bottom border, both edges are drawn as one
            // path. With only an explicit bottom, only the right edge is drawn. With an explicit
            // right, only the bottom edge is drawn.
            if (Pelvirel.UILibrary.Global.GridBorders != Pelvirel.UILibrary.Global.BorderValues.Geen)
            {
                if (!style.Borders.Right.IsValid && !style.Borders.Bottom.IsValid)
                {
                    Win32.GDI.MoveToEx(hDC, leftTop.X + size.Width - 1, leftTop.Y, out Win32.POINT native_point);
                    Win32.GDI.LineTo(hDC, leftTop.X + size.Width - 1, leftTop.Y + size.Height - 1);
                    Win32.GDI.LineTo(hDC, leftTop.X - 1, leftTop.Y + size.Height - 1);
                }
                else if (!style.Borders.Right.IsValid)
                {
                    Win32.GDI.MoveToEx(hDC, leftTop.X + size.Width - 1, leftTop.Y, out Win32.POINT native_point);
                    Win32.GDI.LineTo(hDC, leftTop.X + size.Width - 1, leftTop.Y + size.Height - 1);
                }
                else
                {
                    Win32.GDI.MoveToEx(hDC, leftTop.X + size.Width - 1, leftTop.Y + size.Height - 1, out Win32.POINT native_point);
                    Win32.GDI.LineTo(hDC, leftTop.X - 1, leftTop.Y + size.Height - 1);
                }
            }
        }
        if (style.Borders.Top.IsValid)
        {
            Win32.GDI.SelectObject(hDC, GetBorderPen(style, style.Borders.Top.ColorRGB));

            // A width of 3 draws rows Y, Y+1 and Y+2, growing the border into the cell from the
            // top edge.
            for (int i = 0; i < style.Borders.Top.Width; i++)
            {
                Win32.GDI.MoveToEx(hDC, leftTop.X, leftTop.Y + i, out Win32.POINT native_point);
                Win32.GDI.LineTo(hDC, leftTop.X + size.Width, leftTop.Y + i);
            }
        }
        if (style.Borders.Left.IsValid)
        {
            Win32.GDI.SelectObject(hDC, GetBorderPen(style, style.Borders.Left.ColorRGB));

            // A width of -1 means one line in the column just left of the cell, starting one pixel
            // above it, instead of lines inside the cell.
            if (style.Borders.Left.Width == -1)
            {
                Win32.GDI.MoveToEx(hDC, leftTop.X - 1, leftTop.Y - 1, out Win32.POINT native_point);
                Win32.GDI.LineTo(hDC, leftTop.X - 1, leftTop.Y + size.Height - 1);
            }
            else
            {
                for (int i = 0; i < style.Borders.Left.Width; i++)
                {
                    Win32.GDI.MoveToEx(hDC, leftTop.X + i, leftTop.Y, out Win32.POINT native_point);
                    Win32.GDI.LineTo(hDC, leftTop.X + i, leftTop.Y + size.Height);
                }
            }
        }
        if (style.Borders.Right.IsValid)
        {
            Win32.GDI.SelectObject(hDC, GetBorderPen(style, style.Borders.Right.ColorRGB));

            for (int i = 0; i < style.Borders.Right.Width; i++)
            {
                // Right and bottom borders grow inward from the last pixel column or row, which is
                // at X + Width - 1 and Y + Height - 1.
                Win32.GDI.MoveToEx(hDC, leftTop.X + size.Width - 1 - i, leftTop.Y, out Win32.POINT native_point);
                Win32.GDI.LineTo(hDC, leftTop.X + size.Width - 1 - i, leftTop.Y + size.Height);
            }
        }
        if (style.Borders.Bottom.IsValid)
        {
            Win32.GDI.SelectObject(hDC, GetBorderPen(style, style.Borders.Bottom.ColorRGB));

            for (int i = 0; i < style.Borders.Bottom.Width; i++)
            {
                Win32.GDI.MoveToEx(hDC, leftTop.X, leftTop.Y + size.Height - 1 - i, out Win32.POINT native_point);
                Win32.GDI.LineTo(hDC, leftTop.X + size.Width, leftTop.Y + size.Height - 1 - i);
            }
        }
    }

    /// <summary>
    /// The colour is adjusted for dark mode before the comparison. It returns the instance pen when
    /// the colour matches the default line colour and a cached pen for any other colour.
    /// </summary>
    private IntPtr GetBorderPen(StyleInfo style, int color)
    {
        color = GetBorderColor(style, color);
        if (color == defaultLineColor)
        {
            return hpenBorder;
        }
        else
        {
            return penCache.GetPen(color);
        }
    }

    /// <summary>
    /// COLORREF keeps red in the low byte, then green, then blue. In dark mode, unless the style
    /// fixes its colour, near-grey colours become the dark-mode border colour: RGB(200,200,205) has
    /// a spread of 5 and is replaced, while RGB(255,0,0) has a spread of 255 and is kept.
    /// </summary>
    private static int GetBorderColor(StyleInfo style, int color)
    {
        if (!DarkModeThemeApplier.IsDarkModeEnabled || style.FixedColor)
        {
            return color;
        }
        int r = color & 0xFF;
        int g = (color >> 8) & 0xFF;
        int b = (color >> 16) & 0xFF;
        if (Max(r, Max(g, b)) - Min(r, Min(g, b)) > 12)
        {
            return color;
        }
        return Win32.Util.RGB(DarkModeColors.Border);
    }

    /// <summary>
    /// Deletes only the instance pen; cached pens belong to the static caches. Zeroing the handle
    /// makes a second Dispose do nothing.
    /// </summary>
    public virtual void Dispose()
    {
        if (hpenBorder != IntPtr.Zero)
        {
            Win32.Error.AssertNoNul(Win32.GDI.DeleteObject(hpenBorder));
            hpenBorder = IntPtr.Zero;
        }
    }

    /// <summary>
    /// The new cache goes into the static field before the old one is disposed, so code that reads
    /// the field afterwards gets the new cache, not the disposed one.
    /// </summary>
    public static void CleanUpCaches()
    {
        if (penCache != null)
        {
            PenCache temp = penCache;
            penCache = new PenCache();
            temp.Dispose();
        }
        if (brushCache != null)
        {
            BrushCache temp = brushCache;
            brushCache = new BrushCache();
            temp.Dispose();
        }
    }
}
