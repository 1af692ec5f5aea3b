/*
 * Raised before a cell becomes current; handlers may cancel it or change the options used to set
 * the cell.
 */
namespace Pelvirel.Windows.Forms.Grid;

public class GridCurrentCellActivatingEventArgs : GridCellCancelableEventArgs
{
    GridSetCurrentCellOptions options;

    public GridCurrentCellActivatingEventArgs(int RowIndex, int ColIndex)
        : base(RowIndex, ColIndex)
    {
        // Starts with no options, so handlers that leave it alone get the plain behaviour.
        options = GridSetCurrentCellOptions.None;
    }

    public GridSetCurrentCellOptions Options { get { return options; } set { options = value; } }
}
