/*
 * Builds and shows the grid's right-click menu, applies text filters, keeps the multi-column sort
 * state, and maps displayed row indexes to underlying record ids and back. ShowContextMenu appends
 * one block of items, records them in AddedContextMenuItems so RemoveAddedContextMenuItems can
 * take them out again, and rewrites the block's last top-level item on every show with row and
 * selection counts. Filter text typed into the menu reaches FilterOnText. FilterOnText either
 * extends the model's current filter or resets the column filters, then refreshes the rows. The
 * Sort overloads reduce their arguments to column indexes plus an ArrayList of
 * HeaderState.SortOrders, and SortColumn updates the shared sortedColumnsIndices and
 * sortedColumnOrder pair. The row mapping methods read model.SortInfo, where position N-1 belongs
 * to displayed row N.
 */
using Pelvirel.Application;
using Pelvirel.Application.ViewModels.Abstractions;
using Pelvirel.Application.ViewModels.Models;
using Pelvirel.GridControl;
using Pelvirel.GridControl.Class;
using Pelvirel.GridControl.Gfx;
using ValraTro.Algemeen;
using ValraTro.Applicatie;
using ValraTro.Globalisation;
using ValraTro.MessageString;
using ValraTro.RegularExpression;
using ValraTro.String;
using Pelvirel.Windows.Forms.INI;
using Pelvirel.Windows.Forms.Resources;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Diagnostics.CodeAnalysis;

