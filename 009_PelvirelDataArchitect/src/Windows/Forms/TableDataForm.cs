/*
 * Shows one table's records in a virtual grid fed by a TableView, and lets the user order, filter,
 * append, delete, copy, paste, export and edit them. Init must be called after construction. It
 * stores the TableView that nearly every handler uses, binds the order combo box to its Indexes,
 * hooks filter error tooltips and fills the status bar. Toolbar, context menu and key handlers
 * pass the work to the TableView. They then rewrite status slots 1 and 2 of the main window and
 * recompute which buttons are enabled. The constructor suspends layout and OnShown resumes it.
 */
using Pelvirel.Application.Views.GridControl.Styles;
using Pelvirel.Data.Architect.Model;
using Pelvirel.Data.Architect.Res;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using Pelvirel.Windows.Forms;
using Pelvirel.Windows.Forms.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Table = Pelvirel.Data.Architect.Model.Table;
using Convert = System.Convert;
using FontStyle = System.Drawing.FontStyle;

namespace Pelvirel.Data.Architect.Windows.Forms
{
    public partial class TableDataForm : FSDockContent
        , IDatabaseView
    {
        /// <summary>
        /// Set by Init and read by nearly every handler and override, so Init has to run before the
        /// form is shown or used.
        /// </summary>
        private TableView tableView;
        /// <summary>
        /// Filter texts already added to the split button drop-down. Keys compare ignoring case, so
        /// "A=1" and "a=1" give one entry; the bool value is not read.
        /// </summary>
        private Dictionary<string, bool> filters = new(StringComparer.InvariantCultureIgnoreCase);
        /// <summary>
        /// The ComboBox hosted by toolstripCbDropBy, cached in the constructor. Its Enabled flag
        /// also keeps selection changes made during Init from reaching SetOrder.
        /// </summary>
        private ComboBox cbOrderBy;

        internal TableDataForm()
        {
            // Layout stays suspended until OnShown calls ResumeLayout, so the changes made here
            // and in Init are laid out in one pass.
            SuspendLayout();
            InitializeComponent();

            grid.FillWithFakeCells = false;
            // Catches Ctrl+C and Ctrl+V on the grid so whole records are copied and pasted instead
            // of cells.
            grid.KeyDown += TableDataForm_KeyDown;

            // The toolbar sits at the bottom of the form, so the list of earlier filters opens
            // upward.
            btnSetAndClearFilter.DropDownDirection = ToolStripDropDownDirection.AboveLeft;
            Icon = Icon.FromHandle(Properties.Resources.icons8_Table.GetHicon());
            Main.Instance.dockPanel.Theme.ApplyTo(toolStrip);
            Main.Instance.Theme.ApplyTo(contextMenuStripGrid);
            cbOrderBy = toolstripCbDropBy.Control as ComboBox;
        }

        /// <summary>
        /// Matches the SuspendLayout at the start of the constructor.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            ResumeLayout();
        }
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Lays out the toolbar again so its right-aligned filter items fit the new width.
            toolStrip.PerformLayout();
        }
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            tableView.Close();
        }
        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            // The status bar belongs to the main window and is shared, so each activation rewrites
            // it with this table's values.
            UpdateStatus();
            toolStrip.PerformLayout();
        }

        private void cbOrderBy_SelectedValueChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is chosen, and Enabled is false while Init binds
            // the list, so only a real choice reorders the data.
            if (cbOrderBy.Enabled && cbOrderBy.SelectedIndex >= 0)
            {
                // The position is an index into tableView.Indexes, the same list the combo box is
                // bound to.
                tableView.SetOrder(cbOrderBy.SelectedIndex);
                // A newly chosen order may have its own direction, so the direction button is
                // synced after SetOrder.
                UpdateUIOrderDirection(tableView.OrderDirection);
                UpdateStatusRowCount();
            }
        }

        private void UpdateUIOrderDirection(ListSortDirection direction)
        {
            // Checked stands for descending and unchecked for ascending; btnOrderDirection_Click
            // uses the same mapping.
            btnOrderDirection.CheckState = (direction == ListSortDirection.Descending) ? CheckState.Checked : CheckState.Unchecked;
        }

        /// <summary>
        /// Also runs from the hidden Insert shortcut. The status and buttons change only when
        /// AppendRecord reports success.
        /// </summary>
        private void btnAddRecord_Click(object sender, EventArgs e)
        {
            if (tableView.AppendRecord(0))
            {
                UpdateStatusRowCount();
                UpdateUICommands();
            }
        }
        /// <summary>
        /// While a record is being appended, only Commit and Rollback are enabled. Otherwise only
        /// Add, Delete and Refresh are enabled, so the two sets never overlap.
        /// </summary>
        internal void UpdateUICommands()
        {
            btnAddRecord.Enabled = !tableView.IsAppending();
            btnDeleteRecords.Enabled = !tableView.IsAppending();
            btnRefresh.Enabled = !tableView.IsAppending();
            btnCommit.Enabled = tableView.IsAppending();
            btnRollback.Enabled = tableView.IsAppending();
        }

        private void btnDeleteRecords_Click(object sender, EventArgs e)
        {
            tableView.DeleteRecord();
            UpdateStatusRowCount();
            UpdateUICommands();
        }

        private void btnSetFilter_Click(object sender, EventArgs e)
        {
            // The split button toggles: with a filter active it clears it, with an empty box it
            // focuses the box, and otherwise it applies the text.
            if (tableView.IsFilterSet)
            {
                ClearFilter();
                return;
            }
            if (!FString.IsSet(txtFilter.Text))
            {
                txtFilter.Focus();
                return;
            }
            SetFilter();
        }

        private void SetFilter()
        {
            // Any earlier error is hidden first. If SetFilter fails, the FilterError handler from
            // Init shows the new message.
            toolTipFilterError.Hide(txtFilter.Control);
            // The second argument is true when btnNotExact is unchecked, so comparisons are exact
            // unless the button is checked.
            if (tableView.SetFilter(txtFilter.Text, !btnNotExact.Checked))
            {
                string filter = txtFilter.Text;
                // A text is remembered only after it applied successfully and is not blank after
                // trimming. Repeats are skipped by the case-insensitive dictionary.
                if (FString.TrimIsSet(filter))
                {
                    if (!filters.ContainsKey(filter))
                    {
                        filters.Add(filter, true);
                        btnSetAndClearFilter.DropDownItems.Add(filter);
                    }
                }
            }
            // Runs even when the filter failed, so the icon and font always reflect IsFilterSet.
            UpdateButtonFilterImage();
            UpdateStatusRowCount();
        }

        private void UpdateButtonFilterImage()
        {
            toolStrip.SuspendLayout();
            // The cancel icon shows that the next click clears the filter, and bold text marks the
            // filter as active. The suspend and resume pair lays out both changes once.
            btnSetAndClearFilter.Image = tableView.IsFilterSet ? Properties.Resources.icons8_Cancel_24 : Properties.Resources.icons8_Filter_24;
            txtFilter.SetFontStyle(tableView.IsFilterSet ? FontStyle.Bold : FontStyle.Regular);
            toolStrip.ResumeLayout();
        }

        private void btnClearFilter_Click(object sender, EventArgs e)
        {
            ClearFilter();
        }

        private void ClearFilter()
        {
            toolTipFilterError.Hide(txtFilter.Control);
            tableView.ClearFilter();
            UpdateButtonFilterImage();
            UpdateStatusRowCount();
        }

        /// <summary>
        /// The filter is applied on key up. Auto-repeat fires KeyDown many times but KeyUp only on
        /// release, so one press applies once.
        /// </summary>
        private void txtFilter_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SetFilter();
                e.Handled = true; // stops 'ding'
                e.SuppressKeyPress = true; // stops 'ding'
            }
        }
        /// <summary>
        /// Return is suppressed on key down as well, so the press never reaches the editor.
        /// </summary>
        private void txtFilter_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true; // stops 'ding'
                e.Handled = true; // stops 'ding'
            }
        }

        /// <summary>
        /// Wires this form to one TableView. Calling it again would attach the DrawItem and
        /// FilterError handlers a second time.
        /// </summary>
        internal void Init(TableView tableView)
        {
            this.tableView = tableView;
            this.Text = tableView.Title;
            // The grid pulls its rows and cells from the TableView as a virtual data source.
            grid.VirtualDataSource = tableView;

            // The same ComboBox object as cbOrderBy.
            var cb = toolstripCbDropBy.Control as ComboBox;
            cb.DataSource = tableViewBindingSource;
            // The selected value is the index Name, while Display is the list text; the owner draw
            // below replaces that text.
            cb.ValueMember = "Name";
            cb.DisplayMember = "Display";
            // Widened because the drawn list puts Info 120 pixels to the right of each name.
            cb.DropDownWidth = 500;

            // Binding and setting SelectedIndex raise SelectedIndexChanged. Disabling first keeps
            // those events from calling SetOrder.
            cbOrderBy.Enabled = false;
            tableViewBindingSource.DataSource = tableView;
            // Mono's BindingSource drops the designer's DataMember when the DataSource is set.
            tableViewBindingSource.DataMember = "Indexes";
            // Shows the order already active in the TableView without changing it.
            cbOrderBy.SelectedIndex = tableView.GetActiveOrderIndex();
            cbOrderBy.Enabled = true;
            cbOrderBy.DrawMode = DrawMode.OwnerDrawFixed;
            cbOrderBy.DrawItem += CbOrderBy_DrawItem;
            UpdateButtonFilterImage();

            grid.Focus();


            // The tooltip sits above the box and rises 15 pixels per line plus 25. A two-line
            // message has one "\r", so y = -25 - 30 = -55. It stays for 10 seconds.
            tableView.FilterError += (object s, string message) =>
            {
                int linecount = FString.Count(message, "\r") + 1;
                toolTipFilterError.Show(message, txtFilter.Control, 0, -25 - (linecount * 15), 10_000);
            };

            UpdateStatus();
            UpdateUICommands();
            // Autocomplete offers the lower-case names of all fields in the table.
            var autocomplete = tableView.GetMetaTable().GetAllFields().Select(f => f.NameLower);
            txtFilter.Editor.SetAutoCompleteWords(autocomplete);

        }

        private void CbOrderBy_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            // Index is -1 when the list is empty or nothing is selected, so only the background is
            // drawn.
            if (e.Index < 0) return;
            Model.Index i = tableView.Indexes[e.Index];

            using var brush = new SolidBrush(e.ForeColor);
            e.Graphics.DrawString(i.Name, e.Font, brush, e.Bounds);

            // The closed box's edit area shows just the name. Open list rows also show Info
            // starting 120 pixels in.
            if (!e.State.HasFlag(DrawItemState.ComboBoxEdit))
            {
                var rShowKeyProperties = new Rectangle(e.Bounds.X + 120, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height);
                e.Graphics.DrawString(i.Info, e.Font, brush, rShowKeyProperties);
            }
        }

        private void UpdateStatus()
        {
            // Clears every slot, then writes "Ready" to slot 0 and the row count to slot 1. Slot 2
            // holds column info from UpdateStatusColInfo.
            Main.Instance.ResetAllStatusText();
            Main.Instance.SetStatusText("Ready", 0);
            UpdateStatusRowCount();
            UpdateCurrentUser();
        }

        private void UpdateCurrentUser()
        {

            tableView.UpdateCurrentUser();
        }

        private void UpdateStatusRowCount()
        {
            var main = Main.Instance;
            // A truncated count of 1000 with a filter set reads ">=1000 (filtered) records".
            main.SetStatusText($"{(tableView.TruncatedRowCount ? ">=" : "")}{tableView.RowCount}{(tableView.IsFilterSet ? " (filtered)" : "")} records", 1);
        }

        private void lblOrderBy_Click(object sender, EventArgs e)
        {
            // Clicking the label opens the order list as if the combo box had been clicked.
            toolstripCbDropBy.Focus();
            toolstripCbDropBy.DroppedDown = true;
        }
        private void toolstripCbDropBy_DropDownClosed(object sender, EventArgs e)
        {
            // Focus returns to the grid so keyboard navigation goes on after an order is chosen.
            grid.Focus();
        }

        private void txtFilter_Leave(object sender, EventArgs e)
        {
            toolTipFilterError.Hide(txtFilter.Control);
        }

        private void txtFilter_EscapeKeyPressed(object sender, KeyEventArgs e)
        {
            // Escape removes the active filter but leaves its text in the box, so it can be
            // applied again.
            ClearFilter();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void RefreshData()
        {
            // The TableView reloads before the grid redraws, because the grid reads its rows from
            // it.
            tableView.RefreshData();
            grid.RefreshRows();
            UpdateStatusRowCount();
        }

        private void btnSetAndClearFilter_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // A remembered filter is put back in the box and applied with the current exact or
            // unexact setting.
            txtFilter.Text = e.ClickedItem.Text;
            SetFilter();
        }

        private void grid_CellClick(object sender, GridCellClickEventArgs e)
        {
            // Row 0 is the header row; header clicks on positions 0 and 1 are ignored.
            if (e.RowIndex == 0 && e.ColIndex > 1)
            {
                int col = grid.ColIndexToColID(e.ColIndex); // not 'e.ColIndex'
                // The grid's column id, minus 1, is the column number the TableView expects.
                var fi = tableView.GetColumnInfo(col - 1);

                // GetColumnInfo may return null, and then neither the tooltip nor the status
                // changes.
                if (fi is not null)
                {
                    toolTip.ToolTipTitle = "Column info";
                    toolTip.Show($"Column name: {fi.Name}\r\nData type: {fi.Type}\r\nColumn size: {fi.Length}\r\nDefault value: {fi.GetDefaultExpressionAds()} {(fi.NotNull ? "NOT NULL" : "")}", grid);

                    UpdateStatusColInfo(fi);
                }
            }
        }

        /// <summary>
        /// Explicit implementation: the database comes from the table model held by the TableView.
        /// </summary>
        Model.Database IDatabaseView.Database
        {
            get { return tableView.modelTable.Database; }
        }

        internal Table GetTable()
        {
            return tableView.modelTable;
        }


        /// <summary>
        /// The last column position reported to the status bar, so slot 2 is rewritten only when
        /// the cursor changes column. It starts at -1, so the first activation always reports.
        /// </summary>
        int lastColIndex = -1;
        private void grid_CurrentCellActivated(object sender, EventArgs e)
        {
            if (grid.CurrentCell.ColIndex != lastColIndex)
            {
                lastColIndex = grid.CurrentCell.ColIndex;
                // Positions 0 and 1 are skipped, matching the header click check; slot 2 then
                // keeps its old text.
                if (lastColIndex > 1)
                {
                    int col = grid.ColIndexToColID(lastColIndex);
                    var fi = tableView.GetColumnInfo(col - 1);
                    UpdateStatusColInfo(fi);
                }
            }
        }

        /// <param name="i">Pas op: i kan ook nog null zijn.</param>
        private void UpdateStatusColInfo(Field i)
        {
            // An empty string clears slot 2 when there is no field.
            string statusRightText = "";

            if (i is not null)
                statusRightText = $"{i.Name} {i.Type}{(i.Length > 0 ? $" [{i.Length}]" : "")}";

            Main.Instance.SetStatusText(statusRightText, 2);
        }

        /// <summary>
        /// Toggling exact or unexact comparison applies the current text again at once.
        /// </summary>
        private void btnExact_Click(object sender, EventArgs e)
        {
            SetFilter();    
        }

        private void btnCommit_Click(object sender, EventArgs e)
        {
            // After commit or rollback the buttons are recomputed from IsAppending.
            tableView.CommitAppendingRecord(true);
            UpdateUICommands();
        }

        private void btnRollback_Click(object sender, EventArgs e)
        {
            tableView.RollbackAppendingRecord();
            UpdateUICommands();
        }

        private void goToRecordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only a record number above 0 moves the grid; 0 or less does nothing.
            int recno = Win_GoToLine.Start("Record number:", "Goto Record");
            if (recno > 0) tableView.GotoRecord(recno);
        }

        private void lockRecordsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tableView.LockRecord();
        }

        private void unlockRecordsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tableView.UnlockRecord();
        }

        private void contextMenuStripGrid_Opening(object sender, CancelEventArgs e)
        {
            UpdateUIContextCommands();
        }

        private void UpdateUIContextCommands()
        {
            // Recomputed each time the menu opens, from the current clipboard data and selection.
            pasteRecordsToolStripMenuItem.Enabled = tableView.HasDataToPaste();
            recallRecordsToolStripMenuItem.Enabled = tableView.HasRecallableRecordsSelected();

            // Properties and Re-index are enabled by the same check.
            var properties = tableView.CanSeeProperties();
            propertiesToolStripMenuItem.Enabled = properties;
            reindexToolStripMenuItem.Enabled = properties;
        }

        private void copyRecordsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tableView.CopyRecords();
        }

        private void pasteRecordsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tableView.PasteRecords();
        }

        private void deleteRecordsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tableView.DeleteRecord();
        }

        /// <summary>
        /// Runs from the hidden Ctrl+Delete shortcut.
        /// </summary>
        private void deleteRecordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tableView.DeleteRecord();
        }

        private void recallRecordsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tableView.RecallRecords();
        }

        private void packToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tableView.Pack();
        }

        private void emptyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tableView.Empty();
        }

        /// <summary>
        /// Attached to grid.KeyDown. Ctrl+C is taken only when rows are selected, and Ctrl+V only
        /// when record data can be pasted. Otherwise the grid handles the key.
        /// </summary>
        private void TableDataForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.C && grid.SelectedRows.Count > 0)
                {
                    e.Handled = true; // prevent grid.cell_copy (to high) 
                    tableView.CopyRecords();
                }
                else if (e.KeyCode == Keys.V && tableView.HasDataToPaste())
                {
                    e.Handled = true; // prevent grid.cell_copy (to high) 
                    tableView.PasteRecords();
                }
            }
        }

        private void propertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Main.Instance.OpenTableProperties(tableView.modelTable);
        }

        private void exportToNewTableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // append false writes a new free table and true appends to an existing one;
            // ExportToDbf_Click also passes dbf: true.
            tableView.ExportToAdt(append: false);
        }

        private void exportToExistingTableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tableView.ExportToAdt(append: true);
        }

        private void exportToNewCsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tableView.ExportToCsv(append: false);
        }

        /// <summary>
        /// A double-click on a data cell opens the memo editor for Gen, Memo and VarbinaryMemo
        /// fields. Other field types are ignored.
        /// </summary>
        private void grid_CellDoubleClick(object sender, GridCellClickEventArgs e)
        {
            if (e.RowIndex > 0 && e.ColIndex > 0)
            {
                int col = grid.ColIndexToColID(e.ColIndex);
                var fi = tableView.GetColumnInfo(col - 1);
                var dbType = fi?.Type ?? 0;
                switch (dbType)
                {
                    case DbFieldType.Gen:
                    case DbFieldType.Memo:
                    case DbFieldType.VarbinaryMemo:
                        // The model column is the display column minus 1, the same as in
                        // SetCellValue below.
                        StyleInfo styleInfo = grid.GetCellValueStyle(e.RowIndex, e.ColIndex - 1);
                        object rawValue = grid.GetCellValueRaw(e.ColIndex - 1, e.RowIndex);
                        var text = "";
                        // Binary memos become Base64 so bytes survive text editing, and other
                        // memos are decoded as UTF-8. Bytes 0x41 0x42 give "QUI=" as Base64 and
                        // "AB" as UTF-8.
                        if (rawValue is byte[])
                        {
                            text = dbType == DbFieldType.VarbinaryMemo ? Convert.ToBase64String((byte[])rawValue) : System.Text.Encoding.UTF8.GetString((byte[])rawValue);
                        }
                        else
                        {
                            text = rawValue.ToString();
                        }
                        // The editor opens at the mouse, and only OK writes the value back.
                        if (MemoFieldEditor.Show(ParentForm, Control.MousePosition, fi.Name, styleInfo, text, out string newText) == DialogResult.OK)
                        {
                            if (dbType != DbFieldType.VarbinaryMemo)
                            {
                                // Text memos go through the grid. Binary memos skip the grid and
                                // write the bytes straight through the data source. The grid's
                                // SetCellValue takes the model column the text was read from above.
                                grid.SetCellValue(e.RowIndex, e.ColIndex - 1, newText);
                            }
                            else
                            {
                                // The edited text is decoded back from Base64; text that is not
                                // valid Base64 makes FromBase64String throw FormatException.
                                var newBytes = Convert.FromBase64String(newText);
                                // Passed by ref to OnCellValueChanged; its value is not read
                                // afterwards.
                                FSPoint point = new();
                                ((IVirtualDataSource)tableView).OnCellValueChanged(e.RowIndex, e.ColIndex, newBytes, ref point);
                            }
                        }
                        break;
                }



            }
        }

        /// <summary>
        /// async void because it is an event handler; the UI thread is free while Reindex is
        /// awaited.
        /// </summary>
        private async void reindexToolStripMenuItem_Click(object sender, EventArgs e)
        {
            await tableView.Reindex();
        }

        private void btnOrderDirection_Click(object sender, EventArgs e)
        {
            // The toggle returns the new direction, which sets the button's checked state.
            UpdateUIOrderDirection(tableView.ToggleIndexOrderDirection());
        }

        private void ExportToDbf_Click(object sender, EventArgs e)
        {
            tableView.ExportToAdt(append: false, dbf: true);
        }

        private void exportToInsertInto_Click(object sender, EventArgs e)
        {
            // Per its menu text, writes INSERT INTO statements to the clipboard.
            tableView.ExportToInsertInto(); 
        }

        /// <summary>
        /// components owns the tooltips, the context menu and the binding source created in
        /// InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private IContainer components;
        private Panel panelTableMenu;
        private ToolStrip toolStrip;
        internal SeltaTroControl grid;
        /// <summary>
        /// Supplies the Indexes list to the order combo box; Init sets its DataSource to the real
        /// TableView.
        /// </summary>
        private BindingSource tableViewBindingSource;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripComboBox toolstripCbDropBy;
        private ToolStripSeparator toolStripSeparator2;
        private ToolTip toolTipFilterError;
        private ToolStripButton btnRefresh;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem shortcutsToolStripMenuItem;
        private ToolStripMenuItem refreshDataToolStripMenuItem;
        /// <summary>
        /// Its button sets or clears the filter, and its drop-down lists the remembered filters.
        /// </summary>
        private ToolStripSplitButton btnSetAndClearFilter;
        private ToolTip toolTip;
        private ToolStripMenuItem appendRecordToolStripMenuItem;
        /// <summary>
        /// Checked means unexact comparisons, which the tooltip shows as "starts with".
        /// </summary>
        private ToolStripButton btnNotExact;
        private ToolStripButton btnAddRecord;
        private ToolStripButton btnDeleteRecords;
        private ToolStripButton btnCommit;
        private ToolStripButton btnRollback;
        private ContextMenuStrip contextMenuStripGrid;
        private ToolStripMenuItem goToRecordToolStripMenuItem;
        private ToolStripMenuItem lockRecordsToolStripMenuItem;
        private ToolStripMenuItem unlockRecordsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem copyRecordsToolStripMenuItem;
        private ToolStripMenuItem pasteRecordsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem deleteRecordsToolStripMenuItem;
        private ToolStripMenuItem deleteRecordToolStripMenuItem;
        private ToolStripMenuItem recallRecordsToolStripMenuItem;
        private ToolStripSpringScintillaEditor txtFilter;
        private ToolStripMenuItem packToolStripMenuItem;
        private ToolStripMenuItem emptyToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem propertiesToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem exportMenuItem;
        private ToolStripMenuItem exportToExistingTableToolStripMenuItem;
        private ToolStripMenuItem exportToNewTableToolStripMenuItem;
        private ToolStripMenuItem exportToNewCsvToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem reindexToolStripMenuItem;
        private ToolStripButton btnOrderDirection;
        private ToolStripMenuItem exportToDbf;
        private ToolStripMenuItem exportToInsertInto;

        /// <summary>
        /// Builds the controls and wires every handler above. The hidden menuStrip1 still supplies
        /// the F5, Insert and Ctrl+Delete shortcuts, and the context menu supplies Ctrl+G.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            StyleInfo styleInfo1 = new StyleInfo();
            btnOrderDirection = new ToolStripButton();
            panelTableMenu = new Panel();
            toolStrip = new ToolStrip();
            btnAddRecord = new ToolStripButton();
            btnDeleteRecords = new ToolStripButton();
            btnCommit = new ToolStripButton();
            btnRollback = new ToolStripButton();
            btnRefresh = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            toolstripCbDropBy = new ToolStripComboBox();
            btnSetAndClearFilter = new ToolStripSplitButton();
            toolStripSeparator2 = new ToolStripSeparator();
            txtFilter = new ToolStripSpringScintillaEditor();
            btnNotExact = new ToolStripButton();
            grid = new SeltaTroControl();
            contextMenuStripGrid = new ContextMenuStrip(components);
            packToolStripMenuItem = new ToolStripMenuItem();
            emptyToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator5 = new ToolStripSeparator();
            recallRecordsToolStripMenuItem = new ToolStripMenuItem();
            deleteRecordsToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator7 = new ToolStripSeparator();
            copyRecordsToolStripMenuItem = new ToolStripMenuItem();
            pasteRecordsToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator8 = new ToolStripSeparator();
            exportMenuItem = new ToolStripMenuItem();
            exportToExistingTableToolStripMenuItem = new ToolStripMenuItem();
            exportToNewTableToolStripMenuItem = new ToolStripMenuItem();
            exportToDbf = new ToolStripMenuItem();
            exportToInsertInto = new ToolStripMenuItem();
            toolStripSeparator9 = new ToolStripSeparator();
            exportToNewCsvToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator3 = new ToolStripSeparator();
            goToRecordToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator4 = new ToolStripSeparator();
            lockRecordsToolStripMenuItem = new ToolStripMenuItem();
            unlockRecordsToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator6 = new ToolStripSeparator();
            reindexToolStripMenuItem = new ToolStripMenuItem();
            propertiesToolStripMenuItem = new ToolStripMenuItem();
            toolTipFilterError = new ToolTip(components);
            menuStrip1 = new MenuStrip();
            shortcutsToolStripMenuItem = new ToolStripMenuItem();
            refreshDataToolStripMenuItem = new ToolStripMenuItem();
            appendRecordToolStripMenuItem = new ToolStripMenuItem();
            deleteRecordToolStripMenuItem = new ToolStripMenuItem();
            toolTip = new ToolTip(components);
            tableViewBindingSource = new BindingSource(components);
            panelTableMenu.SuspendLayout();
            toolStrip.SuspendLayout();
            ((ISupportInitialize)grid).BeginInit();
            contextMenuStripGrid.SuspendLayout();
            menuStrip1.SuspendLayout();
            ((ISupportInitialize)tableViewBindingSource).BeginInit();
            SuspendLayout();
            // 
            // btnOrderDirection
            // 
            btnOrderDirection.Image = Properties.Resources.icons8_Sort_24;
            btnOrderDirection.Name = "btnOrderDirection";
            btnOrderDirection.Size = new Size(28, 28);
            btnOrderDirection.ToolTipText = "Ascend / Descend Order";
            btnOrderDirection.Click += btnOrderDirection_Click;
            // 
            // panelTableMenu
            // 
            panelTableMenu.AutoSize = true;
            panelTableMenu.Controls.Add(toolStrip);
            panelTableMenu.Dock = DockStyle.Bottom;
            panelTableMenu.Location = new Point(0, 531);
            panelTableMenu.Name = "panelTableMenu";
            panelTableMenu.Size = new Size(992, 31);
            panelTableMenu.TabIndex = 3;
            // 
            // toolStrip
            // 
            toolStrip.Dock = DockStyle.Bottom;
            toolStrip.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip.ImageScalingSize = new Size(24, 24);
            toolStrip.Items.AddRange(new ToolStripItem[] { btnAddRecord, btnDeleteRecords, btnCommit, btnRollback, btnRefresh, toolStripSeparator1, btnOrderDirection, toolstripCbDropBy, btnSetAndClearFilter, toolStripSeparator2, txtFilter, btnNotExact });
            toolStrip.Location = new Point(0, 0);
            toolStrip.Name = "toolStrip";
            toolStrip.Padding = new Padding(2, 0, 1, 0);
            toolStrip.Size = new Size(992, 31);
            toolStrip.TabIndex = 2;
            toolStrip.Text = "toolStrip2";
            // 
            // btnAddRecord
            // 
            btnAddRecord.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnAddRecord.Image = Properties.Resources.icons8_Add_Row;
            btnAddRecord.ImageTransparentColor = Color.Magenta;
            btnAddRecord.Name = "btnAddRecord";
            btnAddRecord.Size = new Size(28, 28);
            btnAddRecord.Text = "Append record";
            btnAddRecord.Click += btnAddRecord_Click;
            // 
            // btnDeleteRecords
            // 
            btnDeleteRecords.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnDeleteRecords.Image = Properties.Resources.icons8_Delete_Row;
            btnDeleteRecords.ImageTransparentColor = Color.Magenta;
            btnDeleteRecords.Name = "btnDeleteRecords";
            btnDeleteRecords.Size = new Size(28, 28);
            btnDeleteRecords.Text = "Delete record";
            btnDeleteRecords.Click += btnDeleteRecords_Click;
            // 
            // btnCommit
            // 
            btnCommit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnCommit.Image = Properties.Resources.icons8_Save_24;
            btnCommit.ImageTransparentColor = Color.Magenta;
            btnCommit.Name = "btnCommit";
            btnCommit.Size = new Size(28, 28);
            btnCommit.Text = "Commit";
            btnCommit.Click += btnCommit_Click;
            // 
            // btnRollback
            // 
            btnRollback.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnRollback.Image = Properties.Resources.icons8_Cancel_24;
            btnRollback.ImageTransparentColor = Color.Magenta;
            btnRollback.Name = "btnRollback";
            btnRollback.Size = new Size(28, 28);
            btnRollback.Text = "Rollback";
            btnRollback.Click += btnRollback_Click;
            // 
            // btnRefresh
            // 
            btnRefresh.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnRefresh.Image = Properties.Resources.icons8_Refresh_24;
            btnRefresh.ImageTransparentColor = Color.Magenta;
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Size = new Size(28, 28);
            btnRefresh.Text = "Refresh data (F5)";
            btnRefresh.Click += btnRefresh_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 31);
            // 
            // toolstripCbDropBy
            // 
            toolstripCbDropBy.DropDownStyle = ComboBoxStyle.DropDownList;
            toolstripCbDropBy.MaxDropDownItems = 16;
            toolstripCbDropBy.Name = "toolstripCbDropBy";
            toolstripCbDropBy.Size = new Size(121, 31);
            toolstripCbDropBy.ToolTipText = "Order by";
            toolstripCbDropBy.DropDownClosed += toolstripCbDropBy_DropDownClosed;
            toolstripCbDropBy.SelectedIndexChanged += cbOrderBy_SelectedValueChanged;
            // 
            // btnSetAndClearFilter
            // 
            btnSetAndClearFilter.Alignment = ToolStripItemAlignment.Right;
            btnSetAndClearFilter.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnSetAndClearFilter.DropDownButtonWidth = 22;
            btnSetAndClearFilter.Image = Properties.Resources.icons8_Filter_24;
            btnSetAndClearFilter.Name = "btnSetAndClearFilter";
            btnSetAndClearFilter.Size = new Size(51, 28);
            btnSetAndClearFilter.Text = "Filter";
            btnSetAndClearFilter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSetAndClearFilter.ButtonClick += btnSetFilter_Click;
            btnSetAndClearFilter.DropDownItemClicked += btnSetAndClearFilter_DropDownItemClicked;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(6, 31);
            // 
            // txtFilter
            // 
            txtFilter.Alignment = ToolStripItemAlignment.Right;
            txtFilter.Font = new System.Drawing.Font("Consolas", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtFilter.Name = "txtFilter";
            txtFilter.Padding = new Padding(0, 2, 0, 3);
            txtFilter.Size = new Size(576, 28);
            txtFilter.EscapeKeyPressed += txtFilter_EscapeKeyPressed;
            txtFilter.Leave += txtFilter_Leave;
            txtFilter.KeyDown += txtFilter_KeyDown;
            txtFilter.KeyUp += txtFilter_KeyUp;
            // 
            // btnNotExact
            // 
            btnNotExact.Alignment = ToolStripItemAlignment.Right;
            btnNotExact.CheckOnClick = true;
            btnNotExact.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnNotExact.Font = new System.Drawing.Font("Segoe UI", 9F, FontStyle.Bold);
            btnNotExact.Image = Properties.Resources.icons8_Approximately_Equal_24;
            btnNotExact.ImageTransparentColor = Color.Magenta;
            btnNotExact.Name = "btnNotExact";
            btnNotExact.Size = new Size(28, 28);
            btnNotExact.Text = "≈";
            btnNotExact.ToolTipText = "Exact or unexact comparisons: if checked the filter { debnr = '20' } means: debnr starts with '20'.";
            btnNotExact.Click += btnExact_Click;
            // 
            // grid
            // 
            grid.BackColor = SystemColors.Control;
            grid.ContextMenuStrip = contextMenuStripGrid;
            grid.DefaultFixedRowHeight = 24;
            grid.Dock = DockStyle.Fill;
            grid.FlexibeleKolommen = true;
            grid.FlexibeleKolommenIgnoreFrozen = true;
            grid.Font = new System.Drawing.Font("Segoe UI", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            grid.GridLineColor = Color.FromArgb(240, 240, 240);
            grid.GridSearchStyle = GridSearchStyles.Incremental;
            grid.HasGridLines = false;
            grid.HasSortOrder = true;
            grid.IsSorted = false;
            grid.Location = new Point(0, 0);
            grid.MinColumnWidth = 0;
            grid.Name = "grid";
            grid.Size = new Size(992, 531);
            grid.TabIndex = 4;
            styleInfo1.Alignment = Pelvirel.Application.Views.GridControl.Styles.HorizontalAlignment.Left;
            styleInfo1.BackColor = Color.FromArgb(255, 255, 255);
            styleInfo1.BackgroundText = "";
            styleInfo1.BackgroundTextColor = Color.LightGray;
            styleInfo1.CellValueType = typeof(string);
            styleInfo1.CharacterCasing = Pelvirel.Application.Views.GridControl.Styles.CharacterCasing.Normal;
            styleInfo1.CheckBoxHas3States = false;
            styleInfo1.ForeColor = Color.FromArgb(0, 0, 0);
            styleInfo1.HeaderColor = Color.Empty;
            styleInfo1.Invisible = false;
            styleInfo1.MaxLength = 0;
            styleInfo1.TextColor = Color.FromArgb(0, 0, 0);
            styleInfo1.TextFont = new Pelvirel.Application.Views.GridControl.Styles.Font("Tahoma", 8F);
            styleInfo1.ValueType = typeof(string);
            grid.TableStyle = styleInfo1;
            grid.Text = "seltaTroControl1";
            grid.CurrentCellActivated += grid_CurrentCellActivated;
            grid.CellClick += grid_CellClick;
            grid.CellDoubleClick += grid_CellDoubleClick;
            // 
            // contextMenuStripGrid
            // 
            contextMenuStripGrid.Items.AddRange(new ToolStripItem[] { packToolStripMenuItem, emptyToolStripMenuItem, toolStripSeparator5, recallRecordsToolStripMenuItem, deleteRecordsToolStripMenuItem, toolStripSeparator7, copyRecordsToolStripMenuItem, pasteRecordsToolStripMenuItem, toolStripSeparator8, exportMenuItem, toolStripSeparator3, goToRecordToolStripMenuItem, toolStripSeparator4, lockRecordsToolStripMenuItem, unlockRecordsToolStripMenuItem, toolStripSeparator6, reindexToolStripMenuItem, propertiesToolStripMenuItem });
            contextMenuStripGrid.Name = "contextMenuStripGrid";
            contextMenuStripGrid.Size = new Size(183, 304);
            contextMenuStripGrid.Opening += contextMenuStripGrid_Opening;
            // 
            // packToolStripMenuItem
            // 
            packToolStripMenuItem.Name = "packToolStripMenuItem";
            packToolStripMenuItem.Size = new Size(182, 22);
            packToolStripMenuItem.Text = "Pack";
            packToolStripMenuItem.Click += packToolStripMenuItem_Click;
            // 
            // emptyToolStripMenuItem
            // 
            emptyToolStripMenuItem.Name = "emptyToolStripMenuItem";
            emptyToolStripMenuItem.Size = new Size(182, 22);
            emptyToolStripMenuItem.Text = "Empty";
            emptyToolStripMenuItem.Click += emptyToolStripMenuItem_Click;
            // 
            // toolStripSeparator5
            // 
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new Size(179, 6);
            // 
            // recallRecordsToolStripMenuItem
            // 
            recallRecordsToolStripMenuItem.Enabled = false;
            recallRecordsToolStripMenuItem.Name = "recallRecordsToolStripMenuItem";
            recallRecordsToolStripMenuItem.Size = new Size(182, 22);
            recallRecordsToolStripMenuItem.Text = "Recall records";
            recallRecordsToolStripMenuItem.ToolTipText = "Only available for deleted DBF records";
            recallRecordsToolStripMenuItem.Click += recallRecordsToolStripMenuItem_Click;
            // 
            // deleteRecordsToolStripMenuItem
            // 
            deleteRecordsToolStripMenuItem.Image = Properties.Resources.icons8_Delete_Row;
            deleteRecordsToolStripMenuItem.Name = "deleteRecordsToolStripMenuItem";
            deleteRecordsToolStripMenuItem.Size = new Size(182, 22);
            deleteRecordsToolStripMenuItem.Text = "Delete records";
            deleteRecordsToolStripMenuItem.Click += deleteRecordsToolStripMenuItem_Click;
            // 
            // toolStripSeparator7
            // 
            toolStripSeparator7.Name = "toolStripSeparator7";
            toolStripSeparator7.Size = new Size(179, 6);
            // 
            // copyRecordsToolStripMenuItem
            // 
            copyRecordsToolStripMenuItem.Name = "copyRecordsToolStripMenuItem";
            copyRecordsToolStripMenuItem.Size = new Size(182, 22);
            copyRecordsToolStripMenuItem.Text = "&Copy records";
            copyRecordsToolStripMenuItem.Click += copyRecordsToolStripMenuItem_Click;
            // 
            // pasteRecordsToolStripMenuItem
            // 
            pasteRecordsToolStripMenuItem.Name = "pasteRecordsToolStripMenuItem";
            pasteRecordsToolStripMenuItem.Size = new Size(182, 22);
            pasteRecordsToolStripMenuItem.Text = "&Paste records";
            pasteRecordsToolStripMenuItem.Click += pasteRecordsToolStripMenuItem_Click;
            // 
            // toolStripSeparator8
            // 
            toolStripSeparator8.Name = "toolStripSeparator8";
            toolStripSeparator8.Size = new Size(179, 6);
            // 
            // exportMenuItem
            // 
            exportMenuItem.DropDownItems.AddRange(new ToolStripItem[] { exportToExistingTableToolStripMenuItem, exportToNewTableToolStripMenuItem, exportToDbf, exportToInsertInto, toolStripSeparator9, exportToNewCsvToolStripMenuItem });
            exportMenuItem.Name = "exportMenuItem";
            exportMenuItem.Size = new Size(182, 22);
            exportMenuItem.Text = "Export";
            // 
            // exportToExistingTableToolStripMenuItem
            // 
            exportToExistingTableToolStripMenuItem.Name = "exportToExistingTableToolStripMenuItem";
            exportToExistingTableToolStripMenuItem.Size = new Size(304, 22);
            exportToExistingTableToolStripMenuItem.Text = "Export To Existing Free Table…";
            exportToExistingTableToolStripMenuItem.Click += exportToExistingTableToolStripMenuItem_Click;
            // 
            // exportToNewTableToolStripMenuItem
            // 
            exportToNewTableToolStripMenuItem.Name = "exportToNewTableToolStripMenuItem";
            exportToNewTableToolStripMenuItem.Size = new Size(304, 22);
            exportToNewTableToolStripMenuItem.Text = "Export To New Free Table…";
            exportToNewTableToolStripMenuItem.Click += exportToNewTableToolStripMenuItem_Click;
            // 
            // exportToDbf
            // 
            exportToDbf.Name = "exportToDbf";
            exportToDbf.Size = new Size(304, 22);
            exportToDbf.Text = "Export to DBF…";
            exportToDbf.Click += ExportToDbf_Click;
            // 
            // exportToInsertInto
            // 
            exportToInsertInto.Name = "exportToInsertInto";
            exportToInsertInto.Size = new Size(304, 22);
            exportToInsertInto.Text = "Export to INSERT INTO (to clipboard)";
            exportToInsertInto.Click += exportToInsertInto_Click;
            // 
            // toolStripSeparator9
            // 
            toolStripSeparator9.Name = "toolStripSeparator9";
            toolStripSeparator9.Size = new Size(301, 6);
            // 
            // exportToNewCsvToolStripMenuItem
            // 
            exportToNewCsvToolStripMenuItem.Name = "exportToNewCsvToolStripMenuItem";
            exportToNewCsvToolStripMenuItem.Size = new Size(304, 22);
            exportToNewCsvToolStripMenuItem.Text = "Export To CSV… (Excel supports this format)";
            exportToNewCsvToolStripMenuItem.Click += exportToNewCsvToolStripMenuItem_Click;
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new Size(179, 6);
            // 
            // goToRecordToolStripMenuItem
            // 
            goToRecordToolStripMenuItem.Name = "goToRecordToolStripMenuItem";
            goToRecordToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.G;
            goToRecordToolStripMenuItem.Size = new Size(182, 22);
            goToRecordToolStripMenuItem.Text = "Goto Record";
            goToRecordToolStripMenuItem.Click += goToRecordToolStripMenuItem_Click;
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new Size(179, 6);
            // 
            // lockRecordsToolStripMenuItem
            // 
            lockRecordsToolStripMenuItem.Image = Properties.Resources.icons8_Lock_24;
            lockRecordsToolStripMenuItem.Name = "lockRecordsToolStripMenuItem";
            lockRecordsToolStripMenuItem.Size = new Size(182, 22);
            lockRecordsToolStripMenuItem.Text = "Lock Record";
            lockRecordsToolStripMenuItem.Click += lockRecordsToolStripMenuItem_Click;
            // 
            // unlockRecordsToolStripMenuItem
            // 
            unlockRecordsToolStripMenuItem.Image = Properties.Resources.icons8_Unlock_24;
            unlockRecordsToolStripMenuItem.Name = "unlockRecordsToolStripMenuItem";
            unlockRecordsToolStripMenuItem.Size = new Size(182, 22);
            unlockRecordsToolStripMenuItem.Text = "Unlock Record";
            unlockRecordsToolStripMenuItem.Click += unlockRecordsToolStripMenuItem_Click;
            // 
            // toolStripSeparator6
            // 
            toolStripSeparator6.Name = "toolStripSeparator6";
            toolStripSeparator6.Size = new Size(179, 6);
            // 
            // reindexToolStripMenuItem
            // 
            reindexToolStripMenuItem.Name = "reindexToolStripMenuItem";
            reindexToolStripMenuItem.Size = new Size(182, 22);
            reindexToolStripMenuItem.Text = "Re-index";
            reindexToolStripMenuItem.Click += reindexToolStripMenuItem_Click;
            // 
            // propertiesToolStripMenuItem
            // 
            propertiesToolStripMenuItem.Name = "propertiesToolStripMenuItem";
            propertiesToolStripMenuItem.Size = new Size(182, 22);
            propertiesToolStripMenuItem.Text = "Propert&ies";
            propertiesToolStripMenuItem.Click += propertiesToolStripMenuItem_Click;
            // 
            // toolTipFilterError
            // 
            toolTipFilterError.AutomaticDelay = 0;
            toolTipFilterError.ToolTipIcon = ToolTipIcon.Error;
            toolTipFilterError.ToolTipTitle = "Error";
            // 
            // menuStrip1
            // 
            menuStrip1.AllowMerge = false;
            menuStrip1.Items.AddRange(new ToolStripItem[] { shortcutsToolStripMenuItem });
            menuStrip1.Location = new Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new Size(992, 24);
            menuStrip1.TabIndex = 5;
            menuStrip1.Text = "menuStrip1";
            menuStrip1.Visible = false;
            // 
            // shortcutsToolStripMenuItem
            // 
            shortcutsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { refreshDataToolStripMenuItem, appendRecordToolStripMenuItem, deleteRecordToolStripMenuItem });
            shortcutsToolStripMenuItem.Name = "shortcutsToolStripMenuItem";
            shortcutsToolStripMenuItem.Size = new Size(69, 20);
            shortcutsToolStripMenuItem.Text = "Shortcuts";
            // 
            // refreshDataToolStripMenuItem
            // 
            refreshDataToolStripMenuItem.Name = "refreshDataToolStripMenuItem";
            refreshDataToolStripMenuItem.ShortcutKeys = Keys.F5;
            refreshDataToolStripMenuItem.Size = new Size(195, 22);
            refreshDataToolStripMenuItem.Text = "Refresh data";
            refreshDataToolStripMenuItem.Click += btnRefresh_Click;
            // 
            // appendRecordToolStripMenuItem
            // 
            appendRecordToolStripMenuItem.Name = "appendRecordToolStripMenuItem";
            appendRecordToolStripMenuItem.ShortcutKeys = Keys.Insert;
            appendRecordToolStripMenuItem.Size = new Size(195, 22);
            appendRecordToolStripMenuItem.Text = "Append record";
            appendRecordToolStripMenuItem.Click += btnAddRecord_Click;
            // 
            // deleteRecordToolStripMenuItem
            // 
            deleteRecordToolStripMenuItem.Name = "deleteRecordToolStripMenuItem";
            deleteRecordToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.Delete;
            deleteRecordToolStripMenuItem.Size = new Size(195, 22);
            deleteRecordToolStripMenuItem.Text = "Delete record";
            deleteRecordToolStripMenuItem.Click += deleteRecordToolStripMenuItem_Click;
            // 
            // toolTip
            // 
            toolTip.AutomaticDelay = 0;
            toolTip.ToolTipIcon = ToolTipIcon.Info;
            toolTip.UseAnimation = false;
            toolTip.UseFading = false;
            // 
            // tableViewBindingSource
            // 
            tableViewBindingSource.DataMember = "Indexes";
            tableViewBindingSource.DataSource = typeof(TableView);
            // 
            // TableDataForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(992, 562);
            Controls.Add(grid);
            Controls.Add(panelTableMenu);
            Controls.Add(menuStrip1);
            KeyPreview = true;
            MainMenuStrip = menuStrip1;
            Name = "TableDataForm";
            Text = "Data";
            panelTableMenu.ResumeLayout(false);
            panelTableMenu.PerformLayout();
            toolStrip.ResumeLayout(false);
            toolStrip.PerformLayout();
            ((ISupportInitialize)grid).EndInit();
            contextMenuStripGrid.ResumeLayout(false);
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            ((ISupportInitialize)tableViewBindingSource).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
