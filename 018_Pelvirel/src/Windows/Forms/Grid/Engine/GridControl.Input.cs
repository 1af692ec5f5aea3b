/*
 * Turns keyboard, mouse and wheel input into moves of the model's current cell and scrolls of its
 * left-top visible cell, and raises the grid's public events for them. Every navigation ends in
 * MoveCurrentCellTo, which clamps the target, lets CurrentCellMoving cancel, moves the model,
 * scrolls through ScrollCellInView and ScrollTo, repaints the old and new rows and then raises the
 * moved, activated and row-changed events. The mouse handlers share mouseDownCell, mouseDownPoint
 * and dragStarted from press to move to release to tell a click from a drag, and lastClickCell
 * with lastMouseUpTime to tell a double click. The hover fields are kept in step with
 * mouseOverCell, so each cell model gets a leave call matching its enter call. Almost every path
 * returns early while the model is null, that is, before Initialize has built it.
 */
using System.Collections;
using System.Windows.Forms;

namespace Pelvirel.Windows.Forms.Grid
{
    /// <summary>
    /// The grid's current cell, keyboard, mouse and events: keys move the current cell, a click makes a
    /// data cell current (and is reported as a cell click), the wheel and the scroll bars scroll the rows.
    /// </summary>
    public partial class GridControl
    {
        /// <summary>
        /// The last press on a cell, with the press point and the cell's bounds. It is Empty after
        /// a press outside the cells and after a click has been counted. OnMouseMove reads it to
        /// start a drag, and OnMouseUpGridCell reads it to decide whether a release is a click.
        /// </summary>
        protected GridCellInfo mouseDownCell = GridCellInfo.Empty;
        /// <summary>
        /// The time of the last release that counted as a single click. It is reset to MinValue
        /// after a double click, so a third quick click starts a new pair instead of making another
        /// double click.
        /// </summary>
        protected DateTime lastMouseUpTime = DateTime.MinValue;
        /// <summary>
        /// The cell of the last click; a double click needs both releases on this same cell.
        /// </summary>
        private GridCell lastClickCell = GridCell.Empty;
        /// <summary>
        /// The press point in client coordinates, compared with later mouse moves against the
        /// system drag size.
        /// </summary>
        private Point mouseDownPoint;
        /// <summary>
        /// Set once per press when a drag starts. OnMouseDrag therefore runs at most once per
        /// press, and a release after a drag is not a click.
        /// </summary>
        private bool dragStarted;
        /// <summary>
        /// The cell model under the mouse, with the bounds and style it was entered with.
        /// OnMouseLeave is later called with these same values.
        /// </summary>
        private CellModel hoverCellModel;
        private Rectangle hoverBounds;
        private StyleInfo hoverStyle;

        #region Events

        /// <summary>
        /// CellClick and CellDoubleClick carry the row first and then the column, both as model
        /// indexes (0-based column), unlike the CurrentCell property.
        /// </summary>
        public event GridCellClickEventHandler CellClick;
        public event GridCellClickEventHandler CellDoubleClick;
        public event GridCurrentCellMovingEventHandler CurrentCellMoving;
        public event GridCurrentCellMovedEventHandler CurrentCellMoved;
        public event EventHandler CurrentCellActivated;
        public event GridCurrentCellStartEditEventHandler CurrentCellStartEdit;
        public event GridCurrentCellEndEditEventHandler CurrentCellEndEdit;
        public event KeyEventHandler CurrentCellKeyDown;
        public event KeyEventHandler CurrentCellKeyUp;
        public event KeyPressEventHandler CurrentCellKeyPress;
        public event GridRowChangedEventHandler ActiveRowChanged;
        public event GridRowSelectionChangedHandler SelectedRowsChanged;
        public event GridRowSelectionChangingHandler SelectedRowsChanging;
        public event GridRowsRefreshedHandler GridRowsRefreshed;
        public event GridSortChangedHandler SortChanged;
        public event GridColumnsChangedHandler ColumnsChanged;
        public event GridColumnResizedHandler ColumnResized;
        public event GridColumnReplacedHandler ColumnReplaced;
        public event ControllableScrollEventHandler Scroll;

