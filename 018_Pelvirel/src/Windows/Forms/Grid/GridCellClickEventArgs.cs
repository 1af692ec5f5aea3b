/*
 * Carries the grid cell a click landed on and the raw mouse event, so handlers can check the
 * button or position and cancel.
 */
using System.Windows.Forms;

namespace Pelvirel.Windows.Forms.Grid;

public sealed class GridCellClickEventArgs : GridCellCancelableEventArgs
{
    /// <summary>
    /// Stored as given, including null; nothing here copies or checks it.
    /// </summary>
    readonly MouseEventArgs mouseEventArgs;

    public GridCellClickEventArgs(int rowIndex, int colIndex, MouseEventArgs e)
        : base(rowIndex, colIndex)
    {
        mouseEventArgs = e;
    }

    public MouseEventArgs MouseEventArgs { get { return mouseEventArgs; } }
}
