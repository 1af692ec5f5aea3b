/*
 * Static wrappers around Win32 GDI and User calls for painting on a raw device context: gradient
 * fills, alpha-blended bitmaps, frames, plain and rounded rectangles, horizontal and rotated text,
 * text measuring and window scrolling. Colors arrive as packed integers or are packed with
 * Util.RGB, and the gradient code splits them with Util.RGBComponents. Most methods create a GDI
 * object, select it into the caller's DC, draw and then delete it. The rounded methods save the
 * DC's clip region, clip to a rounded region, call GradientFill or FillRectangle, then restore the
 * clip.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Win32;

namespace Pelvirel.Drawing
{
	#region GraphicsEx

	public class GraphicsEx
	{
		/// <summary>
		/// Picks the direction for GradientFillRect: Vertical passes mode 1 to GDI's GradientFill,
		/// any other value passes mode 0.
		/// </summary>
		public enum FillRectStyle
		{
			Horizontal,
			Vertical,
		}

		/// <summary>
		/// Fills the area with two triangles sharing the top-left to bottom-right diagonal; those
		/// two corners take the given colors, and the other two take blends weighted by where they
		/// project onto that diagonal.
		/// </summary>
		public static void GradientFill(IntPtr hDC, int clrLeftTop, int clrRightBottom, int x, int y, int width, int height)
		{
			int r1, g1, b1;
			Util.RGBComponents(clrLeftTop, out r1, out g1, out b1);
			int r2, g2, b2;
			Util.RGBComponents(clrRightBottom, out r2, out g2, out b2);

			// TRIVERTEX channels are 16-bit, so each 8-bit component moves into the high byte; 255
			// becomes 65280.
			r1 <<= 8;
			g1 <<= 8;
			b1 <<= 8;
			r2 <<= 8;
			g2 <<= 8;
			b2 <<= 8;

			double h = height;
			double w = width;
			// lm is the diagonal, tm the distance from the bottom-left corner to it, and ltm works
			// out to h²/lm, so p equals h²/(h²+w²): for width 300 and height 100, p is 0.1.
			double lm = Math.Sqrt(h * h + w * w);
			double tm = h * w / lm;
			double ltm = Math.Sqrt(h * h - tm * tm);

			// The clamp keeps the blend weight within 0 to 1.
			double p = Math.Max(0, Math.Min(1, ltm / lm));
			double p2 = 1 - p;

			TRIVERTEX[] avert = new TRIVERTEX[4];
			GRADIENT_TRIANGLE[] triangles = new GRADIENT_TRIANGLE[2];
			avert[0].x = x;
			avert[0].y = y;
			avert[0].Red = (ushort)(r1);
			avert[0].Green = (ushort)(g1);
			avert[0].Blue = (ushort)(b1);
			avert[0].Alpha = 0;

			// Corners use width - 1 and height - 1, so the vertices sit on the last column and row
			// inside the area.
			avert[1].x = x + width - 1;
			avert[1].y = y;
			// Top-right is p of the way from color 2 toward color 1; with p 0.1, red 0 top-left
			// and 65280 bottom-right, it gets 58752, while bottom-left gets 6528.
			avert[1].Red = (ushort)((r1 - r2) * p + r2);
			avert[1].Green = (ushort)((g1 - g2) * p + g2);
			avert[1].Blue = (ushort)((b1 - b2) * p + b2);
			avert[1].Alpha = 0;

			avert[2].x = x + width - 1;
			avert[2].y = y + height - 1;
			avert[2].Red = (ushort)(r2);
			avert[2].Green = (ushort)(g2);
			avert[2].Blue = (ushort)(b2);
			avert[2].Alpha = 0;

			avert[3].x = x;
			avert[3].y = y + height - 1;
			avert[3].Red = (ushort)((r1 - r2) * p2 + r2);
			avert[3].Green = (ushort)((g1 - g2) * p2 + g2);
			avert[3].Blue = (ushort)((b1 - b2) * p2 + b2);
			avert[3].Alpha = 0;

			// Triangles 0-1-2 and 0-2-3 split the quad along the diagonal that carries the two
			// given colors.
			triangles[0].Vertex1 = 0;
			triangles[0].Vertex2 = 1;
			triangles[0].Vertex3 = 2;

			triangles[1].Vertex1 = 0;
			triangles[1].Vertex2 = 2;
			triangles[1].Vertex3 = 3;

			// Four vertices, two triangles; the last argument 2 selects triangle mode.
			GDI.GradientFill(hDC, avert, 4, triangles, 2, 2);
		}

		/// <summary>
		/// Two-color fill of an axis-aligned rectangle; unlike GradientFill, the lower-right vertex
		/// is x + width, y + height, the edge just outside the area.
		/// </summary>
		public static void GradientFillRect(IntPtr hDC, int clrTop, int clrBottom, int x, int y, int width, int height, FillRectStyle style)
		{
			int r1, g1, b1;
			Util.RGBComponents(clrTop, out r1, out g1, out b1);
			int r2, g2, b2;
			Util.RGBComponents(clrBottom, out r2, out g2, out b2);

			r1 <<= 8;
			g1 <<= 8;
			b1 <<= 8;
			r2 <<= 8;
			g2 <<= 8;
			b2 <<= 8;

			TRIVERTEX[] avert = new TRIVERTEX[2];
			avert[0].x = x;
			avert[0].y = y;
			avert[0].Red = (ushort)(r1);
			avert[0].Green = (ushort)(g1);
			avert[0].Blue = (ushort)(b1);
			avert[0].Alpha = 0;
			avert[1].x = x + width;
			avert[1].y = y + height;
			avert[1].Red = (ushort)(r2);
			avert[1].Green = (ushort)(g2);
			avert[1].Blue = (ushort)(b2);
			avert[1].Alpha = 0;

			GRADIENT_RECT[] m_grect = new GRADIENT_RECT[1];
			m_grect[0].UpperLeft = 0;
			m_grect[0].LowerRight = 1;

			GDI.GradientFill(hDC, avert, 2, m_grect, 1, (style == FillRectStyle.Vertical ? 1 : 0));
		}

		/// <summary>
		/// Draws the bitmap at its own size at (x, y) through a memory DC, combining per-pixel
		/// alpha with the constant alphaBlend: 255 keeps the pixel alpha as is, 0 hides the image.
		/// </summary>
		public static void DrawBitmapAlphaBlended(IntPtr hDC, Bitmap bitmap, int x, int y, byte alphaBlend)
		{
			IntPtr hMemoryDC = GDI.CreateCompatibleDC(hDC);
			// GetHbitmap makes a new GDI bitmap owned by this method, which is why it is deleted
			// at the end.
			IntPtr hBitmap = bitmap.GetHbitmap();
			GDI.SelectObject(hMemoryDC, hBitmap);

			BLENDFUNCTION bf = new BLENDFUNCTION();
			bf.BlendOp = GDI.AC_SRC_OVER;
			bf.BlendFlags = 0;
			bf.SourceConstantAlpha = alphaBlend;
			bf.AlphaFormat = GDI.AC_SRC_ALPHA; // That's decisive for alpha fading

			GDI.AlphaBlend(
				hDC,
				x,
				y,
				bitmap.Width,
				bitmap.Height,
				hMemoryDC,
				0,
				0,
				bitmap.Width,
				bitmap.Height,
				bf); //Simple blend Bitmap with control background

			// The memory DC is released first, then the handle returned by GetHbitmap is
			// deleted.
			GDI.DeleteDC(hMemoryDC);
			GDI.DeleteObject(hBitmap);
		}

		/// <summary>
		/// Draws a one-pixel border in the given color by framing a rectangular region with a solid
		/// brush; region and brush are deleted afterwards.
		/// </summary>
		public static void FrameRectangle(IntPtr hDC, int color, int x, int y, int width, int height)
		{
			IntPtr rgn = GDI.CreateRectRgn(x, y, x + width, y + height);
			IntPtr hBrush = GDI.CreateSolidBrush(color);

			GDI.FrameRgn(hDC, rgn, hBrush, 1, 1);
			GDI.DeleteObject(hBrush);
			GDI.DeleteObject(rgn);
		}

		/// <summary>
		/// The DC's own pen and brush are selected back before the new ones are deleted.
		/// </summary>
		public static void FillRectangle(IntPtr hDC, int color, int x, int y, int width, int height)
		{
			// Pen and brush share the color, so the one-pixel outline matches the fill.
			IntPtr hPen = GDI.CreatePen(0, 1, color);
			IntPtr hBrush = GDI.CreateSolidBrush(color);
			IntPtr hOldPen = GDI.SelectObject(hDC, hPen);
			IntPtr hOldBrush = GDI.SelectObject(hDC, hBrush);
			GDI.Rectangle(hDC, x, y, x + width, y + height);
			GDI.SelectObject(hDC, hOldPen);
			GDI.SelectObject(hDC, hOldBrush);

			GDI.DeleteObject(hPen);
			GDI.DeleteObject(hBrush);
		}

		/// <summary>
		/// The outline is drawn with lineColor and the interior with fillColor.
		/// </summary>
		public static void FillRectangle(IntPtr hDC, int lineColor, int fillColor, int x, int y, int width, int height)
		{
			IntPtr hPen = GDI.CreatePen(0, 1, lineColor);
			IntPtr hBrush = GDI.CreateSolidBrush(fillColor);
			GDI.SelectObject(hDC, hPen);
			GDI.SelectObject(hDC, hBrush);
			GDI.Rectangle(hDC, x, y, x + width, y + height);

			GDI.DeleteObject(hPen);
			GDI.DeleteObject(hBrush);
		}

		/// <summary>
		/// Paints the diagonal gradient of GradientFill clipped to the rectangle with 5-by-5
		/// rounded corners.
		/// </summary>
		public static void RoundedGradientBackgroundHighlight(IntPtr hDC, int clr1, int clr2, int x, int y, int width, int height)
		{
			IntPtr clipRegion = GDI.CreateRoundRectRgn(x, y, x + width, y + height, 5, 5);
			// This empty region receives a copy of the DC's clip; when the DC has none, GetClipRgn
			// returns 0 and currentClip becomes IntPtr.Zero, so selecting it later removes
			// clipping entirely.
			IntPtr currentClip = GDI.CreateRectRgn(0, 0, 0, 0);

			// save current drawing region
			if (GDI.GetClipRgn(hDC, currentClip) == 0)
			{
				GDI.DeleteObject(currentClip);
				currentClip = IntPtr.Zero;
			}

			GDI.SelectClipRgn(hDC, clipRegion);
			// SelectClipRgn copies the region into the DC, so the rounded region can be deleted at
			// once.
			GDI.DeleteObject(clipRegion);

			GraphicsEx.GradientFill(hDC, clr1, clr2, x, y, width, height);

			// restore old drawing area
			GDI.SelectClipRgn(hDC, currentClip);
			// Only a region that was actually saved needs deleting.
			if (currentClip != IntPtr.Zero)
			{
				GDI.DeleteObject(currentClip);
			}
		}
		/// <summary>
		/// Same clip save and restore as RoundedGradientBackgroundHighlight, but fills in one color
		/// through FillRectangle, giving a solid rounded rectangle.
		/// </summary>
		public static void RoundedRectangle(IntPtr hDC, int clr1, int x, int y, int width, int height)
		{
			IntPtr clipRegion = GDI.CreateRoundRectRgn(x, y, x + width, y + height, 5, 5);
			IntPtr currentClip = GDI.CreateRectRgn(0, 0, 0, 0);

			// save current drawing region
			if (GDI.GetClipRgn(hDC, currentClip) == 0)
			{
				GDI.DeleteObject(currentClip);
				currentClip = IntPtr.Zero;
			}

			GDI.SelectClipRgn(hDC, clipRegion);
			GDI.DeleteObject(clipRegion);

			GraphicsEx.FillRectangle(hDC, clr1, x, y, width, height);

			// restore old drawing area
			GDI.SelectClipRgn(hDC, currentClip);
			if (currentClip != IntPtr.Zero)
			{
				GDI.DeleteObject(currentClip);
			}
		}

		/// <summary>
		/// Draws a bevel: left and top edges in the first color, then right and bottom edges in the
		/// second, each with its own one-pixel pen.
		/// </summary>
		public static void FrameRect3D(IntPtr hDC, int colorLefTop, int colorBottomRight, int x, int y, int width, int height)
		{
			IntPtr pen = GDI.CreatePen(0, 1, colorLefTop);
			GDI.SelectObject(hDC, pen);

			POINT pt = new();
			GDI.MoveToEx(hDC, x, y + height - 1, out pt);
			GDI.LineTo(hDC, x, y);
			// LineTo stops one pixel short of its end point, so the top edge ends at x + width -
			// 1, the column the right edge uses.
			GDI.LineTo(hDC, x + width, y);

			GDI.DeleteObject(pen);
			pen = GDI.CreatePen(0, 1, colorBottomRight);
			GDI.SelectObject(hDC, pen);
			GDI.MoveToEx(hDC, x + width - 1, y, out pt);
			GDI.LineTo(hDC, x + width - 1, y + height - 1);
			GDI.LineTo(hDC, x, y + height - 1);

			GDI.DeleteObject(pen);
		}

		/// <summary>
		/// The returned pen is not kept here, so the caller deletes it; CreateBrush works the same
		/// way.
		/// </summary>
		public static IntPtr CreatePen(Color clr)
		{
			return GDI.CreatePen(0, -1, Util.RGB(clr));
		}

		public static IntPtr CreateBrush(Color clr)
		{
			return GDI.CreateSolidBrush(Util.RGB(clr));
		}

		/// <summary>
		/// Draws with the DC's current font and colors at rect.Top, clipped to rect; the alignment
		/// set here stays on the DC afterwards.
		/// </summary>
		public static void Text(IntPtr hDC, string text, RECT rect, HorizontalAlignment alignment)
		{
			GDI.SetTextAlign(hDC, alignment switch {
				HorizontalAlignment.Left => GDI.TA_LEFT,
				HorizontalAlignment.Right => GDI.TA_RIGHT,
				_ => GDI.TA_CENTER
			});
			// With centre alignment the x coordinate is the middle of the rectangle.
			int left = (alignment switch {
				HorizontalAlignment.Left => (rect.Left),
				HorizontalAlignment.Right => (rect.Right),
				_ => (rect.Right - rect.Left) / 2 + rect.Left,
			});
			// With Left 10 and Right 110, centred text is anchored at 60 and right-aligned text at
			// 110, running leftwards from there.
			GDI.ExtTextOut(hDC, left, rect.Top, GDI.ETO_CLIPPED, ref rect, text, text.Length, 0);
		}

		public static void TextVertical(IntPtr hDC, string text, Rectangle bounds, Font font, Color clr)
		{
			LOGFONT logFont = new LOGFONT();
			font.ToLogFont(logFont);
			// Escapement -900 is in tenths of a degree, turning the text 90 degrees clockwise;
			// only height, weight and face name come from the given font.
			IntPtr hFont = GDI.CreateFont(logFont.lfHeight, 0, -900, 0, logFont.lfWeight, 0, 0, 0, 0, 0, 0, 0, 0, font.Name);

			GDI.SelectObject(hDC, hFont);
			SIZE textSize = new SIZE();
			GDI.GetTextExtentPoint32(hDC, text, text.Length, ref textSize);

			// Rotated text runs along the vertical axis, so cx is compared with the height and cy
			// with the width: bounds 40 by 200 and text 100 by 16 give offsets 28 and 50.
			int xCenter = textSize.cy + (bounds.Width - textSize.cy) / 2;
			int yCenter = (bounds.Height - textSize.cx) / 2;

			bounds.Offset(xCenter, yCenter);
			// Options 0 means ExtTextOut neither clips to nor fills this rectangle.
			RECT rect = new RECT(bounds);

			GDI.SetBkMode(hDC, GDI.TRANSPARENT);
			GDI.SetTextColor(hDC, Util.RGB(clr));
			GDI.ExtTextOut(hDC, bounds.X, bounds.Y, 0, ref rect, text, text.Length, 0);
			GDI.DeleteObject(hFont);
		}

		/// <summary>
		/// Centres the text in bounds: width 200, height 30 and text 120 by 16 move the start point
		/// by 40 and 7.
		/// </summary>
		public static void TextHorizontal(IntPtr hDC, string text, Rectangle bounds, Font font, Color clr)
		{
			LOGFONT logFont = new LOGFONT();
			font.ToLogFont(logFont);
			IntPtr hFont = GDI.CreateFont(logFont.lfHeight, 0, 0, 0, logFont.lfWeight, 0, 0, 0, 0, 0, 0, 0, 0, font.Name);

			GDI.SelectObject(hDC, hFont);
			SIZE textSize = new SIZE();
			GDI.GetTextExtentPoint32(hDC, text, text.Length, ref textSize);

			int xCenter = (bounds.Width - textSize.cx) / 2;
			int yCenter = (bounds.Height - textSize.cy) / 2;

			bounds.Offset(xCenter, yCenter);
			RECT rect = new RECT(bounds);

			GDI.SetBkMode(hDC, GDI.TRANSPARENT);
			GDI.SetTextColor(hDC, Util.RGB(clr));
			GDI.ExtTextOut(hDC, bounds.X, bounds.Y, 0, ref rect, text, text.Length, 0);
			GDI.DeleteObject(hFont);
		}

		/// <summary>
		/// Same alignment rule as Text, but selects the given font and color first and puts back
		/// the earlier text alignment after drawing.
		/// </summary>
		public static void TextEx(IntPtr hDC, string text, RECT rect, HorizontalAlignment alignment, Font font, Color color)
		{
			// ToHfont creates a new GDI font owned here and deleted after drawing.
			IntPtr hfont = font.ToHfont();

			GDI.SelectObject(hDC, hfont);
			GDI.SetTextColor(hDC, Util.RGB(color));
			GDI.SetBkMode(hDC, GDI.TRANSPARENT);

			int oldAlignmentMode = GDI.GetTextAlign(hDC);
			GDI.SetTextAlign(hDC, alignment switch {
				HorizontalAlignment.Left => GDI.TA_LEFT,
				HorizontalAlignment.Right => GDI.TA_RIGHT,
				_ => GDI.TA_CENTER
			});
			int left = (alignment switch {
				HorizontalAlignment.Left => (rect.Left),
				HorizontalAlignment.Right => (rect.Right),
				_ => (rect.Right - rect.Left) / 2 + rect.Left,
			});
			GDI.ExtTextOut(hDC, left, rect.Top, GDI.ETO_CLIPPED, ref rect, text, text.Length, 0);

			GDI.DeleteObject(hfont);
			GDI.SetTextAlign(hDC, oldAlignmentMode);
		}

		/// <summary>
		/// Measures with a font handle the caller keeps owning, puts the earlier font back, and
		/// reports a fit when both sides are at most the bounds, so an exact match counts.
		/// </summary>
		public static bool TextFits(IntPtr hDC, string text, IntPtr font, Size testBounds)
		{
			// The font selected now is saved for restoring; a zero handle means nothing to
			// restore.
			IntPtr hOldObject = GDI.GetCurrentObject(hDC, GDI.GDIObjects.OBJ_FONT);
			GDI.SelectObject(hDC, font);

			SIZE textSize = new SIZE();
			GDI.GetTextExtentPoint32(hDC, text, text.Length, ref textSize);

			if (hOldObject != IntPtr.Zero)
				GDI.SelectObject(hDC, hOldObject);

			return (textSize.cx <= testBounds.Width) && (textSize.cy <= testBounds.Height);
		}

		/// <summary>
		/// The earlier font is selected back before the temporary one is deleted, so the DC is not
		/// left holding a deleted font.
		/// </summary>
		public static Size TextSize(IntPtr hDC, string text, Font font)
		{
			IntPtr hOldObject = GDI.GetCurrentObject(hDC, GDI.GDIObjects.OBJ_FONT);
			IntPtr hFont = font.ToHfont();

			GDI.SelectObject(hDC, hFont);
			Size size = TextSize(hDC, text);

			if (hOldObject != IntPtr.Zero)
				GDI.SelectObject(hDC, hOldObject);

			Util.DeleteObject(hFont);
			return size;
		}

		/// <summary>
		/// Measures with whatever font is currently selected in hDC.
		/// </summary>
		public static Size TextSize(IntPtr hDC, string text)
		{
			SIZE size = new();
			GDI.GetTextExtentPoint32(hDC, text, text.Length, ref size);
			return (Size)size;
		}

		/// <summary>
		/// Draws one line, vertically centred, ending in an ellipsis when too wide; with no
		/// horizontal flag it is left-aligned, as DT_LEFT is zero.
		/// </summary>
		public static void DrawText(IntPtr hDC, string text, Rectangle bounds, Font font, Color color)
		{
			RECT rc = new RECT(bounds);
			IntPtr hFont = font.ToHfont();

			GDI.SelectObject(hDC, hFont);
			GDI.SetTextColor(hDC, Util.RGB(color));
			GDI.SetBkMode(hDC, GDI.TRANSPARENT);
			User.DrawText(hDC, text, text.Length, ref rc, (int)(DrawTextFlags.DT_END_ELLIPSIS | DrawTextFlags.DT_VCENTER | DrawTextFlags.DT_SINGLELINE));

			GDI.DeleteObject(hFont);
		}

		/// <summary>
		/// Adds the alignment to the same single-line flags; any value other than Left or Right
		/// centres.
		/// </summary>
		public static void DrawText(IntPtr hDC, string text, Rectangle bounds, HorizontalAlignment align, Font font, Color color)
		{
			RECT rc = new RECT(bounds);
			IntPtr hFont = font.ToHfont();

			GDI.SelectObject(hDC, hFont);
			GDI.SetTextColor(hDC, Util.RGB(color));
			GDI.SetBkMode(hDC, GDI.TRANSPARENT);
			User.DrawText(hDC, text, text.Length, ref rc, (int)(DrawTextFlags.DT_END_ELLIPSIS | DrawTextFlags.DT_VCENTER | DrawTextFlags.DT_SINGLELINE |
				align switch {
					HorizontalAlignment.Left => DrawTextFlags.DT_LEFT,
					HorizontalAlignment.Right => DrawTextFlags.DT_RIGHT,
					_ => DrawTextFlags.DT_CENTER,
				}));

			GDI.DeleteObject(hFont);
		}

		/// <summary>
		/// Uses the font already selected in hDC.
		/// </summary>
		public static void DrawText(IntPtr hDC, string text, Rectangle bounds, Color color)
		{
			RECT rc = new RECT(bounds);
			GDI.SetTextColor(hDC, Util.RGB(color));
			GDI.SetBkMode(hDC, GDI.TRANSPARENT);
			User.DrawText(hDC, text, text.Length, ref rc, (int)(DrawTextFlags.DT_END_ELLIPSIS | DrawTextFlags.DT_VCENTER | DrawTextFlags.DT_SINGLELINE));
		}

		/// <summary>
		/// Scrolls the contents inside scrollArea, using it as both scroll and clip rectangle; the
		/// uncovered part is collected into hUpdate and repainted only when invalidate is set, at
		/// once when updateWindow is also set.
		/// </summary>
		public static void ScrollWindow(IntPtr hWindow, Rectangle scrollArea, int scrollSizeX, int scrollSizeY, bool invalidate, bool updateWindow = true)
		{
			RECT rcClip;
			rcClip.Left = scrollArea.Left;
			rcClip.Top = scrollArea.Top;
			rcClip.Right = scrollArea.Right;
			rcClip.Bottom = scrollArea.Bottom;

			RECT rcUpdate = new();
			IntPtr hUpdate = GDI.CreateRectRgn(0, 0, 0, 0);

			// Flags 0 mean ScrollWindowEx neither invalidates nor erases by itself, so the region
			// is invalidated here.
			User.ScrollWindowEx(hWindow, scrollSizeX, scrollSizeY, ref rcClip, ref rcClip, hUpdate, ref rcUpdate, 0);

			if (invalidate)
			{
				User.InvalidateRgn(hWindow, hUpdate, 0);
				if (updateWindow)
					User.UpdateWindow(hWindow);
			}

			// The update region is deleted whether or not it was invalidated.
			Util.DeleteObject(hUpdate);
		}

		/// <summary>
		/// Like the other overload, but scrolls within scrollArea while clipping to a separate
		/// clipArea.
		/// </summary>
		public static void ScrollWindow(IntPtr hWindow, Rectangle scrollArea, Rectangle clipArea, int scrollSizeX, int scrollSizeY, bool invalidate, bool updateWindow = true)
		{
			RECT rcScroll = new(scrollArea.X, scrollArea.Y, scrollArea.Width, scrollArea.Height);
			RECT rcClip = new(clipArea.X, clipArea.Y, clipArea.Width, clipArea.Height);
			RECT rcUpdate = new();
			IntPtr hUpdate = GDI.CreateRectRgn(0, 0, 0, 0);

			User.ScrollWindowEx(hWindow, scrollSizeX, scrollSizeY, ref rcScroll, ref rcClip, hUpdate, ref rcUpdate, 0);

			if (invalidate)
			{
				User.InvalidateRgn(hWindow, hUpdate, 0);
				if (updateWindow)
					User.UpdateWindow(hWindow);
			}

			Util.DeleteObject(hUpdate);
		}
	}

	#endregion GraphicsEx
} // namespace Pelvirel.Drawing
