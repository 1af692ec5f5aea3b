/*
 * Two header cell states; Default is zero, Dragging is one.
 */
namespace Pelvirel.Windows.Forms.Grid
{
    public enum HeaderCellState
    {
        Default,
        Dragging
    }
}
