using System.Collections;
using System.Windows.Forms;
using Pelvirel.Windows.Forms.Popup;

namespace Pelvirel.Windows.Forms.Grid
{
    /// <summary>
    /// What the grids ask of the engine besides moving and painting: the looks of the current row,
    /// column lookups (by ID, by header ID, by 1-based grid position), cell values, editing through the
    /// cell models, popups, the sort and filter state and refreshing the rows.
    /// </summary>
    public partial class GridControl
    {
        private CellModel editingCellModel;
        private PopupBase popupWindow;
        private readonly CellModelFactory cellModelFactory = new CellModelFactory();

        /// <summary>The columns the grid sorts on (0-based model indices) and the direction of each (HeaderState.SortOrders).</summary>
        protected System.Collections.IntCollection sortedColumnsIndices;
        protected ArrayList sortedColumnOrder = new ArrayList();
        /// <summary>The column whose header shows the sort icon, -1 for none.</summary>
        protected int sortedColumnIndex = -1;
        /// <summary>The model column the header filter is set on, -1 for none.</summary>
        protected int columnIndexFiltered = -1;
        protected float zoomFactor = 1f;
        protected bool allowResizeColumns = true;
        protected bool showContextMenu = true;

        #region Data provider

        /// <summary>The provider of a grid that reads its cells from an IGridDataProvider (not a virtual data source).</summary>
        protected IGridDataProvider dataProvider;

        /// <summary>
        /// Lets the grid read its cells from a provider: the model is built over it (when the grid has
        /// none yet) and takes its row and column counts; the grid is laid out and painted again.
        /// </summary>
        public void SetGridProvider(IGridDataProvider provider)
        {
            dataProvider = provider;
            if (model == null)
            {
                Initialize();
                if (model == null)
                    return;
            }
            model.DataProvider = provider;
            int rows = provider.GetRowCount();
            model.RowCount = provider is NonVirtualDataProvider ? Math.Max(0, rows - model.FixedRowCount) : rows;
            model.ColumnCount = provider.GetColumnCount();
            model.Initialize();
            model.ViewportSize = GridClientRectangle.Size;
            UpdateScrollBars();
            Invalidate();
        }

        /// <summary>False keeps the grid from taking the focus when clicked (a popup list).</summary>
        [DefaultValue(true)]
        public bool ReceiveFocus
        {
            get => receiveFocus;
            set
            {
                receiveFocus = value;
                SetStyle(ControlStyles.Selectable, value);
                TabStop = value;
            }
        }
        private bool receiveFocus = true;

        [DefaultValue(System.Windows.Forms.BorderStyle.None)]
        public System.Windows.Forms.BorderStyle BorderStyle { get; set; } = System.Windows.Forms.BorderStyle.None;

        /// <summary>How many rows a list-like grid lets the user select.</summary>
        [DefaultValue(SelectionMode.One)]
        public SelectionMode ListBoxSelectionMode { get; set; } = SelectionMode.One;

        #endregion

        #region Looks

        [DefaultValue(false)]
        public bool ReadOnly { get; set; }

        [DefaultValue(true)]
        public bool UseReadOnlyColors { get; set; } = true;

        [DefaultValue(true)]
        public bool CurrentRowBackColors { get; set; } = true;

        [DefaultValue(true)]
        public bool CurrentRowVisible { get; set; } = true;

        [DefaultValue(true)]
        public bool CurrentCellVisible { get; set; } = true;

        /// <summary>Set by the data source while a row's values are read: the row is shown in CurrentRowSpecialBackColor.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsCurrentRowSpecial { get; set; }

        public Color CurrentRowSpecialBackColor { get; set; } = Color.FromArgb(255, 200, 200);

        [DefaultValue(false)]
        public bool DarkModeEnabled { get; set; }

        /// <summary>A disabled grid is painted under a grey veil.</summary>
        [DefaultValue(true)]
        public bool ShowDisabled { get; set; } = true;

        /// <summary>The space under the last row is filled with empty cells in the columns' styles.</summary>
        [DefaultValue(false)]
        public bool FillWithFakeCells { get; set; }

