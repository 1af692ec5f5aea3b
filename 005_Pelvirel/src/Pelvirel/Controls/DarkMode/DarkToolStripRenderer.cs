/*
 * Paints WinForms tool strips and menus in dark colours. A nested colour table feeds surface,
 * selection and border colours to the professional renderer. Overrides set text and arrow colours
 * by enabled state and redraw item images from a recoloured copy, cached per source image. The
 * constructor is private, so callers share DarkInstance.
 */
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Pelvirel.Controls.DarkMode;

public sealed class DarkToolStripRenderer : ToolStripProfessionalRenderer
{
	public static readonly DarkToolStripRenderer DarkInstance = new();
	/// <summary>
	/// Keys are held weakly, so a cached copy does not keep its source Image alive, and the entry
	/// goes once that Image is collected.
	/// </summary>
	private static readonly ConditionalWeakTable<Image, Bitmap> ReadableImages = new();

	private DarkToolStripRenderer() : base(new DarkColorTable())
	{
	}

	protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
	{
		// The colour is set before the base call because the base method draws with e.TextColor.
		e.TextColor = e.Item.Enabled ? DarkModeColors.TextPrimary : DarkModeColors.DisabledText;
		base.OnRenderItemText(e);
	}

	protected override void OnRenderItemImage(ToolStripItemImageRenderEventArgs e)
	{
		if (e.Image == null) return;
		// CreateReadableImage runs only the first time a given Image instance is seen; later
		// paints reuse the copy and skip the per-pixel pass.
		var image = ReadableImages.GetValue(e.Image, CreateReadableImage);
		using var attributes = new System.Drawing.Imaging.ImageAttributes();
		if (!e.Item.ImageTransparentColor.IsEmpty)
		{
			// The key goes through the same mapping as the cached pixels, since the raw key colour
			// may no longer occur in the copy.
			var transparent = GetImageColor(e.Item.ImageTransparentColor);
			attributes.SetColorKey(transparent, transparent);
		}
		if (!e.Item.Enabled)
		{
			// ColorMatrix starts as identity, so only alpha is scaled: an opaque pixel at 255
			// drops to about 115.
			var matrix = new System.Drawing.Imaging.ColorMatrix { Matrix33 = 0.45f };
			attributes.SetColorMatrix(matrix);
		}
		e.Graphics.DrawImage(image, e.ImageRectangle,
			0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);
	}

	private static Bitmap CreateReadableImage(Image source)
	{
		// Copying leaves the source image untouched. The GetPixel/SetPixel loop costs two calls
		// per pixel, 512 for a 16x16 icon, which the cache limits to once per image.
		var copy = new Bitmap(source);
		for (int y = 0; y < copy.Height; y++)
		{
			for (int x = 0; x < copy.Width; x++)
			{
				var color = copy.GetPixel(x, y);
				copy.SetPixel(x, y, GetImageColor(color));
			}
		}
		return copy;
	}

	private static Color GetImageColor(Color color)
	{
		// Fully transparent pixels and exact opaque magenta keep their colour. ToArgb includes
		// alpha, so half-transparent magenta is remapped. All other colours go to
		// GetReadableForeground with Surface and 3.0.
		return color.A != 0 && color.ToArgb() != Color.Magenta.ToArgb()
			? DarkModeColors.GetReadableForeground(color, DarkModeColors.Surface, 3.0)
			: color;
	}

	protected override void OnRenderArrow(ToolStripArrowRenderEventArgs e)
	{
		// As with text, the arrow colour must be set before the base call draws it.
		e.ArrowColor = e.Item.Enabled ? DarkModeColors.TextPrimary : DarkModeColors.DisabledText;
		base.OnRenderArrow(e);
	}

	/// <summary>
	/// Begin, middle and end gradient stops share one colour, so these areas render flat instead of
	/// shaded.
	/// </summary>
	private sealed class DarkColorTable : ProfessionalColorTable
	{
		public override Color ToolStripGradientBegin => DarkModeColors.Surface;
		public override Color ToolStripGradientMiddle => DarkModeColors.Surface;
		public override Color ToolStripGradientEnd => DarkModeColors.Surface;
		public override Color StatusStripGradientBegin => DarkModeColors.Surface;
		public override Color StatusStripGradientEnd => DarkModeColors.Surface;
		public override Color ToolStripPanelGradientBegin => DarkModeColors.Surface;
		public override Color ToolStripPanelGradientEnd => DarkModeColors.Surface;
		public override Color ToolStripContentPanelGradientBegin => DarkModeColors.Surface;
		public override Color ToolStripContentPanelGradientEnd => DarkModeColors.Surface;
		public override Color ButtonSelectedGradientBegin => DarkModeColors.SurfaceInput;
		public override Color ButtonSelectedGradientMiddle => DarkModeColors.SurfaceInput;
		public override Color ButtonSelectedGradientEnd => DarkModeColors.SurfaceInput;
		public override Color ButtonSelectedBorder => DarkModeColors.Border;
		public override Color ButtonPressedGradientBegin => DarkModeColors.SelectionBackground;
		public override Color ButtonPressedGradientMiddle => DarkModeColors.SelectionBackground;
		public override Color ButtonPressedGradientEnd => DarkModeColors.SelectionBackground;
		public override Color ButtonPressedBorder => DarkModeColors.Border;
		public override Color ButtonCheckedGradientBegin => DarkModeColors.SelectionBackground;
		public override Color ButtonCheckedGradientMiddle => DarkModeColors.SelectionBackground;
		public override Color ButtonCheckedGradientEnd => DarkModeColors.SelectionBackground;
		public override Color ButtonCheckedHighlight => DarkModeColors.SelectionBackground;
		public override Color ButtonCheckedHighlightBorder => DarkModeColors.Border;
		public override Color ImageMarginGradientBegin => DarkModeColors.Surface;
		public override Color ImageMarginGradientMiddle => DarkModeColors.Surface;
		public override Color ImageMarginGradientEnd => DarkModeColors.Surface;
		public override Color MenuBorder => DarkModeColors.Border;
		public override Color MenuItemBorder => DarkModeColors.Border;
		public override Color MenuItemSelected => DarkModeColors.SelectionBackground;
		public override Color MenuItemSelectedGradientBegin => DarkModeColors.SelectionBackground;
		public override Color MenuItemSelectedGradientEnd => DarkModeColors.SelectionBackground;
		public override Color MenuItemPressedGradientBegin => DarkModeColors.SelectionBackground;
		public override Color MenuItemPressedGradientEnd => DarkModeColors.SelectionBackground;
		public override Color SeparatorDark => DarkModeColors.Border;
		public override Color SeparatorLight => DarkModeColors.Border;
		public override Color ToolStripBorder => DarkModeColors.Border;
	}
}
