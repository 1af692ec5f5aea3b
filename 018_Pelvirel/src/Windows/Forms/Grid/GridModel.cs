/*
 * Keeps the layout state for a grid split into four areas: a fixed corner (F), fixed rows (FR),
 * fixed columns (FC) and the scrolling cells (NF). Column styles are built by Initialize through
 * RefreshDatasource, and from them and the row heights CalculateGridAreas lays out the four _GC
 * rectangles, offset by the current scroll position. CalculateViewportAreas then clips those
 * rectangles to the viewport into the visible _VP rectangles that painting and invalidation read.
 * Scrolling converts cell deltas into pixel distances, shifts the scrolling areas and recomputes
 * the visible parts. Subclasses supply scrolling, hit testing, styles and cell values, and must
 * not call the layout helpers before columnStyles and gridControl exist.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Pelvirel.Collections;

namespace Pelvirel.Windows.Forms.Grid;
public abstract class GridModel
{
	public GridCellRangeSelection SelectionRange = GridCellRangeSelection.Empty;
	public ISelectieManager SelectieManager = new BasicSelectieManager();

	/// <summary>
	/// Set on every OnViewportScroll call, including calls whose deltas are both zero.
	/// </summary>
	internal int lastDeltaY;
	/// <summary>
	/// Pixel distance last computed by CalculateScrollingAreaSize.
	/// </summary>
	public System.Drawing.Size LastScrollSize;

	protected GridControl gridControl;
	/// <summary>
	/// Used with LastRowCountWhichDontSort by RowIDIsSortable to keep trailing SortInfo records out
	/// of sorting.
	/// </summary>
	public bool LastRowDoesNotSort;
	public int LastRowCountWhichDontSort;
	public bool ColumnHideMode;

	

	/// <summary>
	/// Only stores the control and provider; columnStyles stays null until Initialize, so resizing,
	/// moving columns or laying out before that dereferences null.
	/// </summary>
	public GridModel(GridControl gridCtrl, IGridDataProvider dataProvider)
	{
		this.Grid = gridCtrl;
		this.dataProvider = dataProvider;
	}

	public GridControl Grid
	{
		get { return gridControl; }
		set { gridControl = value; }
	}

	public IGridDataProvider DataProvider
	{
		get { return dataProvider; }
		set { dataProvider = value; }
	}

	public virtual StyleInfo HeaderStyle
	{
		get { return headerStyle; }
	}

	public virtual StyleInfo GridStyle
	{
		get { return gridStyle; }
		set { gridStyle = value; }
	}

	public ColumnStyleInfo[] ColumnStyles
	{
		get { return columnStyles; }
	}

	public CellValueConverter ValueConverter
	{
		get { return cellValueConverter; }
		set { cellValueConverter = value; }
	}

	/// <summary>
	/// Places the viewport at the origin and reclips the visible areas against the _GC rectangles
	/// as they stand, so those must already be laid out.
	/// </summary>
	public System.Drawing.Size ViewportSize
	{
		set { 
			viewport_GC = new System.Drawing.Rectangle(0, 0, value.Width, value.Height); 
			OnViewportChanged();
		}
	}

	public int RowCount
	{
		get { return rowCount; }
		set { rowCount = value; }
	}
	
	public int ColumnCount
	{
		get { return columnCount; }
		set { columnCount = value; }
	}
	
	public int FixedRowCount
	{
		get { return fixedRowCount; }
		set { fixedRowCount = value; }
	}
	
	public int FixedColumnCount
	{
		get { return fixedColumnCount; }
		set { fixedColumnCount = value; }
	}
	
	public int DefaultRowHeight
	{
		get { return defaultRowHeight; }
		set { defaultRowHeight = value; }
	}

	public int DefaultFixedRowHeight
	{
		get { return defaultFixedRowHeight; }
		set { defaultFixedRowHeight = value; }
	}

	public System.Drawing.Rectangle VisibleNFArea
	{
		get { return visible_NF_Area_VP; }
	}
	
	public System.Drawing.Rectangle VisibleFCArea
	{
		get { return visible_FC_Area_VP; }
	}
	
	public System.Drawing.Rectangle VisibleFRArea
	{
		get { return visible_FR_Area_VP; }
	}
	
	public System.Drawing.Rectangle VisibleFArea
	{
		get { return visible_F_Area_VP; }
	}

	public GridCell CurrentCell
	{
		get { return currentCell; }
	}

	/// <summary>
	/// Gives the column ID kept in the current column's style rather than its position; the two
	/// differ once ReplaceColumn has moved columns.
	/// </summary>
	public GridCell CurrentCellAsID
	{
		get { return new GridCell(columnStyles[currentCell.ColIndex].ID, currentCell.RowIndex); }
	}

	public virtual int MaxRowIndex
	{
		// Fixed rows come first in row indexing, so with 1 fixed row and 5000 data rows the last
		// index is 5000.
		get { return fixedRowCount + rowCount - 1; }
	}

	internal bool showTicksPerCell;

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public GridCell LeftTopVisibleCell { get { return leftTopVisibleCell; } }
	public int TopRowCount { get { return topRowCount; } set { topRowCount = value; } }

	protected int rowCount = 5000;
	protected int columnCount = 20;
	protected int fixedRowCount = 1;
	protected int fixedColumnCount = 2;
	protected int defaultRowHeight = 16;
	protected int defaultFixedRowHeight = 16;

	/// <summary>
	/// Empty until ViewportSize is set, so every visible area clips to empty before that.
	/// </summary>
	protected System.Drawing.Rectangle viewport_GC = new System.Drawing.Rectangle(0, 0, 0, 0);
	/// <summary>
	/// Scroll offset of the scrolling content, moved by the opposite of the pixel distance
	/// scrolled: scrolling right by 200 px makes X -200. CalculateGridAreas adds it so relayout
	/// keeps the scroll position.
	/// </summary>
	protected System.Drawing.Point nonFixedPosition_NF = new System.Drawing.Point(0, 0);

	/// <summary>
	/// Full-size layout: F at the origin, FR to its right shifted horizontally, FC below it shifted
	/// vertically, NF shifted both ways.
	/// </summary>
	protected System.Drawing.Rectangle NF_Area_GC = new System.Drawing.Rectangle(0, 0, 0, 0);
	protected System.Drawing.Rectangle F_Area_GC = new System.Drawing.Rectangle(0, 0, 0, 0);
	protected System.Drawing.Rectangle FR_Area_GC = new System.Drawing.Rectangle(0, 0, 0, 0);
	protected System.Drawing.Rectangle FC_Area_GC = new System.Drawing.Rectangle(0, 0, 0, 0);

	/// <summary>
	/// The parts of the areas above that lie inside the viewport and are not covered by the fixed
	/// corner.
	/// </summary>
	protected System.Drawing.Rectangle visible_NF_Area_VP = new System.Drawing.Rectangle(0, 0, 0, 0);
	protected System.Drawing.Rectangle visible_F_Area_VP = new System.Drawing.Rectangle(0, 0, 0, 0);
	protected System.Drawing.Rectangle visible_FR_Area_VP = new System.Drawing.Rectangle(0, 0, 0, 0);
	protected System.Drawing.Rectangle visible_FC_Area_VP = new System.Drawing.Rectangle(0, 0, 0, 0);

	protected IGridPainter painter;
	protected IGridDataProvider dataProvider;
	protected CellValueConverter cellValueConverter;
	protected StyleInfo gridStyle;
	protected StyleInfo headerStyle;
	protected int topRowCount;
	protected ColumnStyleInfo[] columnStyles;
	protected GridCell currentCell = GridCell.Empty;
	/// <summary>
	/// First scrolling cell in view; ResetGridToStartScrollingPosition sets it to
	/// (fixedColumnCount, fixedRowCount) and OnViewportScroll moves it by cell deltas.
	/// </summary>
	protected GridCell leftTopVisibleCell;
	/// <summary>
	/// Sum of the pixel distances scrolled since the last reset.
	/// </summary>
	protected System.Drawing.Point leftTopVisibleCellPosition_NF;
	public GridCellInfo CellBelowMouse = GridCellInfo.Empty;

	public float ZoomFactor = 1.0f;

	public List<HybrideGridModel.SortOnAndRecord> SortInfo = new List<HybrideGridModel.SortOnAndRecord>();

	public enum GridArea
	{
		Fixed,
		FixedRow,
		FixedColumn,
		NonFixed
	}

	public void SetGridPainter(IGridPainter painter)
	{
		this.painter = painter;
	}

	public abstract void ScrollTo(int X, int Y);
	public abstract bool Scroll(int deltaX, int deltaY);
	public abstract void ScrollDown(int delta);
	public abstract void ScrollUp(int delta);
	public abstract void ScrollLeft(int delta);
	public abstract void ScrollRight(int delta);
	public abstract void ScrollPageDown();
	public abstract void ScrollPageUp();
	internal abstract System.Drawing.Size GetScrollSize();

	public abstract void Move(int deltaColumn, int deltaRow);
	public abstract void MoveTo(int ColIndex, int RowIndex);

	public abstract System.Drawing.Rectangle GetCurrentCellMoveRefreshArea(System.Drawing.Rectangle bounds);
	public virtual System.Drawing.Rectangle GetInvalidatedAreaVerticalScroll()
	{
		// Starts at the visible fixed-column area and spans the full viewport width below the
		// fixed corner, covering what moves when rows scroll.
		return new System.Drawing.Rectangle(visible_FC_Area_VP.Location, new System.Drawing.Size(viewport_GC.Width, viewport_GC.Height - visible_F_Area_VP.Height));
	}

	public virtual System.Drawing.Rectangle GetInvalidatedAreaHorizontalScroll()
	{
		// Same idea for horizontal scrolling: everything right of the fixed corner over the full
		// viewport height.
		return new System.Drawing.Rectangle(visible_FR_Area_VP.Location, new System.Drawing.Size(viewport_GC.Width - visible_F_Area_VP.Width, viewport_GC.Height));
	}

	public virtual System.Drawing.Rectangle GetVisibleGridArea(GridArea area)
	{
		switch (area)
		{
			case GridArea.Fixed:
				return visible_F_Area_VP;
			case GridArea.FixedRow:
				return visible_FR_Area_VP;
			case GridArea.FixedColumn:
				return visible_FC_Area_VP;
			case GridArea.NonFixed:
				return visible_NF_Area_VP;
			default:
				return visible_NF_Area_VP;
		}
	}


	public virtual GridCell GridCellToCellID(GridCell cell)
	{
		return new GridCell(columnStyles[cell.ColIndex].ID, cell.RowIndex);
	}

	public abstract System.Drawing.Rectangle GetGridCellBoundary(GridCell cell);

	public abstract bool IsInView(GridCell cell, System.Drawing.Rectangle rect);

	public abstract void GetValidAndInvalidPartToScrollWindowAfterMoveCurrentCell(System.Drawing.Size scrollDistance, System.Drawing.Rectangle beforeCurrentCellBounds, out System.Drawing.Rectangle validToScroll, out System.Drawing.Rectangle invalid);

	/// <summary>
	/// Scans row by row from the cell after the current one to the last row (MaxRowIndex),
	/// including fixed columns, and returns the first cell whose style is not Skip, or Empty when
	/// none is left. Each cell looked at costs one GetCellStyleInfo call.
	/// </summary>
	public virtual GridCell GetNextCurrentCell()
	{
		for (int row = currentCell.RowIndex; row < (rowCount + fixedRowCount); row++)
		{
			for (int col = 0; col < columnCount; col++)
			{
				if (row != currentCell.RowIndex || col > currentCell.ColIndex)
				{
					if (!GetCellStyleInfo(col, row).Skip)
					{
						return new GridCell(col, row);
					}
				}
			}
		}

		return GridCell.Empty;
	}

	public virtual void ResizeColumn(int ColIndex, int newWidth)
	{
		// Width is passed with the control's DPI factor; the relayout keeps nonFixedPosition_NF,
		// so the scroll offset survives the resize.
		columnStyles[ColIndex].SetWidthScaledDPI(newWidth, gridControl.DPIFactor);
		CalculateGridAreas();
		CalculateViewportAreas();
	}

	public virtual void UpdateAfterColumnWidthChanges()
	{
		CalculateGridAreas();
		CalculateViewportAreas();
	}

	/// <summary>
	/// Removes the style at ColIndex and reinserts it before the column now at toColIndex. Moving
	/// right, length 5, 1 to 3 gives 0,2,1,3,4; moving left, 3 to 1 gives 0,3,1,2,4; equal indices
	/// leave the order unchanged. Moving right, toColIndex may equal the length, which appends the
	/// style as the last column. IDs travel with their styles.
	/// </summary>
	public virtual void ReplaceColumn(int ColIndex, int toColIndex)
	{
		ColumnStyleInfo[] newColumnStyles = new ColumnStyleInfo[columnStyles.Length];

		int begin = Math.Min(ColIndex, toColIndex);
		int end = Math.Max(ColIndex, toColIndex);
		if (ColIndex < toColIndex)
		{
			if (begin > 0) Array.Copy(columnStyles, 0, newColumnStyles, 0, begin);
			if ((end - begin) > 1) Array.Copy(columnStyles, begin + 1, newColumnStyles, begin, end - begin - 1);
			if (end < columnStyles.Length) Array.Copy(columnStyles, end, newColumnStyles, end, columnStyles.Length - end);

			// The column left its old slot, so the target shifts down by one, to end - 1.
			newColumnStyles[end - 1] = columnStyles[ColIndex];
		}
		else
		{
			if (begin > 0) Array.Copy(columnStyles, 0, newColumnStyles, 0, begin);
			if ((end - begin) > 0) Array.Copy(columnStyles, begin, newColumnStyles, begin + 1, end - begin);
			if (end < (columnStyles.Length) - 1) Array.Copy(columnStyles, end + 1, newColumnStyles, end + 1, columnStyles.Length - end - 1);

			newColumnStyles[begin] = columnStyles[ColIndex];
		}

		columnStyles = newColumnStyles;

		CalculateGridAreas();
		CalculateViewportAreas();
	}

	public virtual void ResetCurrentCellValueCache()
	{
	}

	public virtual int GetColumnID(int ColIndex)
	{
		return columnStyles[ColIndex].ID;
	}

	public bool CanScrollIntoView(GridCell cell, System.Drawing.Rectangle boundary)
	{
		System.Drawing.Rectangle r;
		// Only sizes are compared, not positions: a scrolling cell must fit in the visible NF
		// area, a fixed-column cell in the visible FC area.
		if (cell.ColIndex >= fixedColumnCount)
			r = visible_NF_Area_VP;
		else
			r = visible_FC_Area_VP;

		return boundary.Width <= r.Width && boundary.Height <= r.Height;
	}

	public virtual void Initialize()
	{
		Initialize(true);
	}

	/// <summary>
	/// RefreshDatasource rebuilds columnStyles before the reset because the layout reads column
	/// widths. The current cell then becomes column 0 of the first non-fixed row, (0, 1) with one
	/// fixed row, or Empty when there are no rows or columns.
	/// </summary>
	public virtual void Initialize(bool refreshDatasource)
	{
		if (refreshDatasource)
		{
			RefreshDatasource();
		}

		ResetGridToStartScrollingPosition();
		currentCell = rowCount > 0 && columnCount > 0 ? new GridCell(0, fixedRowCount) : GridCell.Empty;

		PostInitialize();
	}
	protected virtual void PostInitialize()
	{
		CellBelowMouse = GridCellInfo.Empty;
	}
	public virtual System.Drawing.Rectangle GetVerticalScrollArea()
	{
		// The height is taken from the viewport minus the FC area's top, so it covers everything
		// below the fixed rows.
		return new System.Drawing.Rectangle(visible_FC_Area_VP.Location, new System.Drawing.Size(viewport_GC.Width, viewport_GC.Height - visible_FC_Area_VP.Y));
	}

	public virtual System.Drawing.Rectangle GetHorizontalScrollArea()
	{
		return new System.Drawing.Rectangle(visible_FR_Area_VP.Location, new System.Drawing.Size(viewport_GC.Width - visible_FR_Area_VP.X, viewport_GC.Height));
	}

	public virtual System.Drawing.Rectangle GetTotalScrollArea()
	{
		return viewport_GC;
	}

	public virtual System.Drawing.Rectangle GetViewportScrollRanges()
	{
		// Width and Height carry the last column and row indices, not extents: with the defaults
		// this is (2, 1, 19, 5000).
		return new System.Drawing.Rectangle(fixedColumnCount, fixedRowCount, columnCount-1, rowCount + fixedRowCount - 1);
	}

	public abstract System.Drawing.Rectangle GetViewportScrollRanges(System.Drawing.Size clientRect, int scrollbarSize);

	public virtual int GetVerticalScrollPageSize()
	{
		// Counts the whole default-height rows that fit, falling back to the FC area when no
		// scrolling column is visible; 170 px at 16 px gives 10 rows.
		return (visible_NF_Area_VP.Height > 0 ? visible_NF_Area_VP.Height : visible_FC_Area_VP.Height) / defaultRowHeight;
	}

	public virtual int GetHorizontalScrollPageSize()
	{
		return 10;
	}


	public abstract System.Drawing.Size CalculateScrollDistanceToGridCell(GridCell cell, System.Drawing.Rectangle bounds);

	/// <summary>
	/// From the leftmost column in view it jumps to the last fixed column, because the columns in
	/// between are scrolled out: with 2 fixed columns and column 7 leftmost, 7 gives 1 while 8
	/// gives 7.
	/// </summary>
	public virtual int GetPreviousVisibleColumnIndex(int ColIndex)
	{
		if (ColIndex == leftTopVisibleCell.ColIndex)
		{
			ColIndex = fixedColumnCount - 1;
		}
		else
		{
			ColIndex--;
		}

		return ColIndex;
	}

	public virtual void OnViewportChanged()
	{
		CalculateViewportAreas();
	}

	public abstract GridCell ViewPointToCell(System.Drawing.Point viewPoint);

	public abstract GridCell ViewPointToCell(System.Drawing.Point viewPoint, bool nearest);

	public abstract GridCellRange ViewRectangleToNFCellRange(System.Drawing.Rectangle viewRectangle);
	public abstract GridCellRange ViewRectangleToFCCellRange(System.Drawing.Rectangle viewRectangle);
	public abstract GridCellRange ViewRectangleToFRCellRange(System.Drawing.Rectangle viewRectangle);
	public abstract GridCellRange ViewRectangleToFCellRange(System.Drawing.Rectangle viewRectangle);
	public abstract GridCellRange ViewRectangleToFakeFCCellRange(System.Drawing.Rectangle viewRectangle);
	public abstract GridCellRange ViewRectangleToFakeNFCellRange(System.Drawing.Rectangle viewRectangle);

	public abstract StyleInfo GetCellBaseStyle(int ColIndex, int RowIndex, StyleInfo styleInfo = null);
	public abstract StyleInfo GetCellStyleInfo(int ColIndex, int RowIndex, StyleInfo styleInfo = null);
	public abstract IEnumerable<StyleInfoRow> GetCellsStyleInfoValue(Range<int> rows, Range<int> columnsFixed, Range<int> columnsNonFixed);
	public abstract StyleInfo GetFinalizedCellStyleInfo(int ColIndex, int RowIndex);
	public abstract StyleInfo GetFinalizedCellStyleInfo(GridCell cell, StyleInfo baseStyle);
	public abstract void FinalizeCellStyleInfo(int ColIndex, int RowIndex, StyleInfo style, int? rowValue, bool? isRowSpecial);
	public abstract object GetCellValue(int ColIndex, int RowIndex);
	public abstract int GetRowValue(int RowIndex);
	public abstract object GetCellValueRaw(int ColIndex, int RowIndex);



	protected virtual void RefreshDatasource() 
	{
		InitializeColumnStyles();
	}

	/// <summary>
	/// Each style's ID is its position at creation and stays with the style through later column
	/// moves; the subclass fills the style through GetColumnStyleInfo.
	/// </summary>
	protected virtual void InitializeColumnStyles()
	{
		DisposeCurrentColumnStyles();
		columnStyles = new ColumnStyleInfo[columnCount];

		for (int i = 0; i < columnStyles.Length; i++)
		{
			columnStyles[i] = new ColumnStyleInfo();
			columnStyles[i].ID = i;
			GetColumnStyleInfo(i, columnStyles[i]);
		}
	}

	protected virtual void DisposeCurrentColumnStyles()
	{
		// Each style is disposed and cleared so the array no longer holds disposed objects.
		if (columnStyles != null)
		{
			for (int i = 0; i < columnStyles.Length; i++)
			{
				columnStyles[i].Dispose();
				columnStyles[i] = null;
			}

			columnStyles = null;
		}
	}

	public abstract void GetColumnStyleInfo(int ColIndex, ColumnStyleInfo style);

	protected virtual void CalculateGridAreas()
	{
		int fixedColumnWidth, nonFixedWidth, fixedRowHeight, nonFixedHeight;

		// Example: two 50 px fixed columns, one 16 px fixed row and an offset of (-200, -160) put
		// NF at (-100, -144), FR at x -100 and FC at y -144.
		CalculateGridAreaWidthsAndHeights(out fixedColumnWidth, out nonFixedWidth, out fixedRowHeight, out nonFixedHeight);

		//F_Area
		F_Area_GC = new System.Drawing.Rectangle(0, 0, fixedColumnWidth, fixedRowHeight);
		FR_Area_GC = new System.Drawing.Rectangle(fixedColumnWidth + nonFixedPosition_NF.X, 0, nonFixedWidth, fixedRowHeight);
		FC_Area_GC = new System.Drawing.Rectangle(0, fixedRowHeight + nonFixedPosition_NF.Y, fixedColumnWidth, nonFixedHeight);
		NF_Area_GC = new System.Drawing.Rectangle(fixedColumnWidth + nonFixedPosition_NF.X, fixedRowHeight + nonFixedPosition_NF.Y, nonFixedWidth, nonFixedHeight);
	}

	protected virtual void CalculateGridAreaWidthsAndHeights(out int fixedColumnWidth, out int nonFixedWidth, out int fixedRowHeight, out int nonFixedHeight)
	{
		//F_Area_GC
		int total = 0;
		// Widths are DPI-scaled, so layout is in device pixels; the array must hold at least
		// columnCount styles.
		for (int fixedColumnIndex = 0; fixedColumnIndex < fixedColumnCount; fixedColumnIndex++)
		{
			total += columnStyles[fixedColumnIndex].GetWidthScaledDPI(gridControl.DPIFactor);
		}
		fixedColumnWidth = total;

		//NF_AREA_GC
		total = 0;
		for (int nonFixedColumnIndex = fixedColumnCount; nonFixedColumnIndex < columnCount; nonFixedColumnIndex++)
		{
			total += columnStyles[nonFixedColumnIndex].GetWidthScaledDPI(gridControl.DPIFactor);
		}
		nonFixedWidth = total;

		// Every fixed row uses defaultFixedRowHeight, while the scrolling rows' height comes from
		// the overridable GetTotalNonFixedHeight.
		fixedRowHeight = (fixedRowCount) * defaultFixedRowHeight;
		nonFixedHeight = GetTotalNonFixedHeight();
	}

	protected virtual int GetTotalNonFixedHeight()
	{
		// Assumes every data row has the default height; subclasses with other heights override
		// this together with CalcRelativeScrollAreaHeight.
		return (rowCount) * defaultRowHeight;
	}

	protected virtual void CalculateViewportAreas()
	{
		//F_Area_VP
		visible_F_Area_VP = F_Area_GC;
		// Intersect yields an empty rectangle when the area lies outside the viewport.
		visible_F_Area_VP.Intersect(viewport_GC);

		//FC_Area_VP
		visible_FC_Area_VP = FC_Area_GC;
		visible_FC_Area_VP.Intersect(viewport_GC);

		// Content scrolled up would show under the fixed rows, so the part above the fixed row
		// height is cut off: at Y 0 with 300 px and a 16 px corner this gives Y 16 and height 284,
		// and a negative height becomes 0.
		if (visible_FC_Area_VP.Y < F_Area_GC.Height)
		{
			visible_FC_Area_VP.Height += visible_FC_Area_VP.Y - F_Area_GC.Height;
			visible_FC_Area_VP.Y = F_Area_GC.Height;

			if (visible_FC_Area_VP.Height < 0)
			{
				visible_FC_Area_VP.Height = 0;
			}
		}
		
		//FR_Area_VP
		visible_FR_Area_VP = FR_Area_GC;
		visible_FR_Area_VP.Intersect(viewport_GC);

		// Same clipping on the left against the fixed columns' width.
		if (visible_FR_Area_VP.X < F_Area_GC.Width)
		{
			visible_FR_Area_VP.Width += visible_FR_Area_VP.X - F_Area_GC.Width;
			visible_FR_Area_VP.X = F_Area_GC.Width;

			if (visible_FR_Area_VP.Width < 0)
			{
				visible_FR_Area_VP.Width = 0;
			}
		}

		//NF_Area_VP
		visible_NF_Area_VP = NF_Area_GC;
		visible_NF_Area_VP.Intersect(viewport_GC);

		// NF scrolls both ways, so it is clipped against the fixed rows here and against the fixed
		// columns below.
		if (visible_NF_Area_VP.Y < F_Area_GC.Height)
		{
			visible_NF_Area_VP.Height += visible_NF_Area_VP.Y - F_Area_GC.Height;
			visible_NF_Area_VP.Y = F_Area_GC.Height;

			if (visible_NF_Area_VP.Height < 0)
			{
				visible_NF_Area_VP.Height = 0;
			}
		}

		if (visible_NF_Area_VP.X < F_Area_GC.Width)
		{
			visible_NF_Area_VP.Width += visible_NF_Area_VP.X - F_Area_GC.Width;
			visible_NF_Area_VP.X = F_Area_GC.Width;

			if (visible_NF_Area_VP.Width < 0)
			{
				visible_NF_Area_VP.Width = 0;
			}
		}
	}

	protected virtual void OnViewportScroll(int deltaX, int deltaY)
	{
		// Deltas are in cells. The pixel distance is computed from the old leftTopVisibleCell, so
		// that call must come before the cell indices are moved.
		lastDeltaY = deltaY;
		if (deltaX == 0 && deltaY == 0)
		{
			return;
		}

		System.Drawing.Size scrollingSize = this.CalculateScrollingAreaSize(deltaX, deltaY);

		// F never moves; FR moves only horizontally and FC only vertically.
		FR_Area_GC.X -= scrollingSize.Width;
		FC_Area_GC.Y -= scrollingSize.Height;

		NF_Area_GC.X -= scrollingSize.Width;
		NF_Area_GC.Y -= scrollingSize.Height;
		// Keeping the offset here lets a later CalculateGridAreas, such as after a column resize,
		// rebuild the areas at the same scroll position.
		nonFixedPosition_NF.X -= scrollingSize.Width;
		nonFixedPosition_NF.Y -= scrollingSize.Height;

		CalculateViewportAreas();

		leftTopVisibleCell.ColIndex += deltaX;
		leftTopVisibleCell.RowIndex += deltaY;
		leftTopVisibleCellPosition_NF.X += scrollingSize.Width;
		leftTopVisibleCellPosition_NF.Y += scrollingSize.Height;
	}

	protected virtual void OnViewportScrollTo(int X, int Y)
	{
		// After the reset the top-left cell is (fixedColumnCount, fixedRowCount), so X and Y are
		// absolute indices: X 5 with 2 fixed columns scrolls by 3.
		ResetGridToStartScrollingPosition();
		OnViewportScroll(X - leftTopVisibleCell.ColIndex, Y - leftTopVisibleCell.RowIndex);
	}

	protected virtual void ResetGridToStartScrollingPosition()
	{
		// Back to the first scrolling cell with no offset; the layout is rebuilt from the current
		// column styles.
		leftTopVisibleCell = new GridCell(fixedColumnCount, fixedRowCount);
		leftTopVisibleCellPosition_NF = new System.Drawing.Point(0, 0);
		nonFixedPosition_NF = new System.Drawing.Point(0,0);

		CalculateGridAreas();
		CalculateViewportAreas();
	}

	protected virtual System.Drawing.Size CalculateScrollingAreaSize(int deltaX, int deltaY)
	{
		System.Drawing.Size result = new System.Drawing.Size(0, 0);

		if (deltaX > 0)
		{
			// Forward scrolling sums the widths of the columns leaving the view: from column 4
			// with deltaX 2 that is columns 4 and 5.
			for (int i = leftTopVisibleCell.ColIndex; i < leftTopVisibleCell.ColIndex + deltaX; i++)
			{
				result.Width += columnStyles[i].GetWidthScaledDPI(gridControl.DPIFactor);
			}
		}
		else if (deltaX < 0)
		{
			// At the first non-fixed column there is nothing left of the view to bring back, so the width stays 0.
			if (leftTopVisibleCell.ColIndex <= fixedColumnCount)
			{
				result.Width = 0;
			}
			else
			{
				// Backward scrolling subtracts the widths of the columns coming back: from column
				// 4 with deltaX -2 that is columns 3 and 2, giving a negative width.
				for (int i = leftTopVisibleCell.ColIndex - 1; i >= leftTopVisibleCell.ColIndex + deltaX; i--)
				{
					result.Width -= columnStyles[i].GetWidthScaledDPI(gridControl.DPIFactor);
				}
			}
		}

		// Height stays 0 only when scrolling up while already at the first non-fixed row.
		if (deltaY >= 0 || leftTopVisibleCell.RowIndex != fixedRowCount)
		{
			result.Height = CalcRelativeScrollAreaHeight(deltaY);
		}

		// Stored for callers that need the distance of the last scroll.
		LastScrollSize = result;
		return result;
	}

	protected virtual int CalcRelativeScrollAreaHeight(int deltaY)
	{
		return deltaY * defaultRowHeight;
	}

	public GridArea GetGridCellAreaPosition(GridCell cell)
	{
		// Fixed rows and columns have the lowest indices, so two comparisons decide the area.
		if (cell.ColIndex < fixedColumnCount)
		{
			if (cell.RowIndex < fixedRowCount)
			{
				return GridArea.Fixed;
			}
			else
			{
				return GridArea.FixedColumn;
			}
		}
		else
		{
			if (cell.RowIndex < fixedRowCount)
			{
				return GridArea.FixedRow;
			}
			else
			{
				return GridArea.NonFixed;
			}
		}
	}

	public ColumnFilters GetColumnFilters(ColumnFilters.GridFilterFuncs gridFilterFuncs)
	{
		// Created once; later calls return the same object and ignore their gridFilterFuncs
		// argument.
		if (this.ColumnFilters == null)
		{
			this.ColumnFilters = new ColumnFilters(gridFilterFuncs);
		}

		return this.ColumnFilters;
	}

	protected ColumnFilters ColumnFilters { get; set; }

	public virtual void ResetFilterInfo()
	{

	}

	public virtual void CreateFilterInfo(string filterText, int columnindex, bool inLineMultiFilter = false, bool addToExistingFilter = true)
	{
	}

	public virtual void CreateSortInfo(System.Collections.IntCollection columnindices, SortOrder[]sortorder)
	{
		// No trailing rows are held back from sorting.
		CreateSortInfo(columnindices, sortorder, false, 0);
	}
	

	public virtual void CreateSortInfo(System.Collections.IntCollection columnindices, SortOrder[] sortorder, bool lastRowDoesNotSort, int lastRowCountWhichDontSOrt)
	{
	}

	public virtual void ResetSortInfo()
	{

	}

	public bool RowIsSortable(int rowindex)
	{
		// True when rowindex is at most the number of SortInfo entries.
		return rowindex <= SortInfo.Count;
	}

	/// <summary>
	/// False when LastRowDoesNotSort is set and rowID is the last record, or when rowID matches one
	/// of the last LastRowCountWhichDontSort records; with a count of 2 that checks the last two.
	/// SortInfo must hold that many entries whenever either setting is active, or the indexing
	/// throws.
	/// </summary>
	public bool RowIDIsSortable(int rowID)
	{
		var rtn =
			((LastRowDoesNotSort && ((SortInfo[SortInfo.Count - 1].Record) == rowID)) == false);

		if (rtn)
		{
			for (var i = 0; i < LastRowCountWhichDontSort; i++)
			{
				rtn = ((SortInfo[SortInfo.Count - (1 + i)].Record) == rowID) == false;

				if (rtn == false)
					break;
			}
		}

		return rtn;
	}

	public IList<int> GetSortInfoValues()
	{
		// Copies the record of each entry, in SortInfo order, into a new list.
		return SortInfo.Select(s=>s.record).ToList();
	}

	public virtual bool CanContinueCurrentFilter(int colIndex, string filterText, bool inLineMultiFilter = false, bool addToExistingFilter = true)
	{
		// By default a filter is never continued, so callers build a new one.
		return false;
	}

	public virtual IVirtualDataSource GetVirtualDataSource()
	{
		return null;
	}
}
