/*
 * A borderless, topmost on-screen keypad dialog that edits one input box. The constructors that
 * take a start value build the buttons first, then let CreateInputBox add a number box for int or
 * double values or a text box otherwise. Each key button sends its caption character to that box
 * as a simulated key press, and configured minus and add keys are remapped to '-' and '+'. Once
 * the dialog closes, callers read Value, UserInput, ValueAsInt or ValueAsFloat.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Pelvirel;

public class Win_NumKeyPad : Form
{
	protected FSTextBox lb_input;

	private Button btnOk;

	private Button btnBackspace;

	private Button btnDot;

	private Button button_9;

	private Button button_6;

	private Button button_0;

	private Button button_8;

	private Button button_5;

	private Button button_7;

	private Button button_4;

	private Button button_2;

	private Button button_3;

	private Button button_1;

	private Button btnMinus;

	private Button btnPlus;

	private Button btnSlash;

	private Button btnAsterix;

	private FSPanel fsPanel1;

	public Label lblTextHeader;

	private global::System.ComponentModel.Container components = null;

	/// <summary>
	/// '\0' means no remap; CreateInputBox sets it from the first character of the global setting.
	/// </summary>
	public char predefinedMinusKey = '\0';

	public char predefinedAddKey = '\0';

	public Win_NumKeyPad()
	{
		InitializeComponent();
	}

	public Win_NumKeyPad(string startValue)
	{
		InitializeComponent();
		CreateInputBox(startValue);
		lb_input.SelectAll();
	}

	public Win_NumKeyPad(int startValue)
	{
		InitializeComponent();
		CreateInputBox(startValue);
		lb_input.SelectAll();
	}

	public Win_NumKeyPad(double startValue)
	{
		InitializeComponent();
		CreateInputBox(startValue);
		lb_input.SelectAll();
	}

	public Win_NumKeyPad(object startValue)
	{
		InitializeComponent();
		CreateInputBox(startValue);
		lb_input.SelectAll();
	}

	private void CreateInputBox(object value)
	{
		// For a double only Value is set; an int also switches Type to Integer and shows its text.
		if (value is int || value is double)
		{
			lb_input = new FSNumberBox();
			((FSNumberBox)lb_input).Value = value;
			if (value is int)
			{
				((FSNumberBox)lb_input).Type = NumberType.Integer;
				((FSNumberBox)lb_input).Value = value;
				lb_input.Text = value.ToString();
			}
		}
		else
		{
			lb_input = new FSTextBox();
			lb_input.Text = (string)value;
		}
		// The same setting string feeds both the box's own remap and the form's key char.
		string fsKassa = Pelvirel.Controls.GlobalSettings.SetPredefinedMinusKey();
		lb_input.SetPredefinedMinusKeyChar(fsKassa);
		predefinedMinusKey = getPredefinedKeyChar(fsKassa);
		predefinedAddKey = getPredefinedKeyChar(Pelvirel.Controls.GlobalSettings.SetPredefinedAddKey());
		lb_input.SelectAll();
		lb_input.Keyboard = true;
		fsPanel1.Controls.Add(lb_input);
		lb_input.TextAlign = HorizontalAlignment.Right;
		lb_input.Left = 4;
		lb_input.Top = 4;
		lb_input.Width = 192;
		lb_input.Height = 30;
		lb_input.Font = new Font("Arial Black", 12f, FontStyle.Regular);
		lb_input.KeyPress += lb_input_KeyPress;
		lb_input.HideSelection = false;
		lb_input.Select();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void button_0_Click(object sender, EventArgs e)
	{
		// Every digit, dot and operator button shares this handler, e.g. the "7" button sends '7'.
		char keyChar = ((Button)sender).Text[0];
		lb_input.PerformKeyPress(keyChar);
	}

	private void btnBackspace_Click(object sender, EventArgs e)
	{
		lb_input.PerformKeyPress('\b');
	}

	private void lb_input_KeyUp(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Enter)
		{
			btnOk.PerformClick();
		}
	}

	private void btnOk_Click(object sender, EventArgs e)
	{
	}

	public int ValueAsInt
	{
		get
		{
			try
			{
				// Casting a text box fails here, so a text dialog yields 0, as does any failing
				// conversion.
				return ((FSNumberBox)lb_input).ValueAsInt;
			}
			catch
			{
				return 0;
			}
		}
	}

	public double ValueAsFloat
	{
		get
		{
			try
			{
				return ((FSNumberBox)lb_input).ValueAsFloat;
			}
			catch
			{
				return 0.0;
			}
		}
	}

	public string Value => lb_input.Text;

	public object UserInput
	{
		get
		{
			if (lb_input is FSNumberBox)
			{
				// Returns the number box's boxed value, else the raw text.
				return ((FSNumberBox)lb_input).Value;
			}
			return lb_input.Text;
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	public string TextHeader
	{
		get
		{
			return lblTextHeader.Text;
		}
		set
		{
			lblTextHeader.Text = value;
		}
	}

	private void lb_input_KeyPress(object sender, KeyPressEventArgs e)
	{
		char keyChar = e.KeyChar;
		char c = '-';
		char c2 = '+';
		// With setting "m", pressing m inserts '-' instead and the original key is swallowed; a
		// real '-' is never remapped, and only keys that FString.CharIsNormalLetterOrDigit accepts
		// qualify.
		if (FString.CharIsNormalLetterOrDigit(keyChar) && keyChar == predefinedMinusKey && keyChar != c && predefinedMinusKey != 0)
		{
			lb_input.PerformKeyPress(c);
			e.Handled = true;
		}
		else if (FString.CharIsNormalLetterOrDigit(keyChar) && keyChar == predefinedAddKey && keyChar != c2 && predefinedAddKey != 0)
		{
			lb_input.PerformKeyPress(c2);
			e.Handled = true;
		}
		else
		{
			// Unmapped keys go to the form's own key handling and focus returns to the input box.
			base.OnKeyPress(e);
			lb_input.Focus();
		}
	}

	private char getPredefinedKeyChar(string fsKassa)
	{
		char result = '\0';
		if (FString.TrimIsSet(fsKassa))
		{
			// Only the first character of the setting is used; a setting that FString.TrimIsSet
			// rejects leaves '\0'.
			result = char.Parse(fsKassa.Substring(0, 1));
		}
		return result;
	}

	/// <summary>
	/// btnOk carries DialogResult.OK and is the AcceptButton, so clicking it or pressing Enter
	/// closes the dialog with OK.
	/// </summary>
	private void InitializeComponent()
	{
		btnOk = new Button();
		btnBackspace = new Button();
		btnDot = new Button();
		button_9 = new Button();
		button_6 = new Button();
		button_0 = new Button();
		button_8 = new Button();
		button_5 = new Button();
		button_7 = new Button();
		button_4 = new Button();
		button_2 = new Button();
		button_3 = new Button();
		button_1 = new Button();
		btnMinus = new Button();
		btnPlus = new Button();
		btnSlash = new Button();
		btnAsterix = new Button();
		fsPanel1 = new FSPanel();
		lblTextHeader = new Label();
		fsPanel1.SuspendLayout();
		SuspendLayout();
		btnOk.BackColor = Color.FromArgb(0, 0, 192);
		btnOk.DialogResult = DialogResult.OK;
		btnOk.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
		btnOk.ForeColor = Color.White;
		btnOk.Location = new Point(148, 180);
		btnOk.Name = "btnOk";
		btnOk.Size = new Size(48, 96);
		btnOk.TabIndex = 31;
		btnOk.Text = "OK";
		btnOk.Click += btnOk_Click;
		btnBackspace.BackColor = Color.FromArgb(255, 255, 128);
		btnBackspace.FlatStyle = FlatStyle.Popup;
		btnBackspace.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
		btnBackspace.ForeColor = Color.Black;
		btnBackspace.Location = new Point(4, 36);
		btnBackspace.Name = "btnBackspace";
		btnBackspace.Size = new Size(48, 48);
		btnBackspace.TabIndex = 29;
		btnBackspace.Text = "<";
		btnBackspace.Click += btnBackspace_Click;
		btnDot.BackColor = Color.FromArgb(255, 224, 192);
		btnDot.FlatStyle = FlatStyle.Popup;
		btnDot.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
		btnDot.ForeColor = Color.FromArgb(0, 0, 192);
		btnDot.Location = new Point(100, 228);
		btnDot.Name = "btnDot";
		btnDot.Size = new Size(48, 48);
		btnDot.TabIndex = 28;
		btnDot.Text = ".";
		btnDot.Click += button_0_Click;
		button_9.BackColor = Color.FromArgb(192, 0, 0);
		button_9.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
		button_9.ForeColor = Color.White;
		button_9.Location = new Point(100, 84);
		button_9.Name = "button_9";
		button_9.Size = new Size(48, 48);
		button_9.TabIndex = 25;
		button_9.Text = "9";
		button_9.Click += button_0_Click;
		button_6.BackColor = Color.FromArgb(192, 0, 0);
		button_6.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
		button_6.ForeColor = Color.White;
		button_6.Location = new Point(100, 132);
		button_6.Name = "button_6";
		button_6.Size = new Size(48, 48);
		button_6.TabIndex = 22;
		button_6.Text = "6";
		button_6.Click += button_0_Click;
		button_0.BackColor = Color.FromArgb(192, 0, 0);
		button_0.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
		button_0.ForeColor = Color.White;
		button_0.Location = new Point(4, 228);
		button_0.Name = "button_0";
		button_0.Size = new Size(96, 48);
		button_0.TabIndex = 26;
		button_0.Text = "0";
		button_0.Click += button_0_Click;
		button_8.BackColor = Color.FromArgb(192, 0, 0);
		button_8.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
		button_8.ForeColor = Color.White;
		button_8.Location = new Point(52, 84);
		button_8.Name = "button_8";
		button_8.Size = new Size(48, 48);
		button_8.TabIndex = 24;
		button_8.Text = "8";
		button_8.Click += button_0_Click;
		button_5.BackColor = Color.FromArgb(192, 0, 0);
		button_5.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
		button_5.ForeColor = Color.White;
		button_5.Location = new Point(52, 132);
		button_5.Name = "button_5";
		button_5.Size = new Size(48, 48);
		button_5.TabIndex = 21;
		button_5.Text = "5";
		button_5.Click += button_0_Click;
		button_7.BackColor = Color.FromArgb(192, 0, 0);
		button_7.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
		button_7.ForeColor = Color.White;
		button_7.Location = new Point(4, 84);
		button_7.Name = "button_7";
		button_7.Size = new Size(48, 48);
		button_7.TabIndex = 23;
		button_7.Text = "7";
		button_7.Click += button_0_Click;
		button_4.BackColor = Color.FromArgb(192, 0, 0);
		button_4.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
		button_4.ForeColor = Color.White;
		button_4.Location = new Point(4, 132);
		button_4.Name = "button_4";
		button_4.Size = new Size(48, 48);
		button_4.TabIndex = 20;
		button_4.Text = "4";
		button_4.Click += button_0_Click;
		button_2.BackColor = Color.FromArgb(192, 0, 0);
		button_2.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
		button_2.ForeColor = Color.White;
		button_2.Location = new Point(52, 180);
		button_2.Name = "button_2";
		button_2.Size = new Size(48, 48);
		button_2.TabIndex = 18;
		button_2.Text = "2";
		button_2.Click += button_0_Click;
		button_3.BackColor = Color.FromArgb(192, 0, 0);
		button_3.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
		button_3.ForeColor = Color.White;
		button_3.Location = new Point(100, 180);
		button_3.Name = "button_3";
		button_3.Size = new Size(48, 48);
		button_3.TabIndex = 19;
		button_3.Text = "3";
		button_3.Click += button_0_Click;
		button_1.BackColor = Color.FromArgb(192, 0, 0);
		button_1.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
		button_1.ForeColor = Color.White;
		button_1.Location = new Point(4, 180);
		button_1.Name = "button_1";
		button_1.Size = new Size(48, 48);
		button_1.TabIndex = 17;
		button_1.Text = "1";
		button_1.Click += button_0_Click;
		btnMinus.BackColor = Color.FromArgb(255, 224, 192);
		btnMinus.FlatStyle = FlatStyle.Popup;
		btnMinus.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
		btnMinus.ForeColor = Color.FromArgb(0, 0, 192);
		btnMinus.Location = new Point(148, 36);
		btnMinus.Name = "btnMinus";
		btnMinus.Size = new Size(48, 48);
		btnMinus.TabIndex = 19;
		btnMinus.Text = "-";
		btnMinus.Click += button_0_Click;
		btnPlus.BackColor = Color.FromArgb(255, 224, 192);
		btnPlus.FlatStyle = FlatStyle.Popup;
		btnPlus.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
		btnPlus.ForeColor = Color.FromArgb(0, 0, 192);
		btnPlus.Location = new Point(148, 84);
		btnPlus.Name = "btnPlus";
		btnPlus.Size = new Size(48, 96);
		btnPlus.TabIndex = 19;
		btnPlus.Text = "+";
		btnPlus.Click += button_0_Click;
		btnSlash.BackColor = Color.FromArgb(255, 224, 192);
		btnSlash.FlatStyle = FlatStyle.Popup;
		btnSlash.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
		btnSlash.ForeColor = Color.FromArgb(0, 0, 192);
		btnSlash.Location = new Point(52, 36);
		btnSlash.Name = "btnSlash";
		btnSlash.Size = new Size(48, 48);
		btnSlash.TabIndex = 19;
		btnSlash.Text = "/";
		btnSlash.Click += button_0_Click;
		btnAsterix.BackColor = Color.FromArgb(255, 224, 192);
		btnAsterix.FlatStyle = FlatStyle.Popup;
		btnAsterix.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
		btnAsterix.ForeColor = Color.FromArgb(0, 0, 192);
		btnAsterix.Location = new Point(100, 36);
		btnAsterix.Name = "btnAsterix";
		btnAsterix.Size = new Size(48, 48);
		btnAsterix.TabIndex = 19;
		btnAsterix.Text = "*";
		btnAsterix.Click += button_0_Click;
		fsPanel1.AutoScrollMargin = new Size(0, 0);
		fsPanel1.AutoScrollMinSize = new Size(0, 0);
		fsPanel1.BorderStyle = Border3DStyle.Etched;
		fsPanel1.Controls.Add(button_9);
		fsPanel1.Controls.Add(button_6);
		fsPanel1.Controls.Add(button_0);
		fsPanel1.Controls.Add(button_8);
		fsPanel1.Controls.Add(button_5);
		fsPanel1.Controls.Add(button_7);
		fsPanel1.Controls.Add(button_4);
		fsPanel1.Controls.Add(button_2);
		fsPanel1.Controls.Add(btnPlus);
		fsPanel1.Controls.Add(button_1);
		fsPanel1.Controls.Add(btnMinus);
		fsPanel1.Controls.Add(btnSlash);
		fsPanel1.Controls.Add(btnAsterix);
		fsPanel1.Controls.Add(button_3);
		fsPanel1.Controls.Add(btnOk);
		fsPanel1.Controls.Add(btnBackspace);
		fsPanel1.Controls.Add(btnDot);
		fsPanel1.HasBorder = true;
		fsPanel1.Location = new Point(0, 32);
		fsPanel1.Name = "fsPanel1";
		fsPanel1.Size = new Size(200, 280);
		fsPanel1.TabIndex = 32;
		lblTextHeader.BackColor = Color.FromArgb(0, 0, 192);
		lblTextHeader.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
		lblTextHeader.ForeColor = Color.White;
		lblTextHeader.Location = new Point(0, 0);
		lblTextHeader.Name = "lblTextHeader";
		lblTextHeader.Size = new Size(200, 32);
		lblTextHeader.TabIndex = 33;
		lblTextHeader.Text = "Invoer";
		lblTextHeader.TextAlign = ContentAlignment.MiddleCenter;
		Font = new Font(new FontFamily("Microsoft Sans Serif"), 8f);
		AcceptButton = btnOk;
		AutoScaleBaseSize = new Size(5, 13);
		ClientSize = new Size(200, 312);
		Controls.Add(fsPanel1);
		Controls.Add(lblTextHeader);
		FormBorderStyle = FormBorderStyle.None;
		Name = "Win_NumKeyPad";
		ShowInTaskbar = false;
		StartPosition = FormStartPosition.CenterScreen;
		Text = "NumKeyPad";
		TopMost = true;
		fsPanel1.ResumeLayout(false);
		ResumeLayout(false);
	}
}
