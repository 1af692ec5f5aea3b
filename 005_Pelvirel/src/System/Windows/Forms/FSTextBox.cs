/*
 * Implements a WinForms text box that adds input filtering, a change flag, a grey italic hint
 * text, a native cue banner, a clear button, a search icon, text padding and pop-up on-screen
 * keyboards. Typed and pasted input reaches the control through WndProc and OnKeyPress. There it
 * can be upper-cased, filtered or swallowed, and cut, copy and paste are reported through events.
 * OnTextChanged keeps the m_hasChanged flag, lastValue and the clear button up to date, and the
 * suspendTextChanged flag lets the hint logic write Text without counting as an edit. Native
 * settings live in the window handle, so OnHandleCreated reapplies them through SendMessage.
 */
using Pelvirel.Controls;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using Pelvirel;
using FontStyle = System.Drawing.FontStyle;
using Form = System.Windows.Forms.Form;

namespace System.Windows.Forms;

[DesignerCategory("code")]
public class FSTextBox : TextBox, IUserInputControl, IHelp, IIniFunctions
{
	/// <summary>
	/// Mirrors the Win32 RECT layout of four ints (left, top, right, bottom) so it can be passed by
	/// reference to SendMessage for EM_SETRECT.
	/// </summary>
	private struct RECT
	{
		public readonly int Left;
		public readonly int Top;
		public readonly int Right;
		public readonly int Bottom;

		private RECT(int left, int top, int right, int bottom)
		{
			Left = left;
			Top = top;
			Right = right;
			Bottom = bottom;
		}

		/// <summary>
		/// Turns width and height into right and bottom edges; for example Rectangle(4, 4, 192, 16)
		/// gives Left 4, Top 4, Right 196, Bottom 20.
		/// </summary>
		public RECT(System.Drawing.Rectangle r)
			: this(r.Left, r.Top, r.Right, r.Bottom)
		{
		}
	}

	private const int WM_CUT = 0x300;
	private const int WM_COPY = 0x301;
	private const int WM_PASTE = 0x302;
	private const int WM_RBUTTONUP = 0x0205;

	private const int EM_SETRECT = 0xb3;

	private const int EM_SETCUEBANNER = 0x1501;

	private const int EM_SETMARGINS = 0xD3;
	private const int EC_LEFTMARGIN = 0x1;
	private const int EC_RIGHTMARGIN = 0x2;

