using Pelvirel.Windows.Forms.Grid;
using System.Data;

namespace Pelvirel.Data.Architect.Model
{
    /// <summary>
    /// Base class for handling an editable grid
    /// </summary>
    /// <typeparam name="T"></typeparam>
    internal abstract class EditableGrid<T> : IVirtualDataSource where T : EditableItem, new()
    {
        /// <summary>
        /// Indexed by grid row minus one. The appending item is held apart and is only inserted on
        /// commit.
        /// </summary>
        protected List<T>? items;
        protected AppendingRowItem<T>? appendingItem;
        protected Pelvirel.Windows.Forms.Grid.SeltaTroControl grid;

        /// <summary>
        /// Cached by GetRowCount. The Down-key handler compares the current row with this to detect
        /// the last row, so it is only current after the grid has asked for the count.
        /// </summary>
        private int RowCount;


        /// <summary>
        /// Called to define the columns in the grid
        /// </summary>
        public abstract void DefineColumns(ColumnStyleInfoCollection columns);

        /// <summary>
        /// Called when changes were made to the items
        /// </summary>
        public event EventHandler? Modified;

        /// <summary>
        /// True to set Deleted state on delete, false to actually delete
        /// </summary>
        public bool DeleteRemovesRow { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="EditableGrid{T}"/> class.
        /// </summary>
        /// <param name="grid">The grid.</param>
        internal EditableGrid(SeltaTroControl grid)
        {
            this.grid = grid;
        }


        /// <summary>
        /// Gets the items, with deleted and appended items marked, but not physically removed or placed.
        /// </summary>
        internal IList<T>? Items => items;


        /// <summary>
        /// Gets a value indicating whether a new columns is currently being added.
        /// </summary>
        /// <returns></returns>
        internal bool IsAppending()
        {
            return appendingItem != null;
        }

        /// <summary>
        /// Called when changes have been made to one or more items
        /// </summary>
        protected void OnModified()
        {
            Modified?.Invoke(this, EventArgs.Empty);
        }


        /// <summary>
        /// Initializes this grid model
        /// </summary>
        public virtual void Initialize()
        {
            grid.CurrentCellKeyDown += grid_CurrentCellKeyDown;
            grid.CurrentCellMoving += grid_CurrentCellMoving;
        }


        /// <summary>
        /// Appends a new item to the collection to be committed to table on the next Refresh.
        /// </summary>
        /// <returns>False when an item is already being appended and has not been committed/dismissed</returns>
        internal bool AppendItem(int rowIndexOffset = 0)
        {
            if (appendingItem == null)
            {
                // Only one pending row can exist at a time. A second call returns false until it
                // is committed or rolled back.
                appendingItem = new AppendingRowItem<T>
                {
                    Item = new T(),
                    GridRowIndex = Math.Max(1, grid.CurrentCell.RowIndex) + rowIndexOffset
                };
                appendingItem.Item.MarkAsAdded();

                // The row count now includes the pending row, so the grid has to re-query before
                // the cursor can move onto it.
                grid.RefreshRows();
                grid.MoveCurrentRowTo(appendingItem.GridRowIndex);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Deletes the items that are currently selected in the grid.
        /// </summary>
        internal void DeleteItems()
        {
            // Highest index first, so RemoveAt does not shift the rows still to be processed.
            foreach (int rowIndex in grid.SelectedRowsOrActiveRow.Cast<int>().OrderByDescending(a => a))
            {
                if (this.DeleteRemovesRow)
                {
                    items.RemoveAt(rowIndex);
                }
                else
                {
                    items[rowIndex].ToggleAsDeleted();
                }
            }
            grid.ClearSelecties();
            grid.RefreshRows();

            OnModified();
        }

        /// <summary>
        /// Commits the appending record to the collection.
        /// </summary>
        /// <param name="refreshGrid">True to refresh the grid</param>
        /// <returns>True when there was an added record, false otherwise.</returns>
        internal bool CommitAppendingRecord(bool refreshGrid)
        {
            if (appendingItem != null)
            {
                // Grid row N maps to list index N-1, so the item lands where it was displayed. For
                // example, grid row 3 becomes index 2.
                items.Insert(appendingItem.GridRowIndex - 1, appendingItem.Item);

                // Refresh from the row after the inserted item, because later rows have shifted by
                // one.
                int rowIndex = appendingItem.GridRowIndex + 1;
                appendingItem = null;

                if (refreshGrid)
                {
                    grid.RefreshRows(rowIndex);
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Roll back the appending record.
        /// </summary>
        /// <returns>True when there was an added record, false otherwise.</returns>
        internal bool RollbackAppendingRecord()
        {
            // The confirmation is only asked for once the user has typed into the pending row. An
            // untouched row is dropped silently.
            if (appendingItem != null &&
                (!appendingItem.HasValueSet ||
                MessageBox.Show("Discard changes to this item?", "Confirm",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes))
            {
                appendingItem = null;
                grid.RefreshRows();

                return true;
            }

            return false;
        }


        /// <summary>
        /// Resolves the item at the specified rowindex
        /// </summary>
        protected T? GetItem(int rowIndex)
        {
            // Check the pending row first. It is not in items, and rows after it are offset by
            // one.
            if (rowIndex == appendingItem?.GridRowIndex)
            {
                return appendingItem.Item;
            }

            return items[GetItemRowIndex(rowIndex)];
        }

        /// <summary>
        /// Resolves the item at the specified rowindex
        /// </summary>
        protected T? GetItemByRowId(int rowId)
        {
            // The row id is 0-based, the pending row's grid index 1-based.
            if (rowId + 1 == appendingItem?.GridRowIndex)
            {
                return appendingItem.Item;
            }

            int rowIndex = GetItemRowId(rowId);

            if (rowIndex < items.Count)
            {
                return items[rowIndex];
            }

            return default;
        }
        
        /// <summary>
        /// Resolves the cell value at the specified rowindex and column.
        /// </summary>
        public object GetCellValue(int rowIndex, int colIndex, StyleInfo style)
        {
            object? cellValue = null;

            if (rowIndex == appendingItem?.GridRowIndex)
            {
                // Indicate that the row is dirty
                if (colIndex == 1)
                {
                    style.Font.Bold = true;
                    return "*";
                }

                cellValue = GetCellValue(appendingItem.Item, colIndex, style);
            }
            else
            {
                T? item = items[GetItemRowIndex(rowIndex)];

                if (colIndex == 1)
                {
                    // The checks run in order, so the last matching flag wins the back colour.
                    // Deleted overrides Added, and Added overrides Modified.
                    if (item.State != DataRowState.Unchanged)
                    {
                        if (item.State.HasFlag(DataRowState.Modified))
                        {
                            style.BackColor = AppColors.Green;
                            style.ForeColor = Color.White;
                        }
                        if (item.State.HasFlag(DataRowState.Added))
                        {
                            style.BackColor = AppColors.Yellow;
                            // An empty value stops the ??= below from asking the subclass for this
                            // cell.
                            cellValue = "";
                        }
                        if (item.State.HasFlag(DataRowState.Deleted))
                        {
                            style.BackColor = AppColors.Red;
                            style.ForeColor = Color.White;
                        }
                    }
                }

                if (colIndex > 1)
                {
                    // Deleted rows are greyed in the data columns using the header colour.
                    if (item.State.HasFlag(DataRowState.Deleted))
                    {
                        style.BackColor = grid.HeaderStyle.BackColor;
                    }
                }
                
                cellValue ??= GetCellValue(item, colIndex, style);
            }

            return cellValue;
        }

        /// <summary>
        /// Maps a grid row to a list index. Rows below the pending row shift up one, then the
        /// 1-based row becomes 0-based. With the pending row at 3, grid row 5 gives 5-1-1 = 3 and
        /// grid row 2 gives 1. With no pending row the comparison with null is false, so the result
        /// is rowIndex-1.
        /// </summary>
        private int GetItemRowIndex(int rowIndex)
        {
            return (rowIndex > appendingItem?.GridRowIndex ? rowIndex - 1 : rowIndex) - 1;
        }

        private int GetItemRowId(int rowId)
        {
            if (rowId + 1 > appendingItem?.GridRowIndex)
            {
                return rowId - 1;
            }

            return rowId;
        }

        protected internal abstract object GetCellValue(T item, int colIndex, StyleInfo style);

        public int GetRowCount()
        {
            // The pending row counts as one extra row while it exists.
            return RowCount = items.Count + (appendingItem != null ? 1 : 0);
        }

        public void OnCellValueChanged(int rowIndex, int colIndex, object newValue, ref FSPoint activeCellPos)
        {
            T? item;
            if (appendingItem?.GridRowIndex == rowIndex)
            {
                item = appendingItem.Item;
                // Marks the pending row as edited. This drives the commit-or-discard choice on
                // leaving it and the rollback prompt.
                appendingItem.HasValueSet = true;
            }
            else
            {
                item = items[GetItemRowIndex(rowIndex)];
            }

            OnCellValueChanged(item!, colIndex, newValue, ref activeCellPos);
        }
        protected internal abstract void OnCellValueChanged(T item, int colIndex, object newValue, ref FSPoint activeCellPos);

        public virtual void OnValidateCellValue(int rowIndex, int colIndex, string validatingValue, ref object cellValue, ref bool valid)
        {
        }

        public int GetRowValue(int rowIndex)
        {
            if (rowIndex == appendingItem?.GridRowIndex)
            {
                // The pending row has no list index. It reports 0.
                return 0;
            }

            return GetItemRowIndex(rowIndex);
        }


        /// <summary>
        /// Handles adding a new row
        /// </summary>
        private void grid_CurrentCellKeyDown(object sender, KeyEventArgs e)
        {
            var grid = sender as Pelvirel.Windows.Forms.Grid.SeltaTroControl;

            if (e.KeyCode == Keys.Down)
            {
                // The row index is 1-based, so it equals the row count only on the last row.
                if (grid.CurrentCell.RowIndex == RowCount)
                {
                    if (appendingItem == null)
                    {
                        AppendItem(1);
                    }
                    else if (!grid.IsEditing || grid.AutoEndEditCell(throwException: false))
                    {
                        // An empty pending row is kept rather than chaining another blank row
                        // below it.
                        if (appendingItem.HasValueSet)
                        {
                            if (CommitAppendingRecord(false))
                            {
                                AppendItem(1);
                            }
                        }
                    }
                }
            }
            else if (e.KeyCode == Keys.Escape && !grid.IsEditing && appendingItem != null)
            {
                RollbackAppendingRecord();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Handles the CurrentCellMoving event of the grid control and adds a new item to the grid when appendingItem is selected.
        /// </summary>
        private void grid_CurrentCellMoving(object sender, GridCurrentCellMovingEventArgs e)
        {
            var grid = sender as Pelvirel.Windows.Forms.Grid.SeltaTroControl;

            // Leaving the pending row either commits it, when it has values, or discards it. If
            // the user declines the discard prompt, the move is cancelled.
            if (grid.CurrentCell.RowIndex == appendingItem?.GridRowIndex && e.RowIndex != grid.CurrentCell.RowIndex)
            {
                if (appendingItem.HasValueSet)
                {
                    if (!CommitAppendingRecord(true))
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                else
                {
                    e.Cancel = !RollbackAppendingRecord();
                }
            }
        }
    }
}