        /// <summary>
        /// Each raiser invokes the handlers synchronously. A derived grid that overrides one
        /// without calling base suppresses that event.
        /// </summary>
        protected virtual void OnCellClick(GridCellClickEventArgs e) => CellClick?.Invoke(this, e);
        protected virtual void OnCellDoubleClick(GridCellClickEventArgs e) => CellDoubleClick?.Invoke(this, e);
        protected virtual void OnCurrentCellMoving(GridCurrentCellMovingEventArgs e) => CurrentCellMoving?.Invoke(this, e);
        protected virtual void OnCurrentCellMoved(GridCurrentCellMovedEventArgs e) => CurrentCellMoved?.Invoke(this, e);
        protected virtual void OnCurrentCellActivated(EventArgs e) => CurrentCellActivated?.Invoke(this, e);
        protected virtual void OnCurrentCellStartEdit(GridCurrentCellStartEditEventArgs e) => CurrentCellStartEdit?.Invoke(this, e);
        protected virtual void OnCurrentCellEndEdit(GridCurrentCellEndEditEventArgs e) => CurrentCellEndEdit?.Invoke(this, e);
        /// <summary>
        /// Unlike the other raisers, these three are public, so code outside the grid can raise the
        /// key events.
        /// </summary>
        public virtual void OnCurrentCellKeyDown(KeyEventArgs e) => CurrentCellKeyDown?.Invoke(this, e);
        public virtual void OnCurrentCellKeyUp(KeyEventArgs e) => CurrentCellKeyUp?.Invoke(this, e);
        public virtual void OnCurrentCellKeyPress(KeyPressEventArgs e) => CurrentCellKeyPress?.Invoke(this, e);
        protected virtual void OnActiveRowChanged(GridRowChangedEventArgs e) => ActiveRowChanged?.Invoke(this, e);
        protected virtual void OnSelectedRowsChanged(EventArgs e) => SelectedRowsChanged?.Invoke(this, e);
        protected virtual void OnSelectedRowsChanging(GridRowSelectionChangingEventArgs e) => SelectedRowsChanging?.Invoke(this, e);
        protected virtual void OnGridRowsRefreshed(EventArgs e) => GridRowsRefreshed?.Invoke(this, e);
        protected virtual void OnSortChanged(EventArgs e) => SortChanged?.Invoke(this, e);
        protected virtual void OnColumnsChanged(EventArgs e) => ColumnsChanged?.Invoke(this, e);
        protected virtual void OnColumnResized(EventArgs e) => ColumnResized?.Invoke(this, e);
        protected virtual void OnColumnReplaced(EventArgs e) => ColumnReplaced?.Invoke(this, e);
        /// <summary>
        /// Raises the Scroll event; ScrollTo is its only caller here.
        /// </summary>
        protected virtual void OnViewportScroll(ViewportScrollEventArgs e) => Scroll?.Invoke(this, e);

        #endregion

        #region State

        /// <summary>What the grid is busy with (viewing, editing, selecting, sizing or moving a column).</summary>
        [Browsable(false)]
        public GridState State { get; protected set; } = GridState.Viewing;

        /// <summary>While set, the grid raises no row-change events.</summary>
        [Browsable(false)]
        public bool Suspend { get; set; }

        /// <summary>
        /// ModifierKeys reads the keyboard state at the moment of the call, not the state stored in
        /// the event being handled.
        /// </summary>
        public bool IsShiftKeyDown => (ModifierKeys & Keys.Shift) == Keys.Shift;
        public bool IsControlKeyDown => (ModifierKeys & Keys.Control) == Keys.Control;

        /// <summary>The number of header rows.</summary>
        [Browsable(false)]
        public int FixedRowCount
        {
            // Before the model exists, reads and writes use the fixedRowCount field, which
            // Initialize copies into the new model. After that the model's value is returned, and
            // the setter writes both.
            get => model?.FixedRowCount ?? fixedRowCount;
            set
            {
                fixedRowCount = value;
                if (model != null)
                    model.FixedRowCount = value;
            }
        }

        /// <summary>Runs a function on the control's thread and returns its result.</summary>
        public T Invoke<T>(Func<T> method) => (T)base.Invoke(method);

        [DefaultValue(true)]
        public virtual bool AllowResizeColumns { get; set; } = true;

