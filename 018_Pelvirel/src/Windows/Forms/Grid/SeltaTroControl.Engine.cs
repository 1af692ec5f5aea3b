using System.Collections;
using System.Windows.Forms;

namespace Pelvirel.Windows.Forms.Grid
{
    /// <summary>The states the SeltaTro key handling compares the grid's state with.</summary>
    public enum GridGridState
    {
        None = GridState.Viewing,
        Editing = GridState.Editing,
        Selecting = GridState.Selecting
    }

    /// <summary>
    /// The members of the SeltaTro grid that its other parts use and none of them declares: the sort
    /// and selection state, the styles, the row refreshes, setting cell values and the key hooks.
    /// </summary>
    public partial class SeltaTroControl
    {
        private bool selectRowsEnabled;

        /// <summary>The SeltaTro grid keeps its columns in m_Columns.</summary>
        protected override ColumnStyleInfoCollection ColumnCollection => m_Columns;

        #region Sort state

        /// <summary>The columns sorted on (0-based model indices), first key first; null when not sorted.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public System.Collections.IntCollection SortedColumnsIndices => sortedColumnsIndices;

        /// <summary>The direction (HeaderState.SortOrders) of each sorted column.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ArrayList SortedColumnOrder => sortedColumnOrder ??= new ArrayList();

        /// <summary>True while Ctrl is held: a header click then adds its column to the sort.</summary>
        private bool CtrlKeyDown => IsControlKeyDown;

        #endregion

        #region Filter

        /// <summary>The filters on the columns, kept by the model.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ColumnFilters ColumnFilters => model?.GetColumnFilters(new ColumnFilters.GridFilterFuncs
        {
            GetColIndexByColID = ColIDToColIndex,
            GetRowIndexByRowValue = RowValueToRowIndex
        });

        /// <summary>The text the grid's filter box last filtered on.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string TekstFilter { get; set; }

        private void PreRefreshFilterReset() => SortedPreRefreshFilterReset();

        private void PostRefreshFilterReset() => SortedPostRefreshFilterReset();

        #endregion

        #region Styles

        /// <summary>The style of the header cells.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public StyleInfo HeaderStyle => model?.HeaderStyle ?? headerStyleBeforeModel;
        private readonly StyleInfo headerStyleBeforeModel = new StyleInfo();

        /// <summary>The style every cell starts from; setting it gives the grid that style.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public StyleInfo TableStyle
        {
            get => model?.GridStyle ?? gridStyle;
            set
            {
                gridStyle = value;
                if (model != null)
                    model.GridStyle = value;
                Invalidate();
            }
        }

        /// <summary>Grid lines are drawn when the table style has a default border of GridLineColor.</summary>
        [DefaultValue(true)]
        public bool HasGridLines
        {
            get => TableStyle.Borders.Default.IsValid;
            set
            {
                StyleInfo style = TableStyle;
                style.Borders.Default = value ? new LineStyle(1, GridLineColor) : LineStyle.Empty;
                Invalidate();
            }
        }


        /// <summary>Raised with the row added to or removed from the selection.</summary>
        public event EventHandler<RowEventArgs> SelectedRowsChanged2;

        /// <summary>Raised when the whole selection was cleared.</summary>
        public event Action SelectionCleared;

        protected override void OnSelectedRowsChanged(EventArgs e)
        {
            base.OnSelectedRowsChanged(e);
            if (e is RowEventArgs rowEvent)
            {
                SelectedRowsChanged2?.Invoke(this, rowEvent);
                if (rowEvent.Action == RowEventArgs.Actions.Clear)
                    SelectionCleared?.Invoke();
            }
        }

        /// <summary>Gives the header of the column with ID colId another text.</summary>
        public void SetHeaderText(int colId, string text)
        {
            ColumnStyleInfo column = GetColumnStyle(colId);
            if (column == null)
                return;
            column.HeaderText = text;
            int index = ColIDToColIndex(colId);
            if (index >= 0 && model?.ColumnStyles != null)
            {
                model.ColumnStyles[index].HeaderText = text;
                model.ResetCurrentCellValueCache();
                RefreshRange(GridCellRange.Cell(0, index));
            }
        }

        /// <summary>Reads the current row again and repaints it.</summary>
        public void RefreshActiveRow() => RefreshCurrentRow();

        #endregion

        #region Selection