        /// <summary>Cells are painted column by column on the calling thread.</summary>
        [DefaultValue(false)]
        public bool ColumnPainting { get; set; }

        /// <summary>True when a header click may filter on its column.</summary>
        [DefaultValue(false)]
        public bool CanFilter { get; set; }

        #endregion

        #region Rows and columns

        /// <summary>The columns of the grid (all of them, shown or not).</summary>
        public ColumnStyleInfoCollection GetColumns() => ColumnCollection;

        /// <summary>The column with the given ID, or null.</summary>
        public ColumnStyleInfo GetColumnStyle(int colId)
        {
            foreach (ColumnStyleInfo column in ColumnCollection)
                if (column.ID == colId)
                    return column;
            return null;
        }

        /// <summary>The 0-based model index of the column with the given ID; -1 when it is not shown.</summary>
        public int ColIDToColIndex(int colId)
        {
            ColumnStyleInfo[] styles = model?.ColumnStyles;
            if (styles == null)
                return -1;
            for (int i = 0; i < styles.Length && i < model.ColumnCount; i++)
                if (styles[i].ID == colId)
                    return i;
            return -1;
        }

        /// <summary>The ID of the column at a 1-based grid position; -1 outside the columns shown.</summary>
        public int ColIndexToColID(int position)
        {
            ColumnStyleInfo[] styles = model?.ColumnStyles;
            int index = position - 1;
            if (styles == null || index < 0 || index >= styles.Length || index >= model.ColumnCount)
                return -1;
            return styles[index].ID;
        }

        /// <summary>The header ID of the column at a 1-based grid position; null outside the columns shown.</summary>
        public string ColIndexToHeaderID(int position)
        {
            int colId = ColIndexToColID(position);
            return colId < 0 ? null : GetColumnStyle(colId)?.HeaderId;
        }

        /// <summary>True when the column at a 1-based grid position is shown.</summary>
        public bool IsColumnVisible(int position)
        {
            int colId = ColIndexToColID(position);
            return colId >= 0 && (GetColumnStyle(colId)?.Visible ?? false);
        }

        /// <summary>The ID of the column with the given header ID; -1 when there is none.</summary>
        public int HeaderIDToColID(string headerId)
        {
            foreach (ColumnStyleInfo column in ColumnCollection)
                if (column.HeaderId == headerId)
                    return column.ID;
            return -1;
        }

        /// <summary>The 0-based model index of the column with the given header ID; -1 when it is not shown.</summary>
        public int HeaderIDToColIndex(string headerId)
        {
            int colId = HeaderIDToColID(headerId);
            return colId < 0 ? -1 : ColIDToColIndex(colId);
        }

        public string ColIDToHeaderID(int colId) => GetColumnStyle(colId)?.HeaderId;

        public string ColIDToHeaderText(int colId) => GetColumnStyle(colId)?.HeaderText;

        public ColumnStyleInfo ColIDToColStyle(int colId) => GetColumnStyle(colId);

        /// <summary>Makes the column at a 1-based grid position current in the current row.</summary>
        public void MoveCurrentColTo(int position)
        {
            MoveCurrentCellTo(position - 1, Math.Max(ModelCurrentCell.RowIndex, model?.FixedRowCount ?? 1), true);
        }

        /// <summary>Moves the current cell; startEdit also opens the editor of the new cell.</summary>
        public bool MoveCurrentCellTo(int colIndex, int rowIndex, bool scrollIntoView, bool startEdit)
        {
            bool moved = MoveCurrentCellTo(colIndex, rowIndex, scrollIntoView);
            if (startEdit)
                StartEditCell();
            return moved;
        }

        /// <summary>True when the grid has no data rows.</summary>
        [Browsable(false)]
        public bool IsGridEmpty => model == null || model.RowCount == 0;

        /// <summary>The first data row shown.</summary>
        [Browsable(false)]
        public int TopRowIndex => model?.LeftTopVisibleCell.RowIndex ?? 0;

        /// <summary>The number of whole rows the grid shows.</summary>
        public int GetMaxNrOfVisibleRows() => Math.Max(1, model?.GetVerticalScrollPageSize() ?? 1);

