using System.Windows.Forms;
using System.Collections;
using System.Runtime.InteropServices;

namespace Pelvirel.Windows.Forms.Grid
{
    /// <summary>
    /// The virtual grid the SeltaTro grids stand on. It keeps no cells of its own: a GridModel lays
    /// the rows and columns out over the viewport and asks its data provider for values and styles;
    /// an IGridPainter paints the visible part through GDI. The control owns the scroll bars, the
    /// current cell, the keyboard and mouse handling and the events the grids raise.
    /// </summary>
    [ToolboxItem(false)]
    public partial class GridControl : Control, ISupportInitialize, IGridCellStateInfoProvider
    {
        /// <summary>A row added to or removed from the selected rows.</summary>
        public class RowEventArgs : EventArgs
        {
            public enum Actions
            {
                Add,
                Remove,
                Clear
            }

            public RowEventArgs(int rowValue, Actions action)
            {
                RowValue = rowValue;
                Action = action;
            }

            public int RowValue { get; }
            public Actions Action { get; }
        }

        protected GridModel model;
        protected IGridPainter painter;
        private readonly ColumnStyleInfoCollection ownColumns = new ColumnStyleInfoCollection();

        /// <summary>The grid's columns; a grid that keeps its own collection returns that.</summary>
        protected virtual ColumnStyleInfoCollection ColumnCollection => ownColumns;

        protected int fixedRowCount = 1;
        protected int defaultRowHeight = 17;
        protected int defaultFixedRowHeight = 20;

        private readonly Pelvirel.Windows.Forms.ScrollBar vScrollBar;
        private readonly Pelvirel.Windows.Forms.ScrollBar hScrollBar;

        private int initCount;
        private bool scrollBarsUpdating;
        private GridCell mouseOverCell = GridCell.Empty;
        private Hashtable headerStates = new Hashtable();

        public GridControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.Opaque | ControlStyles.Selectable | ControlStyles.ResizeRedraw, true);
            TabStop = true;

            vScrollBar = new Pelvirel.Windows.Forms.ScrollBar(ScrollBarOrientation.Vertical) { Dock = DockStyle.Right, Visible = false };
            hScrollBar = new Pelvirel.Windows.Forms.ScrollBar(ScrollBarOrientation.Horizontal) { Dock = DockStyle.Bottom, Visible = false };
            vScrollBar.Scroll += ScrollBar_Scroll;
            hScrollBar.Scroll += ScrollBar_Scroll;
            Controls.Add(vScrollBar);
            Controls.Add(hScrollBar);