namespace Pelvirel.Windows.Forms.Grid
{
    public partial class SeltaTroControl : GridControl, IHelp, IIniFunctions
    {
        /// <summary>
        /// Row 0 is the header row, the one whose cells the sort icon methods repaint, so a point
        /// on any data row takes the first branch. A point on the header or outside the rows falls
        /// to the column menu, or to the plain strip when it is allowed.
        /// </summary>
        protected override void ShowContextMenu(Point pos)
        {
            if (model.ViewPointToCell(pos).RowIndex > 0)
            {
                if (showContextMenu)
                {
                    // A strip is only created here when the row count is to be shown, because the
                    // count needs a strip to be written into.
                    if (ContextMenuStrip == null && ContextMenuShowRowCount)
                    {
                        ContextMenuStrip = new ContextMenuStrip();
                    }
                    // The block is built once, then reused on later shows until
                    // RemoveAddedContextMenuItems clears rowCountBarItemAdded.
                    if (!rowCountBarItemAdded && ContextMenuStrip != null && ContextMenuShowRowCount)
                    {
                        rowCountBarItemAdded = true;
                        // Removing earlier added items first keeps a rebuild from leaving two
                        // copies of the block on the strip.
                        this.RemoveAddedContextMenuItems();
                        this.AddedContextMenuItems = new List<ToolStripItem>();
                        // Items below this position were already on the strip before the block was
                        // added. The loop after the try records everything from this position on
                        // as added.
                        int addedContextMenuItemSepStartIndex = ContextMenuStrip.Items.Count;
                        try
                        {
                            // A separator is only needed when there are items above to separate
                            // the block from.
                            if (addedContextMenuItemSepStartIndex > 0)
                            {
                                this.ContextMenuStrip.Items.Add(new ToolStripSeparator()); 
                            }
                            // The "-" text is a placeholder. This submenu is the last top-level
                            // item, so the row count step further down replaces its text on every
                            // show.
                            ToolStripMenuItem gridOperations = new ToolStripMenuItem("-");
                            ContextMenuStrip.Items.Add(gridOperations);
                            
                            ToolStripMenuItem resetColumns = new ToolStripMenuItem(Pelvirel.Resources.Kolombreedtes_herstellen);
                            resetColumns.Click += new EventHandler(reset_Click);
                            gridOperations.DropDownItems.Add(resetColumns);

                            // The filter box starts with TekstFilter, and FilterOnText ignores
                            // that exact text, so pressing Enter without editing the box does
                            // nothing.
                            if (this.IsSortable())
                            {
                                toolStripTextBoxFilter = new ToolStripTextBox();
                                toolStripTextBoxFilter.Text = TekstFilter;
                                toolStripTextBoxFilter.Width = 150;
                                toolStripTextBoxFilter.Click += new EventHandler(toolStripTextBoxFilter_Click);
                                toolStripTextBoxFilter.KeyPress += new KeyPressEventHandler(toolStripTextBoxFilter_KeyPress);
                                gridOperations.DropDownItems.Add(toolStripTextBoxFilter);
                            }

                            gridOperations.DropDownItems.Add(new ToolStripSeparator());
                            ToolStripMenuItem selectInverse = new ToolStripMenuItem(Pelvirel.Resources.Selectie_omkeren);
                            selectInverse.Click += new EventHandler(selectInverse_Click);
                            gridOperations.DropDownItems.Add(selectInverse);

                            ToolStripMenuItem selectClear = new ToolStripMenuItem(Pelvirel.Resources.Selectie_opheffen);
                            // Selections are cleared first, then the rows are refreshed in sorted
                            // order so the cleared marks are redrawn.
                            selectClear.Click += (_, __) => {ClearSelecties(); this.SortedRefreshRows();};
                            gridOperations.DropDownItems.Add(selectClear);

                            ToolStripMenuItem selectRowsFromClipboard = new ToolStripMenuItem(Pelvirel.Resources.Regels_selecteren_via_klembord__CTRL_R_);
                            selectRowsFromClipboard.Click += (object s, EventArgs e) => SelectRowsFromClipboard();
                            // Visibility is set here for the first show and set again in
                            // DropDownOpening, because SelectRows and the global value can change
                            // after the block is built.
                            selectRowsFromClipboard.Visible = this.SelectRows;
                            gridOperations.DropDownItems.Add(selectRowsFromClipboard);

                            ToolStripMenuItem selectRowsByValues = new ToolStripMenuItem(Pelvirel.Resources.Regels_selecteren_via_invoer___);
                            selectRowsByValues.Click += (object s, EventArgs e) => SelectRowsByValuesInput();
                            selectRowsByValues.Visible = this.SelectRows && Pelvirel.UILibrary.Global.VraagLangeText != null; //contains a value
                            gridOperations.DropDownItems.Add(selectRowsByValues);

                            gridOperations.DropDownItems.Add(new ToolStripSeparator());
                            ToolStripMenuItem gridSearch = new ToolStripMenuItem(Pelvirel.Resources.Zoeken__CTRL_F_);
                            gridSearch.Click += (object s, EventArgs e) => Win_GridSearcher.Start(this);
                            gridOperations.DropDownItems.Add(gridSearch);

                            ToolStripMenuItem gridZoek = new ToolStripMenuItem(Pelvirel.Resources.Uitgebreid_zoeken__CTRL_SHIFT_F_);
                            gridZoek.Click += (object s, EventArgs e) => this.OpenZoek();
                            gridOperations.DropDownItems.Add(gridZoek);
                            ToolStripMenuItem gotoRow = new ToolStripMenuItem(Pelvirel.Resources.Ga_naar_regel__CTRL_G_);
                            gotoRow.Click += (object s, EventArgs e) => this.GoToLineNr();
                            gridOperations.DropDownItems.Add(gotoRow);
                            gridOperations.DropDownItems.Add(new ToolStripSeparator());
                            quickHide = new ToolStripMenuItem(Pelvirel.Resources.Kolommen_snel_verbergen__Pause_Break_);
                            quickHide.Click += (s, e) => this.QuickHideColumns();
                            // Checked is copied from model.ColumnHideMode when the block is built.
                            quickHide.Checked = model.ColumnHideMode;
                            gridOperations.DropDownItems.Add(quickHide);
                            if (Pelvirel.UILibrary.Global.GridZoom)
                            {
                                // The text is first formatted with 100. The restoreZoom step
                                // further down rewrites it on every show with the current zoom
                                // factor.
                                restoreZoom = new ToolStripMenuItem(string.Format(Pelvirel.Resources.Zoom_herstellen___0__, 100d));
                                restoreZoom.Click += (s, e) => this.RestoreZoom(setZoomTo: 1, triggerRefresh: true);
                                gridOperations.DropDownItems.Add(restoreZoom);
                            }
                            ToolStripMenuItem fpsCounter = new ToolStripMenuItem(Pelvirel.Resources.FPS_teller_aan_uit);
                            fpsCounter.Click += FpsCounter_Click;
                            gridOperations.DropDownItems.Add(fpsCounter);
                            // Runs each time the submenu opens, so these three items follow the
                            // current state instead of the state when the block was built.
                            gridOperations.DropDownOpening += (o, e) =>
                            {
                                gridZoek.Visible = zi != null || Pelvirel.UILibrary.Global.zoekGridInterface != null;
                                selectRowsFromClipboard.Visible = this.SelectRows;
                                selectRowsByValues.Visible = this.SelectRows && Pelvirel.UILibrary.Global.VraagLangeText != null;
                            };

                        }
                        catch
                        {
                        }

                        // Every item from the start position on is recorded, including the leading
                        // separator and the submenu, even if building the block stopped part way.
                        // RemoveAddedContextMenuItems then removes exactly these items.
                        for (int i = addedContextMenuItemSepStartIndex; (i < this.ContextMenuStrip.Items.Count); i++)
                        {
                            this.AddedContextMenuItems.Add(this.ContextMenuStrip.Items[i]);
                        }
                    }

                    // restoreZoom is a field, so this runs on every show once the zoom item
                    // exists. A ZoomFactor of 1.5 shows 150.
                    if (restoreZoom != null)
                        restoreZoom.Text = string.Format(Pelvirel.Resources.Zoom_herstellen___0__, model.ZoomFactor * 100d);

                    if (ContextMenuShowRowCount && ContextMenuStrip != null)
                    {
                        string rowsInfo;
                        if (!IsGridEmpty)
                        {
                            // With the current cell on row 7 of 120 rows this gives "7 / 120".
                            // Three selected rows add a formatted selection count after three
                            // spaces.
                            rowsInfo = model.CurrentCell.RowIndex.ToString() + " / " + model.RowCount;
                        }
                        else
                        {
                            rowsInfo = "- / " + 0;
                        }

                        int selectedRows = SelectedRows.Count;
                        if(selectedRows > 0)
                        {
                            rowsInfo += "   " + string.Format(Pelvirel.Resources.__0__geselecteerd_, selectedRows);
                        }

                        // The last top-level item is the submenu created with "-", because all
                        // later items went into its drop-down. Its text becomes the row
                        // information.
                        ContextMenuStrip.Items[ContextMenuStrip.Items.Count - 1].Text = rowsInfo;
                    }

                    // When the grid is empty, the data-row menu is prepared but not shown.
                    if (!IsGridEmpty  && this.ContextMenuStrip != null)
                    {
                        this.ContextMenuStrip.Show(this, pos);
                    }
                }
            }
            else
            {
                // With lFlexibeleKolommen set, the column menu is shown, except in the case
                // returned on below, where no menu appears.
                if (lFlexibeleKolommen)
                {
                    if (Pelvirel.UILibrary.Global.OngeautoriseerdGridGedrag == 0 && usingTemplateColumns)
                    {
                        return;
                    }
                    ShowColumnsContextMenu(pos);
                }
                else
                {
                    // Here the strip is shown as it is, without the row count update done for data
                    // rows.
                    if (this.ShowContextMenuOpLeegGrid)
                    {
                        ContextMenuStrip?.Show(this, pos);
                    }
                }
            }
        }