        [DefaultValue(false)]
        public virtual bool ShowKeyboard { get; set; }

        #endregion

        #region Current cell

        /// <summary>
        /// The current cell as the grid's callers count it: the column as 1-based grid position (the
        /// model's column + 1), the row as the model's row; (-1, -1) before the grid holds any.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public GridCell CurrentCell => model == null || model.CurrentCell.IsEmpty ? GridCell.Empty : new GridCell(model.CurrentCell.ColIndex + 1, model.CurrentCell.RowIndex);

        /// <summary>The current cell of the model (0-based column).</summary>
        protected GridCell ModelCurrentCell => model?.CurrentCell ?? GridCell.Empty;

        /// <summary>
        /// Makes (colIndex, rowIndex) the current cell: CurrentCellMoving may cancel it; then the model
        /// moves, the cell is scrolled into view when asked, CurrentCellMoved is raised and, when the row
        /// changed, ActiveRowChanged. Returns false when nothing moved.
        /// </summary>
        public virtual bool MoveCurrentCellTo(int colIndex, int rowIndex, bool scrollIntoView)
        {
            // An empty grid has no cell to move to, so no event is raised.
            if (model == null || model.ColumnCount == 0 || model.RowCount == 0)
                return false;

            // Out-of-range targets land on the nearest edge instead of failing, and header rows
            // can never become current. Example: with 5 columns, FixedRowCount 1 and MaxRowIndex
            // 20, the target (7, 0) becomes (4, 1).
            colIndex = Math.Max(0, Math.Min(colIndex, model.ColumnCount - 1));
            rowIndex = Math.Max(model.FixedRowCount, Math.Min(rowIndex, model.MaxRowIndex));
            GridCell old = model.CurrentCell;
            // When the cell does not change, no event is raised. The cell is still scrolled into
            // view when asked, so a repeated arrow key at an edge keeps the cell visible.
            if (old.ColIndex == colIndex && old.RowIndex == rowIndex)
            {
                if (scrollIntoView)
                    ScrollCellInView(old);
                return false;
            }

            // The event arguments take the row first and the column second.
            var moving = new GridCurrentCellMovingEventArgs(rowIndex, colIndex);
            OnCurrentCellMoving(moving);
            if (moving.Cancel)
                return false;

            // The scroll uses the cell the model actually holds after MoveTo.
            model.MoveTo(colIndex, rowIndex);
            if (scrollIntoView)
                ScrollCellInView(model.CurrentCell);

            // Both the old and the new row are repainted because the painter draws the current row
            // differently (IsCellInCurrentRow). InvalidateRow repaints each row across the full
            // client width through RefreshRange.
            InvalidateRow(old.RowIndex);
            InvalidateRow(rowIndex);
            OnCurrentCellMoved(new GridCurrentCellMovedEventArgs(rowIndex, colIndex));
            OnCurrentCellActivated(EventArgs.Empty);
            // ActiveRowChanged is raised only when the row index changed and Suspend is off.
            // CurrentCellMoved and CurrentCellActivated are raised regardless of Suspend.
            if (old.RowIndex != rowIndex && !Suspend)
                OnActiveRowChanged(new GridRowChangedEventArgs(rowIndex));
            return true;
        }

        /// <summary>
        /// This overload always scrolls the new cell into view.
        /// </summary>
        public bool MoveCurrentCellTo(int colIndex, int rowIndex) => MoveCurrentCellTo(colIndex, rowIndex, true);

        /// <summary>Moves the current cell by a number of columns and rows.</summary>
        public bool MoveCurrentCell(int deltaColumn, int deltaRow)
        {
            GridCell cell = ModelCurrentCell;
            // With no current cell yet, any delta goes to column 0 of the first data row.
            if (cell.IsEmpty)
                return MoveCurrentCellTo(0, model?.FixedRowCount ?? 1, true);
            return MoveCurrentCellTo(cell.ColIndex + deltaColumn, cell.RowIndex + deltaRow, true);
        }

