/*
 * Uses the same per-cell-type reflective painter cache as the other grid painters and differs only
 * in which header painter it picks.
 */
namespace Pelvirel.Windows.Forms.Grid;

public class ModernGridPainter : GridPainter
{
    public ModernGridPainter()
    {
    }

    public override GridCellPainter GetCellPainter(StyleInfo style)
    {
        GridCellPainter painter = (GridCellPainter)cache[style.CellType];
        if (painter == null)
        {
            // Header resolves to HeaderModernCellPainter, while other types use the
            // {CellType}CellPainter name, such as TextBoxCellPainter for TextBox.
            painter = (GridCellPainter)System.Type.GetType("Pelvirel.Windows.Forms.Grid." + style.CellType + (style.CellType == "Header" ? "ModernCellPainter" : "CellPainter")).GetConstructor(System.Type.EmptyTypes).Invoke(null);
            painter.CellStateProvider = cellStateProvider;
            painter.DefaultBackColor = gridModel.GridStyle.BackColor;
            painter.DefaultLineColor = gridModel.GridStyle.Borders.Default.Color;
            cache.Add(style.CellType, painter);
        }

        return painter;
    }
}