        /// <summary>
        /// Removes the recorded items from the strip and clears rowCountBarItemAdded, so the next
        /// ShowContextMenu on a data row builds the block again. The list itself is left as is, and
        /// ShowContextMenu replaces it with a new one.
        /// </summary>
        public void RemoveAddedContextMenuItems()
        {
            if(AddedContextMenuItems is not null)
            {
                foreach (var item in AddedContextMenuItems)
                {
                    this.ContextMenuStrip.Items.Remove(item);
                }
            }				

            rowCountBarItemAdded = false;
        }


        /// <summary>
        /// Holds the items ShowContextMenu appended to the strip. It stays null until the block is
        /// first built.
        /// </summary>
        [System.ComponentModel.Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(false)]
        [DefaultValue(null)]
        public List<ToolStripItem> AddedContextMenuItems { get; set; }

        /// <summary>
        /// zoomFactor is the ratio from the current zoom to the target, so it must be computed
        /// before model.ZoomFactor is overwritten. From 1.5 to 1 the control is scaled by 1/1.5,
        /// about 0.667. Invalidate and Update repaint the control at once when triggerRefresh is
        /// set.
        /// </summary>
        private void RestoreZoom(float setZoomTo = 1f, bool triggerRefresh = true)
        {
            zoomFactor = setZoomTo / model.ZoomFactor;
            model.ZoomFactor = setZoomTo;
            ScaleControlByMouseWheel(new SizeF(zoomFactor, zoomFactor), BoundsSpecified.None);
            if (triggerRefresh)
            {
                Invalidate();
                Update();
            }
        }