        /// <summary>Rows can be selected (space, Ctrl/Shift click).</summary>
        [DefaultValue(false)]
        public bool SelectRows
        {
            get => selectRowsEnabled;
            set => selectRowsEnabled = value;
        }

        private bool lSelectRows => selectRowsEnabled;

        /// <summary>null until the selection manager was set; false keeps an existing selection from a modifier click.</summary>
        [Browsable(false)]
        public bool? RowSelectionUsesModifiers { get; set; }

        /// <summary>The row values of the selected rows.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ArrayList SelectedRows => model?.SelectieManager.GetSelectedRowValues() ?? new ArrayList();

        /// <summary>The row values of the selected rows, as a list of its own.</summary>
        public List<int> GetSelectedRowValues() => SelectedRows.Cast<int>().ToList();

        public void SelectRow(int rowValue)
        {
            if (model == null || model.SelectieManager.IsSelected(rowValue))
                return;
            model.SelectieManager.SelectRow(rowValue);
            OnSelectedRowsChanged(new RowEventArgs(rowValue, RowEventArgs.Actions.Add));
            Invalidate();
        }

        public void DeselectRow(int rowValue)
        {
            if (model == null || !model.SelectieManager.IsSelected(rowValue))
                return;
            model.SelectieManager.DeselectRow(rowValue);
            OnSelectedRowsChanged(new RowEventArgs(rowValue, RowEventArgs.Actions.Remove));
            Invalidate();
        }

        public void ClearSelecties()
        {
            if (model == null)
                return;
            bool had = model.SelectieManager.GetSelectedRowValues().Count > 0;
            model.SelectieManager.Clear();
            if (had)
                OnSelectedRowsChanged(new RowEventArgs(-1, RowEventArgs.Actions.Clear));
            Invalidate();
        }

        /// <summary>Selects the loaded rows that carry these row values; values no loaded row carries are skipped.</summary>
        public void SelectRowsByRowValues(System.Collections.IntCollection records)
        {
            bool changed = false;
            foreach (int rowValue in records)
            {
                int rowIndex = RowValueToRowIndex(rowValue);
                if (rowIndex >= 0)
                    changed |= SetRowSelected(rowIndex, rowValue, selected: true, raiseEvent: true);
            }
            if (changed)
                Invalidate();
        }

        /// <summary>Moves the keyboard focus to the grid.</summary>
        public void SetFocus() => Focus();

        /// <summary>Selects or deselects one row; true when that changed the selection.</summary>
        private bool SetRowSelected(int rowIndex, int rowValue, bool selected, bool raiseEvent)
        {
            if (model == null || model.SelectieManager.IsSelected(rowValue) == selected)
                return false;
            if (selected)
                model.SelectieManager.SelectRow(rowValue);
            else
                model.SelectieManager.DeselectRow(rowValue);
            InvalidateRow(rowIndex);
            if (raiseEvent)
                OnSelectedRowsChanged(new RowEventArgs(rowValue, selected ? RowEventArgs.Actions.Add : RowEventArgs.Actions.Remove));
            return true;
        }

        /// <summary>Keeps ActiveRowValue the row value of the current row whenever the current cell moves.</summary>
        protected override void OnCurrentCellMoved(GridCurrentCellMovedEventArgs e)
        {
            UpdateActiveRowValue();
            base.OnCurrentCellMoved(e);
        }

        protected override void OnActiveRowChanged(GridRowChangedEventArgs e)
        {
            UpdateActiveRowValue();
            base.OnActiveRowChanged(e);
        }

        private void UpdateActiveRowValue()
        {
            int row = model?.CurrentCell.RowIndex ?? -1;
            m_ActiveRowValue = model != null && row >= model.FixedRowCount && row <= model.MaxRowIndex && model.RowCount > 0
                ? model.GetRowValue(row)
                : -1;
        }

        /// <summary>The current data row.</summary>
        [Browsable(false)]
        public int SelectedRow => model?.CurrentCell.RowIndex ?? -1;

        public int GetCurrentRowIndex() => model?.CurrentCell.RowIndex ?? -1;

        #endregion

        #region Moving and refreshing

        /// <summary>While set, moving rows (touch scrolling) raises no row events.</summary>
        [Browsable(false)]
        public bool SuspendMoved { get; set; }

