using Pelvirel.Windows.Forms.Grid.Standard.FD;
using Pelvirel.Collections;
using Pelvirel.Controls;
using Pelvirel.Diagnostics;
using Pelvirel.Drawing;
using Pelvirel.Grid.GridModels;
using Pelvirel.Windows.Forms.Grid;
using Pelvirel.Windows.Forms.Grid.DarkMode;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Pelvirel.Windows.Forms.Grid
{
	/// <summary>
	/// Grid model where every non-fixed row has the same height (defaultRowHeight) and every fixed
	/// row has defaultFixedRowHeight, so row positions are plain multiplications, while column
	/// positions need a walk over the DPI-scaled column widths.
	/// </summary>
	public class StandardGridModel : GridModel
	{
		public StandardGridModel(GridControl gridCtrl, IGridDataProvider dataProvider) : base(gridCtrl, dataProvider)
		{
			gridStyle = new StyleInfo();
			gridStyle.BackColor = Color.White;
			gridStyle.ForeColor = Color.Black;
			gridStyle.DataType = typeof(string);
			gridStyle.Font = new GridFont("Segoe UI", 8.0F);
			gridStyle.TextAlignment = Application.Views.GridControl.Styles.HorizontalAlignment.Left;
			gridStyle.Borders = new BorderStyle(1, SystemColors.Control);

			headerStyle = new StyleInfo();
			headerStyle.BackColor = SystemColors.Control;
			headerStyle.ForeColor = Color.Black;
			headerStyle.DataType = typeof(string);
			headerStyle.Font = new GridFont("Segoe UI", 8.0F);
			headerStyle.TextAlignment = Application.Views.GridControl.Styles.HorizontalAlignment.Center;
			// Cells of fixed rows get a copy of this header style, so finalizing one leaves the
			// others unchanged.
			headerStyle.CellType = "Header"; // nodig voor overschrijven naam in cellen.txt en cellentype
		}

		/// <summary>
		/// Shared by every instance of this class, so row objects handed out by
		/// GetCellsStyleInfoValue are reused across grids and across calls.
		/// </summary>
		private static Pelvirel.Grid.GridModels.StyleInfoRowPool styleInfoPool = new Pelvirel.Grid.GridModels.StyleInfoRowPool(100, 40);

		/// <summary>
		/// Cells[leftTopVisibleCell.ColIndex, leftTopVisibleCell.RowIndex] = currentCell in non fixed area
		/// </summary>
		/// <param name="deltaX"></param>
		/// <param name="deltaY"></param>
		/// <returns></returns>
		public override bool Scroll(int deltaX, int deltaY)
		{
			// leftTopVisibleCell is the first visible non-fixed cell; deltaX moves it by columns
			// and deltaY by rows.
			int newColIndex = leftTopVisibleCell.ColIndex + deltaX;
			int newRowIndex = leftTopVisibleCell.RowIndex + deltaY;
			// The row bounds are only checked when deltaY is non-zero, so a pure horizontal scroll
			// passes even if the row index is already out of range. The column bound allows
			// newColIndex to equal columnCount.
			if (newColIndex > columnCount ||
				newColIndex < fixedColumnCount ||
				(deltaY != 0 && (newRowIndex > MaxRowIndex || newRowIndex < fixedRowCount)))
			{
				return false;
			}

			OnViewportScroll(deltaX, deltaY);
			return true;
		}

		/// <summary>
		/// Cells[leftTopVisibleCell.ColIndex, leftTopVisibleCell.RowIndex] = currentCell in non fixed area
		/// </summary>
		/// <param name="X"></param>
		/// <param name="Y"></param>
		public override void ScrollTo(int X, int Y)
		{
			OnViewportScrollTo(X, Y);
		}

		public override void ScrollDown(int delta)
		{
			// Scroll takes the column step first: ScrollDown and ScrollUp move rows and ScrollLeft
			// and ScrollRight columns, by delta.
			Scroll(0, delta);
		}

		public override void ScrollUp(int delta)
		{
			Scroll(0, -delta);
		}

		public override void ScrollLeft(int delta)
		{
			Scroll(-delta, 0);
		}

		public override void ScrollRight(int delta)
		{
			Scroll(delta, 0);
		}

		public override void ScrollPageDown()
		{
		}

		public override void ScrollPageUp()
		{
		}

		/// <summary>
		/// Size of the model.
		/// </summary>
		/// <returns></returns>
		internal override Size GetScrollSize()
		{
			// Always returns an empty size for this model.
			return new Size(0, 0);
		}   
		

		/// <summary>
		/// The amount of rows or columns you can scroll vider than the ViewPort.
		/// </summary>
		/// <param name="clientRect">The size after which the scroll bar would be shown.</param>
		/// <returns></returns>
		public override Rectangle GetViewportScrollRanges(Size clientRect, int scrollbarSize)
		{
			// When there are no visible fixed-column header cells (FR area height 0), the F area
			// height is used as the header height instead.
			int fixedHeight = visible_FR_Area_VP.Height > 0 ? visible_FR_Area_VP.Height : visible_F_Area_VP.Height;
			int clientVert = clientRect.Height - fixedHeight;
			// Number of whole default-height rows that fit below the header without scroll bars.
			int vertOverflow = CalcVerticalOverflow(clientVert);

			int horHeight = clientRect.Width - (visible_FC_Area_VP.Width);
			int horColOverflow = 0;

			// Same calculation with the scroll bars shown.
			clientRect.Width -= scrollbarSize;
			clientRect.Height -= scrollbarSize;
			int clientVertScrollbar = clientRect.Height - fixedHeight;
			int vertOverflowScrollbar = CalcVerticalOverflow(clientVertScrollbar);
			int horWidthScrollbar = clientRect.Width - visible_FC_Area_VP.Width;
			int horColOverflowScrollbar = 0;

			int overflowWidth = 0;
			// Walks from the last column back toward the fixed columns and counts how many
			// trailing columns fit fully, with scroll bars (horColOverflowScrollbar) and without
			// (horColOverflow). Example: widths 100, 80, 60 from the right and 170 px free with
			// bars, 200 px without: the running sums are 100, 180, 240, so 1 column fits with bars
			// and 2 without.
			for (int ColIndex = columnCount - 1; ColIndex >= fixedColumnCount; ColIndex--)
			{
				overflowWidth += ColumnStyleInfoExtension.GetWidthScaledDPI(columnStyles[ColIndex], gridControl.DPIFactor);
				if (overflowWidth <= horWidthScrollbar)
				{
					horColOverflowScrollbar++;
				}

				// Stops after the first column that no longer fits without scroll bars; the
				// scroll-bar count only grows while it is at or below the smaller width, so it is
				// never more than the other.
				if (overflowWidth > horHeight)
				{
					break;
				}

				horColOverflow++;
			}

			// Highest first-visible row so that the last rows still fill the client area, clamped
			// to between fixedRowCount and MaxRowIndex. Example: rowCount 50, fixedRowCount 1 and
			// 20 rows fitting gives 31.
			int maximumRow = Math.Min(MaxRowIndex, Math.Max(fixedRowCount, rowCount - vertOverflow + fixedRowCount));
			int minimumRow = Math.Min(MaxRowIndex, Math.Max(fixedRowCount, rowCount + fixedRowCount - vertOverflowScrollbar));
			// Column limits are clamped to between 0 and columnCount - 1; minimumColumn uses the
			// smaller scroll-bar fit, so it is the larger limit.
			int minimumColumn = Math.Min(columnCount - 1, Math.Max(0, columnCount - horColOverflowScrollbar));
			int maximumColumnHor = Math.Min(columnCount - 1, Math.Max(0, columnCount - horColOverflow));

			// Width and Height hold the maximum first-visible column and row, not a size; starting
			// them equal to X and Y means nothing can be scrolled.
			Rectangle scrollrange = new Rectangle(fixedColumnCount, fixedRowCount, fixedColumnCount, fixedRowCount); //  all scrolled out, top left
			// Once vertical scrolling is needed, a vertical bar is shown, so a horizontal overflow
			// has to be measured with the reduced width and the row limit with the reduced height.
			if (maximumRow > scrollrange.Y)  // not possible to scroll all rows out
			{
				scrollrange.Height = maximumRow;
				if (minimumColumn > scrollrange.X) // not possible to scroll all columns out if it is possible to scroll all rows out
				{
					scrollrange.Width = minimumColumn;
					// Deze berekening (minimumRow) alleen doen als het ook echt mogelijk is om te scollen vanwege scrollbalk.
					scrollrange.Height = minimumRow;
				}
			}
			else if ((maximumColumnHor > scrollrange.X))    // maar dit niet want dan kan je sowieso niet verder scrollen wegens scrollbar
			{
				scrollrange.Width = maximumColumnHor;

				if (minimumRow > scrollrange.Y) // not possible to scroll all columns out if it is possible to scroll all rows out
				{
					scrollrange.Height = minimumRow;
					scrollrange.Width = minimumColumn;
				}
			}

			return scrollrange;
		}

		protected virtual int CalcVerticalOverflow(int height)
		{
			// Integer division, so a partly visible row does not count; a defaultRowHeight of 0
			// throws.
			return height / defaultRowHeight;
		}

		public override void Move(int deltaColumn, int deltaRow)
		{
			// Moving right from the last fixed column jumps to the first visible non-fixed column
			// (leftTopVisibleCell.ColIndex - 1 + deltaColumn), skipping columns that are scrolled
			// out of view.
			if (deltaColumn > 0 && currentCell.ColIndex == fixedColumnCount - 1)
			{
				currentCell.ColIndex = leftTopVisibleCell.ColIndex - 1;
				currentCell.ColIndex += deltaColumn;
			}
			else
			{
				currentCell.ColIndex += deltaColumn;
			}

			currentCell.RowIndex += deltaRow;
			// Column clamped to 0..columnCount-1 and row to fixedRowCount..MaxRowIndex, so the
			// current cell never lands in a header row.
			currentCell.ColIndex = Math.Min(Math.Max(0, currentCell.ColIndex), columnCount - 1);
			currentCell.RowIndex = Math.Min(Math.Max(fixedRowCount, currentCell.RowIndex), MaxRowIndex);
		}

		public override void MoveTo(int ColIndex, int RowIndex)
		{
			// A target in the header rows is ignored rather than clamped, so the current cell
			// stays where it was.
			if (RowIndex < fixedRowCount)
			{
				return;
			}

			currentCell.ColIndex = ColIndex;
			currentCell.RowIndex = RowIndex;

			currentCell.ColIndex = Math.Min(Math.Max(0, currentCell.ColIndex), columnCount - 1);
			currentCell.RowIndex = Math.Min(Math.Max(fixedRowCount, currentCell.RowIndex), MaxRowIndex);
		}

		public override Rectangle GetCurrentCellMoveRefreshArea(Rectangle bounds)
		{
			Rectangle refreshArea = bounds;

			// Always refresh from column 0 including the fixed area, because the scrolling affects entire row
			refreshArea.X = Math.Min(refreshArea.X, 0);
			refreshArea.Width = NF_Area_GC.Width + FC_Area_GC.Width;

			return refreshArea;
		}
	   
		public override void GetValidAndInvalidPartToScrollWindowAfterMoveCurrentCell(Size scrollDistance, Rectangle beforeCurrentCellBounds, out Rectangle validToScroll, out Rectangle invalid)
		{
			// Both rectangles start as the whole viewport; only the side facing the scroll
			// direction is trimmed.
			validToScroll = this.viewport_GC;
			invalid = this.viewport_GC;

			if (scrollDistance.Width < 0)
			{
				validToScroll.X = beforeCurrentCellBounds.Right;
				// For a scroll to the left, the invalid part starts at 0 if the new current cell
				// is in a fixed column, otherwise at the left edge of the visible non-fixed area.
				invalid.X = currentCell.ColIndex < this.fixedColumnCount ? 0 : this.visible_NF_Area_VP.X;
				invalid.Width = beforeCurrentCellBounds.Right - invalid.X;

			}
			else if (scrollDistance.Width > 0)
			{
				validToScroll.Width = beforeCurrentCellBounds.Left;
				invalid.X = beforeCurrentCellBounds.Left;
			}

			if (scrollDistance.Height < 0)
			{
				validToScroll.Y = beforeCurrentCellBounds.Bottom;
				invalid.Y = this.visible_FR_Area_VP.Bottom;
				// Height is set to the old cell's bottom rather than to bottom minus Y, so this
				// rectangle can extend below that edge.
				invalid.Height = beforeCurrentCellBounds.Bottom;
			}
			else if (scrollDistance.Height > 0)
			{
				validToScroll.Height = beforeCurrentCellBounds.Top;
				invalid.Y = beforeCurrentCellBounds.Top;
			}
		}

		public override bool IsInView(GridCell cell, Rectangle rect)
		{
			// Fixed-column cells are checked against the fixed-column area and all others against
			// the non-fixed area; the cell is in view only if rect lies fully inside.
			Rectangle viewableBounds = this.visible_FC_Area_VP;
			if (cell.ColIndex >= fixedColumnCount)
			{
				viewableBounds = visible_NF_Area_VP;
			}

			Rectangle intersection = rect;
			intersection.Intersect(viewableBounds);
			return intersection == rect;
		}

		/// <summary>
		/// NOTE Scroll naar beneden if cell = laatste regel
		/// </summary>
		public override Size CalculateScrollDistanceToGridCell(GridCell cell, Rectangle bounds)
		{
			Size dist = new Size(0, 0);
			Rectangle viewableBounds = this.visible_FC_Area_VP;
			if (cell.ColIndex >= fixedColumnCount)
			{
				viewableBounds = visible_NF_Area_VP;
			}

			// Horizontal distance is only worked out for non-fixed columns narrower than the
			// visible area; a wider cell never scrolls horizontally.
			if (cell.ColIndex >= fixedColumnCount && bounds.Width < viewableBounds.Width)
			{
				if (bounds.Right > viewableBounds.Right)
				{
					int rightBound = viewableBounds.Right;

					// Each step adds the width of the next column leaving on the left, so the
					// count is in columns, not pixels.
					for (int i = leftTopVisibleCell.ColIndex; i < columnCount; i++)
					{
						if (bounds.Right <= rightBound)
						{
							break;
						}
						else
						{
							dist.Width += 1; //move to right
							rightBound += ColumnStyleInfoExtension.GetWidthScaledDPI(columnStyles[i], gridControl.DPIFactor);
						}
					}
				}
				else if (bounds.Left < viewableBounds.Left)
				{
					int leftBound = viewableBounds.Left;

					for (int i = leftTopVisibleCell.ColIndex - 1; i >= 0; i--)
					{
						if (bounds.Left >= leftBound)
						{
							break;
						}
						else
						{
							dist.Width -= 1; //LEFT
							leftBound -= ColumnStyleInfoExtension.GetWidthScaledDPI(columnStyles[i], gridControl.DPIFactor);
						}
					}
				}
			}


			//NOTE Zelfde voor rijen
			if (cell.RowIndex >= fixedRowCount)
			{
				if (bounds.Bottom > viewableBounds.Bottom)
				{
					int bottomBound = bounds.Bottom - viewableBounds.Bottom;
					dist.Height = bottomBound / defaultRowHeight + (bottomBound % defaultRowHeight > 0 ? 1 : 0);
				}
				else if (bounds.Top < viewableBounds.Top)
				{
					int topBound = viewableBounds.Top - bounds.Top;
					dist.Height = -(topBound / defaultRowHeight + (topBound % defaultRowHeight > 0 ? 1 : 0));
				}
			}
			// Limits the column step so leftTopVisibleCell.ColIndex stays between 0 and
			// columnCount.
			dist.Width = dist.Width > 0 ? Math.Min(dist.Width, columnCount - leftTopVisibleCell.ColIndex) : Math.Max(dist.Width, -leftTopVisibleCell.ColIndex);
			return dist;
		}

		public override Rectangle GetGridCellBoundary(GridCell cell)
		{
			// Negative indices return Rectangle.Empty; an index past columnCount is not checked
			// and fails at columnStyles.
			if (cell.ColIndex < 0 || cell.RowIndex < 0)
				return Rectangle.Empty;

			Rectangle areaRect;
			int leftTopVisibleColumnIndex;
			GridCell c = this.leftTopVisibleCell;
			int rowHeight = this.defaultRowHeight;
			if (cell.ColIndex < this.fixedColumnCount)
			{
				if (cell.RowIndex < this.fixedRowCount)
				{
					// Fixed area.
					areaRect = this.visible_F_Area_VP;
					// Header rows are counted from row 0 with the fixed row height; other rows are
					// counted relative to the first visible row, so rows scrolled above it get a
					// negative Y.
					c.RowIndex = 0;
					rowHeight = this.defaultFixedRowHeight;
				}
				else
				{
					// Left non fixed column area.
					areaRect = this.visible_FC_Area_VP;
				}
				leftTopVisibleColumnIndex = 0;
			}
			else
			{
				if (cell.RowIndex < this.fixedRowCount)
				{
					// Top non fixed row area.
					areaRect = this.visible_FR_Area_VP;
					c.RowIndex = 0;
					rowHeight = this.defaultFixedRowHeight;
				}
				else
				{
					// Non fixed area.
					areaRect = this.visible_NF_Area_VP;
				}
				// Non-fixed columns are measured from the first visible column and walk backward
				// for columns scrolled out, giving a negative offset.
				leftTopVisibleColumnIndex = leftTopVisibleCell.ColIndex;
			}

			Point pt = new Point(areaRect.X, areaRect.Y);
			pt.Y += (cell.RowIndex - c.RowIndex) * rowHeight;

			if (cell.ColIndex > leftTopVisibleColumnIndex)
			{
				for (int i = leftTopVisibleColumnIndex; i < cell.ColIndex; i++)
				{
					pt.X += ColumnStyleInfoExtension.GetWidthScaledDPI(columnStyles[i], gridControl.DPIFactor);
				}
			}

			else if (cell.ColIndex < leftTopVisibleColumnIndex)
			{
				for (int i = leftTopVisibleColumnIndex - 1; i >= cell.ColIndex; i--)
				{
					pt.X -= ColumnStyleInfoExtension.GetWidthScaledDPI(columnStyles[i], gridControl.DPIFactor);
				}
			}

			return new Rectangle(pt, new Size(ColumnStyleInfoExtension.GetWidthScaledDPI(this.columnStyles[cell.ColIndex], gridControl.DPIFactor), rowHeight));
		}

		protected virtual void AddSelectionStyle(int ColIndex, int RowIndex, StyleInfo style, GridCellRange selection)
		{
			// The lNormalColours setting uses fixed colours with a border a little lighter than
			// the fill; otherwise system highlight colours are used with no inner borders.
			if (GlobalSettings.lNormalColours)
			{
				style.BackColor = Color.FromArgb(166, 202, 240);
				style.Borders.All = LineStyle.Empty;
				style.Borders.Default = new LineStyle(1, ColorEx.Brighten(style.BackColor, 20));
				style.ForeColor = Color.FromArgb(128, 0, 0);  // erg donker rood, heavy dark red
			}
			else
			{
				style.BackColor = SystemColors.Highlight;
				style.Borders.All = LineStyle.Empty;
				style.Borders.Default = LineStyle.Empty;
				style.ForeColor = SystemColors.HighlightText;
			}

			var pos = selection.GetCellPosition(ColIndex, RowIndex);

			// Cells on the outer edge of the selection get a 2 px black border on that side, so
			// the whole range shows one outline.
			if ((pos & GridCellRange.CellPosition.Left) == GridCellRange.CellPosition.Left)
			{
				style.Borders.Left = new LineStyle(2, Color.Black);
			}

			if ((pos & GridCellRange.CellPosition.Top) == GridCellRange.CellPosition.Top)
			{
				style.Borders.Top = new LineStyle(2, Color.Black);
			}

			if ((pos & GridCellRange.CellPosition.Right) == GridCellRange.CellPosition.Right)
			{
				style.Borders.Right = new LineStyle(2, Color.Black);
			}

			if ((pos & GridCellRange.CellPosition.Bottom) == GridCellRange.CellPosition.Bottom)
			{
				style.Borders.Bottom = new LineStyle(2, Color.Black);
			}
		}

		/// <summary>
		/// Convert the point on the grid control to the corresponding cell. 
		/// </summary>
		/// <param name="viewPoint"></param>
		/// <returns>The Grid cell</returns>
		public override GridCell ViewPointToCell(Point viewPoint, bool nearest)
		{
			if (nearest)
			{
				// With nearest, the point is clamped into the grid so a drag outside still maps to
				// an edge cell. When no non-fixed rows are visible, the lower limit is the sum of
				// the FC and F area bottoms.
				viewPoint.X = Math.Max(0, viewPoint.X);
				viewPoint.Y = Math.Max(0, viewPoint.Y);
				viewPoint.X = Math.Min(viewPoint.X, visible_NF_Area_VP.Right - 1);
				int maneuvrePlace = visible_NF_Area_VP.Height == 0 ? visible_FC_Area_VP.Bottom + visible_F_Area_VP.Bottom : visible_NF_Area_VP.Bottom;
				viewPoint.Y = Math.Min(viewPoint.Y, maneuvrePlace - 1);
			}

			// Stays (-1, -1) only if a branch leaves it that way; each area method returns
			// GridCellRange.Empty or -1 rows when the point lies outside its area.
			GridCell cell = new GridCell(-1, -1);

			if (visible_NF_Area_VP.Y <= viewPoint.Y)
			{
				if (visible_NF_Area_VP.X <= viewPoint.X)
				{
					cell = ViewRectangleToNFCellRange(new Rectangle(viewPoint, new Size(1, 1))).LeftTop; //NF area
				}
				else
				{
					cell = ViewRectangleToFCCellRange(new Rectangle(viewPoint, new Size(1, 1))).LeftTop; // FC area
				}
			}
			else
			{
				if (visible_FR_Area_VP.X <= viewPoint.X)
				{
					cell = ViewRectangleToFRCellRange(new Rectangle(viewPoint, new Size(1, 1))).LeftTop; // fr area
				}
				else
				{
					cell = ViewRectangleToFCellRange(new Rectangle(viewPoint, new Size(1, 1))).LeftTop; // F area
				}
			}

			return cell;
		}

		public override GridCell ViewPointToCell(Point viewPoint)
		{
			return ViewPointToCell(viewPoint, false);
		}

		/// <summary>
		/// Convert the rectangle on the grid control to the corresponding cell range
		/// </summary>
		/// <param name="viewRectangle"></param>
		/// <returns></returns>
		public override GridCellRange ViewRectangleToNFCellRange(Rectangle viewRectangle)
		{
			// Visible non fixed cell area.
			viewRectangle.Intersect(visible_NF_Area_VP);
			// Shifted into non-fixed area coordinates, so row 0 of this area is fixedRowCount.
			viewRectangle.Offset(-NF_Area_GC.X, -NF_Area_GC.Y); // from viewport to grid control coordinate
			GridCellRange range = GridCellRange.Empty;

			// Quick exit.
			if (viewRectangle.Width == 0 || viewRectangle.Height == 0)
			{
				// An empty intersection gives a range whose LeftTop row is -1, so ViewPointToCell
				// can tell that no cell was hit.
				range.LeftTop.RowIndex = -1;
			}
			else
			{
				// Iterate columns to get the column span.
				int left = this.leftTopVisibleCellPosition_NF.X;
				// For non-fixed column, start at the leftTopVisibleCell.ColIndex.
				for (int ColIndex = this.leftTopVisibleCell.ColIndex; ColIndex < columnCount; ColIndex++)
				{
					int width = ColumnStyleInfoExtension.GetWidthScaledDPI(columnStyles[ColIndex], gridControl.DPIFactor);
					int right = left + width;
					// LeftTop ends on the last column whose left edge is at or before the
					// rectangle's left edge.
					if (viewRectangle.Left >= left)
					{
						range.LeftTop.ColIndex = ColIndex;
						range.Location.X = left;
					}

					// The check is on left, not right, so a column that starts exactly at the
					// rectangle's right edge is still included.
					if (viewRectangle.Right < left)
					{
						break;
					}
					else
					{
						range.BottomRight.ColIndex = ColIndex;
						left = right;
					}
				}

				// Foe simplicity since all visible row sizes are the same.
				range.LeftTop.RowIndex = viewRectangle.Top / defaultRowHeight + this.fixedRowCount;
				// Height - 1 keeps a rectangle ending exactly on a row line from taking in the
				// next row.
				range.BottomRight.RowIndex = (viewRectangle.Height - 1 + viewRectangle.Top) / defaultRowHeight + this.fixedRowCount;

				// Because the origin of the top, left cell in the cell range may be clipped, we need to recompute the width and height.
				range.Location.Y = (range.LeftTop.RowIndex - this.fixedRowCount) * defaultRowHeight;
				range.Location.Offset(this.NF_Area_GC.X, this.NF_Area_GC.Y);
			}

			return range;
		}

		/// <summary>
		/// Convert the rectangle on the grid control to the corresponding cell range
		/// </summary>
		/// <param name="viewRectangle"></param>
		/// <returns></returns>
		public override GridCellRange ViewRectangleToFCellRange(Rectangle viewRectangle)
		{
			// No offset is applied here, so the F area is taken to start at the origin; rows use
			// defaultFixedRowHeight and are not shifted by fixedRowCount.
			viewRectangle.Intersect(visible_F_Area_VP);
			GridCellRange range = GridCellRange.Empty;

			if (viewRectangle.Width > 0 && viewRectangle.Height > 0)
			{
				int left = 0;
				for (int ColIndex = 0; ColIndex < this.fixedColumnCount; ColIndex++)
				{
					int width = ColumnStyleInfoExtension.GetWidthScaledDPI(columnStyles[ColIndex], gridControl.DPIFactor);
					int right = left + width;
					if (viewRectangle.Left >= left)
					{
						range.LeftTop.ColIndex = ColIndex;
						range.Location.X = left;
					}

					if (viewRectangle.Right < left)
					{
						break;
					}
					else
					{
						range.BottomRight.ColIndex = ColIndex;
						left = right;
					}
				}

				// Foe simplicity sincen all visible row sizes are the same.
				range.LeftTop.RowIndex = viewRectangle.Top / defaultFixedRowHeight;
				range.BottomRight.RowIndex = (viewRectangle.Height - 1 + viewRectangle.Top) / defaultFixedRowHeight;

				// Because the origin of the top, left cell in the cell range may be clipped, we need to recompute the width and height.
				range.Location.Y = range.LeftTop.RowIndex * defaultFixedRowHeight;
			}

			return range;
		}

		/// <summary>
		/// Convert the rectangle on the grid control to the corresponding cell range
		/// Alleen het gedeelte van de viewrectangle in ggedachten houden, het resterende gedeelte onder NF
		/// </summary>
		/// <param name="viewRectangle"></param>
		/// <returns></returns>
		public override GridCellRange ViewRectangleToFakeFCCellRange(Rectangle viewRectangle)
		{
			// Visible row header column area.

			Rectangle FC_Area_CCC2 = visible_FC_Area_VP;
			// A band placed directly below the visible fixed-column area, one viewport tall, so
			// points below the last row still map to row indices past it.
			FC_Area_CCC2.Y = visible_FC_Area_VP.Bottom;
			FC_Area_CCC2.Height = viewport_GC.Height;

			viewRectangle.Intersect(FC_Area_CCC2);
			viewRectangle.Offset(-FC_Area_GC.X, -FC_Area_GC.Y); // from viewport to grid control coordinate

			GridCellRange range = GridCellRange.Empty;
			if (viewRectangle.Width > 0 && viewRectangle.Height > 0)
			{
				// Iterate columns to get the column span.
				int left = 0;
				for (int ColIndex = 0; ColIndex < this.fixedColumnCount; ColIndex++)
				{
					int width = ColumnStyleInfoExtension.GetWidthScaledDPI(columnStyles[ColIndex], gridControl.DPIFactor);
					int right = left + width;
					if (viewRectangle.Left >= left)
					{
						range.LeftTop.ColIndex = ColIndex;
						range.Location.X = left;
					}

					if (viewRectangle.Right < left)
					{
						break;
					}
					else
					{
						range.BottomRight.ColIndex = ColIndex;
						left = right;
					}
				}

				// Foe simplicity since all visible row sizes are the same.
				range.LeftTop.RowIndex = viewRectangle.Top / defaultRowHeight + this.fixedRowCount;
				range.BottomRight.RowIndex = (viewRectangle.Height - 1 + viewRectangle.Top) / defaultRowHeight + this.fixedRowCount;

				// Because the origin of the top, left cell in the cell range may be clipped, we need to recompute the width and height.
				range.Location.Y = (range.LeftTop.RowIndex - this.fixedRowCount) * defaultRowHeight;
				range.Location.Offset(this.FC_Area_GC.X, this.FC_Area_GC.Y);
			}

			return range;
		}

		/// <summary>
		/// Convert the rectangle on the grid control to the corresponding cell range NF
		/// Alleen het gedeelte van de viewrectangle in ggedachten houden, het resterende gedeelte onder NF
		/// </summary>
		/// <param name="viewRectangle"></param>
		/// <returns></returns>
		public override GridCellRange ViewRectangleToFakeNFCellRange(Rectangle viewRectangle)
		{

			// Visible non fixed cell area.
			Rectangle NF_Area_CCC2 = visible_NF_Area_VP;
			// Same band as above for the non-fixed columns: it starts at the bottom of the visible
			// area and is one viewport high.
			NF_Area_CCC2.Y = visible_NF_Area_VP.Bottom;
			NF_Area_CCC2.Height = viewport_GC.Height;

			viewRectangle.Intersect(NF_Area_CCC2);
			viewRectangle.Offset(-NF_Area_GC.X, -NF_Area_GC.Y); // from viewport to grid control coordinate
			GridCellRange range = GridCellRange.Empty;

			// Quick exit.
			if (viewRectangle.Width == 0 || viewRectangle.Height == 0)
			{
				range.LeftTop.RowIndex = -1;
			}
			else
			{
				// Iterate columns to get the column span.
				int left = this.leftTopVisibleCellPosition_NF.X;
				// For non-fixed column, start at the leftTopVisibleCell.ColIndex.
				for (int ColIndex = this.leftTopVisibleCell.ColIndex; ColIndex < columnCount; ColIndex++)
				{
					int width = ColumnStyleInfoExtension.GetWidthScaledDPI(columnStyles[ColIndex], gridControl.DPIFactor);
					int right = left + width;
					if (viewRectangle.Left >= left)
					{
						range.LeftTop.ColIndex = ColIndex;
						range.Location.X = left;
					}

					if (viewRectangle.Right < left)
					{
						break;
					}
					else
					{
						range.BottomRight.ColIndex = ColIndex;
						left = right;
					}
				}

				// For simplicity since all visible row sizes are the same.
				range.LeftTop.RowIndex = viewRectangle.Top / defaultRowHeight + this.fixedRowCount;
				range.BottomRight.RowIndex = (viewRectangle.Height - 1 + viewRectangle.Top) / defaultRowHeight + this.fixedRowCount;

				// Because the origin of the top, left cell in the cell range may be clipped, we need to recompute the width and height.
				range.Location.Y = (range.LeftTop.RowIndex - this.fixedRowCount) * defaultRowHeight;
				range.Location.Offset(this.NF_Area_GC.X, this.NF_Area_GC.Y);
			}

			return range;
		}

		/// <summary>
		/// Convert the rectangle on the grid control to the corresponding cell range
		/// Dit klopt nog niet helemaal.
		/// Eigenlijk moet je bij fixed rows ervanuit gaan dat fixed columns er zijn.
		/// </summary>
		/// <param name="viewRectangle"></param>
		/// <returns></returns>
		public override GridCellRange ViewRectangleToFCCellRange(Rectangle viewRectangle)
		{
			// Visible row header column area.
			viewRectangle.Intersect(visible_FC_Area_VP);
			viewRectangle.Offset(-FC_Area_GC.X, -FC_Area_GC.Y); // from viewport to grid control coordinate
			GridCellRange range = GridCellRange.Empty;

			if (viewRectangle.Width > 0 && viewRectangle.Height > 0)
			{
				// Iterate columns to get the column span.
				int left = 0;
				for (int ColIndex = 0; ColIndex < this.fixedColumnCount; ColIndex++)
				{
					int width = ColumnStyleInfoExtension.GetWidthScaledDPI(columnStyles[ColIndex], gridControl.DPIFactor);
					int right = left + width;
					if (viewRectangle.Left >= left)
					{
						range.LeftTop.ColIndex = ColIndex;
						range.Location.X = left;
					}

					if (viewRectangle.Right < left)
					{
						break;
					}
					else
					{
						range.BottomRight.ColIndex = ColIndex;
						left = right;
					}
				}

				// Foe simplicity since all visible row sizes are the same.
				range.LeftTop.RowIndex = viewRectangle.Top / defaultRowHeight + this.fixedRowCount;
				range.BottomRight.RowIndex = (viewRectangle.Height - 1 + viewRectangle.Top) / defaultRowHeight + this.fixedRowCount;

				// Because the origin of the top, left cell in the cell range may be clipped, we need to recompute the width and height.
				range.Location.Y = (range.LeftTop.RowIndex - this.fixedRowCount) * defaultRowHeight;
				range.Location.Offset(this.FC_Area_GC.X, this.FC_Area_GC.Y);
			}
			return range;
		}

		/// <summary>
		/// Convert the rectangle on the grid control to the corresponding cell range
		/// </summary>
		/// <param name="viewRectangle"></param>
		/// <returns></returns>
		public override GridCellRange ViewRectangleToFRCellRange(Rectangle viewRectangle)
		{
			// Visible non fixed cell area.
			viewRectangle.Intersect(visible_FR_Area_VP);
			viewRectangle.Offset(-FR_Area_GC.X, -FR_Area_GC.Y); // from viewport to grid control coordinate
			GridCellRange range = GridCellRange.Empty;

			if (viewRectangle.Width > 0 && viewRectangle.Height > 0)
			{
				// Iterate columns to get the column span.
				int left = this.leftTopVisibleCellPosition_NF.X;
				// For non-fixed column, start at the leftTopVisibleCell.ColIndex.
				for (int ColIndex = this.leftTopVisibleCell.ColIndex; ColIndex < columnCount; ColIndex++)
				{
					int width = ColumnStyleInfoExtension.GetWidthScaledDPI(columnStyles[ColIndex], gridControl.DPIFactor);
					int right = left + width;
					if (viewRectangle.Left >= left)
					{
						range.LeftTop.ColIndex = ColIndex;
						range.Location.X = left;
					}

					if (viewRectangle.Right < left)
					{
						break;
					}
					else
					{
						range.BottomRight.ColIndex = ColIndex;
						left = right;
					}
				}

				// Foe simplicity since all visible row sizes are the same.
				range.LeftTop.RowIndex = viewRectangle.Top / defaultFixedRowHeight;
				range.BottomRight.RowIndex = (viewRectangle.Height - 1 + viewRectangle.Top) / defaultFixedRowHeight;

				// Because the origin of the top, left cell in the cell range may be clipped, we need to recompute the width and height.
				range.Location.Y = range.LeftTop.RowIndex * defaultFixedRowHeight;
				range.Location.Offset(this.FR_Area_GC.X, this.FR_Area_GC.Y);
			}

			return range;
		}

		public override StyleInfo GetCellBaseStyle(int ColIndex, int RowIndex, StyleInfo styleInfo = null)
		{
			// A caller-supplied object is reused and overwritten, which lets pooled styles avoid a
			// new allocation per cell.
			styleInfo ??= new StyleInfo();
			
			(columnStyles[ColIndex] as StyleInfo).CopyTo(styleInfo);
			return styleInfo;
		}

		public override void FinalizeCellStyleInfo(int ColIndex, int RowIndex, StyleInfo style, int? rowValue, bool? isRowSpecial)
		{
			// Current-cell and current-row styling only applies to data rows and only when the
			// control shows the current row.
			if (RowIndex >= fixedRowCount && gridControl.CurrentRowVisible)
			{
				if (currentCell.RowIndex == RowIndex)
				{
					if (currentCell.ColIndex == ColIndex)
					{
						this.painter.SetCurrentCellStyle(style);
					}
					else
					{
						this.painter.SetCurrentRowCellStyle(style);
					}
				}

				if (ColIndex == this.fixedColumnCount - 1)
				{
					this.painter.SetFixedToNonFixedColumnStyle(style);
				}
			}

			// RowIndex 0 is given row value 0 without asking the provider; otherwise the passed
			// rowValue is preferred.
			int rowValue1 = RowIndex > 0 ? rowValue ?? GetRowValue(RowIndex) : 0;
			
			if (SelectieManager.IsSelected(rowValue1))
			{
				// The current cell keeps its own colours when a current row is shown, so it stays
				// visible inside a selected row.
				if (!gridControl.CurrentRowVisible || CurrentCell.RowIndex != RowIndex ||
				   CurrentCell.ColIndex != ColIndex)
				{
					style.BackColor = GridPainter.SelectedRowBackColor;
					style.ForeColor = Color.Black;
				}

				if (CurrentCell.ColIndex != ColIndex || CurrentCell.RowIndex != RowIndex)
				{
					style.Borders.Default = LineStyle.Empty;
				}
			}

			if (SelectionRange.ContainsCells)
			{
				if (SelectionRange.Range.Contains(ColIndex, RowIndex))
				{
					AddSelectionStyle(ColIndex, RowIndex, style, SelectionRange.Range);
				}
			}

			// Dark mode runs after all colour changes so it sees the final colours; font scaling
			// comes last.
			if (gridControl.DarkModeEnabled)
			{
				GridDarkModeSupport.ApplyToCellStyle(style);
			}
			// Scales the font of this style object; for header rows that object is a copy of
			// headerStyle.
			style.Font.Scale(ZoomFactor);
		}

		/// <summary>
		/// Get the cell style
		/// </summary>
		/// <param name="ColIndex"></param>
		/// <param name="RowIndex"></param>
		/// <returns></returns>
		public override StyleInfo GetFinalizedCellStyleInfo(int ColIndex, int RowIndex)
		{
			StyleInfo styleInfo = GetCellStyleInfo(ColIndex, RowIndex);

			FinalizeCellStyleInfo(ColIndex, RowIndex, styleInfo, null, null);
			return styleInfo;
		}

		/// <summary>
		/// Alternatief voor FinalizeCellStyleInfo
		/// </summary>
		/// <param name="cell"></param>
		/// <returns></returns>
		public override StyleInfo GetFinalizedCellStyleInfo(GridCell cell, StyleInfo baseStyle)
		{
			StyleInfo styleInfo = new StyleInfo();
			baseStyle.CopyTo(styleInfo);
			FinalizeCellStyleInfo(cell.ColIndex, cell.RowIndex, styleInfo, null, null);
			return styleInfo;
		}

		public override StyleInfo GetCellStyleInfo(int ColIndex, int RowIndex, StyleInfo styleInfo = null)
		{

			StyleInfo cellStyleInfo = null;

			if (RowIndex < fixedRowCount)
			{
				cellStyleInfo = headerStyle.Copy();
			}
			else
			{
				cellStyleInfo = GetCellBaseStyle(ColIndex, RowIndex, styleInfo);
				
				// A failing provider is logged and the cell keeps its base column style instead of
				// breaking painting.
				try
				{
					dataProvider.GetCellStyleInfo(columnStyles[ColIndex].ID, RowIndex, cellStyleInfo);
				}
				catch (Exception ex)
				{
					Debug.WriteLine(this, ex.ToString());
				}
			}

			return cellStyleInfo;
		}

		/// <summary>
		/// Get the styles of the cells in a specific collection, for a specific row range and column range
		/// </summary>
		/// <returns></returns>
		public override IEnumerable<StyleInfoRow> GetCellsStyleInfoValue(Range<int> rows, Range<int> columnsFixed, Range<int> columnsNonFixed)
		{

			columnsFixed.Normalize();
			columnsNonFixed.Normalize();

			// A rows range with Min above Max is walked downward; the column ranges are normalized
			// and always walked upward.
			bool reverse = rows.Min > rows.Max;

			int rowindex = 0;
			// Resizes the shared pool before iteration. Rows are reused by position, so a row
			// yielded earlier must be consumed before the next one is asked for.
			styleInfoPool.CheckSizes(Math.Abs(rows.Max - rows.Min) + 1, Math.Abs(columnsFixed.Max - columnsFixed.Min) + 1, Math.Abs(columnsNonFixed.Max - columnsNonFixed.Min) + 1);
			for (int r = rows.Min; reverse ? r >= rows.Max : r <= rows.Max; r = reverse ? --r : ++r)
			{
				// Reset before GetRowValue, which may set it for this row, and read straight
				// after.
				gridControl.IsCurrentRowSpecial = false;

				StyleInfoRow row = styleInfoPool.GetRow(rowindex);

				row.Index = r;
				row.RowValue = GetRowValue(r);
				row.IsSpecial = gridControl.IsCurrentRowSpecial;

				StyleInfoCell[] cellsFixed = row.Cells;
				StyleInfoCell[] cellsNonFixed = row.CellsNonFixed;

				for (int c = columnsFixed.Min; c <= columnsFixed.Max; ++c)
				{
					StyleInfoCell cell = cellsFixed[c - columnsFixed.Min];
					cell.StyleInfo = GetCellStyleInfo(c, r, row.CellsStyleInfoPool[c - columnsFixed.Min]);
					cell.Value = GetCellValue(c, r);
				}
				// A negative Min for the non-fixed columns means there are none to fill.
				if (columnsNonFixed.Min >= 0)
				{
					for (int c = columnsNonFixed.Min; c <= columnsNonFixed.Max; ++c)
					{
						StyleInfoCell cell = cellsNonFixed[c - columnsNonFixed.Min];
						cell.StyleInfo = GetCellStyleInfo(c, r, row.CellsNonFixedStyleInfoPool[c - columnsNonFixed.Min]);
						cell.Value = GetCellValue(c, r);
					}
				}
				rowindex++;
				yield return row;
			}
		}

		public override int GetRowValue(int RowIndex)
		{
			return dataProvider.GetRowValue(RowIndex);
		}

		/// <summary>
		/// Get the value in the model
		/// </summary>
		/// <param name="ColIndex"></param>
		/// <param name="RowIndex"></param>
		/// <returns></returns>
		public override object GetCellValue(int ColIndex, int RowIndex)
		{
			if (RowIndex < this.fixedRowCount)
			{
				return columnStyles[ColIndex].HeaderText;
			}

			// The display column is turned into the provider's ID; the converter gets the style of
			// the display column.
			ColumnStyleInfo colStyle = columnStyles[ColIndex];
			ColIndex = colStyle.ID;

			return cellValueConverter == null ? dataProvider.GetCellValue(ColIndex, RowIndex) : cellValueConverter.ConvertCellValue(dataProvider.GetCellValue(ColIndex, RowIndex), colStyle);
		}

		public override object GetCellValueRaw(int ColIndex, int RowIndex)
		{
			if (RowIndex < this.fixedRowCount)
			{
				return columnStyles[ColIndex].HeaderText;
			}

			ColIndex = columnStyles[ColIndex].ID;

			return dataProvider.GetCellValue(ColIndex, RowIndex);
		}

		public override void GetColumnStyleInfo(int ColIndex, ColumnStyleInfo style)
		{
			// Grid defaults are copied first so the provider only overrides what it sets.
			gridStyle.CopyTo(style);
			dataProvider.GetColumnStyleInfo(ColIndex, style);
		}
	}
}
