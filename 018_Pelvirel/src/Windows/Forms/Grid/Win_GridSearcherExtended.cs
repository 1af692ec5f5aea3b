/*
 * Keeps one shared, non-modal search window for a SeltaTroControl grid, with two searches: a value
 * search in a chosen column and a search for a column by its header text. Start creates or reuses
 * the static instance, rebinds it when the grid or its data source changes, and shows it over the
 * grid's form. SetHeaderNames fills both combo boxes and columnArray from the same columns, and
 * DoSearch sends the text from either box to the grid's Search or SearchColumn.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using Pelvirel.Controls;

namespace Pelvirel.Windows.Forms.Grid
{	
	[System.ComponentModel.ToolboxItem(false)]
	public class Win_GridSearcherExtended : System.Windows.Forms.Form
	{
	private System.ComponentModel.Container components = null;
		private string _zoekTekst = "";
		private string _zoekKolomTekst = "";
		private bool _HeleWoord = false;
		private bool _HeleWoordKolom = false;
		private bool _HoofdletterGevoelig = false;
		private bool _HoofdletterGevoeligKolom = false;
		/// <summary>
		/// Set when a column-name search finds a hit. The next Enter in txtZoekKolom passes it as
		/// startOnNextRow, so the search continues past that hit. Any other key, and closing the
		/// window, clear it.
		/// </summary>
		private bool doorEnteren = false;
		/// <summary>
		/// Holds FSListControlItem header/ID pairs for the same columns listed in both combo boxes.
		/// It is passed to SearchColumn as the set of names to search.
		/// </summary>
		private ArrayList columnArray;
		
		/// <summary>
		/// One window is shared by all grids; Start recreates it only when it is null or disposed.
		/// </summary>
		static Win_GridSearcherExtended instance;
		/// <summary>
		/// Held weakly, so the window does not keep the data source from being collected. Start
		/// compares its Target with the grid's current VirtualDataSource to notice a replaced
		/// source.
		/// </summary>
		WeakReference gridVirtualDataSource;

		private FSTextBox txtZoek;
		private FSCheckBox cbHoofdletter;
		private FSCheckBox cbHeleWoord;
		private FSRadioButton rbZoekUp;
		private FSRadioButton rbZoekDown;
		private System.Windows.Forms.FSComboBox cbHeaderNames;
		private System.Windows.Forms.GroupBox KolomSearch;
		private System.Windows.Forms.GroupBox TableSearch;
		private FSButton Button_GoToKolom;
		private FSComboBox cbHeaderNamesKolom;
		private System.Windows.Forms.FSTextBox txtZoekKolom;
		private SeltaTroControl grid;
		private System.Windows.Forms.Button Unfold;

		public Win_GridSearcherExtended()
		{
			InitializeComponent();
			this.columnArray = new ArrayList();
			this.Unfold.Visible = false;							
		}
	
		protected override void Dispose( bool disposing )
		{
			if (disposing && this.components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}		

		
		public static void Start(SeltaTroControl grid)
		{
			if (instance == null || instance.IsDisposed) 
				instance = new Win_GridSearcherExtended();

			// A different grid, or a data source other than the recorded one, rebuilds the column
			// lists. Otherwise only the selected column follows the grid's current cell.
			if (instance.grid != grid || instance.gridVirtualDataSource?.Target != grid.VirtualDataSource) 
			{
				instance.gridVirtualDataSource = new WeakReference(grid.VirtualDataSource);
				instance.grid = grid;	
				instance.SetHeaderNames();
			}
			else
			{
                instance.cbHeaderNames.SelectedValue = instance.grid.ColIndexToColID(instance.grid.CurrentCell.ColIndex);
			}

			if (!instance.Visible)
			{
				// Owner is cleared before Show(owner) sets it again to the grid's form, which can
				// differ from the previous grid's form.
				instance.Owner = null;
				instance.Show(instance.grid.FindForm());
			}

			instance.Focus();
			instance.txtZoek.SelectAll();
		}
		
		internal static bool IsShown(SeltaTroControl grid)
		{
			// True only when the shared window is visible and bound to this same grid.
			return (instance != null && instance.grid == grid && instance.Visible);
		}

		protected override bool ProcessDialogKey(Keys keyData)
		{
			// F3 moves focus back to the grid, and the key still goes through normal dialog
			// processing.
			if (keyData == Keys.F3) { grid.Focus(); }

			return base.ProcessDialogKey(keyData);
		}

		public void SetHeaderNames()
		{
			this.columnArray.Clear();
			this.cbHeaderNames.Items.Clear();
			this.cbHeaderNamesKolom.Items.Clear();

			foreach (ColumnStyleInfo item in grid.GridColumns)
			{
				if ((item.Visible) && (item.HeaderText.Trim()!=""))
				{
					this.cbHeaderNames.AddItem(item.HeaderText, item.ID);
					this.cbHeaderNamesKolom.AddItem(item.HeaderText, item.ID);
					this.columnArray.Add(new FSListControlItem(item.HeaderText, item.ID));
				}
			}

			// Only a current column index above 0 is mapped to an ID and preselected.
			if (grid.CurrentCell.ColIndex > 0)
			{
				cbHeaderNames.SelectedValue = grid.ColIndexToColID(grid.CurrentCell.ColIndex);
			}
			this.cbHeaderNamesKolom.SelectedItem = "None";
		}
		
		/// <summary>
		/// Closing by the user is cancelled and the form is hidden, so the single instance survives
		/// Escape and the close box. The column search is reset so the next Enter starts fresh.
		/// </summary>
		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			doorEnteren = false;
			FormClosingEventArgs closingArgs = e as FormClosingEventArgs;
			if (closingArgs != null && closingArgs.CloseReason != CloseReason.UserClosing)
			{
				base.OnClosing(e);
				return;
			}
			e.Cancel = true;
			this.Hide();
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public string ZoekTekst
		{
			get 
            {
                return this._zoekTekst; 
            }
			set 
            { 
                this._zoekTekst = value; 
                this.txtZoek.Text = this._zoekTekst; 
            }
		}		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public string ZoekKolomTekst
		{
			get 
			{ 
				return this._zoekKolomTekst; 
			}
			set 
			{ 
                this._zoekKolomTekst = value; 
                this.txtZoekKolom.Text = this._zoekKolomTekst; 
            }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public bool HoofdletterGevoelig
		{
			get 
            {
                return this._HoofdletterGevoelig; 
            }
			set 
			{ 
				this._HoofdletterGevoelig = value;
				this.cbHoofdletter.Enabled = value;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public bool HeleWoord
		{
			get 
			{
				return this._HeleWoord; 
			}
			set 
			{ 
				this._HeleWoord = value; 
                this.cbHeleWoord.Enabled = value;
            }
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (keyData == Keys.Escape)
			{
				// Escape goes through Close, which OnClosing turns into Hide.
				this.Close();
				return true;
			}

			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void txtZoek_TextChanged(object sender, System.EventArgs e)
		{
			// When the global setting requires Enter, typing does not search; only Enter in
			// txtZoek_KeyPress does.
			if (!GlobalSettings.AlleenZoekenMetEnter)
				DoSearch(false, false);
		}
		
		private void txtZoekKolom_TextChanged(object sender, System.EventArgs e)
		{
			// Each edit runs a new partial-match column search from the start, because both
			// heleWoord and startOnNextRow are false.
			DoSearch(false, true, false);
		}
		
		void DoSearch(bool startOnNextRow, bool columnNameSearch, bool heleWoord = true)
		{

			if (grid.RowCount == 0) return;

			ArrayList sl = new ArrayList();
			if (!columnNameSearch)
			{
                // With no column selected there is nothing to search in.
                if (this.cbHeaderNames.SelectedValue == null) return;

                // Splitting on single spaces yields empty pieces, which are dropped. For example,
                // "ab  cd" gives "ab", "" and "cd", so two commands are built. Each command
                // targets the selected column ID, and matches exactly when the whole-word box is
                // checked.
                foreach (string item in this.txtZoek.Text.Split(' '))
				{
					if (item.TrimEnd() != "")
						sl.Add(new SearchCommand((int)cbHeaderNames.SelectedValue, item, (cbHeleWoord.Checked) ? SearchCommand.MatchTypes.Exact : SearchCommand.MatchTypes.PartOf));
				}
				this.Cursor = Cursors.WaitCursor;
				if ((sl.Count > 0) && (grid.Search(sl, startOnNextRow)))
				{
				}
			}
			else
			{
				string s = this.txtZoekKolom.Text;
				this.Cursor = Cursors.WaitCursor;
				// A blank box skips SearchColumn. A hit sets doorEnteren, so the next Enter steps
				// on from that hit.
				if (txtZoekKolom.Text.Trim() != "" && grid.SearchColumn(s, columnArray, heleWoord, false, startOnNextRow))
				{
					doorEnteren = true;
				}
			}
			this.Cursor = Cursors.Default;
		}

		private void txtZoek_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == 13)
			{
				// Enter repeats the search from the next row, stepping through the matches.
				DoSearch(true, false);
			}
		}
		
		private void txtZoekKolom_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == 13)
			{
				// Enter
				DoSearch(doorEnteren, true, false);
			}
			else if (e.KeyChar == 10)
			{
				// Control-Enter: no action
			}
			else 
			{
				// Any other key: stop continuing the previous column search
				doorEnteren = false;
			}
		}
		
		private void Button_GoToKolom_Click(object sender, System.EventArgs e)
		{
			if (cbHeaderNamesKolom.SelectedItem != null)
			{
				// Setting the text already fires a partial search through TextChanged. The
				// explicit call then searches again with heleWoord left at its default of true.
				// Clearing the box afterwards fires TextChanged too, but the blank check skips
				// that search.
				this.txtZoekKolom.Text = cbHeaderNamesKolom.SelectedItem.ToString();
				this.DoSearch(false, true);
				this.txtZoekKolom.Text = "";
			}
		}

		private void Unfold_Click(object sender, System.EventArgs e)
		{
			// The unfolded height is the sum of both group boxes. The folded height ends 3 pixels
			// below the Unfold button, and each click toggles between the two.
			int full=KolomSearch.Height+TableSearch.Height;
			if (this.ClientSize.Height<full)
			{
				this.Unfold.Text="-";
				this.ClientSize = new Size(this.ClientSize.Width,full);
			}
			else
			{
				this.Unfold.Text="+";
				this.ClientSize = new Size(this.ClientSize.Width,this.Unfold.Bottom+3);
			}

		}

		#region InitializeComponent
		/// <summary>
		/// Builds the layout. txtZoekKolom upper-cases typed input, and the up/down radio buttons
		/// are hidden; DoSearch does not read them.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Win_GridSearcherExtended));
			this.txtZoek = new System.Windows.Forms.FSTextBox();
			this.cbHoofdletter = new System.Windows.Forms.FSCheckBox();
			this.cbHeleWoord = new System.Windows.Forms.FSCheckBox();
			this.rbZoekUp = new System.Windows.Forms.FSRadioButton();
			this.rbZoekDown = new System.Windows.Forms.FSRadioButton();
			this.cbHeaderNames = new System.Windows.Forms.FSComboBox();
			this.KolomSearch = new System.Windows.Forms.GroupBox();
			this.TableSearch = new System.Windows.Forms.GroupBox();
			this.Button_GoToKolom = new System.Windows.Forms.FSButton();
			this.cbHeaderNamesKolom = new System.Windows.Forms.FSComboBox();
			this.txtZoekKolom = new System.Windows.Forms.FSTextBox();
			this.Unfold = new System.Windows.Forms.Button();
			this.KolomSearch.SuspendLayout();
			this.TableSearch.SuspendLayout();
			this.SuspendLayout();
			// 
			// txtZoek
			// 
			this.txtZoek.Location = new System.Drawing.Point(144, 16);
			this.txtZoek.Name = "txtZoek";
			this.txtZoek.Size = new System.Drawing.Size(168, 20);
			this.txtZoek.TabIndex = 1;
			this.txtZoek.TextChanged += new System.EventHandler(this.txtZoek_TextChanged);
			this.txtZoek.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtZoek_KeyPress);
			// 
			// cbHoofdletter
			// 
			this.cbHoofdletter.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.cbHoofdletter.DialogResult = System.Windows.Forms.DialogResult.None;
			this.cbHoofdletter.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbHoofdletter.Image = null;
			this.cbHoofdletter.IsTableFieldInverted = false;
			this.cbHoofdletter.Location = new System.Drawing.Point(8, 40);
			this.cbHoofdletter.Name = "cbHoofdletter";
			this.cbHoofdletter.ReadOnly = false;
			this.cbHoofdletter.Size = new System.Drawing.Size(144, 18);
			this.cbHoofdletter.TabIndex = 2;
			resources.ApplyResources(this.cbHoofdletter, "cbHoofdletter");
			// 
			// cbHeleWoord
			// 
			this.cbHeleWoord.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.cbHeleWoord.DialogResult = System.Windows.Forms.DialogResult.None;
			this.cbHeleWoord.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbHeleWoord.Image = null;
			this.cbHeleWoord.IsTableFieldInverted = false;
			this.cbHeleWoord.Location = new System.Drawing.Point(8, 56);
			this.cbHeleWoord.Name = "cbHeleWoord";
			this.cbHeleWoord.ReadOnly = false;
			this.cbHeleWoord.Size = new System.Drawing.Size(144, 18);
			this.cbHeleWoord.TabIndex = 2;
			resources.ApplyResources(this.cbHeleWoord, "cbHeleWoord");
			// 
			// rbZoekUp
			// 
			this.rbZoekUp.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.rbZoekUp.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rbZoekUp.Image = null;
			this.rbZoekUp.Location = new System.Drawing.Point(216, 40);
			this.rbZoekUp.Name = "rbZoekUp";
			this.rbZoekUp.Size = new System.Drawing.Size(96, 18);
			this.rbZoekUp.TabIndex = 3;
			resources.ApplyResources(this.rbZoekUp, "rbZoekUp");
			this.rbZoekUp.Visible = false;
			// 
			// rbZoekDown
			// 
			this.rbZoekDown.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.rbZoekDown.Checked = true;
			this.rbZoekDown.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rbZoekDown.Image = null;
			this.rbZoekDown.Location = new System.Drawing.Point(216, 56);
			this.rbZoekDown.Name = "rbZoekDown";
			this.rbZoekDown.Size = new System.Drawing.Size(96, 18);
			this.rbZoekDown.TabIndex = 3;
			this.rbZoekDown.TabStop = true;
			resources.ApplyResources(this.rbZoekDown, "rbZoekDown");
			this.rbZoekDown.Visible = false;
			// 
			// cbHeaderNames
			// 
			this.cbHeaderNames.FSSelectedText = "";
			this.cbHeaderNames.ItemHeight = 13;
			this.cbHeaderNames.Location = new System.Drawing.Point(8, 16);
			this.cbHeaderNames.Name = "cbHeaderNames";
			this.cbHeaderNames.Size = new System.Drawing.Size(128, 21);
			this.cbHeaderNames.TabIndex = 4;
			// 
			// KolomSearch
			// 
			this.KolomSearch.Controls.Add(this.cbHoofdletter);
			this.KolomSearch.Controls.Add(this.cbHeleWoord);
			this.KolomSearch.Controls.Add(this.rbZoekUp);
			this.KolomSearch.Controls.Add(this.rbZoekDown);
			this.KolomSearch.Controls.Add(this.cbHeaderNames);
			this.KolomSearch.Controls.Add(this.txtZoek);
			this.KolomSearch.FlatStyle = System.Windows.Forms.FlatStyle.System;
			resources.ApplyResources(this.KolomSearch, "KolomSearch");
			this.KolomSearch.Name = "KolomSearch";
			this.KolomSearch.TabStop = false;
			// 
			// TableSearch
			// 
			resources.ApplyResources(this.TableSearch, "TableSearch");
			this.TableSearch.Controls.Add(this.Button_GoToKolom);
			this.TableSearch.Controls.Add(this.cbHeaderNamesKolom);
			this.TableSearch.Controls.Add(this.txtZoekKolom);
			this.TableSearch.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.TableSearch.Name = "TableSearch";
			this.TableSearch.TabStop = false;
			// 
			// Button_GoToKolom
			// 
			this.Button_GoToKolom.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.Button_GoToKolom.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Button_GoToKolom.Image = null;
			this.Button_GoToKolom.Location = new System.Drawing.Point(142, 18);
			this.Button_GoToKolom.Name = "Button_GoToKolom";
			this.Button_GoToKolom.ShortCutKey = System.Windows.Forms.Keys.None;
			this.Button_GoToKolom.Size = new System.Drawing.Size(168, 23);
			this.Button_GoToKolom.TabIndex = 9;
			resources.ApplyResources(this.Button_GoToKolom, "Button_GoToKolom");
			this.Button_GoToKolom.TextGedraaid = false;
			this.Button_GoToKolom.Click += new System.EventHandler(this.Button_GoToKolom_Click);
			// 
			// cbHeaderNamesKolom
			// 
			this.cbHeaderNamesKolom.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.cbHeaderNamesKolom.FSSelectedText = "";
			this.cbHeaderNamesKolom.ItemHeight = 13;
			this.cbHeaderNamesKolom.Location = new System.Drawing.Point(8, 19);
			this.cbHeaderNamesKolom.Name = "cbHeaderNamesKolom";
			this.cbHeaderNamesKolom.Size = new System.Drawing.Size(131, 21);
			this.cbHeaderNamesKolom.TabIndex = 8;
			// 
			// txtZoekKolom
			// 
			this.txtZoekKolom.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.txtZoekKolom.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtZoekKolom.Location = new System.Drawing.Point(8, 46);
			this.txtZoekKolom.Name = "txtZoekKolom";
			this.txtZoekKolom.Size = new System.Drawing.Size(131, 20);
			this.txtZoekKolom.TabIndex = 5;
			this.txtZoekKolom.TextChanged += new System.EventHandler(this.txtZoekKolom_TextChanged);
			this.txtZoekKolom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtZoekKolom_KeyPress);
			// 
			// Unfold
			// 
			resources.ApplyResources(this.Unfold, "Unfold");
			this.Unfold.Name = "Unfold";
			this.Unfold.UseCompatibleTextRendering = true;
			this.Unfold.Click += new System.EventHandler(this.Unfold_Click);
			// 
			// Win_GridSearcherExtended
			// 
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.Unfold);
			this.Controls.Add(this.TableSearch);
			this.Controls.Add(this.KolomSearch);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "Win_GridSearcherExtended";
			this.ShowInTaskbar = false;
			this.TopMost = true;
			this.KolomSearch.ResumeLayout(false);
			this.KolomSearch.PerformLayout();
			this.TableSearch.ResumeLayout(false);
			this.TableSearch.PerformLayout();
			this.ResumeLayout(false);

		}	
		#endregion
    }
}
