/*
 * Creates one cell painter per cell type through reflection and reuses it from the inherited
 * cache.
 */
namespace Pelvirel.Windows.Forms.Grid;

public class GridSpeedPainter : GridPainter
{
    public GridSpeedPainter()
    {
    }

    public GridSpeedPainter(GridControl gridControl, IGridCellStateInfoProvider cellStateProvider)
        : base(gridControl, cellStateProvider)
    {
    }

    public override GridCellPainter GetCellPainter(StyleInfo style)
    {
        var painter = (GridCellPainter)cache[style.CellType];
        // Only a cell type missing from the cache gets a new painter, and each later call returns
        // that same instance.
        if (painter == null) {
            // Header maps to HeaderCellSpeedPainter and any other type appends CellPainter, so
            // CheckBox gives Pelvirel.Windows.Forms.Grid.CheckBoxCellPainter, built with its
            // parameterless constructor.
            painter =
                (GridCellPainter)System.Type.GetType("Pelvirel.Windows.Forms.Grid." + style.CellType +
                                                     (style.CellType == "Header" ? "CellSpeedPainter" : "CellPainter"))
                                  .GetConstructor(System.Type.EmptyTypes).Invoke(null);

            painter.CellStateProvider = cellStateProvider;
            painter.DefaultBackColor = gridModel.GridStyle.BackColor;
            painter.DefaultLineColor = gridModel.GridStyle.Borders.Default.Color;
            cache.Add(style.CellType, painter);
        }

        return painter;
    }
}