        /// <summary>
        /// Each of these moves one step. At an edge, MoveCurrentCellTo clamps back to the same
        /// cell, so the move only scrolls it into view and returns false.
        /// </summary>
        public void MoveUp() => MoveCurrentCell(0, -1);
        public void MoveDown() => MoveCurrentCell(0, 1);
        public void MoveLeft() => MoveCurrentCell(-1, 0);
        public void MoveRight() => MoveCurrentCell(1, 0);
        /// <summary>
        /// GoLeft and GoRight keep the row but lift it to at least the first data row, so from an
        /// empty current cell (row -1) they land on row FixedRowCount.
        /// </summary>
        public void GoLeft() => MoveCurrentCellTo(0, Math.Max(ModelCurrentCell.RowIndex, model?.FixedRowCount ?? 1), true);
        public void GoRight() => MoveCurrentCellTo((model?.ColumnCount ?? 1) - 1, Math.Max(ModelCurrentCell.RowIndex, model?.FixedRowCount ?? 1), true);
        /// <summary>
        /// GoTop and GoBottom keep the column; Math.Max turns the -1 of an empty current cell into
        /// column 0.
        /// </summary>
        public void GoTop() => MoveCurrentCellTo(Math.Max(0, ModelCurrentCell.ColIndex), model?.FixedRowCount ?? 1, true);
        public void GoBottom() => MoveCurrentCellTo(Math.Max(0, ModelCurrentCell.ColIndex), model?.MaxRowIndex ?? 1, true);
        /// <summary>
        /// Paging moves by one page of rows, at least one. Example: with 10 rows per page and the
        /// current row at 5, PageDown targets row 15, which MoveCurrentCellTo clamps to
        /// MaxRowIndex.
        /// </summary>
        public void PageDown() => MoveCurrentCell(0, Math.Max(1, model?.GetVerticalScrollPageSize() ?? 1));
        public void PageUp() => MoveCurrentCell(0, -Math.Max(1, model?.GetVerticalScrollPageSize() ?? 1));

        /// <summary>Scrolls so that the cell is in view: its row between the top and the bottom row shown, its column among those shown.</summary>
        public virtual void ScrollCellInView(GridCell cell)
        {
            if (model == null || cell.IsEmpty)
                return;

            // Header rows and fixed columns are always shown, so only data rows and scrolling
            // columns change the left-top cell.
            GridCell leftTop = model.LeftTopVisibleCell;
            int pageRows = Math.Max(1, model.GetVerticalScrollPageSize());
            int top = leftTop.RowIndex;
            // A row above the top row becomes the top row, and a row below the page becomes the
            // bottom row. Example: with top 10, 8 rows per page and the cell on row 20, top
            // becomes 13, so rows 13 to 20 are shown.
            if (cell.RowIndex >= model.FixedRowCount)
            {
                if (cell.RowIndex < top)
                    top = cell.RowIndex;
                else if (cell.RowIndex >= top + pageRows)
                    top = cell.RowIndex - pageRows + 1;
            }

            int left = leftTop.ColIndex;
            if (cell.ColIndex >= model.FixedColumnCount)
            {
                if (cell.ColIndex < left)
                    left = cell.ColIndex;
                else
                {
                    // Columns differ in width, so this loop steps left rightwards one column at a
                    // time. Each step subtracts the width of the column that scrolled off from the
                    // cell's bounds, until the cell's right edge fits inside VisibleNFArea or the
                    // cell is the leftmost scrolling column. Example: with bounds.Right 450,
                    // area.Right 400 and an 80-pixel first column, one step gives Right 370.
                    Rectangle bounds = model.GetGridCellBoundary(cell);
                    Rectangle area = model.VisibleNFArea;
                    while (left < cell.ColIndex && bounds.Right > area.Right && area.Width > 0)
                    {
                        left++;
                        // left - 1 is the column that has just scrolled off to the left.
                        bounds.X -= model.ColumnStyles[left - 1].GetWidthScaledDPI(DPIFactor);
                    }
                }
            }

            // ScrollTo runs only when the top row or the left column has to change.
            if (top != leftTop.RowIndex || left != leftTop.ColIndex)
                ScrollTo(left, top);
        }

