using System.Collections;

namespace Pelvirel.Windows.Forms.Grid
{
    /// <summary>
    /// The grid's standard painter: it paints as GridPainterThreaded does and builds one cell painter
    /// per cell type by name ("{CellType}CellPainter" in this namespace), cached until the painters are
    /// disposed. The colours of the current cell, current row and selected rows live here for every
    /// painter and model.
    /// </summary>
    public class GridPainter : GridPainterThreaded
    {
        public static Color CurrentCellBackColor = Color.FromArgb(255, 236, 170);
        public static Color CurrentCellReadOnlyBackColor = Color.FromArgb(232, 232, 232);
        public static Color CurrentCellBorderColor = Color.FromArgb(230, 160, 40);
        public static Color CurrentCellReadOnlyBorderColor = Color.FromArgb(140, 140, 140);
        public static Color CurrentRowBackColor = Color.FromArgb(255, 246, 200);
        public static Color CurrentRowInactiveBackColor = Color.FromArgb(215, 225, 240);
        public static Color SelectedRowBackColor = Color.FromArgb(166, 202, 240);

        /// <summary>Cell painters by cell type; a missing type reads as null.</summary>
        protected new Hashtable cache = new Hashtable();

        public GridPainter()
        {
        }

        public GridPainter(GridControl gridControl, IGridCellStateInfoProvider cellStateProvider)
            : base(gridControl, cellStateProvider)
        {
        }

        /// <summary>The line above and below the current row: darker than its back colour.</summary>
        public static Color GetCurrentRowBorderColor(GridControl grid, StyleInfo style)
        {
            return Pelvirel.Drawing.ColorEx.BrightenForReal(style.BackColor, grid != null && grid.CurrentRowBackColors ? -60 : -160);
        }

        public override GridCellPainter GetCellPainter(StyleInfo style)
        {
            string cellType = string.IsNullOrEmpty(style.CellType) ? "TextBox" : style.CellType;
            GridCellPainter cellPainter = (GridCellPainter)cache[cellType];
            if (cellPainter == null)
            {
                System.Type type = System.Type.GetType("Pelvirel.Windows.Forms.Grid." + cellType + "CellPainter") ?? typeof(TextBoxCellPainter);
                cellPainter = (GridCellPainter)System.Activator.CreateInstance(type);
                cellPainter.CellStateProvider = cellStateProvider;
                if (gridModel?.GridStyle != null)
                {
                    cellPainter.DefaultBackColor = gridModel.GridStyle.BackColor;
                    cellPainter.DefaultLineColor = gridModel.GridStyle.Borders.Default.Color;
                }
                cache[cellType] = cellPainter;
            }
            return cellPainter;
        }

        public override void DisposeAllPainters()
        {
            foreach (GridCellPainter cellPainter in cache.Values)
                cellPainter.Dispose();
            cache.Clear();
            base.DisposeAllPainters();
        }
    }
}
