/*
 * Presets a label as a header: white text centered on a fixed 250 by 43 area with a set background
 * color, in 10-point Segoe UI. The defaults are kept as string constants that the constructor
 * converts and the DefaultValue attributes reuse, so the designer treats the constructor's values
 * as defaults and serializes only changes.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;

namespace System.Windows.Forms;
[ToolboxItem(true)]
public class FSLabelHeader : FSLabel
{
	public static Drawing.Color DefaultForeColor => Drawing.Color.White;
	public const string DefaultSize = "250,43";
	public const string DefaultFont = "Segoe UI, 10pt";
	public const string DefaultBackColor = "#3f2682";

	public FSLabelHeader() : base()
	{
		// Converting with InvariantCulture makes the font, color and size strings parse the same
		// on every locale, whatever its list or decimal separator.
		Font = (Drawing.Font)new Drawing.FontConverter().ConvertFrom(null, Globalization.CultureInfo.InvariantCulture, DefaultFont);
		TextAlign = ContentAlignment.MiddleCenter;
		BackColor = (Drawing.Color)new Drawing.ColorConverter().ConvertFrom(null, Globalization.CultureInfo.InvariantCulture, DefaultBackColor);
		ForeColor = DefaultForeColor;
		// AutoSize is turned off before Size is set; with AutoSize on, the label would resize to
		// its text instead of keeping the fixed size.
		AutoSize = false;
		Size = (Drawing.Size)new Drawing.SizeConverter().ConvertFrom(null, Globalization.CultureInfo.InvariantCulture, DefaultSize);
	}

	[Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[DefaultValue(ContentAlignment.MiddleCenter)]
	public override ContentAlignment TextAlign { get => base.TextAlign; set => base.TextAlign = value; }
	[Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[DefaultValue(typeof(Drawing.Font), DefaultFont)]
	public override Font Font { get => base.Font; [param: AllowNull] set => base.Font = value; }
	[Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[DefaultValue(DefaultBackColor)]
	public override Color BackColor { get => base.BackColor; set => base.BackColor = value; }
	[Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[DefaultValue("#FFFFFFFF")]
	public override Color ForeColor { get => base.ForeColor; set => base.ForeColor = value; }
	[Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[DefaultValue(false)]
	public new bool AutoSize { get => base.AutoSize; set => base.AutoSize = value; }
	[Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[DefaultValue(typeof(Drawing.Size), DefaultSize)]
	public new Drawing.Size Size { get => base.Size; set => base.Size = value; }
}