            painter = new GridPainter(this, this);
        }

        #region Model, painter, layout

        /// <summary>The model laying out the rows and columns; null until the grid is initialised.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public GridModel Model => model;

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IGridPainter Painter
        {
            get => painter;
            set
            {
                painter = value;
                if (painter != null)
                {
                    painter.Grid = this;
                    painter.CellStateProvider = this;
                    if (model != null)
                    {
                        painter.GridModel = model;
                        model.SetGridPainter(painter);
                    }
                }
            }
        }

        /// <summary>The columns the grid shows, in order.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ColumnStyleInfoCollection GridColumns => ColumnCollection;

        /// <summary>The scale of the screen against 96 dpi: column widths are multiplied by its Width.</summary>
        [Browsable(false)]
        public SizeF DPIFactor { get; set; } = new SizeF(1f, 1f);

        [DefaultValue(17)]
        public int DefaultRowHeight
        {
            get => defaultRowHeight;
            set
            {
                defaultRowHeight = value;
                if (model != null)
                    model.DefaultRowHeight = value;
            }
        }

        [DefaultValue(20)]
        public int DefaultFixedRowHeight
        {
            get => defaultFixedRowHeight;
            set
            {
                defaultFixedRowHeight = value;
                if (model != null)
                    model.DefaultFixedRowHeight = value;
            }
        }

        /// <summary>The number of data rows (without the header rows).</summary>
        [Browsable(false)]
        public virtual int RowCount
        {
            get => model?.RowCount ?? 0;
            set
            {
                if (model != null)
                {
                    model.RowCount = value;
                    UpdateScrollBars();
                }
            }
        }

        /// <summary>The number of columns the model shows.</summary>
        [Browsable(false)]
        public virtual int ColCount
        {
            get => model?.ColumnCount ?? 0;
            set
            {
                if (model != null)
                    model.ColumnCount = value;
            }
        }

        public virtual void BeginInit()
        {
            initCount++;
        }

        public virtual void EndInit()
        {
            if (initCount > 0)
                initCount--;
            if (initCount == 0)
            {
                Initialize();
                UpdateScrollBars();
                Invalidate();
            }
        }

        /// <summary>
        /// Builds the model: a StandardGridModel over the grid's data provider (a default one until
        /// SetGridProvider gives another). The SeltaTro grids override it with their own model and data source.
        /// </summary>
        protected virtual void Initialize()
        {
            if (model != null)
                return;
            IGridDataProvider provider = dataProvider ?? new DefaultGridProvider();
            model = new StandardGridModel(this, provider);
            model.RowCount = provider.GetRowCount();
            model.ColumnCount = provider.GetColumnCount();
            model.FixedRowCount = fixedRowCount;
            model.FixedColumnCount = 0;
            model.DefaultFixedRowHeight = defaultFixedRowHeight;
            model.DefaultRowHeight = defaultRowHeight;
            model.Initialize();
            model.SetGridPainter(painter);
            painter.GridModel = model;
            model.ViewportSize = ClientSize;
        }

        /// <summary>Gives the scroll bars the model's ranges (in cells) and shows those that are needed.</summary>
        protected virtual void InitializeViewport(Rectangle scrollRanges)
        {
            UpdateScrollBars();
        }

        [Browsable(false)]
        public Pelvirel.Windows.Forms.ScrollBar VerticalScrollBar => vScrollBar;

        [Browsable(false)]
        public Pelvirel.Windows.Forms.ScrollBar HorizontalScrollBar => hScrollBar;

        /// <summary>A move of a scroll bar scrolls the rows or the scrolling columns by as much.</summary>
        private void ScrollBar_Scroll(object sender, ViewportScrollEventArgs e)
        {
            if (model == null || e.Cancel)
                return;
            GridCell leftTop = model.LeftTopVisibleCell;
            if (e.Orientation == ScrollBarOrientation.Vertical)
                ScrollTo(leftTop.ColIndex, e.NewValue);
            else
                ScrollTo(e.NewValue, leftTop.RowIndex);
        }

        /// <summary>The part of the client area the cells are painted in (without the scroll bars).</summary>
        [Browsable(false)]
        public Rectangle GridClientRectangle
        {
            get
            {
                Rectangle rc = ClientRectangle;
                if (vScrollBar.Visible)
                    rc.Width -= vScrollBar.Width;
                if (hScrollBar.Visible)
                    rc.Height -= hScrollBar.Height;
                return rc;
            }
        }

        /// <summary>Sets the scroll bars as if the grid had the given size.</summary>
        public void UpdateScrollBars(Size size)
        {
            Size old = ClientSize;
            if (size != old)
                ClientSize = size;
            UpdateScrollBars();
        }

        /// <summary>Sets the scroll bars from the model: a vertical bar over the data rows, a horizontal one over the scrolling columns.</summary>
        public virtual void UpdateScrollBars()
        {
            if (model == null || scrollBarsUpdating)
                return;

            scrollBarsUpdating = true;
            try
            {
                model.ViewportSize = ClientSize;
                int pageRows = Math.Max(1, model.GetVerticalScrollPageSize());
                int rows = model.RowCount;
                bool needV = rows > pageRows;
                vScrollBar.Visible = needV;

                int fixedWidth = 0, totalWidth = 0;
                ColumnStyleInfo[] styles = model.ColumnStyles;
                if (styles != null)
                {
                    for (int i = 0; i < styles.Length && i < model.ColumnCount; i++)
                    {
                        int w = styles[i].GetWidthScaledDPI(DPIFactor);
                        totalWidth += w;
                        if (i < model.FixedColumnCount)
                            fixedWidth += w;
                    }
                }
                int available = ClientSize.Width - (needV ? vScrollBar.Width : 0);
                bool needH = totalWidth > available && model.ColumnCount > model.FixedColumnCount;
                hScrollBar.Visible = needH;

                model.ViewportSize = GridClientRectangle.Size;
                pageRows = Math.Max(1, model.GetVerticalScrollPageSize());

                if (needV)
                {
                    // The vertical value is the top row shown, the horizontal one the left scrolling column.
                    vScrollBar.Min = model.FixedRowCount;
                    vScrollBar.Max = model.MaxRowIndex;
                    vScrollBar.LargeChange = pageRows;
                    vScrollBar.SmallChange = 1;
                    vScrollBar.Value = model.LeftTopVisibleCell.RowIndex;
                }

                if (needH)
                {
                    hScrollBar.Min = model.FixedColumnCount;
                    hScrollBar.Max = model.ColumnCount - 1;
                    hScrollBar.LargeChange = 1;
                    hScrollBar.SmallChange = 1;
                    hScrollBar.Value = model.LeftTopVisibleCell.ColIndex;
                }
            }
            finally
            {
                scrollBarsUpdating = false;
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (model != null)
            {
                UpdateScrollBars();
                Invalidate();
            }
        }

        #endregion

        #region Painting

        protected override void OnPaint(PaintEventArgs e)
        {
            if (model == null || painter == null || model.ColumnStyles == null)
            {
                using (var brush = new SolidBrush(BackColor))
                    e.Graphics.FillRectangle(brush, e.ClipRectangle);
                return;
            }

            Rectangle area = Rectangle.Intersect(e.ClipRectangle, GridClientRectangle);
            if (area.Width <= 0 || area.Height <= 0)
                return;

            IntPtr hDC = e.Graphics.GetHdc();
            try
            {
                painter.BackgroundColor = BackColor;
                painter.Paint(hDC, area);
            }
            catch (Exception ex)
            {
                Pelvirel.Diagnostics.Debug.WriteLine(this, ex.ToString());
            }
            finally
            {
                e.Graphics.ReleaseHdc(hDC);
            }
        }

        /// <summary>Repaints one cell that a cell model has put in another state (pressed, highlighted, dragged).</summary>
        public virtual void InvalidateCell(GridCell cell, object state) => InvalidateCell(cell);

        /// <summary>Repaints one cell.</summary>
        public virtual void InvalidateCell(GridCell cell)
        {
            if (model == null || cell.ColIndex < 0 || cell.RowIndex < 0 || cell.ColIndex >= model.ColumnCount)
                return;
            Rectangle bounds = model.GetGridCellBoundary(cell);
            if (bounds.IsEmpty)
                Invalidate();
            else
                Invalidate(bounds);
        }

        /// <summary>Repaints the cells of a range; a whole row repaints the full width.</summary>
        public virtual void RefreshRange(GridCellRange range)
        {
            if (model == null || !range.ContainsCells)
            {
                Invalidate();
                return;
            }

            if (range.Right >= model.ColumnCount || range.Bottom - range.Top > 1000)
            {
                for (int row = range.Top; row <= range.Bottom && row <= model.MaxRowIndex; row++)
                {
                    Rectangle b = model.GetGridCellBoundary(new GridCell(0, row));
                    Invalidate(new Rectangle(0, b.Top, ClientSize.Width, b.Height));
                }
                return;
            }

            for (int row = range.Top; row <= range.Bottom; row++)
                for (int col = range.Left; col <= range.Right; col++)
                    InvalidateCell(new GridCell(col, row));
        }

        /// <summary>Reads a column again and repaints it (all rows shown).</summary>
        public void RefreshColumn(int colIndex)
        {
            if (model == null || colIndex < 0 || colIndex >= model.ColumnCount)
                return;
            model.ResetCurrentCellValueCache();
            Rectangle bounds = model.GetGridCellBoundary(new GridCell(colIndex, 0));
            Invalidate(new Rectangle(bounds.Left, 0, bounds.Width, ClientSize.Height));
        }

        /// <summary>Repaints the whole row rowIndex.</summary>
        public void InvalidateRow(int rowIndex)
        {
            RefreshRange(GridCellRange.Row(rowIndex));
        }

        #endregion

        #region IGridCellStateInfoProvider

        public virtual bool IsMouseOverCell(GridCell cell) => mouseOverCell == cell;

        public virtual bool IsCellInCurrentRow(GridCell cell) => model != null && model.CurrentCell.RowIndex == cell.RowIndex;

        public virtual bool IsCurrentCell(GridCell cell) => model != null && model.CurrentCell == cell;

        #endregion

        #region Header state

        /// <summary>The sort, filter and hover state of the header of column colIndex.</summary>
        public virtual HeaderState GetHeaderState(int colIndex)
        {
            HeaderState state = (HeaderState)headerStates[colIndex];
            if (state == null)
            {
                state = new HeaderState();
                headerStates[colIndex] = state;
            }
            return state;
        }

        /// <summary>Forgets every header's sort state.</summary>
        protected void ClearHeaderStates()
        {
            headerStates.Clear();
        }

        #endregion
    }
}