        /// <summary>The last row shown (never past the last row).</summary>
        public int GetMaxRowIndexVisible() => model == null ? 0 : Math.Min(model.MaxRowIndex, TopRowIndex + GetMaxNrOfVisibleRows() - 1);

        /// <summary>Scrolls so that rowIndex is the first data row shown.</summary>
        public void SetTopRow(int rowIndex) => ScrollTo(model?.LeftTopVisibleCell.ColIndex ?? 0, rowIndex);

        /// <summary>Scrolls so that colIndex is the first scrolling column shown.</summary>
        public void SetLeftColumn(int colIndex) => ScrollTo(colIndex, TopRowIndex);

        public void ScrollCellIntoView(GridCell cell) => ScrollCellInView(cell);

        /// <summary>True when the cell lies in the part of the grid shown.</summary>
        public bool IsCellIntoView(GridCell cell)
        {
            if (model == null || cell.IsEmpty)
                return false;
            if (cell.RowIndex >= model.FixedRowCount && (cell.RowIndex < TopRowIndex || cell.RowIndex > GetMaxRowIndexVisible()))
                return false;
            Rectangle bounds = model.GetGridCellBoundary(cell);
            return GridClientRectangle.IntersectsWith(bounds);
        }

        /// <summary>The cell at a point of the client area (0-based column), or (-1, -1).</summary>
        public GridCell GetCellByXY(int x, int y) => PointToGridCell(new Point(x, y), out _);

        /// <summary>The left-top point of a cell in the client area; X is -1 when its column is not shown.</summary>
        public Point GetXYByCell(GridCell cell)
        {
            if (model == null || cell.ColIndex < 0 || cell.ColIndex >= model.ColumnCount)
                return new Point(-1, -1);
            Rectangle bounds = model.GetGridCellBoundary(cell);
            if (cell.ColIndex >= model.FixedColumnCount && (bounds.Right <= model.VisibleNFArea.Left || bounds.Left >= model.VisibleNFArea.Right))
                return new Point(-1, bounds.Top);
            return bounds.Location;
        }

        #endregion

        #region Values

        /// <summary>The value a cell shows.</summary>
        public object GetCellValue(int colIndex, int rowIndex) => model?.GetCellValue(colIndex, rowIndex);

        /// <summary>The style a cell is painted with (row first, then model column).</summary>
        public StyleInfo GetCellValueStyle(int rowIndex, int colIndex) => model?.GetFinalizedCellStyleInfo(colIndex, rowIndex);

        /// <summary>The value of a cell as the data source gives it.</summary>
        public object GetCellValueRaw(int colIndex, int rowIndex) => model?.GetCellValueRaw(colIndex, rowIndex);

        /// <summary>
        /// Gives a cell a new value: the data source validates it (and may change it) and takes it; the
        /// row is repainted. Returns false when the value was refused.
        /// </summary>
        public virtual bool ChangeCellValue(int colIndex, int rowIndex, object value)
        {
            if (model == null || colIndex < 0 || colIndex >= model.ColumnCount || rowIndex < model.FixedRowCount)
                return false;

            IVirtualDataSource source = model.GetVirtualDataSource();
            if (source != null)
            {
                int colId = model.ColumnStyles[colIndex].ID;
                int sourceRow = model.SortInfo.Count > 0 && rowIndex <= model.SortInfo.Count && model.RowIsSortable(rowIndex)
                    ? model.SortInfo[rowIndex - 1].Record
                    : rowIndex;
                bool valid = true;
                object cellValue = value;
                source.OnValidateCellValue(sourceRow, colId, value?.ToString(), ref cellValue, ref valid);
                if (!valid)
                    return false;
                FSPoint activeCell = new FSPoint();
                source.OnCellValueChanged(sourceRow, colId, cellValue, ref activeCell);
            }
            else if (model.DataProvider != null)
            {
                if (!model.DataProvider.SetCellValue(colIndex, rowIndex, value, out _))
                    return false;
            }
            else
            {
                return false;
            }

            model.ResetCurrentCellValueCache();
            InvalidateRow(rowIndex);
            return true;
        }

