using System;
using System.Drawing;
using System.Drawing.Text;

namespace Pelvirel.Windows.Forms.Grid
{
    /// <summary>
    /// Painters hold GDI resources, so dispose the painter when the grid is done with it.
    /// </summary>
    public interface IGridPainter : IDisposable
    {
        System.Drawing.Color BackgroundColor { set; }
        IGridCellStateInfoProvider CellStateProvider { set; }
        System.Drawing.Graphics Graphics { get; set; }
        GridControl Grid { set; }
        GridModel GridModel { set; }

        //<summary>
        // Dispose all the painters for each StyleInfo.
        //</summary>
        void DisposeAllPainters();

        //<summary>
        // Returns a painter for the specified style. 
        // Creates a new painter when the existing one is null.
        //</summary>
        GridCellPainter GetCellPainter(StyleInfo style);

        //<summary>
        // Invalidates the current thread. New painters will be
        // created when the GridCellPainter.GetThreadPainter is called.
        //</summary>
        void InvalidateCellPainters();
        /// <summary>
        /// Paints straight to a native device context; the caller owns hDC and releases it.
        /// </summary>
        void Paint(System.IntPtr hDC, System.Drawing.Rectangle viewRectangle);
        void PaintBackground(System.IntPtr hDC, System.Drawing.Rectangle screenRect);
        void PaintGridCellRange(System.Drawing.Point leftTop_VP, GridCellRange cells);
        void SetCurrentCellStyle(StyleInfo style);
        void SetCurrentRowCellStyle(StyleInfo style);
        void SetFixedToNonFixedColumnStyle(StyleInfo style);
        /// <summary>
        /// topRowCount lets the first rows be styled differently from the remaining rows.
        /// </summary>
        void SetTopRowCellStyle(StyleInfo style, int topRowCount, int rowIndex);
    }
}
