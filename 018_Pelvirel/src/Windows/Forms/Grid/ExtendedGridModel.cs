using Pelvirel.Windows.Forms.Grid;
using System.Collections;

namespace Pelvirel.Windows.Forms.Grid
{
	/// <summary>
	/// Strongly recommended to use the serialization as usual by windows framework
	/// and not using a set of ie. rowHeights NOT stored in framework
	/// This implementation is just a base as how to achieve an implementation
	/// and just for the purpose of showing true flexibility of the HybrideGridModel class
	/// </summary>
	public class ExtendedGridModel : HybrideGridModel
	{
		private int[] rowHeights;
		private ArrayList rowHeightHash = new ArrayList(100);

		public ExtendedGridModel(GridControl gridCtrl, IVirtualDataSource dataSource, ColumnStyleInfoCollection colStyles)
		   : base(gridCtrl, dataSource, colStyles)
		{ }

		public override int GetVerticalScrollPageSize()
		{
			// in RowHeightHashGridModel class, gridControl.VisibleNF_ViewPort is
			// not laid-out on row-boundaries, you have to compensate that, here
			return ((this.visible_NF_Area_VP.Height > 0) ? this.visible_NF_Area_VP.Height
				 : visible_FC_Area_VP.Height) / this.defaultRowHeight;
		}      

		protected override int GetTotalNonFixedHeight()
		{
			// Without effective row heights this will quickly fail. In Omega software, we have an easy optimization for this, 
			// by keeping a special hash table just for rows with custom heights. That way you would need just a few iterations.
			int totalHeight = (this.rowCount - this.rowHeightHash.Count) * this.defaultRowHeight;
			for (int i = 0; i < this.rowHeightHash.Count; i++)
			{
				int index = (int)this.rowHeightHash[i];
				totalHeight += this.rowHeights[index] > 0 ? this.rowHeights[index]
					: this.defaultRowHeight;
			}
			return totalHeight;
		}

		protected override int CalcRelativeScrollAreaHeight(int deltaY)
		{
			// every iteration in this routine requires the height of another row
			// using GetRowHeight(row) for that could be costly on extreme cases,
			// in Omega we avoid this by keeping a sorted array hash table (also
			// see PostInitialize), here, only rowHeights array and iterations are
			// used presupposing the number of entries in rowHeightHash is low
			int height = 0;
			if (deltaY >= 0)
			{
				// Sums the heights of the deltaY rows starting at the top visible row; a height of
				// 0 means the default height is used.
				for (--deltaY; deltaY >= 0; --deltaY)
				{
					height += (this.rowHeights[this.leftTopVisibleCell.RowIndex + deltaY] > 0)
						? this.rowHeights[this.leftTopVisibleCell.RowIndex + deltaY]
						: this.defaultRowHeight;
				}
			}
			else
			{
				// For a negative delta the rows above the top visible row are summed, down to that
				// row, excluding it.
				for (; deltaY < 0; ++deltaY)
				{
					height += (this.rowHeights[this.leftTopVisibleCell.RowIndex + deltaY] > 0)
						? this.rowHeights[this.leftTopVisibleCell.RowIndex + deltaY]
						: this.defaultRowHeight;
				}
			}
			return height;
		}

		protected override void PostInitialize()
		{
			base.PostInitialize();
			// Heights are indexed by grid row including fixed rows, and all start at 0, which
			// means the default height.
			this.rowHeights = new int[this.RowCount + this.FixedRowCount];
			// if our GridModel would support rowHeightHash and rowHeights presistency
			// using very proper RowHeightHashGridModel we would need to recalculate
			// the rowHeightHash here, or load it from stored data
			// but this is no persistencyow and thus this need not
			rowHeightHash.Clear();
		}

		protected override int CalcVerticalOverflow(int height)
		{
			// in general, it's a bad idea to do this iterative over all rows but
			// troubles can be avoided if you keep a cashed value and update only
			// on certain events, in Omega these types of routines use the
			// rowHeightHash again to act smarter with fewer iterations
			int rows = 0;
			int iHeight = 0;
			// Counts from the last row upward how many whole rows fit into the given height.
			for (int r = rowCount + fixedRowCount - 1; r >= fixedRowCount; --r)
			{
				iHeight += (this.rowHeights[r] > 0) ? this.rowHeights[r] : this.defaultRowHeight;
				if (iHeight > height)
					break;
				++rows;
			}
			return rows;
		}

		public override Size CalculateScrollDistanceToGridCell(GridCell cell, Rectangle bounds)
		{
			Size distance = new Size(0, 0);
			Rectangle viewPort = cell.ColIndex >= this.fixedColumnCount ? this.visible_NF_Area_VP
				 : this.visible_FC_Area_VP;

			if (cell.ColIndex >= this.fixedColumnCount && bounds.Width < viewPort.Width)
			{
				if (bounds.Right > viewPort.Right)
				{
					int point = viewPort.Right;
					for (int col = this.leftTopVisibleCell.ColIndex; col < this.columnCount; ++col)
					{
						if (bounds.Right <= point)
							break;
						++distance.Width;
						point += this.columnStyles[col].GetWidthScaledDPI(this.gridControl.DPIFactor);
					}
				}
				else if (bounds.Left < viewPort.Left)
				{
					int point = viewPort.Left;
					for (int col = this.leftTopVisibleCell.ColIndex - 1; col >= 0; --col)
					{
						if (bounds.Left >= point)
							break;
						--distance.Width;
						point -= this.columnStyles[col].GetWidthScaledDPI(this.gridControl.DPIFactor);
					}
				}
			}

			if (cell.RowIndex >= this.fixedRowCount)
			{
				if (bounds.Bottom > viewPort.Bottom)
				{
					int point = viewPort.Bottom;
					for (int row = this.leftTopVisibleCell.RowIndex; row <= this.rowCount; ++row)
					{
						if (bounds.Bottom <= point)
							break;
						++distance.Height;
						point += (this.rowHeights[row] > 0) ? this.rowHeights[row]
							 : this.defaultRowHeight;
					}
				}
				else if (bounds.Top < viewPort.Top)
				{
					int point = viewPort.Top;
					for (int row = this.leftTopVisibleCell.RowIndex - 1;
						 row >= this.fixedRowCount; --row)
					{
						if (bounds.Top >= point)
							break;
						--distance.Height;
						point -= (this.rowHeights[row] > 0) ? this.rowHeights[row]
							 : this.defaultRowHeight;
					}
				}
			}
			// The horizontal distance is clamped so scrolling never passes the last column or
			// before column 0.
			distance.Width = (distance.Width > 0) ? Math.Min(distance.Width, this.columnCount -
				 this.leftTopVisibleCell.ColIndex) : Math.Max(distance.Width, -this.leftTopVisibleCell.ColIndex);
			return distance;
		}

	}
}
