/*
 * Shows a borderless, maximized on-screen keyboard that builds a text value from button presses or
 * physical keys and closes with OK or Cancel. Every change goes through the Value property, which
 * can close the form on its own once a maximum length is reached. A helper object records each
 * button's starting text at construction. Later, the "…" button swaps keys to alternative symbols
 * and back by reading those recorded texts.
 */
using System;
using System.Drawing;
using Microsoft.Win32;
using System.Windows.Forms;

namespace Pelvirel
{
	/// <summary>
	/// winAlfaNumKeyboard full screen alphanumeric keyboard.
	/// </summary>
	public class Win_AlfaNumKeyboard : System.Windows.Forms.Form
	{
		/// <summary>
		/// Remembers each button's starting text and supplies alternative symbols. It must be
		/// created after InitializeComponent so the buttons already exist.
		/// </summary>
		private AlfaNumKeyBoardHelper helper;
		private System.Windows.Forms.FSButton FSButton1;
		private System.Windows.Forms.FSButton FSButton2;
		private System.Windows.Forms.FSButton FSButton4;
		private System.Windows.Forms.FSButton FSButton5;
		private System.Windows.Forms.FSButton FSButton6;
		private System.Windows.Forms.FSButton FSButton7;
		private System.Windows.Forms.FSButton FSButton8;
		private System.Windows.Forms.FSButton FSButton10;
		private System.Windows.Forms.FSButton FSButton11;
		private System.Windows.Forms.FSButton FSButton12;
		private System.Windows.Forms.FSButton FSButton13;
		private System.Windows.Forms.FSButton FSButton14;
		private System.Windows.Forms.FSButton FSButton15;
		private System.Windows.Forms.FSButton FSButton16;
		private System.Windows.Forms.FSButton FSButton17;
		private System.Windows.Forms.FSButton FSButton18;
		private System.Windows.Forms.FSButton FSButton19;
		private System.Windows.Forms.FSButton FSButton20;
		private System.Windows.Forms.FSButton FSButton21;
		private System.Windows.Forms.FSButton FSButton22;
		private System.Windows.Forms.FSButton FSButton23;
		private System.Windows.Forms.FSButton FSButton24;
		private System.Windows.Forms.FSButton FSButton25;
		private System.Windows.Forms.FSButton FSButton3;
		private System.Windows.Forms.FSButton FSButton26;
		private System.Windows.Forms.FSButton FSButton27;
		private System.Windows.Forms.FSButton FSButton28;
		private System.Windows.Forms.FSButton fsButton9;
		private System.Windows.Forms.FSButton fsButton29;
		private System.Windows.Forms.FSButton fsButton31;
		private System.Windows.Forms.FSButton fsButton32;
		private System.Windows.Forms.FSButton fsButton33;
		private System.Windows.Forms.FSButton fsButton34;
		private System.Windows.Forms.FSButton fsButton35;
		private System.Windows.Forms.FSButton fsButton36;
		private System.Windows.Forms.FSButton fsButton37;
		private System.Windows.Forms.FSButton fsButton38;
		private System.Windows.Forms.FSButton fsButton39;
		private System.Windows.Forms.FSButton fsButton40;
		private System.Windows.Forms.FSButton Input;
		private System.Windows.Forms.FSButton fsButton30;
		private System.Windows.Forms.FSButton fsButton41;
		private System.Windows.Forms.FSButton fsButton42;
		private System.Windows.Forms.FSButton fsButton43;
		private System.Windows.Forms.FSButton fsButton44;
		private System.ComponentModel.Container components = null;
		public string m_Value = "";
		/// <summary>
		/// Zero means no length limit; any other value closes the form with OK once Value reaches
		/// exactly this length.
		/// </summary>
		private int MaxTekens = 0;
		/// <summary>
		/// 0 is the normal layout and 1 is the alternative-symbol layout; these match the
		/// KeyBoardStatus values.
		/// </summary>
		private int m_keyboard = 0;
		
		public enum KeyBoardStatus
		{
			AlfaNummeriek = 0,

			SpecialeTekens = 1
		}
		
		public Win_AlfaNumKeyboard(string Value)
		{
			Init(Value, 0);
		}
		public Win_AlfaNumKeyboard(string Value, int maxTekens)
		{
			Init(Value, maxTekens);
		}
        [System.Diagnostics.CodeAnalysis.MemberNotNull(nameof(helper))]
		private void Init(string Value, int maxTekens)
		{
			InitializeComponent();
			this.Value=Value;
			this.MaxTekens = maxTekens;
			this.Input.TextdraaiValue=this.Value;
			
			helper = new AlfaNumKeyBoardHelper(true);
			helper.RememberOriginalKeys(this.Controls);
		}

		protected override void Dispose(bool disposing)
		{
		    if (disposing)
		    {
			    components?.Dispose();
		    }
		    base.Dispose(disposing );
		}

