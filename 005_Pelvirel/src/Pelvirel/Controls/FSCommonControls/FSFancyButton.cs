/*
 * A button made of a UserControl filled by one docked label that shows the text and takes the
 * background color. Each BackColor change recomputes a resting and a hover shade, and mouse enter
 * and leave swap the label between them. Clicks and hover on the label are forwarded, and dark
 * mode swaps colors while keeping the originals to restore.
 */
using Pelvirel.Controls.DarkMode;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;


namespace Pelvirel.Controls.FSCommonControls
{
	public partial class FSFancyButton : UserControl, IDarkModeAware
	{

		public FSFancyButton()
		{
			// This runs before InitializeComponent, so the Font setter sees fsLabel1 still null
			// and only sets the base font.
			Font = new System.Drawing.Font(new System.Drawing.FontFamily("Microsoft Sans Serif"), 8F);
			InitializeComponent();
			// InitializeComponent subscribes BackColorChanged but never sets BackColor, so the
			// first shades must be computed by hand here.
			UpdateBackcolors();
			Text = _text;

			MouseEnter += FSPathButton_MouseEnter;
			MouseLeave += FSPathButton_MouseLeave;
			// Only the children present now (the label) are wired. The label covers the whole
			// control, so without forwarding its Click to OnClick a click on the text would not
			// raise this control's Click.
			foreach ( Control item in Controls )
			{
				item.Click += FSPathButton_Click;
				item.MouseEnter += FSPathButton_MouseEnter;
				item.MouseLeave += FSPathButton_MouseLeave;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Localizable(false)]
		public override Font Font
		{
			get
			{
				return base.Font;
			}
			[param: AllowNull]
			set
			{
				base.Font = value;
				if ( fsLabel1 is not null ) fsLabel1.Font = value;
			}
		}

		[Category("Pelvirel")]
		[EditorBrowsable()]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

		[Browsable(true)]
		[Bindable(true)]
		[DefaultValue("Button")]
		[Localizable(true)]
		public override string Text
		{
			get => _text;
			[param: AllowNull]
			set
			{
				base.Text = _text = value;
				fsLabel1.Text = _text;
			}
		}
		bool Hovering = false;

		private void FSPathButton_MouseLeave(object? sender, EventArgs e)
		{
			Hovering = false;
			SwitchBackColor();
			Invalidate();
		}

		private void SwitchBackColor()
		{
			if ( Hovering )
				fsLabel1.BackColor = _hoveringBackgroundColor;
			else
				fsLabel1.BackColor = _nonHoverBackgroundColor;
		}

		private void FSPathButton_MouseEnter(object? sender, EventArgs e)
		{
			// A disabled button gets no hover shade, but leave still resets it.
			if ( !Enabled ) return;
			Hovering = true;
			SwitchBackColor();

			Invalidate();
		}

		private void FSPathButton_Click(object? sender, EventArgs e)
		{
			OnClick(e);
		}

		private void FSFancyButton_BackColorChanged(object sender, EventArgs e)
		{
			UpdateBackcolors();
		}

		void UpdateBackcolors()
		{
			// A light color gets AddColor with white at 0.05 and a dark one with black. The hover
			// shade repeats that step on the resting shade, so it stands one step further from
			// BackColor.
			Pelvirel.FColor backColor = new Pelvirel.FColor(BackColor);
			if ( backColor.Luminantie == Pelvirel.FColor.Luminanties.Licht )
				backColor.AddColor(Color.White, 0.05);
			else
				backColor.AddColor(Color.Black, 0.05);
			_nonHoverBackgroundColor = backColor;

			Pelvirel.FColor hoverBackGroundColor = new Pelvirel.FColor(_nonHoverBackgroundColor);
			if ( hoverBackGroundColor.Luminantie == Pelvirel.FColor.Luminanties.Licht )
				hoverBackGroundColor.AddColor(Color.White, 0.05);
			else
				hoverBackGroundColor.AddColor(Color.Black, 0.05);

			_hoveringBackgroundColor = hoverBackGroundColor;
			SwitchBackColor();
		}

		private Color _nonHoverBackgroundColor, _hoveringBackgroundColor;

		// Dark mode
		private Color _originalBackColor;
		private Color _originalForeColor;
		private Color _originalLabelForeColor;
		private bool _hasDarkModeMemento = false;
		private string? _text = "Button";

		public void ApplyDarkMode(bool darkMode)
		{
			if ( darkMode )
			{
				// Originals are captured only on the first switch to dark, so repeated dark calls
				// do not overwrite them with dark colors. The flag is never cleared, so later
				// restores reuse these first values.
				if ( !_hasDarkModeMemento )
				{
					_originalBackColor = BackColor;
					_originalForeColor = ForeColor;
					_originalLabelForeColor = fsLabel1.ForeColor;
					_hasDarkModeMemento = true;
				}
				// Setting BackColor raises BackColorChanged, which recomputes both label shades
				// from the dark surface.
				BackColor = DarkModeColors.Surface;
				ForeColor = DarkModeColors.TextPrimary;
				fsLabel1.ForeColor = DarkModeColors.TextPrimary;
			}
			else
			{
				if ( !_hasDarkModeMemento ) return;
				BackColor = _originalBackColor;
				ForeColor = _originalForeColor;
				fsLabel1.ForeColor = _originalLabelForeColor;
			}
		}
	}
}
