/*
 * Makes a group box act as one input control whose value is the Tag of the checked radio button
 * among its direct children. GetValue and SetValue read and write that Tag through
 * SelectedRadioButtonTag, turning numeric string tags into int unless TagIsChar is set, and both
 * reset the change flags. The ValueChanged getter reads its answer from child IUserInputControl
 * instances. Painting switches between the stock group box, a blank mode when the border is off,
 * and a dark-mode frame chosen through SetDarkMode.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics.CodeAnalysis;

namespace System.Windows.Forms;

public class FSGroupBox : GroupBox, IUserInputControl, IHelp, IIniFunctions
{
	/// <summary>
	/// Set only by SetDarkMode; when true, OnPaint draws everything itself and skips the base group
	/// box painting.
	/// </summary>
	private bool darkModeEnabled;

	[Category("Pelvirel - F1")]
	[Description("Uniek ID gebruikt voor de F1 help texten.\r\nGebruik Rechtermuisknop > reset voor een Nieuwe ID")]
	[Obsolete("Wordt verwijderd na hergeneratie van de UI")]
	[Browsable(false)]
	[ReadOnly(true)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	public Guid UniekID { get; set; }

	/// <summary>
	/// Written by GetValue, SetValue and the ValueChanged setter.
	/// </summary>
	private bool m_hasChanged = false;
	/// <summary>
	/// When true, GetValue returns string tags as they are instead of trying to turn them into
	/// ints.
	/// </summary>
	private bool m_TagIsChar = false;
	private Border3DStyle m_borderStyle = Border3DStyle.Flat;
	/// <summary>
	/// When false, standard painting shows neither frame nor caption; dark mode still draws the
	/// caption.
	/// </summary>
	private bool hasBorder = true;

	public FSGroupBox() { }

	public object GetValue()
	{
		// Reading the value counts as accepting it: this box's flag and the flag of each direct
		// child input control are cleared first; controls nested deeper are not touched.
		m_hasChanged = false;

		foreach (var control in Controls)
		{
			if (control is IUserInputControl)
				((IUserInputControl)control).GetValueChanged = false;
		}

		// Null when no radio button is checked or the checked one has no Tag, and then null is
		// returned.
		var _val = SelectedRadioButtonTag;
		// String tags that parse as whole numbers come back as int, e.g. Tag "3" returns 3 while
		// "A" or "3.5" stay strings; with TagIsChar set, "3" also stays a string.
		if (_val != null && _val is string && !m_TagIsChar)
		{
			if (int.TryParse(_val as string, out var _val2))
				_val = _val2;
		}

		return _val;
	}

	public void SetValue(object val)
	{
		// The selection is made first and the flag reset after, so a value loaded by code starts
		// out unchanged.
		SelectedRadioButtonTag = val;
		m_hasChanged = false;
	}

	/// <summary>
	/// These overrides and new members only forward to the base; Localizable(false) with Visible
	/// serialization makes the designer write them into code rather than into localizable
	/// resources.
	/// </summary>
	[Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	public new string AccessibleDescription { get => base.AccessibleDescription; set => base.AccessibleDescription = value; }
	[Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	public new string AccessibleName { get => base.AccessibleName; set => base.AccessibleName = value; }
	[Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	public override AnchorStyles Anchor { get => base.Anchor; set => base.Anchor = value; }
	[Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	public override Image BackgroundImage { get => base.BackgroundImage; set => base.BackgroundImage = value; }
	[Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	public override DockStyle Dock { get => base.Dock; set => base.Dock = value; }
	[Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	public new bool Enabled { get => base.Enabled; set => base.Enabled = value; }
	[Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	public override Drawing.Font Font { get => base.Font; [param: AllowNull] set => base.Font = value; }
	[Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	public new ImeMode ImeMode { get => base.ImeMode; set => base.ImeMode = value; }
	[Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	public new Drawing.Point Location { get => base.Location; set => base.Location = value; }
	[Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	public override RightToLeft RightToLeft { get => base.RightToLeft; set => base.RightToLeft = value; }
	[Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	public new Drawing.Size Size { get => base.Size; set => base.Size = value; }
	[Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	public new int TabIndex { get => base.TabIndex; set => base.TabIndex = value; }
	[Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	public new bool Visible { get => base.Visible; set => base.Visible = value; }
	[Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	public bool TagIsChar { get => m_TagIsChar; set => m_TagIsChar = value; }

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public RadioButton SelectedRadioButton
	{
		get
		{
			// Only direct children are searched, and the first checked RadioButton in Controls
			// order wins; null when none is checked.
			foreach (var control in Controls)
			{
				if (control is RadioButton _rd && _rd.Checked)
					return _rd;
			}
			return null;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public object SelectedRadioButtonTag
	{
		get
		{
			foreach (var control in Controls)
			{
				if (control is RadioButton _rd && _rd.Checked)
					return _rd.Tag;
			}
			return null;
		}
		set
		{
			// Each direct-child RadioButton is unchecked before being compared, so a value
			// matching no Tag leaves the group with nothing selected.
			foreach (var control in Controls)
			{
				if (control is RadioButton _rd)
				{
					_rd.Checked = false;
					// Matching compares Tag to value, Tag to value's text, and both as text, so an
					// int 3 selects a button tagged "3" and the reverse. A button without a Tag
					// never matches, and a null value leaves every button unchecked.
					if (_rd.Tag != null && value != null && (_rd.Tag.Equals(value) || _rd.Tag.Equals(value.ToString()) || _rd.Tag.ToString().Equals(value.ToString())))
						_rd.Checked = true;
				}
			}
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public bool ValueChanged
	{
		get
		{
			// True as soon as any direct child input control reports a change; the setter stores
			// into m_hasChanged, which this getter does not read.
			foreach (var control in Controls)
			{
				if (control is IUserInputControl ctrl && ctrl.GetValueChanged)
				{
					return true;
				}
			}
			return false;
		}
		set => m_hasChanged = value;
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public bool GetValueChanged { get => ValueChanged; set => ValueChanged = value; }


	[Localizable(true)]
	[DefaultValue(null!)]
	[Category("Pelvirel - F1")]
	public string? HelpTekst { get; set; }

	/// <summary>
	/// Hands showing or hiding the F1 help button to ShowHelpButtonService with this control as
	/// target.
	/// </summary>
	public void ShowHelpButton(bool visible)
	{
		ShowHelpButtonService.ShowHideHelpButton(this, visible);
	}

	[Localizable(false)]
	[DefaultValue(null!)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Browsable(false)]
	public object? HelpButtonCtrl { get; set; }

	[Localizable(false)]
	[DefaultValue(null!)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Browsable(false)]
	public Func<IIniSettingsCtrl> GetIniSettingsCtrl { get; set; }

	protected override void OnPaint(PaintEventArgs e)
	{
		// Dark mode replaces the base painting entirely, so caption and frame come only from
		// PaintDarkMode.
		if (darkModeEnabled)
		{
			PaintDarkMode(e);
			return;
		}

		// With both the border and dark mode off, base painting is skipped, so the box shows no
		// frame and no caption text.
		if (hasBorder)
			base.OnPaint(e);
	}

	internal void SetDarkMode(bool darkMode)
	{
		darkModeEnabled = darkMode;
		// Invalidate queues a repaint so the new mode shows at once.
		Invalidate();
	}

	private void PaintDarkMode(PaintEventArgs e)
	{
		// Clearing with BackColor wipes what the previous paint left before the frame is drawn.
		e.Graphics.Clear(BackColor);
		var hasText = !string.IsNullOrEmpty(Text);
		var textSize = hasText ? TextRenderer.MeasureText(Text, Font) : Drawing.Size.Empty;
		// The frame's top edge sits at half the caption height so the line runs through the
		// caption's middle; e.g. text 20 px high gives topOffset 10 and a frame height of
		// ClientSize.Height - 11. Without text the frame starts at 0.
		var topOffset = hasText ? Math.Max(1, textSize.Height / 2) : 0;

		if (hasBorder)
		{
			using var borderPen = new Pen(Pelvirel.Controls.DarkMode.DarkModeColors.Border);
			// The -1 keeps the right and bottom edges inside the client area, and Math.Max stops
			// negative sizes on very small boxes.
			e.Graphics.DrawRectangle(borderPen, 0, topOffset, Math.Max(0, ClientSize.Width - 1),
				Math.Max(0, ClientSize.Height - topOffset - 1));
		}

		if (!hasText)
			return;

		// The caption sits 8 px from the left at the top; filling it with BackColor erases the
		// frame line beneath so the text reads over a gap.
		var textRectangle = new Rectangle(8, 0, textSize.Width, textSize.Height);
		using (var backgroundBrush = new SolidBrush(BackColor))
			e.Graphics.FillRectangle(backgroundBrush, textRectangle);

		// Disabled boxes draw the caption in the dark-mode disabled color.
		TextRenderer.DrawText(e.Graphics, Text, Font, textRectangle,
			Enabled ? Pelvirel.Controls.DarkMode.DarkModeColors.TextSecondary : Pelvirel.Controls.DarkMode.DarkModeColors.DisabledText,
			TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
	}

	[DefaultValue(typeof(Border3DStyle), "Flat")]
	public Border3DStyle BorderStyle
	{
		get => m_borderStyle;
		set
		{
			m_borderStyle = value;
			Invalidate();
		}
	}

	[DefaultValue(true)]
	public bool HasBorder
	{
		get => hasBorder;
		set
		{
			// Invalidate repaints at once, switching between framed and blank painting.
			hasBorder = value;
			Invalidate();
		}
	}
}