        /// <summary>
        /// Selecting all of the text on click lets typed text replace the previous filter.
        /// </summary>
        private void toolStripTextBoxFilter_Click(object? sender, EventArgs e)
        {
            toolStripTextBoxFilter.SelectAll();
        }

        /// <summary>
        /// Only Enter, char 13, applies the filter. It targets the current cell's column, with
        /// inLineMultiFilter false and addToExistingFilter false.
        /// </summary>
        private void toolStripTextBoxFilter_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                string value = toolStripTextBoxFilter.TextBox.Text;
                FilterOnText(value, ColIndexToColID(model.CurrentCell.ColIndex), false, false);
            }
        }

        /// <summary>
        /// Clears both the control's column filters and the model's filter info, so neither keeps
        /// stale conditions.
        /// </summary>
        public void HardResetFilter()
        {
            this.ColumnFilters.FullReset();
            this.model.ResetFilterInfo();
        }
        /// <summary>
        /// A header id that doesn't resolve gives a negative column id and is ignored.
        /// addToExistingFilter keeps its default of true.
        /// </summary>
        public void FilterOnTextByHeaderID(string filterText, string headerID, bool inLineMultiFilter = false)
        {
            int colID = HeaderIDToColID(headerID);
            if (colID >= 0)
            {
                FilterOnText(filterText, colID, inLineMultiFilter);
            }
        }
        /// <summary>
        /// Text equal to TekstFilter counts as no input and is skipped. If the model says the new
        /// text can't continue the current filter, the column filters are reset first.
        /// wasCleanFilter is read before that reset.
        /// </summary>
        public void FilterOnText(string filterText, int colID, bool inLineMultiFilter = false, bool addToExistingFilter = true)
        {
            if (IsSortable() && filterText != TekstFilter)
            {
                bool wasCleanFilter = this.ColumnFilters.IsEmpty();
                if (!model.CanContinueCurrentFilter(colID, filterText, inLineMultiFilter, addToExistingFilter))
                {
                    this.ColumnFilters.ResetBasedOnUnContinuableFilter(colID, filterText, model, inLineMultiFilter);
                }

                // An empty grid with no filter before has nothing to refresh. An empty grid that
                // was filtered must still refresh, because clearing the filter can bring rows
                // back.
                if (RowCount != 0 || !wasCleanFilter)
                {
                    Cursor = Cursors.WaitCursor;
                    try
                    {
                        // If filters remain or the text is not blank, a filter is built and all
                        // rows are redrawn. Otherwise no filter is left, and SortedRefreshRows
                        // restores the full sorted view.
                        if (!this.ColumnFilters.IsEmpty() || filterText.TrimIsSet())
                        {
                            model.CreateFilterInfo(filterText, colID, inLineMultiFilter, addToExistingFilter);
                            this.RefreshRows(index: 0, rows: model.RowCount, withRangeCheck: false);
                        }
                        else
                        {
                            this.SortedRefreshRows();
                        }
                    }
                    finally
                    {
                        // The finally block restores the cursor even if filtering throws.
                        Cursor = Cursors.Default;
                    }
                }
            }
        }

        /// <summary>
        /// Handles a single sorted column. The previous icon is cleared, the direction is stored at
        /// position 0 of sortedColumnOrder, and only this header cell, row 0, is repainted.
        /// </summary>
        public void SetColumnSortingIcon(int colIndex, ListSortDirection direction)
        {
            if (sortedColumnIndex != -1)
            {
                ResetColumnSortingIcon();
            }
            HeaderState.SortOrders sortOrder = (direction == ListSortDirection.Ascending) ? HeaderState.SortOrders.Ascending : HeaderState.SortOrders.Descending;
            sortedColumnIndex = colIndex;
            if (sortedColumnOrder.Count == 0)
            {
                sortedColumnOrder = new ArrayList() { sortOrder };
            }
            else
            {
                this.sortedColumnOrder[0] = sortOrder;
            }
            RefreshRange(GridCellRange.Cell(0, colIndex));
        }

        /// <summary>
        /// Only position 0 of sortedColumnOrder is set, so any later entries keep their earlier
        /// values. Each given header cell is repainted.
        /// </summary>
        public void SetColumnSortingIcons(IntCollection colIndices, ListSortDirection direction)
        {
            if (sortedColumnsIndices?.Count > 0)
            {
                ResetColumnSortingIcons();
            }
            HeaderState.SortOrders sortOrder = (direction == ListSortDirection.Ascending) ? HeaderState.SortOrders.Ascending : HeaderState.SortOrders.Descending;
            sortedColumnsIndices = colIndices;
            if (sortedColumnOrder.Count == 0)
            {
                sortedColumnOrder = new ArrayList() { sortOrder };
            }
            else
            {
                sortedColumnOrder[0] = sortOrder;
            }

            int colICount = sortedColumnsIndices?.Count ?? 0;
            for (int i = 0; i < colICount; i++)
            {
                int colIndex = sortedColumnsIndices[i];
                RefreshRange(GridCellRange.Cell(0, colIndex));
            }
        }

        public void ResetColumnSortingIcon()
        {
            ResetColumnSortingIcon(true);
        }

        /// <summary>
        /// sortedColumnIndex becomes -1, meaning no column, and the old header cell is repainted
        /// when refresh is set. A call while it is already -1 asks for a repaint of column -1.
        /// </summary>
        public void ResetColumnSortingIcon(bool refresh)
        {
            int lastIndex = sortedColumnIndex;
            sortedColumnIndex = -1;
            if (refresh)
            {
                RefreshRange(GridCellRange.Cell(0, lastIndex));
            }
        }

        public void ResetColumnSortingIcons()
        {
            ResetColumnSortingIcons(true);
        }

        /// <summary>
        /// Each recorded header cell is repainted if asked, then the list is dropped. A null list
        /// makes the loop run zero times.
        /// </summary>
        public void ResetColumnSortingIcons(bool refresh)
        {
            int colICount = sortedColumnsIndices?.Count ?? 0;
            for (int i = 0; i < colICount; i++)
            {
                int colIndex = sortedColumnsIndices[i];
                if (refresh)
                {
                    RefreshRange(GridCellRange.Cell(0, colIndex));
                }
            }
            sortedColumnsIndices = null;
        }

        /// <summary>
        /// Design-time switch. IsSortable ORs it with the data source check.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Localizable(false)]
        [Browsable(true)]
        [DefaultValue(false)]
        public bool Issortable { get; set; } = false;

        /// <summary>
        /// Set RetainRowValue to true to retain the current row value of the edited grid row after a sort operation has tool place.
        /// Note: when sorting on number of records which will make the last row disappear RetainRowValue doesn't work.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Localizable(false)]
        [Browsable(true)]
        [DefaultValue(false)]
        public bool RetainRowValueAfterSort { get; set; } = false;
        
        /// <summary>
        /// A data source implementing ISortableDataSource makes the grid sortable whatever
        /// Issortable says.
        /// </summary>
        internal override bool IsSortable()
        {
            return (m_VirtualDataSource is ISortableDataSource) || (Issortable);
        }

        [Browsable(true)]
        [DefaultValue(false)]
        public bool IsSortableUnfrozenColumn { get; set; } = false;
        
        [Browsable(true)]
        [DefaultValue(false)]
        public bool SortedRefreshing { get; set; } = false;

        [Browsable(true)]
        [DefaultValue(false)]
        public bool RespectFilterOnRefresh { get; set; } = false;

        /// <summary>
        /// Not read by the model directly. RowIsSortable and RowIDIsSortable copy it to the model
        /// before each check.
        /// </summary>
        [DefaultValue(false)]
        public bool LastRowDoesNotSort
        {
            get => m_LastRowDoesNotSort;
            set => m_LastRowDoesNotSort = value;
        }

        [DefaultValue(0)]
        public int LastRowCountWhichDontSort
        {
            get => lastRowCountWhichDontSort;
            set => lastRowCountWhichDontSort = value;
        }

        /// <summary>
        /// When a sort is active and the row is sortable, rowindex is replaced by the record stored
        /// at SortInfo[rowindex - 1]. True is returned only if the data source is also an
        /// ISortableDataSource2, so a false result can still come with a changed rowindex.
        /// </summary>
        public bool RowIndexToRowId(ref int rowindex)
        {
            if (model.SortInfo.Count > 0 && RowIsSortable(rowindex))
            {
                rowindex = model.SortInfo[rowindex - 1].Record;
                if(VirtualDataSource is ISortableDataSource2)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The two settings are pushed to the model first, so the model's answer reflects the
        /// current property values.
        /// </summary>
        protected bool RowIsSortable(int rowindex)
        {
            model.LastRowDoesNotSort = LastRowDoesNotSort;
            model.LastRowCountWhichDontSort = LastRowCountWhichDontSort;
            return model.RowIsSortable(rowindex);
        }

        protected bool RowIDIsSortable(int rowID)
        {
            model.LastRowDoesNotSort = LastRowDoesNotSort;
            model.LastRowCountWhichDontSort = LastRowCountWhichDontSort;
            return model.RowIDIsSortable(rowID);
        }
        
        /// <summary>
        /// Without an active sort, the result is simply rowindex - 1, so row 5 gives 4. With a
        /// sort, row 5 gives SortInfo[4].Record, lowered by one only when returnZeroBased is set.
        /// checkForIndexRange returns -1 for rows outside 1 to SortInfo.Count.
        /// </summary>
        public int RowIndexToRowId(int rowindex, bool returnZeroBased = false, bool checkForIndexRange = false)
        {
            int id = rowindex - 1;
            if (model.SortInfo.Count > 0 && RowIsSortable(rowindex))
            {
                if (checkForIndexRange)
                {
                    if (rowindex <= 0 || rowindex > model.SortInfo.Count)
                    {
                        return -1;
                    }
                }
                id = model.SortInfo[rowindex - 1].Record;
                if (returnZeroBased)
                {
                    id--;
                }
            }
            return id;
        }
        //zowel rowindex als rowvalue is 1-based, het kan dus ook voorkomen dat er een rowIndex zoals 10 komt terwijl die omgezet wordt naar value 8 en een andere value 10 terugkrijgt.
        public int RowValueToRowIndex(int rowValue)
        {
            // Linear scan from row 1. The first row whose value matches wins, and -1 means no row
            // has that value.
            for (int i = 1; i <= this.RowCount; i++)
            {
                if (model.GetRowValue(i) == rowValue) 
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Gets the currentRowValue from the edited grid row, only works in SeltaTroControl and/or after the edited row has lost focus
        /// </summary>
        public int GetRowValueFromRowIndex(int rowIndex)
        {
            return model.GetRowValue(rowIndex);
        }

        /// <summary>
        /// Maps each row value to its 1-based row index. Dictionary.Add throws if two rows share a
        /// value.
        /// </summary>
        public RowValueCache CacheRowValues()
        {
            var rowValueCache = new Dictionary<int, int>();
            for (int i = 1; i <= this.RowCount; i++)
            {
                rowValueCache.Add(model.GetRowValue(i), i);
            }
            return new RowValueCache() { RowValuesAndIndex = rowValueCache };
        }

        /// <summary>
        /// Without a sort, the result is rowID + 1. With a sort, positions 0 to RowCount - 1 are
        /// searched for the record, and position p gives row p + 1. A record that isn't found also
        /// falls back to rowID + 1. This undoes RowIndexToRowId: if SortInfo[4].Record is 9, 9 maps
        /// back to row 5.
        /// </summary>
        public int RowIDToRowIndex(int rowID)
        {
            int indexCalced = rowID + 1;
            if (model.SortInfo.Count > 0 && RowIDIsSortable(rowID))
            {
                for (int i = 0; i < this.RowCount; i++)
                {
                    if (model.SortInfo[i].Record == rowID)
                    {
                        return i + 1;
                    }
                }
            }
            return indexCalced;
        }

        /// <summary>
        /// Each stored index is passed to ColIndexToHeaderID plus one. With no sort the result is a
        /// one-element array holding an empty string, not an empty array.
        /// </summary>
        public string[] SortedColumnHeaders
        {
            get
            {
                if (SortedColumnsIndices != null)
                {
                    string[] result = new string[sortedColumnsIndices.Count];
                    for (int i = 0; i < sortedColumnsIndices.Count; i++)
                    {
                        int index = sortedColumnsIndices[i];
                        string id = ColIndexToHeaderID(index + 1);
                        result[i] = id;
                    }
                    return result;
                }
                return new string[] { "" };
            }
        }

        /// <summary>
        /// Keeps the order of the headers, so the result lines up position by position with a
        /// matching sort order list.
        /// </summary>
        public IntCollection GetColIndicesFromHeaders(string[] headers)
        {
            IntCollection colIndices = new();
            for (int i = 0; i < headers.Length; i++)
            {
                string header = headers[i];
                var colIndex = this.HeaderIDToColIndex(header);
                colIndices.Add(colIndex);
            }
            return colIndices;
        }

        /// <summary>
        /// -1 means no column and is ignored. Any other column is sorted ascending.
        /// </summary>
        public void Sort(int colindex)
        {
            if (colindex == -1)
            {
                return;
            }
            SortColumn(colindex, SortOrder.Ascending);
        }

        public void Sort(int colindex, SortOrder sortorder)
        {
            SortColumn(colindex, sortorder);
        }

        /// <summary>
        /// An empty order list sends the request down the toggling path of the main Sort.
        /// </summary>
        public void Sort(IntCollection colindices)
        {
            Sort(colindices, new ArrayList());
        }

        public void Sort(string[] colHeaders, ArrayList sortOrders)
        {
            Sort(GetColIndicesFromHeaders(colHeaders), sortOrders);
        }

        public void Sort(GridSortering gridSort)
        {
            Sort(gridSort.SortedIndices, gridSort.SortedOrders);
        }
        
        /// <summary>
        /// 	Sortering van de gridcolumns als de sortering in de ExecuteQuery niet instaat voor de sortering
        ///     Zorgt ook voor het kunnen verwijderen uit de sortering van een specifieke columnsindices wanneer de indices niet in sequentie staan 
        /// </summary>
        /// <param name="colindices">e.g. 17, 20, 13, 20</param>
        public void Sort(IntCollection colindices, ArrayList sortOrders, int? originalRowValue = null)
        {
            if (sortedColumnsIndices is not null && colindices.Count == sortedColumnsIndices.Count)
            {
                // This stays true only when every index equals the current sort, position by
                // position.
                bool sameIndices = true;
                for (int i = 0; i < colindices.Count; i++)
                {
                    if (colindices[i] != sortedColumnsIndices[i])
                    {
                        sameIndices = false;
                    }
                }
                 // When orders are given, the requested indices are sorted with them.
                 if (sortOrders.Count > 0)
                {
                    // The caller's ArrayList becomes the stored order list, so later cycling
                    // changes that same list.
                    sortedColumnOrder = sortOrders;
                    SortColumn(colindices, sortedColumnOrder, originalRowValue);
                }
                else if (sameIndices)
                {
                    for (int i = sortedColumnOrder.Count - 1; i >= 0; i--)
                    {
                        switch ((HeaderState.SortOrders)sortedColumnOrder[i])
                        {
                            case HeaderState.SortOrders.None:
                                sortedColumnOrder[i] = HeaderState.SortOrders.Ascending;
                                break;
                            case HeaderState.SortOrders.Ascending:
                                sortedColumnOrder[i] = HeaderState.SortOrders.Descending;
                                break;
                            case HeaderState.SortOrders.Descending:
                                sortedColumnOrder.RemoveAt(i);
                                sortedColumnsIndices.RemoveAt(i);
                                break;
                        }
                    }
                    SortColumn(sortedColumnsIndices, sortedColumnOrder);
                }
            }
            else
            {
                // A new set of columns takes the given orders, or defaults to ascending for every
                // column.
                if (sortOrders.Count > 0)
                {
                    sortedColumnOrder = sortOrders;
                }
                else
                {
                    this.sortedColumnOrder = new ArrayList();
                    for (int i = 0; i < colindices.Count; i++)
                    {
                        this.sortedColumnOrder.Add(HeaderState.SortOrders.Ascending);
                    }
                }
                SortColumn(colindices, sortedColumnOrder);
            }
        }

        /// <summary>
        /// Reapplies the stored sort, but only when both the indexes and the orders are non-empty.
        /// </summary>
        public void Sort()
        {
            if (sortedColumnsIndices != null && sortedColumnsIndices.Count > 0 && sortedColumnOrder != null && sortedColumnOrder.Count > 0)
            {
                SortColumn(sortedColumnsIndices, sortedColumnOrder);
            }
        }

        /// <summary>
        /// Clears the control's lists and the model's sort info, then raises SortChanged so
        /// listeners see the unsorted state.
        /// </summary>
        public void ResetSortColumns()
        {
            this.sortedColumnsIndices?.Clear();
            this.sortedColumnOrder?.Clear();
            model?.ResetSortInfo();
            OnSortChanged(new EventArgs());
        }

        /// <summary>
        /// Columns marked not sortable are ignored. When frozen columns exist, unfrozen ones are
        /// ignored unless IsSortableUnfrozenColumn is set.
        /// </summary>
        internal override void SortColumn(int colindex, System.Windows.Forms.SortOrder sortorder)
        {
            if (!m_Columns[colindex].Sortable)
            {
                return;
            }
            if (!IsSortableUnfrozenColumn && m_Columns.FrozenCount > 0 && !m_Columns[colindex].Frozen)
            {
                return;
            }
            // With Ctrl held, a column already in the sort cycles its own direction, and a new
            // column is appended ascending, ignoring sortorder.
            if (CtrlKeyDown && sortedColumnsIndices != null)
            {
                int index;
                if ((index = sortedColumnsIndices.IndexOf(colindex)) > -1)
                {
                    switch ((HeaderState.SortOrders)sortedColumnOrder[index])
                    {
                        case HeaderState.SortOrders.None:
                            sortedColumnOrder[index] = HeaderState.SortOrders.Ascending;
                            break;
                        case HeaderState.SortOrders.Ascending:
                            sortedColumnOrder[index] = HeaderState.SortOrders.Descending;
                            break;
                        case HeaderState.SortOrders.Descending:
                            sortedColumnOrder.RemoveAt(index);
                            sortedColumnsIndices.RemoveAt(index);
                            break;
                    }
                }
                else
                {
                    sortedColumnsIndices.Add(colindex);
                    sortedColumnOrder.Add(HeaderState.SortOrders.Ascending);
                }
            }
            else
            {
                // The test only checks that there is one column beyond the defaults and that it is
                // this one. With defaults [3], a first click on column 5 gives [3, 5]. Clicking 5
                // again cycles its order, and Descending removes it, leaving [3].
                if (sortedColumnsIndices != null 
                    && sortedColumnsIndices.Count == DefaultSortedColumnIndices.Count + 1 
                    && sortedColumnsIndices[sortedColumnsIndices.Count - 1] == colindex)
                {
                    switch ((HeaderState.SortOrders)sortedColumnOrder[sortedColumnsIndices.Count - 1])
                    {
                        case HeaderState.SortOrders.None:
                            sortedColumnOrder[SortedColumnOrder.Count - 1] = HeaderState.SortOrders.Ascending;
                            break;
                        case HeaderState.SortOrders.Ascending:
                            sortedColumnOrder[SortedColumnOrder.Count - 1] = HeaderState.SortOrders.Descending;
                            break;
                        case HeaderState.SortOrders.Descending:
                            sortedColumnOrder.RemoveAt(SortedColumnOrder.Count - 1);
                            sortedColumnsIndices.RemoveAt(sortedColumnsIndices.Count - 1);
                            break;
                    }
                }
                else
                {
                    // Any other click rebuilds the sort as the default columns and orders,
                    // followed by this column with the requested sortorder.
                    sortedColumnsIndices = new IntCollection();
                    sortedColumnsIndices.AddRange(DefaultSortedColumnIndices.ToArray());
                    sortedColumnsIndices.Add(colindex);

                    sortedColumnOrder = new ArrayList();
                    sortedColumnOrder.AddRange(DefaultSortedColumnOrders.ToArray());
                    sortedColumnOrder.Add(sortorder);
                    
                }
            }
            // Every path that gets here applies the updated shared lists. The two guard returns
            // above skip this step.
            SortColumn(sortedColumnsIndices, sortedColumnOrder);    
        }

        /// <summary>
        /// Passes null as the row value to keep, so no particular row is restored after this sort.
        /// </summary>
        internal override void SortColumn(IntCollection colindices, ArrayList sortedColumnOrder)
        {
            SortColumn(colindices, sortedColumnOrder, null);
        }
    }
}