        /// <summary>Moves the current row by a number of rows, as a touch drag does.</summary>
        private void MoveCurrentRowStatic(int rows)
        {
            if (model == null || rows == 0)
                return;
            bool suspended = Suspend;
            Suspend = SuspendMoved || suspended;
            try
            {
                MoveCurrentCellTo(Math.Max(0, model.CurrentCell.ColIndex), model.CurrentCell.RowIndex + rows, true);
            }
            finally
            {
                Suspend = suspended;
            }
        }

        /// <summary>Repaints the current row.</summary>
        public void RefreshCurrentRow()
        {
            if (model != null)
            {
                model.ResetCurrentCellValueCache();
                InvalidateRow(model.CurrentCell.RowIndex);
            }
        }

        /// <summary>Reads the rows again and makes rowIndex current.</summary>
        public void RefreshRows(int rowIndex)
        {
            RefreshRows(rowIndex, model?.RowCount ?? 0, true);
        }

        /// <summary>Reads the rows again (rows of them), makes index current (kept in range when withRangeCheck) and repaints.</summary>
        public void RefreshRows(int index, int rows, bool withRangeCheck)
        {
            RefreshRows(index, rows, withRangeCheck, true);
        }

        public void RefreshRows(int index, int rows, bool withRangeCheck, bool raiseRowChanged)
        {
            if (model == null)
                return;
            model.RowCount = rows;
            model.ResetCurrentCellValueCache();
            if (rows > 0)
            {
                int row = withRangeCheck ? Math.Max(model.FixedRowCount, Math.Min(index, model.MaxRowIndex)) : Math.Max(model.FixedRowCount, index);
                row = Math.Min(row, model.MaxRowIndex);
                bool suspended = Suspend;
                Suspend = suspended || !raiseRowChanged;
                try
                {
                    model.MoveTo(Math.Max(0, model.CurrentCell.ColIndex), row);
                    ScrollCellInView(model.CurrentCell);
                    UpdateActiveRowValue();
                }
                finally
                {
                    Suspend = suspended;
                }
            }
            UpdateScrollBars();
            Invalidate();
            OnGridRowsRefreshed(EventArgs.Empty);
        }

        /// <summary>Reads the rows again, repainting when redraw is set.</summary>
        public void RefreshRows(bool redraw)
        {
            if (model == null)
                return;
            model.ResetCurrentCellValueCache();
            UpdateScrollBars();
            if (redraw)
                Invalidate();
            OnGridRowsRefreshed(EventArgs.Empty);
        }

        public void RefreshDataSource(int rowIndex) => RefreshDataSource(rowIndex, true);

        /// <summary>
        /// Reads the data source again: it defines the columns (the grid's own columns stay when it
        /// defines none), the saved column settings are laid over them, the model takes the columns and
        /// the row count, and rowIndex becomes the current row. Without redraw only the model is updated.
        /// </summary>
        public void RefreshDataSource(int rowIndex, bool redraw)
        {
            IVirtualDataSource source = m_VirtualDataSource ?? new DefaultFSProvider();

            var defined = new ColumnStyleInfoCollection();
            source.DefineColumns(defined);
            if (defined.Count > 0)
            {
                m_Columns.Clear();
                foreach (ColumnStyleInfo column in defined)
                    m_Columns.Add(column);
            }
            ExtraKolommen?.DefineColumns(m_Columns);
            ApplyColumnSettings();

            if (model == null)
            {
                Initialize();
            }
            else
            {
                var hybride = (HybrideGridModel)model;
                hybride.DataSource = source;
                hybride.Styles = m_Columns;
                model.ColumnCount = m_Columns.VisibleCount;
                model.FixedColumnCount = m_Columns.FrozenAndVisibleCount;
                model.RowCount = source.GetRowCount();
                model.ResetSortInfo();
                model.Initialize(true);
                model.ViewportSize = GridClientRectangle.Size;
            }
            ClearHeaderStates();
            OnColumnsChanged(EventArgs.Empty);

            if (redraw)
                RefreshRows(Math.Max(model.FixedRowCount, rowIndex), model.RowCount, true);
            else
                model.ResetCurrentCellValueCache();
        }