        /// <summary>Scrolls the left-top scrolling cell to (colIndex, rowIndex).</summary>
        public virtual void ScrollTo(int colIndex, int rowIndex)
        {
            if (model == null)
                return;
            int pageRows = Math.Max(1, model.GetVerticalScrollPageSize());
            // maxTop is the largest top row that still fills a page. Example: MaxRowIndex 50 and
            // 10 rows per page give 41. It never goes below FixedRowCount, even when there are
            // fewer rows than a page.
            int maxTop = Math.Max(model.FixedRowCount, model.MaxRowIndex - pageRows + 1);
            rowIndex = Math.Max(model.FixedRowCount, Math.Min(rowIndex, maxTop));
            // The column is clamped to the scrolling columns, from FixedColumnCount to the last
            // column.
            colIndex = Math.Max(model.FixedColumnCount, Math.Min(colIndex, Math.Max(model.FixedColumnCount, model.ColumnCount - 1)));
            GridCell before = model.LeftTopVisibleCell;
            if (before.RowIndex == rowIndex && before.ColIndex == colIndex)
                return;

            // After the model scrolls, the scroll bars are reset from the model so their thumbs
            // match the new left-top cell.
            model.ScrollTo(colIndex, rowIndex);
            UpdateScrollBars();
            Invalidate();
            // The event always reports a vertical ThumbPosition scroll, even when only the column
            // changed. Its value counts from the first data row and its delta is the change in
            // rows. Example: with FixedRowCount 1, a scroll from row 1 to row 6 reports value 5
            // and delta 5.
            OnViewportScroll(new ViewportScrollEventArgs(ScrollBarOrientation.Vertical, ScrollEventType.ThumbPosition, rowIndex - model.FixedRowCount, rowIndex - before.RowIndex));
        }

        /// <summary>The data rows moved by scrolling: the top row shown moves by deltaRows.</summary>
        public void ScrollRows(int deltaRows)
        {
            if (model == null)
                return;
            GridCell leftTop = model.LeftTopVisibleCell;
            // ScrollTo clamps the row, so scrolling past either end stops at the first or the last
            // page.
            ScrollTo(leftTop.ColIndex, leftTop.RowIndex + deltaRows);
        }

        #endregion

        #region Keyboard