        #endregion

        #region Editing

        [Browsable(false)]
        public bool IsEditing => State == GridState.Editing && editingCellModel != null;

        public bool StartEditCell() => StartEditCell(ModelCurrentCell);

        /// <summary>
        /// Opens the editor of a cell (the cell model its style's CellType names). A read-only grid or
        /// cell, a cell type without a model and a cancelled CurrentCellStartEdit leave it closed.
        /// </summary>
        public virtual bool StartEditCell(GridCell cell)
        {
            if (model == null || ReadOnly || cell.IsEmpty || cell.RowIndex < model.FixedRowCount)
                return false;
            if (IsEditing && editingCellModel.Cell == cell)
                return true;
            if (IsEditing && !EndEditCell(false))
                return false;

            StyleInfo style = model.GetFinalizedCellStyleInfo(cell.ColIndex, cell.RowIndex);
            if (style == null || style.ReadOnly || !style.Enabled)
                return false;

            CellModel cellModel;
            try
            {
                Rectangle bounds = model.GetGridCellBoundary(cell);
                cellModel = cellModelFactory.GetCellModel(this, new GridCellInfo(cell, bounds.Location, bounds, style), style);
            }
            catch (Exception)
            {
                return false;
            }
            if (!cellModel.CanEdit())
                return false;

            var e = new GridCurrentCellStartEditEventArgs();
            OnCurrentCellStartEdit(e);
            if (e.Cancel)
                return false;

            editingCellModel = cellModel;
            State = GridState.Editing;
            cellModel.StartEdit(model.GetGridCellBoundary(cell), style);
            return true;
        }

        /// <summary>
        /// Closes the editor and gives the cell the edited value. Returns false when the value was
        /// refused (the editor stays open).
        /// </summary>
        public virtual bool EndEditCell(bool moveToNextCell)
        {
            if (!IsEditing)
                return true;

            CellModel cellModel = editingCellModel;
            cellModel.StartEndEditing();
            object value = cellModel.GetEditValue();
            // Typed text takes the column's value type (an int column gets an int), as the cell's value has it.
            System.Type valueType = model?.GetFinalizedCellStyleInfo(cellModel.Cell.ColIndex, cellModel.Cell.RowIndex)?.CellValueType;
            if (value is string text && valueType != null && valueType.IsPrimitive)
                value = System.Convert.ChangeType(text, valueType);
            bool valid = ChangeCellValue(cellModel.Cell.ColIndex, cellModel.Cell.RowIndex, value) || model?.GetVirtualDataSource() == null;
            cellModel.EndEndEditing(valid);
            if (!valid)
                return false;

            cellModel.EndEdit();
            editingCellModel = null;
            State = GridState.Viewing;
            var e = new GridCurrentCellEndEditEventArgs();
            OnCurrentCellEndEdit(e);
            if (cellModel.ReturnFocusToGrid && CanFocus)
                Focus();
            if (moveToNextCell)
                MoveDown();
            return true;
        }

        /// <summary>
        /// Ends the edit as the grid does on its own (leaving the cell): true when the editor is closed,
        /// false when the value was refused; with throwException a refusal throws instead.
        /// </summary>
        public bool AutoEndEditCell(bool throwException)
        {
            if (!IsEditing || !editingCellModel.AllowAutoEndEdit)
                return !IsEditing;
            if (EndEditCell(false))
                return true;
            if (throwException)
                throw new InvalidOperationException("The value of the cell being edited was not accepted.");
            return false;
        }

        /// <summary>Closes the editor without taking its value.</summary>
        public virtual void CancelEdit()
        {
            if (editingCellModel == null)
                return;
            CellModel cellModel = editingCellModel;
            editingCellModel = null;
            State = GridState.Viewing;
            cellModel.EndEdit();
            InvalidateCell(cellModel.Cell);
        }

        /// <summary>Starts a range selection from the current cell.</summary>
        public virtual void StartSelecting()
        {
            State = GridState.Selecting;
            if (model != null && !ModelCurrentCell.IsEmpty)
                model.SelectionRange = new GridCellRangeSelection(ModelCurrentCell, ModelCurrentCell);
        }

