/*
 * Lets painting code ask whether a cell is hovered, current, or in the current row.
 */
namespace Pelvirel.Windows.Forms.Grid
{
    public interface IGridCellStateInfoProvider
    {
        bool IsMouseOverCell(GridCell cell);
        bool IsCellInCurrentRow(GridCell cell);
        bool IsCurrentCell(GridCell cell);
    }
}