		/// <summary>
		/// Handles every key itself and always returns true, so keys like Tab or arrows never reach
		/// the default dialog handling. The Control modifier is removed first, so Ctrl+A types "A"
		/// just like A.
		/// </summary>
		protected override bool ProcessDialogKey(Keys keyData)
		{
			FTrace.WriteLine(((int)keyData).ToString());
			string chr = "";
			
			if((keyData & Keys.Control) == Keys.Control)	
				keyData -= Keys.Control;

			// Key codes 65–90 are A–Z; 48–57 are the top-row digits and 96–105 are the numeric
			// keypad, so both feed the same digit branch.
			if(((int)keyData >= 65) && ((int)keyData <= 90))
			{
				// Letters
				chr = keyData.ToString().ToUpper();
			}
			else if(((int)keyData >= 96 && (int)keyData <= 105) || ((int)keyData >= 48 && (int)keyData <= 57))
			{
				// Cijfers
				chr = FString.ToInt(keyData.ToString()).ToString();	
			}
			else if(keyData == Keys.Space)
			{
				Space();	
			}
            else if(keyData == Keys.Back)
            {
                Back();
            }
			else if(keyData == Keys.Escape)
			{
				DialogResult = DialogResult.Cancel;	
			}
			else if(keyData == Keys.Enter)
			{
				DialogResult = DialogResult.OK;		
			}
			
			// Space, Back, Escape and Enter leave chr empty, so nothing is appended for them here.
			if(chr.Trim() != "")
			{
				Value+=chr;
				Input.TextdraaiValue=Value;
				Input.Refresh();
			}
			
			return true;
		}

		#region "Buttons"
		
		/// <summary>
		/// Appends the pressed button's character. After one character typed in the alternative
		/// layout, the keyboard switches back to the normal letters.
		/// </summary>
		private void CharButtonClick(object sender, System.EventArgs e)
		{
			this.Value = this.Value + helper.GetCharFromButton(sender);
			this.Input.TextdraaiValue = this.Value;
			this.Input.Refresh();
			if(m_keyboard == 1)
			{
				ResetNaarAlfaNummeriek();
			}
			this.Refresh();
		}

		private void fsButton30_Click(object sender, System.EventArgs e)
		{
			Space();
		}
		
		private void Space()
		{
			this.Value = this.Value + " ";
			this.Input.TextdraaiValue = this.Value;
			this.Input.Refresh();
		}

		private void fsButton41_Click(object sender, System.EventArgs e)
		{
			Back();
		}
		
		private void Back()
		{
			if(this.Value.Length > 0)
			{
				this.Value = this.Value.Substring(0,this.Value.Length-1);
				this.Input.TextdraaiValue = this.Value;
				this.Input.Refresh();
			}
		}

		/// <summary>
		/// Clears the whole value, not just one character; it does nothing when the value is
		/// already empty.
		/// </summary>
		private void fsButton42_Click(object sender, System.EventArgs e)
		{
			if(this.Value.Length > 0)
			{
				this.Value = "";
				this.Input.TextdraaiValue = this.Value;
				this.Input.Refresh();
			}
		}

		private void fsButton44_Click(object sender, System.EventArgs e)
		{
			if(m_keyboard == 0)
			{
				ChangeKeyBoard();
			}
			else if(m_keyboard == 1)
			{
				ResetNaarAlfaNummeriek();
			}
			
			this.Refresh();
		}

	
		/// <summary>
		/// Casts every control to FSButton, so adding any other control type to the form would make
		/// this throw. Keys with no alternative text are hidden until the reset.
		/// </summary>
		private void ChangeKeyBoard()
		{
			m_keyboard = 1;

			foreach(Control control in this.Controls)
			{
				FSButton knop = (FSButton)control;
				if(!helper.IsNoAlternativeButton(knop))
				{
					string alternatieveText = helper.GetAlternativeKey(knop);

					if(alternatieveText == null)
					{
						knop.Visible = false;						
					}
					else
					{
						knop.TextdraaiValue = alternatieveText;						
					}
				}
			}
		}
		
		/// <summary>
		/// buttonOrder counts only non-Input buttons in Controls order. Changing the Controls.Add
		/// order or adding a button changes which original text each button gets back.
		/// </summary>
		private void ResetNaarAlfaNummeriek()
		{
			m_keyboard = 0;

			int buttonOrder = 0;

			foreach(Control control in this.Controls)
			{
				FSButton knop = (FSButton)control;
				if(knop.Name!="Input")
				{
					knop.Visible = true;
					knop.TextdraaiValue = helper.GetOriginalText(buttonOrder);
					buttonOrder++;
				}
			}
		}


		
		#endregion

