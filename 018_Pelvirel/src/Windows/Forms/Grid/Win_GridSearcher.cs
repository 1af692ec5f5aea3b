/*
 * A find window for a grid. One shared instance is re-pointed at whichever grid calls Start, or
 * the call goes to the extended searcher instead, depending on the grid's search style. Typing in
 * the text box searches cell values in the chosen column. Typing in the column combo searches
 * column headers instead. A flag links a successful header match to the next Enter key. Closing by
 * the user only hides the window, so its state lasts between calls.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections;
using Pelvirel.Controls;
using Pelvirel.UILibrary;

namespace Pelvirel.Windows.Forms.Grid
{
    /// <summary>
    /// One shared top-most tool window that Start points at the calling grid. Closing by the user
    /// only hides it.
    /// </summary>
    [ToolboxItem(false)]
    public class Win_GridSearcher : Form
    {
        #region " Fields "

        private Container components = null;
        /// <summary>
        /// Set once a column-header search succeeds. Enter in the combo then looks for the next
        /// matching header instead of searching values. Any other key except '\n' clears it, and so
        /// does closing.
        /// </summary>
        private bool doorEnteren = false;
        /// <summary>
        /// The one shared window, rebuilt only after it has been disposed.
        /// </summary>
        private static Win_GridSearcher instance;
        /// <summary>
        /// Parallel list of the combo's header/ID pairs, passed to SearchColumn for header
        /// matching.
        /// </summary>
        private System.Collections.ArrayList columnArray;
        /// <summary>
        /// Weak, so the window does not keep a grid's data source alive. Once it is collected,
        /// Target is null, no longer matches, and Start rebinds.
        /// </summary>
        private WeakReference gridVirtualDataSource;

        #endregion

        #region " Constructors & Disposal"

        /// <summary>
        /// The constructor
        /// </summary>
        public Win_GridSearcher()
        {
            InitializeComponent();
            columnArray = new ArrayList();
            cbHeaderNamesKolom.DropDownStyle = ComboBoxStyle.DropDown;
            cbHeaderNamesKolom.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region " Methods "

        public static void Start(SeltaTroControl grid)
        {
            GridSearchStyles style = grid.GridSearchStyle;
            // A grid set to Default takes the global style; only Extended leaves this window.
            if (style == GridSearchStyles.Default)
                style = Global.DefaultGridSearchStyle;
            if (style == GridSearchStyles.Extended)
            {
                Win_GridSearcherExtended.Start(grid);
                return;
            }
            if (instance == null || instance.IsDisposed)
            {
                instance = new Win_GridSearcher();
            }
            // Rebind when the grid or its virtual data source has changed, rebuilding the column
            // list.
            if (instance.grid != grid || instance.gridVirtualDataSource?.Target != grid.VirtualDataSource)
            {
                instance.gridVirtualDataSource = new WeakReference(grid.VirtualDataSource);
                instance.grid = grid;
                instance.SetHeaderNames();
            }
            else
            {
                // Only visible columns with a header are listed. When a grid has hidden or
                // untitled columns, this count differs from ColCount and the list is rebuilt on
                // each call.
                if (instance.cbHeaderNamesKolom.Items.Count != instance.grid.ColCount)
                {
                    instance.SetHeaderNames();
                }
                // With this global setting on, the column choice follows the grid's current cell.
                if (Global.gridSearcherHuidigeKolom)
                {
                    instance.cbHeaderNamesKolom.SelectedValue = instance.grid.ColIndexToColID(grid.CurrentCell.ColIndex);
                }
            }
            if (!instance.Visible)
            {
                // The window is shown owned by the grid's form, so it stays with that window.
                instance.Owner = null;
                instance.Show(instance.grid.FindForm());
            }
            instance.Focus();
            // Selecting the old text lets a fresh search overwrite it at once.
            instance.txtZoek.SelectAll();
        }

        internal static bool IsShown(SeltaTroControl grid)
        {
            return instance != null && instance.grid == grid && instance.Visible;
        }

        /// <summary>
        /// F3 returns focus to the grid; the key then still goes through normal dialog processing.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.F3)
            {
                grid.Focus();
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Rebuilds both the combo and columnArray from the same filtered columns, keeping them in
        /// step. The current column is preselected only when its index is above 0.
        /// </summary>
        public void SetHeaderNames()
        {
            columnArray.Clear();
            cbHeaderNamesKolom.Items.Clear();
            foreach (ColumnStyleInfo column in grid.GridColumns)
            {
                if (column.Visible && column.HeaderText.Trim() != "")
                {
                    cbHeaderNamesKolom.AddItem(column.HeaderText, column.ID);
                    columnArray.Add(new FSListControlItem(column.HeaderText, column.ID));
                }
            }
            if (grid.CurrentCell.ColIndex > 0)
                cbHeaderNamesKolom.SelectedValue = grid.ColIndexToColID(grid.CurrentCell.ColIndex);
            cbHeaderNamesKolom.SelectedItem = "None";
        }

        #endregion


        /// <summary>
        /// Only a user close is turned into a hide. Other close reasons go to the base method, so
        /// the form can really close and be disposed. A plain CancelEventArgs is also treated as a
        /// user close.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            this.doorEnteren = false;
            FormClosingEventArgs closingArgs = e as FormClosingEventArgs;
            if (closingArgs != null && closingArgs.CloseReason != CloseReason.UserClosing)
            {
                base.OnClosing(e);
                return;
            }
            e.Cancel = true;
            this.Hide();
        }

        #region " Properties "

        private string _zoekTekst = "";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string ZoekTekst
        {
            get { return _zoekTekst; }
            set
            {
                _zoekTekst = value;
                txtZoek.Text = _zoekTekst;
            }
        }
        private string _zoekKolomTekst = "";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string ZoekKolomTekst
        {
            get { return _zoekKolomTekst; }
            set
            {
                _zoekKolomTekst = value;
                cbHeaderNamesKolom.Text = _zoekKolomTekst;
            }
        }

        #endregion        

        #region " Overriding base event-raising methods "
        /// <summary>
        /// Process CmdKey.
        /// </summary>
        /// <param name="msg">The window Message to process.</param>
        /// <param name="keyData">The key to process.</param>
        /// <returns>true if the key was processed, false otherwise.</returns>
        protected override Boolean ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // Escape runs the same close path as the window's own close button.
            switch (keyData)
            {
                // Close the form if Escape key is preseed.
                case Keys.Escape:

                    Close();
                    return true;
            }

            // Go ahead and let the base class have a shot at it.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        private void txtZoek_TextChanged(object sender, EventArgs e)
        {
            // With the enter-only setting on, value search waits for Enter in txtZoek_KeyPress.
            if (!GlobalSettings.AlleenZoekenMetEnter)
            {
                this.DoSearch(false, false,true);
            }
        }

        private void txtZoekKolom_TextChanged(object sender, EventArgs e)
        {
            // Header search starts from the current position, so typing refines the match in
            // place.
            this.DoSearch(false, true, false);
        }

        /// <summary>
        /// Returns at once on an empty grid. Value search: needs a selected column ID and splits
        /// the text on spaces. For example, "ab  cd" gives "ab", "", "cd"; the empty part is
        /// skipped, leaving two PartOf commands on that column that the grid tests together. Header
        /// search: sends the combo text and column list, and on success arms doorEnteren.
        /// startOnNextRow makes repeated Enter move past the current hit.
        /// </summary>
        private void DoSearch(bool startOnNextRow, bool columnNameSearch, bool heleWoord=true)
        {
            if (grid.RowCount == 0)
                return;

            ArrayList searchCommandArray = new ArrayList();
            if (!columnNameSearch)
            {
                if (cbHeaderNamesKolom.SelectedValue == null)
                {
                    return;
                }
                foreach (string str in txtZoek.Text.Split(' '))
                {
                    if (str.TrimEnd() != "")
                    {
                        searchCommandArray.Add(new SearchCommand((int)cbHeaderNamesKolom.SelectedValue, str, SearchCommand.MatchTypes.PartOf));
                    }
                }
                this.Cursor = Cursors.WaitCursor;
                if ((searchCommandArray.Count > 0) && grid.Search(searchCommandArray, startOnNextRow))
                {
                }
            }
            else
            {
                string columnName = cbHeaderNamesKolom.Text;
                this.Cursor = Cursors.WaitCursor;
                if ((cbHeaderNamesKolom.Text.Trim() != "") && grid.SearchColumn(columnName, this.columnArray, heleWoord,false,startOnNextRow))
                {
                    this.doorEnteren = true;
                }
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Enter searches again from the next row, so it steps through the matches.
        /// </summary>
        private void txtZoek_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.DoSearch(true, false);
            }
        }

        private void txtZoekKolom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // While doorEnteren is set, Enter finds the next matching header with whole-word
                // off. Otherwise Enter runs a value search with the txtZoek text in the selected
                // column.
                this.DoSearch(true, this.doorEnteren,false);
            }
            else if (e.KeyChar != '\n')
            {
                this.doorEnteren = false;
            }
        }

        /// <summary>
        /// Picking a column runs a header search from the next position.
        /// </summary>
        private void cbHeaderNamesKolom_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.DoSearch(true, true);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Win_GridSearcher));
            this.cbHeaderNamesKolom = new System.Windows.Forms.FSComboBox();
            this.txtZoek = new System.Windows.Forms.FSTextBox();
            this.labelZoekKolom = new System.Windows.Forms.FSLabel();
            this.labelZoekTxt = new System.Windows.Forms.FSLabel();
            this.SuspendLayout();
            // 
            // labelZoekTxt
            // 
            this.labelZoekTxt.AutoSize = true;
            this.labelZoekTxt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelZoekTxt.GeenThemeColors = false;
            this.labelZoekTxt.Image = null;
            this.labelZoekTxt.Location = new System.Drawing.Point(12, 9);
            this.labelZoekTxt.Name = "labelZoekTxt";
            this.labelZoekTxt.Size = new System.Drawing.Size(75, 13);
            this.labelZoekTxt.TabIndex = 10;
            resources.ApplyResources(this.labelZoekTxt, "labelZoekTxt");
            // 
            // cbHeaderNamesKolom
            // 
            this.cbHeaderNamesKolom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbHeaderNamesKolom.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbHeaderNamesKolom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbHeaderNamesKolom.FSSelectedText = "";
            this.cbHeaderNamesKolom.ItemHeight = 13;
            this.cbHeaderNamesKolom.Location = new System.Drawing.Point(12, 74);
            this.cbHeaderNamesKolom.Name = "cbHeaderNamesKolom";
            this.cbHeaderNamesKolom.Size = new System.Drawing.Size(260, 21);
            this.cbHeaderNamesKolom.TabIndex = 8;
            this.cbHeaderNamesKolom.SelectedIndexChanged += new System.EventHandler(this.cbHeaderNamesKolom_SelectedIndexChanged);
            this.cbHeaderNamesKolom.TextChanged += new System.EventHandler(this.txtZoekKolom_TextChanged);
            this.cbHeaderNamesKolom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtZoekKolom_KeyPress);
            // 
            // txtZoek
            // 
            this.txtZoek.Location = new System.Drawing.Point(12, 25);
            this.txtZoek.Name = "txtZoek";
            this.txtZoek.Size = new System.Drawing.Size(260, 20);
            this.txtZoek.TabIndex = 1;
            this.txtZoek.TextChanged += new System.EventHandler(this.txtZoek_TextChanged);
            this.txtZoek.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtZoek_KeyPress);
            // 
            // labelZoekKolom
            // 
            this.labelZoekKolom.AutoSize = true;
            this.labelZoekKolom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelZoekKolom.GeenThemeColors = false;
            this.labelZoekKolom.Image = null;
            this.labelZoekKolom.Location = new System.Drawing.Point(12, 58);
            this.labelZoekKolom.Name = "labelZoekKolom";
            this.labelZoekKolom.Size = new System.Drawing.Size(88, 13);
            this.labelZoekKolom.TabIndex = 11;
            resources.ApplyResources(this.labelZoekKolom, "labelZoekKolom");
            // 
            // Win_GridSearcher
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.labelZoekKolom);
            this.Controls.Add(this.cbHeaderNamesKolom);
            this.Controls.Add(this.labelZoekTxt);
            this.Controls.Add(this.txtZoek);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Win_GridSearcher";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private FSTextBox txtZoek;

        private FSComboBox cbHeaderNamesKolom;
        private SeltaTroControl grid;
        private FSLabel labelZoekTxt;
        private FSLabel labelZoekKolom;
    }
}