        private int sizingColumn = -1;
        private bool sizingLeftEdge;

        /// <summary>Starts sizing a column with the mouse; leftEdge sizes the column left of it.</summary>
        public virtual void StartColumnResizing(int colIndex, bool leftEdge)
        {
            if (!AllowResizeColumns)
                return;
            sizingColumn = leftEdge ? colIndex - 1 : colIndex;
            sizingLeftEdge = leftEdge;
            State = GridState.ColumnSizing;
        }

        private int replacingColumn = -1;

        /// <summary>Starts moving a column to another place with the mouse.</summary>
        public virtual void StartColumnReplacing(int colIndex)
        {
            replacingColumn = colIndex;
            State = GridState.ColumnReplacing;
        }

        /// <summary>Ends a column sizing or moving drag at a point of the client area.</summary>
        protected void EndColumnDrag(Point point)
        {
            if (model == null)
                return;
            if (State == GridState.ColumnSizing && sizingColumn >= 0 && sizingColumn < model.ColumnCount)
            {
                Rectangle bounds = model.GetGridCellBoundary(new GridCell(sizingColumn, 0));
                OnColumnResize(sizingColumn, Math.Max(4, point.X - bounds.Left));
            }
            else if (State == GridState.ColumnReplacing && replacingColumn >= 0)
            {
                GridCell target = model.ViewPointToCell(point, true);
                if (target.ColIndex >= 0 && target.ColIndex != replacingColumn)
                {
                    model.ReplaceColumn(replacingColumn, target.ColIndex > replacingColumn ? target.ColIndex + 1 : target.ColIndex);
                    Invalidate();
                    OnColumnReplaced(EventArgs.Empty);
                }
            }
            sizingColumn = replacingColumn = -1;
            State = GridState.Viewing;
        }

        #endregion

        #region Popups

        /// <summary>Shows a popup under a cell (the cell's bounds are in client coordinates).</summary>
        public virtual void ShowPopupWindow(PopupBase popup, GridCellInfo cell)
        {
            if (popupWindow != null && popupWindow != popup)
                ClosePopupWindow();
            popupWindow = popup;
            Rectangle bounds = cell.Bounds.IsEmpty && model != null ? model.GetGridCellBoundary(cell.Cell) : cell.Bounds;
            popup.ShowPopup(FindForm() ?? (IWin32Window)this, RectangleToScreen(bounds));
        }

        /// <summary>Hides the popup shown by ShowPopupWindow.</summary>
        public virtual void ClosePopupWindow()
        {
            if (popupWindow == null)
                return;
            PopupBase popup = popupWindow;
            popupWindow = null;
            if (!popup.IsDisposed)
                popup.Hide();
        }

        #endregion

        #region Refreshing

        /// <summary>Reads the rows again from the model's data and repaints.</summary>
        public virtual void RefreshRows()
        {
            if (model == null)
                return;
            model.ResetCurrentCellValueCache();
            UpdateScrollBars();
            Invalidate();
            OnGridRowsRefreshed(EventArgs.Empty);
        }

        /// <summary>Builds the model's rows again: the row count from the data and the current cell kept in range.</summary>
        protected virtual void ResetData()
        {
            if (model == null)
                return;
            model.ResetCurrentCellValueCache();
            GridCell cell = model.CurrentCell;
            if (model.RowCount == 0)
                return;
            if (cell.IsEmpty || cell.RowIndex > model.MaxRowIndex)
                model.MoveTo(Math.Max(0, cell.ColIndex), Math.Min(Math.Max(cell.RowIndex, model.FixedRowCount), model.MaxRowIndex));
        }

        private int updateCount;

        /// <summary>Stops painting until EndUpdate.</summary>
        public void BeginUpdate()
        {
            updateCount++;
            SuspendLayout();
        }

        public void EndUpdate()
        {
            if (updateCount > 0)
                updateCount--;
            ResumeLayout();
            if (updateCount == 0)
                Invalidate();
        }

        #endregion
    }
}