        /// <summary>
        /// Without this override, the dialog navigation of the form would take these keys before
        /// OnKeyDown. Masking with KeyCode makes the keys count with modifiers too, such as
        /// Shift+Tab or Ctrl+Home.
        /// </summary>
        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.Left:
                case Keys.Right:
                case Keys.PageUp:
                case Keys.PageDown:
                case Keys.Home:
                case Keys.End:
                case Keys.Tab:
                // Enter is claimed here, but HandleKeyDown has no case for it, so it reaches
                // CurrentCellKeyDown.
                case Keys.Enter:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // base raises KeyDown first, so a KeyDown handler that sets Handled stops the grid's
            // own navigation.
            base.OnKeyDown(e);
            if (!e.Handled)
                HandleKeyDown(e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            if (!e.Handled)
                OnCurrentCellKeyUp(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (!e.Handled)
                OnCurrentCellKeyPress(e);
            // A character handled by a handler, or typed while an editor is open, does not reach
            // the current cell's model here.
            if (e.Handled || IsEditing)
                return;

            // A typed character goes to the current cell's model, which may open its editor; the
            // character then goes on into the editor.
            CellModel cellModel = CurrentCellModel();
            if (cellModel == null)
                return;
            cellModel.OnKeyPress(e);
            // If the model's OnKeyPress has opened an editor, the same character is passed on to
            // it in a new KeyPressEventArgs, so the first typed character is kept.
            if (IsEditing)
                editingCellModel.OnKeyPress(new KeyPressEventArgs(e.KeyChar));
        }

        /// <summary>The cell model of the current cell, or null.</summary>
        private CellModel CurrentCellModel()
        {
            GridCell cell = ModelCurrentCell;
            if (model == null || cell.IsEmpty)
                return null;
            // The cell model is found from the cell's current bounds; the style is discarded.
            return CellModelAt(cell, model.GetGridCellBoundary(cell), out _);
        }

        /// <summary>
        /// The grid's own keys: the arrows, Page Up/Down, Home/End (with Ctrl to the first or last row)
        /// and Tab move the current cell; other keys go to CurrentCellKeyDown.
        /// </summary>
        public virtual void HandleKeyDown(KeyEventArgs e)
        {
            if (model == null)
                return;

            // Navigation keys are marked Handled at the end. The default case returns before that,
            // so there Handled is left to the CurrentCellKeyDown handlers and the cell model.
            switch (e.KeyCode)
            {
                case Keys.Up:
                    MoveUp();
                    break;
                case Keys.Down:
                    MoveDown();
                    break;
                case Keys.Left:
                    MoveLeft();
                    break;
                case Keys.Right:
                    MoveRight();
                    break;
                case Keys.PageUp:
                    PageUp();
                    break;
                case Keys.PageDown:
                    PageDown();
                    break;
                case Keys.Home:
                    // Ctrl+Home goes to the first data row in the same column; Home alone goes to
                    // the first column in the same row.
                    if (e.Control) GoTop(); else GoLeft();
                    break;
                case Keys.End:
                    if (e.Control) GoBottom(); else GoRight();
                    break;
                case Keys.Tab:
                    // Tab and Shift+Tab move one column without wrapping to the next row; at the
                    // last column the move clamps back and only scrolls.
                    if (e.Shift) MoveLeft(); else MoveRight();
                    break;
                case Keys.F2:
                    // When StartEditCell returns false, the key is left unhandled so that others
                    // can act on it.
                    if (!StartEditCell())
                        return;
                    break;
                default:
                    OnCurrentCellKeyDown(e);
                    if (!e.Handled && !IsEditing)
                        CurrentCellModel()?.OnKeyDown(e);
                    return;
            }
            e.Handled = true;
        }

        #endregion

        #region Mouse

        /// <summary>The cell under a point of the client area, with its bounds; (-1, -1) outside the cells.</summary>
        public GridCell PointToGridCell(Point point, out Rectangle bounds)
        {
            // GridClientRectangle leaves out the visible scroll bars, so a point on a scroll bar
            // is outside the cells. Without column styles there is no layout to test against.
            bounds = Rectangle.Empty;
            if (model == null || model.ColumnStyles == null || !GridClientRectangle.Contains(point))
                return GridCell.Empty;

            GridCell cell = model.ViewPointToCell(point);
            // ViewPointToCell can return a position in empty space past the last column or row;
            // such a position counts as outside the cells.
            if (cell.ColIndex < 0 || cell.RowIndex < 0 || cell.ColIndex >= model.ColumnCount || cell.RowIndex > model.MaxRowIndex)
                return GridCell.Empty;
            bounds = model.GetGridCellBoundary(cell);
            return cell;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Taking focus on a press makes later keys reach this grid.
            if (CanFocus && !Focused)
                Focus();

            GridCell cell = PointToGridCell(e.Location, out Rectangle bounds);
            if (cell.IsEmpty)
            {
                // Clearing the pressed cell means a later release cannot count as a click and a
                // move cannot start a drag.
                mouseDownCell = GridCellInfo.Empty;
                return;
            }
            OnMouseDownGridCell(cell, e.Location, bounds, e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // While a column is being sized or moved, the release only ends that drag: there is no
            // cell click and no context menu.
            if (State == GridState.ColumnSizing || State == GridState.ColumnReplacing)
            {
                EndColumnDrag(e.Location);
                return;
            }
            if (State == GridState.Selecting)
                State = GridState.Viewing;
            GridCell cell = PointToGridCell(e.Location, out Rectangle bounds);
            if (!cell.IsEmpty)
                OnMouseUpGridCell(e, cell, e.Location, bounds);
            // The context menu opens on any right-button release, whether over a cell or not,
            // after the cell's own mouse-up and click handling.
            if (e.Button == MouseButtons.Right)
                ShowContextMenu(e.Location);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            // A press that moves further than the drag size starts a drag in the pressed cell's model
            // (moving a header, a range selection).
            if (e.Button != MouseButtons.None && !mouseDownCell.IsEmpty && !dragStarted && State == GridState.Viewing)
            {
                Size drag = SystemInformation.DragSize;
                if (Math.Abs(e.X - mouseDownPoint.X) > drag.Width || Math.Abs(e.Y - mouseDownPoint.Y) > drag.Height)
                {
                    dragStarted = true;
                    Rectangle pressedBounds = mouseDownCell.Bounds;
                    CellModelAt(mouseDownCell.Cell, pressedBounds, out StyleInfo pressedStyle)?
                        .OnMouseDrag(e, Relative(mouseDownPoint, pressedBounds), Relative(e.Location, pressedBounds), pressedBounds, pressedStyle);
                }
            }

            GridCell cell = PointToGridCell(e.Location, out Rectangle bounds);
            // On a change of cell, the old hover model gets its leave call before the new one gets
            // its enter call. Both cells are repainted because the painter asks IsMouseOverCell.
            if (cell != mouseOverCell)
            {
                GridCell old = mouseOverCell;
                mouseOverCell = cell;
                hoverCellModel?.OnMouseLeave(hoverBounds, hoverStyle);
                hoverCellModel = null;
                if (!old.IsEmpty)
                    InvalidateCell(old);
                if (!cell.IsEmpty)
                {
                    InvalidateCell(cell);
                    if (model != null)
                        model.CellBelowMouse = new GridCellInfo(cell, bounds.Location, bounds);
                    // hoverCellModel stays null when the cell's style names no cell model; the
                    // null-conditional calls then do nothing.
                    hoverCellModel = CellModelAt(cell, bounds, out hoverStyle);
                    hoverBounds = bounds;
                    hoverCellModel?.OnMouseEnter(bounds, hoverStyle);
                    OnMouseEnterGridCell(new GridCellInfo(cell, bounds.Location, bounds), bounds);
                }
            }
            // Only moves with no button held reach the hovered model, in cell coordinates.
            if (!cell.IsEmpty && e.Button == MouseButtons.None)
                hoverCellModel?.OnMouseMove(e, Relative(e.Location, bounds), bounds, hoverStyle);
        }

        /// <summary>The cell model of a cell (the one its style's CellType names), or null when its type has none.</summary>
        private CellModel CellModelAt(GridCell cell, Rectangle bounds, out StyleInfo style)
        {
            style = null;
            if (model == null || cell.IsEmpty)
                return null;
            // A failing style lookup or cell model factory is treated as a cell with no model, so
            // the callers just skip the cell model's part.
            try
            {
                style = model.GetFinalizedCellStyleInfo(cell.ColIndex, cell.RowIndex);
                if (style == null)
                    return null;
                return cellModelFactory.GetCellModel(this, new GridCellInfo(cell, bounds.Location, bounds, style), style);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>A point of the client area in the coordinates of a cell.</summary>
        private static Point Relative(Point point, Rectangle cellBounds) => new Point(point.X - cellBounds.X, point.Y - cellBounds.Y);

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // Only the hover highlight is cleared here. hoverCellModel keeps its values until the
            // mouse next comes over a cell, and OnMouseMove then calls its OnMouseLeave.
            if (!mouseOverCell.IsEmpty)
            {
                InvalidateCell(mouseOverCell);
                mouseOverCell = GridCell.Empty;
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            // A positive Delta (wheel turned away from the user) scrolls up. Example: Delta 120
            // with 3 lines per notch gives -3 rows. Integer division makes a Delta under 120 give
            // 0, which is ignored.
            int rows = -e.Delta / 120 * Math.Max(1, SystemInformation.MouseWheelScrollLines);
            if (rows != 0)
                ScrollRows(rows);
        }

        /// <summary>A press on a cell: a data cell becomes the current cell.</summary>
        protected virtual void OnMouseDownGridCell(GridCell cell, Point position, Rectangle cellBounds, MouseEventArgs e)
        {
            // Each press resets the drag state and records where it happened.
            mouseDownCell = new GridCellInfo(cell, position, cellBounds);
            mouseDownPoint = position;
            dragStarted = false;
            // Only left or right presses on data rows move the current cell. Header presses and
            // the middle button leave the current cell alone, but the cell model still gets
            // OnMouseDown.
            if (model != null && cell.RowIndex >= model.FixedRowCount && (e.Button == MouseButtons.Left || e.Button == MouseButtons.Right))
                MoveCurrentCellTo(cell.ColIndex, cell.RowIndex, true);
            CellModelAt(cell, cellBounds, out StyleInfo style)?.OnMouseDown(e, Relative(position, cellBounds), cellBounds, style);
        }

        /// <summary>A release on the cell that was pressed is a click; a second one soon after on the same cell a double click.</summary>
        protected virtual void OnMouseUpGridCell(MouseEventArgs e, GridCell cell, Point position, Rectangle cellBounds)
        {
            CellModel cellModel = CellModelAt(cell, cellBounds, out StyleInfo style);
            // The cell model gets OnMouseUp for every release on a cell, even one pressed
            // elsewhere. A click needs the release on the pressed cell with no drag.
            cellModel?.OnMouseUp(e, Relative(position, cellBounds), cellBounds, style);
            if (mouseDownCell.IsEmpty || mouseDownCell.Cell != cell || dragStarted)
                return;

            DateTime now = DateTime.Now;
            // Example: with a DoubleClickTime of 500 ms, releases on the same cell 300 ms apart
            // make a double click, while 700 ms apart make two single clicks.
            bool doubleClick = lastClickCell == cell && (now - lastMouseUpTime).TotalMilliseconds <= SystemInformation.DoubleClickTime;
            lastMouseUpTime = doubleClick ? DateTime.MinValue : now;
            lastClickCell = cell;
            // Clearing the pressed cell makes sure each release is counted only once.
            mouseDownCell = GridCellInfo.Empty;

            // The cell model handles the click before the grid raises CellClick or
            // CellDoubleClick.
            if (doubleClick)
                cellModel?.OnDoubleClick(e, cellBounds, style);
            else
                cellModel?.OnClick(e, cellBounds, style);

            var args = new GridCellClickEventArgs(cell.RowIndex, cell.ColIndex, e);
            if (doubleClick)
                OnCellDoubleClick(args);
            else
                OnCellClick(args);
        }

        /// <summary>The mouse came over a cell.</summary>
        protected virtual void OnMouseEnterGridCell(GridCellInfo cell, Rectangle cellBounds)
        {
        }

        /// <summary>Shows the grid's context menu at a point of the client area.</summary>
        protected virtual void ShowContextMenu(Point mousePos)
        {
            // When ContextMenuStrip is null, nothing is shown.
            ContextMenuStrip?.Show(this, mousePos);
        }

        /// <summary>A column was given another width by the user.</summary>
        protected virtual void OnColumnResize(int columnIndex, int newWidth)
        {
            if (model == null)
                return;
            // The scroll bars are reset after the width change because the total column width
            // decides whether the horizontal bar is needed.
            model.ResizeColumn(columnIndex, newWidth);
            UpdateScrollBars();
            Invalidate();
            OnColumnResized(EventArgs.Empty);
        }

        #endregion

        #region Sorting, selecting and sizes

        /// <summary>True when the grid may sort; the grids that sort say so.</summary>
        internal virtual bool IsSortable() => false;

        /// <summary>Sorts on one column; the grids that sort override it.</summary>
        internal virtual void SortColumn(int colindex, System.Windows.Forms.SortOrder sortorder)
        {
        }

        /// <summary>Sorts on several columns, each with its HeaderState.SortOrders; the grids that sort override it.</summary>
        internal virtual void SortColumn(System.Collections.IntCollection colindices, ArrayList sortedColumnOrder)
        {
        }

        /// <summary>Selects the current row; the grids that select rows override it.</summary>
        public virtual void SelectCurrentRow()
        {
            // The selection is replaced by the whole current row, not added to.
            if (model == null || ModelCurrentCell.IsEmpty)
                return;
            model.SelectionRange = new GridCellRangeSelection(GridCellRange.Row(ModelCurrentCell.RowIndex));
            InvalidateRow(ModelCurrentCell.RowIndex);
        }

        /// <summary>The width all columns take, with the vertical scroll bar when asked.</summary>
        public virtual int GetTotalControlWidth(bool includeVerticalScrollbar)
        {
            int width = 0;
            if (model?.ColumnStyles != null)
            {
                // The sum counts only columns that are in both ColumnCount and ColumnStyles, fixed
                // columns included, each scaled by DPIFactor.
                for (int i = 0; i < model.ColumnCount && i < model.ColumnStyles.Length; i++)
                    width += model.ColumnStyles[i].GetWidthScaledDPI(DPIFactor);
            }
            if (includeVerticalScrollbar)
                width += SystemInformation.VerticalScrollBarWidth;
            return width;
        }

        #endregion
    }
}