	[DllImport("User32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
	static extern int SendMessageRefRect(IntPtr hWnd, uint msg, int wParam, ref RECT rect);

	[DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
	static extern int SendMessage(IntPtr hWnd, int msg, int wParam,
		[MarshalAs(UnmanagedType.LPWStr)] string lParam);

	[DllImport("user32.dll", EntryPoint = "SendMessage")]
	static extern IntPtr SendMessageMargins(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

	[DefaultValue(true)]
	public bool AcceptSingleQuote { get; set; } = true;

  
	/// <summary>
	/// Set by OnTextChanged on edits and cleared by GetValue and SetValue, so it means "edited
	/// since the value was last read or set".
	/// </summary>
	private bool m_hasChanged = false;
	private string m_originalValue = "";
	private bool editInCaption = false;
	private bool selectAllOnFocus = false;
	protected bool allowSpecialChars = true;
	protected string[]? allowedSpecialChars = null;
	/// <summary>
	/// True while the hint text is sitting in the real text; the Text getter then reports an empty
	/// string.
	/// </summary>
	protected bool backgroundTextIsShowing = false;



	/// <summary>
	/// Marks that the first click after entering has already selected everything, so later clicks
	/// place the caret normally; OnLeave resets it.
	/// </summary>
	private bool clickFocus = false;
	public void SetClickFocus(bool status)
	{
		this.clickFocus = status;
	}

	public bool Keyboard = false;

	[DefaultValue(null)]
	[Description("Geef hier de functie opgeroepen moet worden indien er met Ctrl+Rechtermuisknop op deze control geklikt wordt.")]
	public event EventHandler? InstellingenClick = null;

	protected bool allowCut = true;
	protected bool allowCopy = true;
	protected bool allowPaste = true;
	protected string backgroundText = "";
	protected string placeholderText = "";

	private Padding textPadding = Padding.Empty;
	private bool showClearButton = false;
	private Label? clearButton = null;
	private bool showSearchIcon = false;
	private Label? searchIcon = null;
	protected bool verticalAutoSize = false;

	/// <summary>
	/// Text as stored at the end of the previous OnTextChanged pass, used to decide whether
	/// stripping non-digits left a real change.
	/// </summary>
	protected string lastValue = "";
	/// <summary>
	/// While true, OnTextChanged only refreshes the clear button and skips the change tracking, so
	/// hint text writes are not counted as edits.
	/// </summary>
	protected bool suspendTextChanged = false;

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	[DefaultValue("")]
	public string NumPadHeader { get; set; } = "";

	public char predefinedMinusKey = '\0';
	/// <summary>
	/// Font size saved before the hint enlarges the font by one point, so RemoveBackgroundText can
	/// restore it.
	/// </summary>
	float originalFontSize = 10.0f;

	public FSTextBox()
	{
	}

	/// <summary>
	/// Fore colour saved before the hint switches to grey; RemoveBackgroundText puts it back.
	/// </summary>
	protected System.Drawing.Color textColor = System.Drawing.Color.Black;

	public delegate void ClipboardEventHandler(object sender, ClipboardEventArgs e);


	public event ClipboardEventHandler? CutText;
	public event ClipboardEventHandler? CopiedText;
	public event ClipboardEventHandler? PastedText;
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Browsable(false)]
	[ReadOnly(true)]
	[Obsolete("Wordt verwijderd na hergeneratie van de UI")]
	[Category("Pelvirel - F1")]
	[Description("Uniek ID gebruikt voor de F1 help texten.\r\nGebruik Rechtermuisknop > reset voor een Nieuwe ID")]
	public Guid UniekID { get; set; }

	/// <summary>
	/// Sends a synthetic WM_CHAR through this control's own WndProc, so the EditInCaption
	/// upper-casing and the base key handling apply as they do for a typed character.
	/// </summary>
	public void PerformKeyPress(char key)
	{
		Message m = new();
		m.HWnd = Handle;
		m.Msg = Win32.WM_CHAR;
		m.WParam = (IntPtr)key;
		WndProc(ref m);
	}

	protected override void OnPreviewKeyDown(PreviewKeyDownEventArgs e)
	{
		// Marking Enter as an input key makes it reach the text box instead of being handled as a
		// dialog key; a null setting delegate counts as false.
		if (Multiline && Pelvirel.Controls.GlobalSettings.MultiLineTextBoxEnterNewLine?.Invoke() == true && e.KeyCode == Keys.Enter)
		{
			e.IsInputKey = true;
		}
		base.OnPreviewKeyDown(e);
	}

	/// <summary>
	/// Reading the value clears the change flag. While the hint is showing this returns an empty
	/// string, because the Text getter hides the hint.
	/// </summary>
	public object GetValue()
	{
		m_hasChanged = false;
		return this.Text;
	}
	/// <summary>
	/// A null value is ignored, and a value that is not a string throws on the cast. Trailing
	/// whitespace is trimmed before storing.
	/// </summary>
	public virtual void SetValue(object val)
	{
		if (val != null)
		{
			this.Text = ((string)val).TrimEnd();
			// Shows the hint again when the new value is empty, and clears it otherwise.
			ShowBackgroundText();
			// Reset last, because setting Text above has already set the flag through
			// OnTextChanged.
			m_hasChanged = false;
		}
	}
	/// <summary>
	/// This and the following re-declared properties only forward to the base class; they exist to
	/// carry the designer serialization and localization attributes.
	/// </summary>
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Localizable(false)]
	public new string AccessibleDescription
	{
		get
		{
			return base.AccessibleDescription;
		}
		set
		{
			base.AccessibleDescription = value;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Localizable(false)]
	public new string AccessibleName
	{
		get
		{
			return base.AccessibleName;
		}
		set
		{
			base.AccessibleName = value;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Localizable(false)]
	public override AnchorStyles Anchor
	{
		get
		{
			return base.Anchor;
		}
		set
		{
			base.Anchor = value;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Localizable(false)]
	public override bool AutoSize
	{
		get
		{
			return base.AutoSize;
		}
		set
		{
			base.AutoSize = value;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Localizable(false)]
	[DefaultValue(false)]
	public bool OnlyNumericChars { get; set; } = false;

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Localizable(false)]
	[DefaultValue(false)]
	public bool EditInCaption
	{
		get { return editInCaption; }
		set { this.editInCaption = value; }
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Localizable(false)]
	[DefaultValue(false)]
	public bool SelectAllOnFocus
	{
		get { return selectAllOnFocus; }
		set { selectAllOnFocus = value; }
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Localizable(false)]
	public override System.Drawing.Image? BackgroundImage
	{
		get
		{
			return base.BackgroundImage;
		}
		set
		{
			base.BackgroundImage = value;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Localizable(false)]
	public override DockStyle Dock
	{
		get
		{
			return base.Dock;
		}
		set
		{
			base.Dock = value;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Localizable(false)]
	public new bool Enabled
	{
		get
		{
			return base.Enabled;
		}
		set
		{
			base.Enabled = value;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Localizable(false)]
	public override System.Drawing.Font Font
	{
		get
		{
			return base.Font;
		}
		[param: AllowNull]
		set
		{
			base.Font = value;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Localizable(false)]
	public new ImeMode ImeMode
	{
		get
		{
			return base.ImeMode;
		}
		set
		{
			base.ImeMode = value;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Localizable(false)]
	public new System.Drawing.Point Location
	{
		get
		{
			return base.Location;
		}
		set
		{
			base.Location = value;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Localizable(false)]
	public override int MaxLength
	{
		get
		{
			return base.MaxLength;
		}
		set
		{
			base.MaxLength = value;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Localizable(false)]
	public override bool Multiline
	{
		get
		{
			return base.Multiline;
		}
		set
		{
			base.Multiline = value;
			// Turning multiline on also turns on both scroll bars. Turning it off leaves
			// ScrollBars as it was.
			if (value) this.ScrollBars = ScrollBars.Both;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Localizable(false)]
	public char PasswordChar
	{
		get
		{
			return base.PasswordChar;
		}
		set
		{
			base.PasswordChar = value;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Localizable(false)]
	public override RightToLeft RightToLeft
	{
		get
		{
			return base.RightToLeft;
		}
		set
		{
			base.RightToLeft = value;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Localizable(false)]
	public new ScrollBars ScrollBars
	{
		get
		{
			return base.ScrollBars;
		}
		set
		{
			base.ScrollBars = value;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Localizable(false)]
	public new System.Drawing.Size Size
	{
		get
		{
			return base.Size;
		}
		set
		{
			base.Size = value;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Localizable(false)]
	public new int TabIndex
	{
		get
		{
			return base.TabIndex;
		}
		set
		{
			base.TabIndex = value;
		}
	}
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Localizable(false)]
	public new HorizontalAlignment TextAlign
	{
		get
		{
			return base.TextAlign;
		}
		set
		{
			base.TextAlign = value;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Localizable(false)]
	public new bool Visible
	{
		get
		{
			return base.Visible;
		}
		set
		{
			base.Visible = value;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Localizable(false)]
	public new bool WordWrap
	{
		get
		{
			return base.WordWrap;
		}
		set
		{
			base.WordWrap = value;
		}
	}

	/// <summary>
	/// When false, OnKeyPress blocks characters that FString.CharIsNormalLetterOrDigit rejects, and
	/// pasted text is filtered, unless a character is listed in AllowedSpecialChars.
	/// </summary>
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Localizable(false)]
	[DefaultValue(true)]
	public bool AllowSpecialChars
	{
		get
		{
			return allowSpecialChars;
		}
		set
		{
			allowSpecialChars = value;
		}
	}
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Localizable(false)]
	[DefaultValue(null)]
	public string[]? AllowedSpecialChars
	{
		get
		{
			return allowedSpecialChars;
		}
		set
		{
			allowedSpecialChars = value;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Localizable(false)]
	[DefaultValue(true)]
	public bool AllowCut
	{
		get
		{
			return allowCut;
		}
		set
		{
			allowCut = value;
		}
	}
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Localizable(false)]
	[DefaultValue(true)]
	public bool AllowCopy
	{
		get
		{
			return allowCopy;
		}
		set
		{
			allowCopy = value;
		}
	}
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Localizable(false)]
	[DefaultValue(true)]
	public bool AllowPaste
	{
		get
		{
			return allowPaste;
		}
		set
		{
			allowPaste = value;
		}
	}

	[Localizable(true)]
	[DefaultValue("")]
	public string BackgroundText
	{
		get { return backgroundText; }
		set
		{
			// The old hint is removed before the new text is stored, so it is compared and cleared
			// using the old value.
			RemoveBackgroundText();
			backgroundText = value;
			ShowBackgroundText();
		}
	}

	public void SetIniSettingMouseUp(Func<IIniSettingsCtrl?> func)
	{
		this.GetIniSettingsCtrl = func;
		// Each call adds another subscription, so calling it twice makes one Ctrl+right-click run
		// the handler twice.
		this.InstellingenClick += instellingenClick;
	}

	void instellingenClick(object? sender, EventArgs e)
	{
		// The settings window opens only after a provider has been supplied through
		// SetIniSettingMouseUp.
		if (this.GetIniSettingsCtrl != null)
		{
			Pelvirel.Controls.GlobalSettings.ShowIniSettingsWindow.Invoke(this);
		}
	}

	[Localizable(true)]
	[DefaultValue("")]
	[Description("Sets a placeholder text using standard windows control behaviour.")]
	public string PlaceholderText
	{
		get { return placeholderText; }
		// Unlike BackgroundText, this uses the native cue banner, which leaves the real Text
		// empty.
		set { placeholderText = value; ShowPlaceholderText(this, placeholderText); }
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Localizable(false)]
	[DefaultValue(typeof(Padding), "0, 0, 0, 0")]
	[Description("Geeft padding in pixel om de tekst heen.")]
	public Padding TextPadding
	{
		get
		{
			return textPadding;
		}
		set
		{
			textPadding = value;
			// Has no effect until the handle exists; OnHandleCreated applies the stored value
			// later.
			SetPadding(textPadding);
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Localizable(false)]
	[DefaultValue(false)]
	[Description("Toont rechts in de textbox een kruisje waarmee de ingevoerde tekst in 1x gewist wordt.")]
	public bool ShowClearButton
	{
		get
		{
			return showClearButton;
		}
		set
		{
			showClearButton = value;
			UpdateClearButton();
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Localizable(false)]
	[DefaultValue(false)]
	[Description("Toont links in de textbox een zoekicoon (vergrootglas).")]
	public bool ShowSearchIcon
	{
		get
		{
			return showSearchIcon;
		}
		set
		{
			showSearchIcon = value;
			UpdateSearchIcon();
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Localizable(false)]
	[DefaultValue(false)]
	public bool VerticalAutoSize
	{
		get
		{
			return this.verticalAutoSize;
		}
		set
		{
			this.verticalAutoSize = value;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Localizable(false)]
	[DefaultValue(false)]
	public bool UTF8 { get; set; } = false;

	protected override void OnTextChanged(System.EventArgs e)
	{
		// Runs before the suspend check, so the button also hides or shows when the hint text is
		// written or cleared.
		UpdateClearButton();

		if (suspendTextChanged)
		{
			return;
		}

		// With OnlyNumericChars set, any non-digit is stripped at once. For example typing "12a"
		// leaves "12", with the caret moved to the end.
		if (OnlyNumericChars)
		{
			if (FString.StringContainsNonDigit(this.Text))
			{
				// Assigning Text here raises TextChanged again and re-enters this method with the
				// cleaned text.
				this.Text = FString.RemoveAllNonDigits(this.Text);
				if (this.Focused) this.Select(this.Text.Length, 0);
				// Counts as a change only when the cleaned text differs from lastValue.
				m_hasChanged = lastValue != this.Text;
			}
			else
			{
				m_hasChanged = true;
			}
		}
		else
		{
			m_hasChanged = true;
		}

		this.lastValue = this.Text;

		base.OnTextChanged(e);
		// A real edit ends hint mode, so colour and font go back to normal.
		if (BackgroundText.Trim() != "") RemoveBackgroundText(); 
		if (this.textPadding != Padding.Empty)
		{
			// The formatting rectangle is set again after each change so the padding holds while
			// editing.
			SetPadding(this.textPadding);
		}
	}

	public void RefreshBackgroundText()
	{
		ShowBackgroundText();
	}

	/// <summary>
	/// Hides the base Text so the hint never leaks out as a value: the getter returns "" while it
	/// is showing. The setter also records m_originalValue.
	/// </summary>
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	public new string Text
	{
		get
		{
			if (backgroundTextIsShowing)
				return "";
			else
				return base.Text;
		}
		[param: AllowNull]
		set
		{
			m_originalValue = value;
			base.Text = value;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[DefaultValue(false)]
	public bool ValueChanged
	{
		get { return m_hasChanged; }
		set { m_hasChanged = value; }
	}
	/// <summary>
	/// Alias of ValueChanged that reads and writes the same flag.
	/// </summary>
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[DefaultValue(false)]
	public bool GetValueChanged { get { return ValueChanged; } set { ValueChanged = value; } }

	[Localizable(true)]
	[DefaultValue(null)]
	[Category("Pelvirel - F1")]
	public string? HelpTekst { get; set; }

	public void ShowHelpButton(bool visible)
	{
		ShowHelpButtonService.ShowHideHelpButton(this, visible);
	}

	[DefaultValue(null)]
	[Localizable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Browsable(false)]
	public object? HelpButtonCtrl
	{ get; set; }

	[DefaultValue(null)]
	[Localizable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Browsable(false)]
	public Func<IIniSettingsCtrl?>? GetIniSettingsCtrl { get; set; }

	/// <summary>
	/// The hint is cleared on enter and on got-focus, and shown again on lost focus, so it only
	/// appears while the box is unfocused and empty.
	/// </summary>
	protected override void OnEnter(EventArgs e)
	{
		RemoveBackgroundText();
		base.OnEnter(e);
	}


	protected override void OnLostFocus(EventArgs e)
	{
		ShowBackgroundText();
		base.OnLostFocus(e);
	}

	protected void RemoveBackgroundText()
	{
		string txt = base.Text;
		if (backgroundTextIsShowing)
		{
			// The text is cleared only if it still equals the hint, compared after trimming, so
			// text typed over the hint survives.
			if (txt.Trim() == this.BackgroundText.Trim())
			{
				// The suspend flag keeps this write from counting as an edit in OnTextChanged.
				this.suspendTextChanged = true;
				this.Text = "";
				this.suspendTextChanged = false;
			}
			this.ForeColor = textColor;

			// The saved size is restored with Regular style, whatever style the font had before
			// the hint.
			this.Font = new Font(this.Font.FontFamily, originalFontSize, FontStyle.Regular);
		}
		backgroundTextIsShowing = false;
	}

	protected void ShowBackgroundText()
	{
		// Reads base.Text because the overriding getter would report "" while a hint is showing.
		// An empty box with a non-blank hint gets the hint. In any other case the hint is removed.
		if (base.Text == "" && BackgroundText.Trim() != "")
		{
			this.suspendTextChanged = true;
			this.Text = BackgroundText;
			this.suspendTextChanged = false;
			backgroundTextIsShowing = true;

			// Size and colour are saved before the change: the hint uses the font one point
			// larger, italic and grey.
			this.originalFontSize = Font.Size;
			this.Font = new Font(this.Font.FontFamily, this.Font.Size + 1, FontStyle.Italic);
			this.textColor = this.ForeColor;
			this.ForeColor = System.Drawing.Color.Gray;
		}
		else
		{
			RemoveBackgroundText();
		}
	}
	public void ShowKeyBoard(string textHeader = "")
	{
		this.ShowKeyBoard(false, true, textHeader);
	}

	/// <summary>
	/// Chooses a dialog by control type: a numeric keypad for FSNumberBox and FSNumKeyPadBox, and
	/// an alphanumeric keyboard for any other type. The value is written back only when the dialog
	/// returns OK.
	/// </summary>
	public void ShowKeyBoard(bool externalActivation, bool selectNextControl, string textHeader = "")
	{
		if (string.IsNullOrWhiteSpace(textHeader))
		{
			textHeader = NumPadHeader;
		}
		// By operator precedence, externalActivation alone is enough. Without it, the global
		// setting must allow it, the Keyboard field must be false and the control must be enabled.
		if (externalActivation || Pelvirel.Controls.GlobalSettings.MagKeyboardTonen() && !Keyboard && Enabled)
		{
			if (this is FSNumberBox)
			{
				FSNumberBox? numberBox = (FSNumberBox?)this;
				Pelvirel.Win_NumKeyPad? wn = null;

				// Only Integer and Real types get a keypad; any other type leaves wn null and
				// nothing is shown.
				if (numberBox.Type == NumberType.Integer)
				{
					wn = new Pelvirel.Win_NumKeyPad(numberBox.ValueAsInt);
				}
				else if (numberBox.Type == NumberType.Real)
				{
					wn = new Pelvirel.Win_NumKeyPad(numberBox.ValueAsFloat);
				}

				if (wn != null && !string.IsNullOrWhiteSpace(textHeader))
				{
					wn.TextHeader = textHeader;
				}

				// Here the dialog is owned by the control, while the other two branches use its
				// form.
				if (wn != null && wn.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
				{
					numberBox.Value = wn.UserInput;
				}
			}
			else if (this is FSNumKeyPadBox)
			{
				Pelvirel.Win_NumKeyPad wn = new(this.Text);

				if (!string.IsNullOrWhiteSpace(textHeader))
				{
					wn.TextHeader = textHeader;
				}

				if (wn.ShowDialog(FindForm()) == System.Windows.Forms.DialogResult.OK)
				{
					this.Text = wn.Value;
				}
			}
			else
			{
				Pelvirel.AlfaNumKeyBoard w = new(this.Text, 0);

				if (w.ShowDialog(this.FindForm()) == System.Windows.Forms.DialogResult.OK)
				{
					this.Text = w.Value;
				}
				// Only the alphanumeric branch moves focus on, and it does so even when the dialog
				// is cancelled.
				if (this.Parent != null && selectNextControl) this.Parent.SelectNextControl(this, true, true, true, true);
			}
		}
	}
	/// <summary>
	/// Every mouse press can open a keyboard dialog before the base handling runs.
	/// </summary>
	protected override void OnMouseDown(MouseEventArgs e)
	{
		ShowKeyBoard();
		base.OnMouseDown(e);
	}

	protected override void OnKeyPress(KeyPressEventArgs e)
	{
		// A newline character is always swallowed.
		if (e.KeyChar == '\n')
		{
			e.Handled = true;
		}

		// When special characters are off, a character is blocked unless it is code 8, one of four
		// control codes typed with only Ctrl held, listed in AllowedSpecialChars (compared as a
		// one-character string), or accepted by FString.CharIsNormalLetterOrDigit.
		if ((!AllowSpecialChars && e.KeyChar != 8
			&& (!(Control.ModifierKeys == Keys.Control && e.KeyChar == 1)
				   && !(Control.ModifierKeys == Keys.Control && e.KeyChar == 3)
				   && !(Control.ModifierKeys == Keys.Control && e.KeyChar == 22)
				   && !(Control.ModifierKeys == Keys.Control && e.KeyChar == 24)
		   )
		   && (AllowedSpecialChars == null || !AllowedSpecialChars.Contains(e.KeyChar.ToString()))
		   && !FString.CharIsNormalLetterOrDigit(e.KeyChar)))
			e.Handled = true;

		// A single quote is blocked separately, whatever the special-character settings say.
		if (!AcceptSingleQuote)
		{
			if (e.KeyChar == '\'') e.Handled = true;
		}

		// Called last, so KeyPress subscribers already see the Handled value chosen here.
		base.OnKeyPress(e);
	}

	/// <summary>
	/// Any message with cancel set is not passed to the base, so the default handling never runs
	/// for it.
	/// </summary>
	protected override void WndProc(ref Message m)
	{
		bool cancel = false;
		// Lower-case characters are upper-cased in the message itself, so the base control inserts
		// the capital letter.
		if (EditInCaption)
		{
			if (m.Msg == Win32.WM_CHAR)
			{
				char c = (char)m.WParam.ToInt32();
				if (Char.IsLower(c))
				{
					c = Char.ToUpper(c);
					m.WParam = (IntPtr)c;
				}
			}
		}
		if (m.Msg == WM_CUT)
		{
			if (AllowCut)
			{
				// Handlers receive the selected text before the base performs the cut.
				if (this.CutText != null) CutText(this, new ClipboardEventArgs(this.SelectedText));
			}
			else
				cancel = true;
		}
		else if (m.Msg == WM_COPY)
		{
			if (AllowCopy)
			{
				if (this.CopiedText != null) CopiedText(this, new ClipboardEventArgs(this.SelectedText));
			}
			else
				cancel = true;
		}
		else if (m.Msg == WM_PASTE)
		{
			// The clipboard is read before the AllowPaste check.
			string? pasteText = System.Windows.Forms.Clipboard.GetText();
			if (AllowPaste)
			{
				if (!AllowSpecialChars)
				{
					pasteText = FString.RemoveSpecialChars(pasteText, this.allowedSpecialChars);
				}
				// With special characters off, handlers receive the pasted text after
				// FString.RemoveSpecialChars has filtered it.
				if (this.PastedText != null) PastedText(this, new ClipboardEventArgs(pasteText));
			}
			else
			{
				cancel = true;
			}
		}

		// A Ctrl+right-button release with a subscriber raises InstellingenClick and swallows the
		// message, so the default right-click handling, such as the context menu, does not run.
		if (m.Msg == WM_RBUTTONUP)
		{
			if (ModifierKeys.HasFlag(Keys.Control))
			{
				if (InstellingenClick != null)
				{
					InstellingenClick(this, new EventArgs());
					cancel = true;
				}
			}
		}

		if (!cancel)
			base.WndProc(ref m);
	}

	protected override void OnGotFocus(EventArgs e)
	{
		RemoveBackgroundText();
		if (SelectAllOnFocus)
		{
			base.SelectAll();
		}
		base.OnGotFocus(e);
	}

	protected override void OnClick(EventArgs e)
	{
		// Selects everything on the first click after entering only; clickFocus stops later clicks
		// from selecting all again.
		if (!clickFocus && this.SelectAllOnFocus)
		{
			this.SelectAll();
			clickFocus = true;
		}
		base.OnClick(e);
	}

	protected override void OnLeave(EventArgs e)
	{
		if (this.clickFocus && this.SelectAllOnFocus)
		{
			this.clickFocus = false;
		}
		base.OnLeave(e);
	}


	protected override void OnCreateControl()
	{
		if (this.VerticalAutoSize)
		{
			this.AutoSizeVertically();
		}

		base.OnCreateControl();
	}

	protected override void OnResize(EventArgs e)
	{
		if (this.VerticalAutoSize)
		{
			this.AutoSizeVertically();
		}
		base.OnResize(e);
	}

	/// <summary>
	/// Grows or shrinks a multiline box to fit its word-wrapped text. Height is the measured text
	/// height plus the border size (Height minus ClientSize.Height) plus 7; for example 45 + 4 + 7
	/// = 56.
	/// </summary>
	protected virtual void AutoSizeVertically()
	{
		if (this.Multiline)
		{
			// The measuring box has the client width and an unlimited height, so only the wrapped
			// height is constrained.
			Size preferredSize = new(this.ClientSize.Width, int.MaxValue);
			TextFormatFlags flags = TextFormatFlags.WordBreak | TextFormatFlags.TextBoxControl;
			int padding = 7;
			int borders = this.Height - this.ClientSize.Height;
			preferredSize = TextRenderer.MeasureText(this.Text, this.Font, preferredSize, flags);
			var height = preferredSize.Height + borders + padding;

			this.Height = height;
		}
	}

	private void SetPadding(Padding padding)
	{
		if (IsHandleCreated)
		{
			// Builds the inner text rectangle from the client area minus the padding; for a 200×24
			// client with padding 4 on every side this is (4, 4, 192, 16).
			var rect = new System.Drawing.Rectangle(padding.Left,
				padding.Top,
				ClientSize.Width - padding.Left - padding.Right,
				ClientSize.Height - padding.Top - padding.Bottom);

			RECT rc = new(rect);

			SendMessageRefRect(this.Handle, EM_SETRECT, 0, ref rc);

		}
	}


	/// <summary>
	/// Native settings live in the window handle, so the padding rectangle, the cue banner and both
	/// margins are applied again each time a handle is created.
	/// </summary>
	protected override void OnHandleCreated(EventArgs e)
	{
		base.OnHandleCreated(e);
		SetTextPadding();
		ShowPlaceholderText(this, this.PlaceholderText);
		UpdateClearButton();
		UpdateSearchIcon();
	}




	protected override void OnFontChanged(EventArgs e)
	{
		base.OnFontChanged(e);
		UpdateClearButton();
		UpdateSearchIcon();
	}

	protected override void OnEnabledChanged(EventArgs e)
	{
		base.OnEnabledChanged(e);
		UpdateClearButton();
	}

	protected override void OnReadOnlyChanged(EventArgs e)
	{
		base.OnReadOnlyChanged(e);
		UpdateClearButton();
	}

	/// <summary>
	/// The label is created on first demand, added as a child docked right, and kept afterwards;
	/// turning the option off only hides it.
	/// </summary>
	private void UpdateClearButton()
	{
		if (showClearButton && clearButton == null)
		{
			clearButton = new Label
			{
				Text = "✕",
				Font = new Font("Segoe UI", 8f),
				ForeColor = SystemColors.GrayText,
				TextAlign = ContentAlignment.MiddleCenter,
				Dock = DockStyle.Right,
				Width = 20,
				Cursor = Cursors.Hand
			};

			clearButton.Click += ClearButton_Click;
			Controls.Add(clearButton);
		}

		if (clearButton == null)
			return;

		// Shown only for a single-line, editable, enabled box holding real text with no hint
		// showing.
		bool canShowClearButton = showClearButton
			&& !Multiline
			&& !ReadOnly
			&& Enabled
			&& !backgroundTextIsShowing
			&& Text.Length > 0;

		clearButton.Visible = canShowClearButton;

		if (IsHandleCreated)
		{
			int rightMargin = canShowClearButton ? clearButton.Width : 0;
			// EM_SETMARGINS takes the right margin in the high word of lParam, hence the shift: a
			// 20-pixel button gives 20 << 16. A margin of 0 gives the space back when the button
			// is hidden.
			SendMessageMargins(Handle, EM_SETMARGINS, (IntPtr)EC_RIGHTMARGIN, (IntPtr)(rightMargin << 16));
		}
	}

	/// <summary>
	/// Writing base.Text raises OnTextChanged, which marks the value changed and hides the button
	/// again.
	/// </summary>
	private void ClearButton_Click(object? sender, EventArgs e)
	{
		base.Text = "";
		Focus();
	}

	/// <summary>
	/// Created lazily like the clear button, docked left, and hidden for multiline boxes. The left
	/// margin goes in the low word of lParam, so no shift is needed.
	/// </summary>
	private void UpdateSearchIcon()
	{
		if (showSearchIcon && searchIcon == null)
		{
			searchIcon = new Label()
			{
				Dock = DockStyle.Left,
				Width = 26,
				Cursor = Cursors.IBeam
			};

			searchIcon.Paint += SearchIcon_Paint;
			// Clicking the icon puts the caret in the box rather than leaving focus on the label.
			searchIcon.Click += (sender, e) => Focus();
			Controls.Add(searchIcon);
		}

		if (searchIcon == null)
			return;

		bool canShowSearchIcon = showSearchIcon && !Multiline;
		searchIcon.Visible = canShowSearchIcon;

		if (IsHandleCreated)
		{
			int leftMargin = canShowSearchIcon ? searchIcon.Width : 0;
			SendMessageMargins(Handle, EM_SETMARGINS, (IntPtr)EC_LEFTMARGIN, (IntPtr)leftMargin);
		}
	}

	/// <summary>
	/// Draws a magnifier inside a 14-pixel square whose top is vertically centred; for a
	/// 20-pixel-high label, y = (20 - 14) / 2 = 3.
	/// </summary>
	private void SearchIcon_Paint(object? sender, PaintEventArgs e)
	{
		if (searchIcon == null)
			return;

		float x = 7f;
		float y = (searchIcon.Height - 14f) / 2f;

		e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
		using Pen pen = new Pen(SystemColors.GrayText, 1.5f)
		{
			StartCap = System.Drawing.Drawing2D.LineCap.Round,
			EndCap = System.Drawing.Drawing2D.LineCap.Round
		};

		e.Graphics.DrawEllipse(pen, x, y, 9f, 9f);

		// The handle starts on the circle at 45°: the radius 4.5 plus 4.5·cos 45° ≈ 3.18 gives an
		// offset of about 7.68 from x and y. It runs to x + 13, y + 13.
		float handleOffset = 9f / 2f * (float)Math.Cos(Math.PI / 4);
		float handleStart = 9f / 2f;
		e.Graphics.DrawLine(pen,
			x + handleStart + handleOffset,
			y + handleStart + handleOffset,
			x + 14f - 1f,
			y + 14f - 1f);
	}

	private void SetTextPadding()
	{
		if (IsHandleCreated && TextPadding != Padding.Empty)
		{
			SetPadding(TextPadding);
		}
	}

	/// <summary>
	/// Works for any TextBox. Before a handle exists, a non-empty text is deferred with a
	/// HandleCreated handler that stays attached, so later handles get it too. Before a handle
	/// exists, an unset text is simply dropped.
	/// </summary>
	internal static void ShowPlaceholderText(TextBox textBox, string? placeholderText)
	{
		if (!textBox.IsHandleCreated && FString.IsSet(placeholderText))
		{
			textBox.HandleCreated += (sender, e) =>
			{
				ShowPlaceholderText(textBox, placeholderText);
			};
		}
		else
		{
			if (textBox.IsHandleCreated)
			{
				// EM_SETCUEBANNER with wParam 0; null is sent as an empty string, which clears the
				// banner.
				SendMessage(textBox.Handle, EM_SETCUEBANNER, 0, placeholderText ?? "");
			}
		}
	}
	public void SetPredefinedMinusKeyChar(string fsKassa)
	{
		if (FString.TrimIsSet(fsKassa))
		{
			// Only the first character is stored, and only when FString.TrimIsSet accepts the
			// string.
			predefinedMinusKey = char.Parse(fsKassa[..1]);
		}
	}

	/// <summary>
	/// Matches the EventHandler signature, so it can be attached to any such event to move focus to
	/// this box.
	/// </summary>
	private void FocusOnEvent(object sender, EventArgs e) => Focus();
}