		#region "Properties"
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public string Value
		{
			get
			{
				return m_Value; 
			}
			// With MaxTekens 3 and Value "AB", typing "C" gives length 3 and sets DialogResult to
			// OK. Because the check is for exact equality, a longer value assigned in one step
			// would not close the form.
			set
			{
				m_Value = value; 
				if(MaxTekens != 0)
				{
					if(m_Value.Length == MaxTekens)
						DialogResult = DialogResult.OK;					
				}
			}
		}
		#endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// The Controls.Add order set here is the order in which ChangeKeyBoard and
        /// ResetNaarAlfaNummeriek walk the buttons. The OK button has no click handler and closes
        /// the form through its DialogResult property.
        /// </summary>
        void InitializeComponent()
		{
			FSButton1 = new FSButton();
			FSButton2 = new FSButton();
			FSButton4 = new FSButton();
			FSButton5 = new FSButton();
			FSButton6 = new FSButton();
			FSButton7 = new FSButton();
			FSButton8 = new FSButton();
			FSButton10 = new FSButton();
			FSButton11 = new FSButton();
			FSButton12 = new FSButton();
			FSButton13 = new FSButton();
			FSButton14 = new FSButton();
			FSButton15 = new FSButton();
			FSButton16 = new FSButton();
			FSButton17 = new FSButton();
			FSButton18 = new FSButton();
			FSButton19 = new FSButton();
			FSButton20 = new FSButton();
			FSButton21 = new FSButton();
			FSButton22 = new FSButton();
			FSButton23 = new FSButton();
			FSButton24 = new FSButton();
			FSButton25 = new FSButton();
			FSButton3 = new FSButton();
			FSButton26 = new FSButton();
			FSButton27 = new FSButton();
			FSButton28 = new FSButton();
			fsButton9 = new FSButton();
			fsButton29 = new FSButton();
			fsButton31 = new FSButton();
			fsButton32 = new FSButton();
			fsButton33 = new FSButton();
			fsButton34 = new FSButton();
			fsButton35 = new FSButton();
			fsButton36 = new FSButton();
			fsButton37 = new FSButton();
			fsButton38 = new FSButton();
			fsButton39 = new FSButton();
			fsButton40 = new FSButton();
			Input = new FSButton();
			fsButton30 = new FSButton();
			fsButton41 = new FSButton();
			fsButton42 = new FSButton();
			fsButton43 = new FSButton();
			fsButton44 = new FSButton();
			SuspendLayout();
			// 
			// FSButton1
			// 
			FSButton1.BackColor = Color.FromArgb(192, 0, 0);
			FSButton1.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point);
			FSButton1.ForeColor = Color.White;
			FSButton1.Image = null;
			FSButton1.Location = new Point(34, 286);
			FSButton1.Name = "FSButton1";
			FSButton1.Size = new Size(30, 30);
			FSButton1.TabIndex = 2;
			FSButton1.TextdraaiValue = ".";
			FSButton1.TextGedraaid = true;
			FSButton1.UseVisualStyleBackColor = false;
			FSButton1.Click += CharButtonClick;
			// 
			// FSButton2
			// 
			FSButton2.BackColor = Color.FromArgb(192, 0, 0);
			FSButton2.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point);
			FSButton2.ForeColor = Color.White;
			FSButton2.Image = null;
			FSButton2.Location = new Point(66, 264);
			FSButton2.Name = "FSButton2";
			FSButton2.Size = new Size(30, 30);
			FSButton2.TabIndex = 3;
			FSButton2.TextdraaiValue = "L";
			FSButton2.TextGedraaid = true;
			FSButton2.UseVisualStyleBackColor = false;
			FSButton2.Click += CharButtonClick;
			// 
			// FSButton4
			// 
			FSButton4.BackColor = Color.FromArgb(192, 0, 0);
			FSButton4.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point);
			FSButton4.ForeColor = Color.White;
			FSButton4.Image = null;
			FSButton4.Location = new Point(98, 140);
			FSButton4.Name = "FSButton4";
			FSButton4.Size = new Size(30, 30);
			FSButton4.TabIndex = 5;
			FSButton4.TextdraaiValue = "T";
			FSButton4.TextGedraaid = true;
			FSButton4.UseVisualStyleBackColor = false;
			FSButton4.Click += CharButtonClick;
			// 
			// FSButton5
			// 
			FSButton5.BackColor = Color.FromArgb(192, 0, 0);
			FSButton5.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point);
			FSButton5.ForeColor = Color.White;
			FSButton5.Image = null;
			FSButton5.Location = new Point(98, 170);
			FSButton5.Name = "FSButton5";
			FSButton5.Size = new Size(30, 30);
			FSButton5.TabIndex = 6;
			FSButton5.TextdraaiValue = "Y";
			FSButton5.TextGedraaid = true;
			FSButton5.UseVisualStyleBackColor = false;
			FSButton5.Click += CharButtonClick;
			// 
			// FSButton6
			// 
			FSButton6.BackColor = Color.FromArgb(192, 0, 0);
			FSButton6.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point);
			FSButton6.ForeColor = Color.White;
			FSButton6.Image = null;
			FSButton6.Location = new Point(98, 200);
			FSButton6.Name = "FSButton6";
			FSButton6.Size = new Size(30, 30);
			FSButton6.TabIndex = 7;
			FSButton6.TextdraaiValue = "U";
			FSButton6.TextGedraaid = true;
			FSButton6.UseVisualStyleBackColor = false;
			FSButton6.Click += CharButtonClick;
			// 
			// FSButton7
			// 
			FSButton7.BackColor = Color.FromArgb(192, 0, 0);
			FSButton7.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point);
			FSButton7.ForeColor = Color.White;
			FSButton7.Image = null;
			FSButton7.Location = new Point(98, 230);
			FSButton7.Name = "FSButton7";
			FSButton7.Size = new Size(30, 30);
			FSButton7.TabIndex = 8;
			FSButton7.TextdraaiValue = "I";
			FSButton7.TextGedraaid = true;
			FSButton7.UseVisualStyleBackColor = false;
			FSButton7.Click += CharButtonClick;
			// 
			// FSButton8
			// 
			FSButton8.BackColor = Color.FromArgb(192, 0, 0);
			FSButton8.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point);
			FSButton8.ForeColor = Color.White;
			FSButton8.Image = null;
			FSButton8.Location = new Point(98, 260);
			FSButton8.Name = "FSButton8";
			FSButton8.Size = new Size(30, 30);
			FSButton8.TabIndex = 9;
			FSButton8.TextdraaiValue = "O";
			FSButton8.TextGedraaid = true;
			FSButton8.UseVisualStyleBackColor = false;
			FSButton8.Click += CharButtonClick;
			// 
			// FSButton10
			// 
			FSButton10.BackColor = Color.FromArgb(192, 0, 0);
			FSButton10.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point);
			FSButton10.ForeColor = Color.White;
			FSButton10.Image = null;
			FSButton10.Location = new Point(66, 24);
			FSButton10.Name = "FSButton10";
			FSButton10.Size = new Size(30, 30);
			FSButton10.TabIndex = 11;
			FSButton10.TextdraaiValue = "A";
			FSButton10.TextGedraaid = true;
			FSButton10.UseVisualStyleBackColor = false;
			FSButton10.Click += CharButtonClick;
			// 
			// FSButton11
			// 
			FSButton11.BackColor = Color.FromArgb(192, 0, 0);
			FSButton11.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point);
			FSButton11.ForeColor = Color.White;
			FSButton11.Image = null;
			FSButton11.Location = new Point(66, 54);
			FSButton11.Name = "FSButton11";
			FSButton11.Size = new Size(30, 30);
			FSButton11.TabIndex = 12;
			FSButton11.TextdraaiValue = "S";
			FSButton11.TextGedraaid = true;
			FSButton11.UseVisualStyleBackColor = false;
			FSButton11.Click += CharButtonClick;
			// 
			// FSButton12
			// 
			FSButton12.BackColor = Color.FromArgb(192, 0, 0);
			FSButton12.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point);
			FSButton12.ForeColor = Color.White;
			FSButton12.Image = null;
			FSButton12.Location = new Point(66, 84);
			FSButton12.Name = "FSButton12";
			FSButton12.Size = new Size(30, 30);
			FSButton12.TabIndex = 13;
			FSButton12.TextdraaiValue = "D";
			FSButton12.TextGedraaid = true;
			FSButton12.UseVisualStyleBackColor = false;
			FSButton12.Click += CharButtonClick;
			// 
			// FSButton13
			// 
			FSButton13.BackColor = Color.FromArgb(192, 0, 0);
			FSButton13.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point);
			FSButton13.ForeColor = Color.White;
			FSButton13.Image = null;
			FSButton13.Location = new Point(66, 114);
			FSButton13.Name = "FSButton13";
			FSButton13.Size = new Size(30, 30);
			FSButton13.TabIndex = 14;
			FSButton13.TextdraaiValue = "F";
			FSButton13.TextGedraaid = true;
			FSButton13.UseVisualStyleBackColor = false;
			FSButton13.Click += CharButtonClick;
			// 
			// FSButton14
			// 
			FSButton14.BackColor = Color.FromArgb(192, 0, 0);
			FSButton14.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point);
			FSButton14.ForeColor = Color.White;
			FSButton14.Image = null;
			FSButton14.Location = new Point(66, 144);
			FSButton14.Name = "FSButton14";
			FSButton14.Size = new Size(30, 30);
			FSButton14.TabIndex = 15;
			FSButton14.TextdraaiValue = "G";
			FSButton14.TextGedraaid = true;
			FSButton14.UseVisualStyleBackColor = false;
			FSButton14.Click += CharButtonClick;
			// 
			// FSButton15
			// 
			FSButton15.BackColor = Color.FromArgb(192, 0, 0);
			FSButton15.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point);
			FSButton15.ForeColor = Color.White;
			FSButton15.Image = null;
			FSButton15.Location = new Point(66, 174);
			FSButton15.Name = "FSButton15";
			FSButton15.Size = new Size(30, 30);
			FSButton15.TabIndex = 16;
			FSButton15.TextdraaiValue = "H";
			FSButton15.TextGedraaid = true;
			FSButton15.UseVisualStyleBackColor = false;
			FSButton15.Click += CharButtonClick;
			// 
			// FSButton16
			// 
			FSButton16.BackColor = Color.FromArgb(192, 0, 0);
			FSButton16.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point);
			FSButton16.ForeColor = Color.White;
			FSButton16.Image = null;
			FSButton16.Location = new Point(66, 204);
			FSButton16.Name = "FSButton16";
			FSButton16.Size = new Size(30, 30);
			FSButton16.TabIndex = 17;
			FSButton16.TextdraaiValue = "J";
			FSButton16.TextGedraaid = true;
			FSButton16.UseVisualStyleBackColor = false;
			FSButton16.Click += CharButtonClick;
			// 
			// FSButton17
			// 
			FSButton17.BackColor = Color.FromArgb(192, 0, 0);
			FSButton17.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point);
			FSButton17.ForeColor = Color.White;
			FSButton17.Image = null;
			FSButton17.Location = new Point(66, 234);
			FSButton17.Name = "FSButton17";
			FSButton17.Size = new Size(30, 30);
			FSButton17.TabIndex = 18;
			FSButton17.TextdraaiValue = "K";
			FSButton17.TextGedraaid = true;
			FSButton17.UseVisualStyleBackColor = false;
			FSButton17.Click += CharButtonClick;
			// 
			// FSButton18
			// 
			FSButton18.BackColor = Color.FromArgb(192, 0, 0);
			FSButton18.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point);
			FSButton18.ForeColor = Color.White;
			FSButton18.Image = null;
			FSButton18.Location = new Point(98, 290);
			FSButton18.Name = "FSButton18";
			FSButton18.Size = new Size(30, 30);
			FSButton18.TabIndex = 19;
			FSButton18.TextdraaiValue = "P";
			FSButton18.TextGedraaid = true;
			FSButton18.UseVisualStyleBackColor = false;
			FSButton18.Click += CharButtonClick;
			// 
			// FSButton19
			// 
			FSButton19.BackColor = Color.FromArgb(192, 0, 0);
			FSButton19.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point);
			FSButton19.ForeColor = Color.White;
			FSButton19.Image = null;
			FSButton19.Location = new Point(34, 106);
			FSButton19.Name = "FSButton19";
			FSButton19.Size = new Size(30, 30);
			FSButton19.TabIndex = 20;
			FSButton19.TextdraaiValue = "C";
			FSButton19.TextGedraaid = true;
			FSButton19.UseVisualStyleBackColor = false;
			FSButton19.Click += CharButtonClick;
			// 
			// FSButton20
			// 
			FSButton20.BackColor = Color.FromArgb(192, 0, 0);
			FSButton20.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point);
			FSButton20.ForeColor = Color.White;
			FSButton20.Image = null;
			FSButton20.Location = new Point(34, 256);
			FSButton20.Name = "FSButton20";
			FSButton20.Size = new Size(30, 30);
			FSButton20.TabIndex = 21;
			FSButton20.TextdraaiValue = ",";
			FSButton20.TextGedraaid = true;
			FSButton20.UseVisualStyleBackColor = false;
			FSButton20.Click += CharButtonClick;
			// 
			// FSButton21
			// 
			FSButton21.BackColor = Color.FromArgb(192, 0, 0);
			FSButton21.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point);
			FSButton21.ForeColor = Color.White;
			FSButton21.Image = null;
			FSButton21.Location = new Point(34, 226);
			FSButton21.Name = "FSButton21";
			FSButton21.Size = new Size(30, 30);
			FSButton21.TabIndex = 22;
			FSButton21.TextdraaiValue = "M";
			FSButton21.TextGedraaid = true;
			FSButton21.UseVisualStyleBackColor = false;
			FSButton21.Click += CharButtonClick;
			// 
			// FSButton22
			// 
			FSButton22.BackColor = Color.FromArgb(192, 0, 0);
			FSButton22.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point);
			FSButton22.ForeColor = Color.White;
			FSButton22.Image = null;
			FSButton22.Location = new Point(34, 196);
			FSButton22.Name = "FSButton22";
			FSButton22.Size = new Size(30, 30);
			FSButton22.TabIndex = 23;
			FSButton22.TextdraaiValue = "N";
			FSButton22.TextGedraaid = true;
			FSButton22.UseVisualStyleBackColor = false;
			FSButton22.Click += CharButtonClick;
			// 
			// FSButton23
			// 
			FSButton23.BackColor = Color.FromArgb(192, 0, 0);
			FSButton23.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point);
			FSButton23.ForeColor = Color.White;
			FSButton23.Image = null;
			FSButton23.Location = new Point(34, 166);
			FSButton23.Name = "FSButton23";
			FSButton23.Size = new Size(30, 30);
			FSButton23.TabIndex = 24;
			FSButton23.TextdraaiValue = "B";
			FSButton23.TextGedraaid = true;
			FSButton23.UseVisualStyleBackColor = false;
			FSButton23.Click += CharButtonClick;
			// 
			// FSButton24
			// 
			FSButton24.BackColor = Color.FromArgb(192, 0, 0);
			FSButton24.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point);
			FSButton24.ForeColor = Color.White;
			FSButton24.Image = null;
			FSButton24.Location = new Point(34, 76);
			FSButton24.Name = "FSButton24";
			FSButton24.Size = new Size(30, 30);
			FSButton24.TabIndex = 25;
			FSButton24.TextdraaiValue = "X";
			FSButton24.TextGedraaid = true;
			FSButton24.UseVisualStyleBackColor = false;
			FSButton24.Click += CharButtonClick;
			// 
			// FSButton25
			// 
			FSButton25.BackColor = Color.FromArgb(192, 0, 0);
			FSButton25.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point);
			FSButton25.ForeColor = Color.White;
			FSButton25.Image = null;
			FSButton25.Location = new Point(34, 46);
			FSButton25.Name = "FSButton25";
			FSButton25.Size = new Size(30, 30);
			FSButton25.TabIndex = 26;
			FSButton25.TextdraaiValue = "Z";
			FSButton25.TextGedraaid = true;
			FSButton25.UseVisualStyleBackColor = false;
			FSButton25.Click += CharButtonClick;
			// 
			// FSButton3
			// 
			FSButton3.BackColor = Color.FromArgb(192, 0, 0);
			FSButton3.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point);
			FSButton3.ForeColor = Color.White;
			FSButton3.Image = null;
			FSButton3.Location = new Point(98, 110);
			FSButton3.Name = "FSButton3";
			FSButton3.Size = new Size(30, 30);
			FSButton3.TabIndex = 31;
			FSButton3.TextdraaiValue = "R";
			FSButton3.TextGedraaid = true;
			FSButton3.UseVisualStyleBackColor = false;
			FSButton3.Click += CharButtonClick;
			// 
			// FSButton26
			// 
			FSButton26.BackColor = Color.FromArgb(192, 0, 0);
			FSButton26.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point);
			FSButton26.ForeColor = Color.White;
			FSButton26.Image = null;
			FSButton26.Location = new Point(98, 80);
			FSButton26.Name = "FSButton26";
			FSButton26.Size = new Size(30, 30);
			FSButton26.TabIndex = 30;
			FSButton26.TextdraaiValue = "E";
			FSButton26.TextGedraaid = true;
			FSButton26.UseVisualStyleBackColor = false;
			FSButton26.Click += CharButtonClick;
			// 
			// FSButton27
			// 
			FSButton27.BackColor = Color.FromArgb(192, 0, 0);
			FSButton27.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point);
			FSButton27.ForeColor = Color.White;
			FSButton27.Image = null;
			FSButton27.Location = new Point(98, 50);
			FSButton27.Name = "FSButton27";
			FSButton27.Size = new Size(30, 30);
			FSButton27.TabIndex = 29;
			FSButton27.TextdraaiValue = "W";
			FSButton27.TextGedraaid = true;
			FSButton27.UseVisualStyleBackColor = false;
			FSButton27.Click += CharButtonClick;
			// 
			// FSButton28
			// 
			FSButton28.BackColor = Color.FromArgb(192, 0, 0);
			FSButton28.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point);
			FSButton28.ForeColor = Color.White;
			FSButton28.Image = null;
			FSButton28.Location = new Point(98, 20);
			FSButton28.Name = "FSButton28";
			FSButton28.Size = new Size(30, 30);
			FSButton28.TabIndex = 28;
			FSButton28.TextdraaiValue = "Q";
			FSButton28.TextGedraaid = true;
			FSButton28.UseVisualStyleBackColor = false;
			FSButton28.Click += CharButtonClick;
			// 
			// fsButton9
			// 
			fsButton9.BackColor = Color.FromArgb(192, 0, 0);
			fsButton9.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point);
			fsButton9.ForeColor = Color.White;
			fsButton9.Image = null;
			fsButton9.Location = new Point(34, 136);
			fsButton9.Name = "fsButton9";
			fsButton9.Size = new Size(30, 30);
			fsButton9.TabIndex = 34;
			fsButton9.TextdraaiValue = "V";
			fsButton9.TextGedraaid = true;
			fsButton9.UseVisualStyleBackColor = false;
			fsButton9.Click += CharButtonClick;
			// 
			// fsButton29
			// 
			fsButton29.BackColor = Color.FromArgb(0, 0, 192);
			fsButton29.DialogResult = DialogResult.OK;
			fsButton29.Font = new Font("Microsoft Sans Serif", 15.25f, FontStyle.Bold, GraphicsUnit.Point);
			fsButton29.ForeColor = Color.White;
			fsButton29.Image = null;
			fsButton29.Location = new Point(2, 272);
			fsButton29.Name = "fsButton29";
			fsButton29.Size = new Size(30, 46);
			fsButton29.TabIndex = 35;
			fsButton29.TextdraaiValue = "OK";
			fsButton29.TextGedraaid = true;
			fsButton29.UseVisualStyleBackColor = false;
			// 
			// fsButton31
			// 
			fsButton31.BackColor = Color.FromArgb(192, 0, 0);
			fsButton31.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point);
			fsButton31.ForeColor = Color.White;
			fsButton31.Image = null;
			fsButton31.Location = new Point(170, 196);
			fsButton31.Name = "fsButton31";
			fsButton31.Size = new Size(38, 38);
			fsButton31.TabIndex = 45;
			fsButton31.TextdraaiValue = "4";
			fsButton31.TextGedraaid = true;
			fsButton31.UseVisualStyleBackColor = false;
			fsButton31.Click += CharButtonClick;
			// 
			// fsButton32
			// 
			fsButton32.BackColor = Color.FromArgb(192, 0, 0);
			fsButton32.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point);
			fsButton32.ForeColor = Color.White;
			fsButton32.Image = null;
			fsButton32.Location = new Point(170, 158);
			fsButton32.Name = "fsButton32";
			fsButton32.Size = new Size(38, 38);
			fsButton32.TabIndex = 44;
			fsButton32.TextdraaiValue = "3";
			fsButton32.TextGedraaid = true;
			fsButton32.UseVisualStyleBackColor = false;
			fsButton32.Click += CharButtonClick;
			// 
			// fsButton33
			// 
			fsButton33.BackColor = Color.FromArgb(192, 0, 0);
			fsButton33.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point);
			fsButton33.ForeColor = Color.White;
			fsButton33.Image = null;
			fsButton33.Location = new Point(170, 120);
			fsButton33.Name = "fsButton33";
			fsButton33.Size = new Size(38, 38);
			fsButton33.TabIndex = 43;
			fsButton33.TextdraaiValue = "2";
			fsButton33.TextGedraaid = true;
			fsButton33.UseVisualStyleBackColor = false;
			fsButton33.Click += CharButtonClick;
			// 
			// fsButton34
			// 
			fsButton34.BackColor = Color.FromArgb(192, 0, 0);
			fsButton34.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point);
			fsButton34.ForeColor = Color.White;
			fsButton34.Image = null;
			fsButton34.Location = new Point(170, 82);
			fsButton34.Name = "fsButton34";
			fsButton34.Size = new Size(38, 38);
			fsButton34.TabIndex = 42;
			fsButton34.TextdraaiValue = "1";
			fsButton34.TextGedraaid = true;
			fsButton34.UseVisualStyleBackColor = false;
			fsButton34.Click += CharButtonClick;
			// 
			// fsButton35
			// 
			fsButton35.BackColor = Color.FromArgb(192, 0, 0);
			fsButton35.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point);
			fsButton35.ForeColor = Color.White;
			fsButton35.Image = null;
			fsButton35.Location = new Point(132, 234);
			fsButton35.Name = "fsButton35";
			fsButton35.Size = new Size(38, 38);
			fsButton35.TabIndex = 41;
			fsButton35.TextdraaiValue = "0";
			fsButton35.TextGedraaid = true;
			fsButton35.UseVisualStyleBackColor = false;
			fsButton35.Click += CharButtonClick;
			// 
			// fsButton36
			// 
			fsButton36.BackColor = Color.FromArgb(192, 0, 0);
			fsButton36.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point);
			fsButton36.ForeColor = Color.White;
			fsButton36.Image = null;
			fsButton36.Location = new Point(132, 196);
			fsButton36.Name = "fsButton36";
			fsButton36.Size = new Size(38, 38);
			fsButton36.TabIndex = 40;
			fsButton36.TextdraaiValue = "9";
			fsButton36.TextGedraaid = true;
			fsButton36.UseVisualStyleBackColor = false;
			fsButton36.Click += CharButtonClick;
			// 
			// fsButton37
			// 
			fsButton37.BackColor = Color.FromArgb(192, 0, 0);
			fsButton37.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point);
			fsButton37.ForeColor = Color.White;
			fsButton37.Image = null;
			fsButton37.Location = new Point(132, 158);
			fsButton37.Name = "fsButton37";
			fsButton37.Size = new Size(38, 38);
			fsButton37.TabIndex = 39;
			fsButton37.TextdraaiValue = "8";
			fsButton37.TextGedraaid = true;
			fsButton37.UseVisualStyleBackColor = false;
			fsButton37.Click += CharButtonClick;
			// 
			// fsButton38
			// 
			fsButton38.BackColor = Color.FromArgb(192, 0, 0);
			fsButton38.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point);
			fsButton38.ForeColor = Color.White;
			fsButton38.Image = null;
			fsButton38.Location = new Point(132, 120);
			fsButton38.Name = "fsButton38";
			fsButton38.Size = new Size(38, 38);
			fsButton38.TabIndex = 38;
			fsButton38.TextdraaiValue = "7";
			fsButton38.TextGedraaid = true;
			fsButton38.UseVisualStyleBackColor = false;
			fsButton38.Click += CharButtonClick;
			// 
			// fsButton39
			// 
			fsButton39.BackColor = Color.FromArgb(192, 0, 0);
			fsButton39.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point);
			fsButton39.ForeColor = Color.White;
			fsButton39.Image = null;
			fsButton39.Location = new Point(132, 82);
			fsButton39.Name = "fsButton39";
			fsButton39.Size = new Size(38, 38);
			fsButton39.TabIndex = 37;
			fsButton39.TextdraaiValue = "6";
			fsButton39.TextGedraaid = true;
			fsButton39.UseVisualStyleBackColor = false;
			fsButton39.Click += CharButtonClick;
			// 
			// fsButton40
			// 
			fsButton40.BackColor = Color.FromArgb(192, 0, 0);
			fsButton40.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point);
			fsButton40.ForeColor = Color.White;
			fsButton40.Image = null;
			fsButton40.Location = new Point(170, 234);
			fsButton40.Name = "fsButton40";
			fsButton40.Size = new Size(38, 38);
			fsButton40.TabIndex = 36;
			fsButton40.TextdraaiValue = "5";
			fsButton40.TextGedraaid = true;
			fsButton40.UseVisualStyleBackColor = false;
			fsButton40.Click += CharButtonClick;
			// 
			// Input
			// 
			Input.BackColor = Color.LemonChiffon;
			Input.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point);
			Input.ForeColor = SystemColors.ControlText;
			Input.Image = null;
			Input.Location = new Point(210, 20);
			Input.Name = "Input";
			Input.Size = new Size(28, 298);
			Input.TabIndex = 46;
			Input.TextAlign = ContentAlignment.MiddleLeft;
			Input.TextdraaiValue = "Artikeltext";
			Input.TextGedraaid = true;
			Input.UseVisualStyleBackColor = false;
			// 
			// fsButton30
			// 
			fsButton30.BackColor = Color.FromArgb(192, 0, 0);
			fsButton30.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point);
			fsButton30.ForeColor = Color.White;
			fsButton30.Image = null;
			fsButton30.Location = new Point(2, 78);
			fsButton30.Name = "fsButton30";
			fsButton30.Size = new Size(30, 194);
			fsButton30.TabIndex = 47;
			fsButton30.TextdraaiValue = "Space";
			fsButton30.TextGedraaid = true;
			fsButton30.UseVisualStyleBackColor = false;
			fsButton30.Click += fsButton30_Click;
			// 
			// fsButton41
			// 
			fsButton41.BackColor = Color.FromArgb(0, 0, 192);
			fsButton41.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point);
			fsButton41.ForeColor = Color.White;
			fsButton41.Image = null;
			fsButton41.Location = new Point(2, 16);
			fsButton41.Name = "fsButton41";
			fsButton41.Size = new Size(30, 62);
			fsButton41.TabIndex = 48;
			fsButton41.TextdraaiValue = "Back";
			fsButton41.TextGedraaid = true;
			fsButton41.UseVisualStyleBackColor = false;
			fsButton41.Click += fsButton41_Click;
			// 
			// fsButton42
			// 
			fsButton42.BackColor = Color.FromArgb(0, 0, 192);
			fsButton42.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point);
			fsButton42.ForeColor = Color.White;
			fsButton42.Image = null;
			fsButton42.Location = new Point(150, 20);
			fsButton42.Name = "fsButton42";
			fsButton42.Size = new Size(34, 42);
			fsButton42.TabIndex = 36;
			fsButton42.TextdraaiValue = "CR";
			fsButton42.TextGedraaid = true;
			fsButton42.UseVisualStyleBackColor = false;
			fsButton42.Click += fsButton42_Click;
			// 
			// fsButton43
			// 
			fsButton43.BackColor = Color.FromArgb(192, 0, 0);
			fsButton43.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point);
			fsButton43.ForeColor = Color.White;
			fsButton43.Image = null;
			fsButton43.Location = new Point(150, 278);
			fsButton43.Name = "fsButton43";
			fsButton43.Size = new Size(34, 42);
			fsButton43.TabIndex = 49;
			fsButton43.TextdraaiValue = "+";
			fsButton43.TextGedraaid = true;
			fsButton43.UseVisualStyleBackColor = false;
			fsButton43.Click += CharButtonClick;
			// 
			// fsButton44
			// 
			fsButton44.BackColor = Color.FromArgb(192, 0, 0);
			fsButton44.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point);
			fsButton44.ForeColor = Color.White;
			fsButton44.Image = null;
			fsButton44.Location = new Point(34, 14);
			fsButton44.Name = "fsButton44";
			fsButton44.Size = new Size(30, 30);
			fsButton44.TabIndex = 50;
			fsButton44.TextdraaiValue = "…";
			fsButton44.TextGedraaid = true;
			fsButton44.UseVisualStyleBackColor = false;
			fsButton44.Click += fsButton44_Click;
			// 
			// Win_AlfaNumKeyboard
			// 
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(240, 320);
			Controls.Add(fsButton44);
			Controls.Add(fsButton43);
			Controls.Add(fsButton41);
			Controls.Add(fsButton30);
			Controls.Add(Input);
			Controls.Add(fsButton31);
			Controls.Add(fsButton32);
			Controls.Add(fsButton33);
			Controls.Add(fsButton34);
			Controls.Add(fsButton35);
			Controls.Add(fsButton36);
			Controls.Add(fsButton37);
			Controls.Add(fsButton38);
			Controls.Add(fsButton39);
			Controls.Add(fsButton40);
			Controls.Add(fsButton29);
			Controls.Add(fsButton9);
			Controls.Add(FSButton3);
			Controls.Add(FSButton26);
			Controls.Add(FSButton27);
			Controls.Add(FSButton28);
			Controls.Add(FSButton25);
			Controls.Add(FSButton24);
			Controls.Add(FSButton23);
			Controls.Add(FSButton22);
			Controls.Add(FSButton21);
			Controls.Add(FSButton20);
			Controls.Add(FSButton19);
			Controls.Add(FSButton18);
			Controls.Add(FSButton17);
			Controls.Add(FSButton16);
			Controls.Add(FSButton15);
			Controls.Add(FSButton14);
			Controls.Add(FSButton13);
			Controls.Add(FSButton12);
			Controls.Add(FSButton11);
			Controls.Add(FSButton10);
			Controls.Add(FSButton8);
			Controls.Add(FSButton7);
			Controls.Add(FSButton6);
			Controls.Add(FSButton5);
			Controls.Add(FSButton4);
			Controls.Add(FSButton2);
			Controls.Add(FSButton1);
			Controls.Add(fsButton42);
			Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point);
			FormBorderStyle = FormBorderStyle.None;
			Name = "Win_AlfaNumKeyboard";
			Text = "Win_AlfaNumKeyboard";
			WindowState = FormWindowState.Maximized;
			ResumeLayout(false);
		}
		#endregion
	}
}