        /// <summary>
        /// Lays the saved settings over the columns the data source defined: from the XML layout (by
        /// header ID) the place, width (-1 keeps the defined width), visibility and flags; from the
        /// byte settings (by column number) the place, visibility and skip. The columns are then put
        /// in their order and numbered again.
        /// </summary>
        private void ApplyColumnSettings()
        {
            if (m_colVisibilitiesXML.Count == 0 && m_colVisibilities.Count == 0)
                return;

            for (int i = 0; i < m_Columns.Count; i++)
            {
                ColumnStyleInfo column = m_Columns[i];
                if (m_colVisibilitiesXML[column.HeaderId] is XmlColumn xml)
                {
                    column.Position = xml.Position;
                    if (xml.Width >= 0)
                        column.Width = xml.Width;
                    column.Visible = xml.Visible;
                    column.Skip = xml.Skip;
                    column.HotKeyHide = xml.HotKeyHide;
                    column.FlagColumnReadOnly = xml.FlagColumnReadOnly;
                    column.Search = xml.Search;
                }
                else if (m_colVisibilities[i + 1] is SeltaTroColumnInfo info)
                {
                    column.Position = info.Position;
                    column.Visible = info.Visible;
                    column.Skip = info.Skip;
                }
            }
            m_Columns.Sort();
            m_Columns.ResetPositions();
        }

        /// <summary>Closes the editor of the current cell and takes its value.</summary>
        public bool EndEditCell() => EndEditCell(false);

        #endregion

        #region Values

        /// <summary>Gives the cell (rowIndex, model column colIndex) a new value through the data source.</summary>
        public void SetCellValue(int rowIndex, int colIndex, object value)
        {
            ChangeCellValue(colIndex, rowIndex, value);
        }

        public void SetCellValue(int rowIndex, int colIndex, int value) => SetCellValue(rowIndex, colIndex, (object)value);

        /// <summary>Validates a value for a cell and sets it; newValue is what the cell holds afterwards.</summary>
        public bool ValidateAndSetNewValue(int colIndex, int rowIndex, object value, out object newValue)
        {
            bool set = ChangeCellValue(colIndex, rowIndex, value);
            newValue = model?.GetCellValueRaw(colIndex, rowIndex);
            return set;
        }

        /// <summary>Gives the current cell a new value; endEdit also closes its editor.</summary>
        public void SetCurrentCellValue(object value, bool endEdit)
        {
            if (model == null || model.CurrentCell.IsEmpty)
                return;
            if (IsEditing)
                CancelEdit();
            ChangeCellValue(model.CurrentCell.ColIndex, model.CurrentCell.RowIndex, value);
        }

        #endregion

        #region Keys, zoom and columns

        /// <summary>The keys the grid's features handle before the grid itself (none besides F3 here).</summary>
        private void PreKeyDowns(KeyEventArgs e)
        {
            if (e.Control && (e.KeyCode == Keys.Add || e.KeyCode == Keys.Oemplus))
            {
                ZoomBy(1.1f);
                e.Handled = true;
            }
            else if (e.Control && (e.KeyCode == Keys.Subtract || e.KeyCode == Keys.OemMinus))
            {
                ZoomBy(1 / 1.1f);
                e.Handled = true;
            }
        }

        /// <summary>The keys left after the features: the grid's own handling.</summary>
        private void RestVanDeKeyDowns(KeyEventArgs e)
        {
            base.OnKeyDown(e);
        }

        private void ZoomBy(float factor)
        {
            if (model == null)
                return;
            zoomFactor = factor;
            ScaleControlByMouseWheel(new SizeF(factor, factor), BoundsSpecified.None);
        }

        /// <summary>Zooms the grid's fonts and column widths by factor.</summary>
        private void ScaleControlByMouseWheel(SizeF factor, BoundsSpecified specified)
        {
            if (model == null)
                return;
            model.ZoomFactor *= factor.Width;
            if (model.ColumnStyles != null)
                foreach (ColumnStyleInfo column in model.ColumnStyles)
                    column.Zoom = model.ZoomFactor;
            DefaultRowHeight = Math.Max(8, (int)Math.Round(DefaultRowHeight * factor.Height));
            DefaultFixedRowHeight = Math.Max(8, (int)Math.Round(DefaultFixedRowHeight * factor.Height));
            model.UpdateAfterColumnWidthChanges();
            UpdateScrollBars();
            Invalidate();
        }

        /// <summary>The frame-rate counter in the context menu: toggles showing the fetch time per cell.</summary>
        private void FpsCounter_Click(object sender, EventArgs e)
        {
            if (model == null)
                return;
            model.showTicksPerCell = !model.showTicksPerCell;
            Invalidate();
        }

        /// <summary>Forgets the stored column visibilities.</summary>
        private void ResetColVisibilities()
        {
            m_colVisibilities.Clear();
            m_colVisibilitiesXML.Clear();
        }

        #endregion
    }
}
