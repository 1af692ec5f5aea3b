/*
 * Fills caller-supplied style objects for a column or a cell instead of returning new ones.
 */
namespace Pelvirel.Windows.Forms.Grid
{
    public interface IGridUIProvider
    {
        void GetColumnStyleInfo(int ColIndex, ColumnStyleInfo style);
        void GetCellStyleInfo(int ColIndex, int RowIndex, StyleInfo style);
    }
}
