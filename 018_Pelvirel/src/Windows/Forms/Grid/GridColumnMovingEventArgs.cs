/*
 * Describes a pending column move from one index to another, which a handler can cancel through
 * the inherited cancel support.
 */
namespace Pelvirel.Windows.Forms.Grid;

public class GridColumnMovingEventArgs : CancelableEventArgs
{
    private int fromColIndex;
    private int toColIndex;

    public GridColumnMovingEventArgs(int fromColIndex, int toColIndex)
    {
        this.fromColIndex = fromColIndex;
        this.toColIndex = toColIndex;
    }

    public int FromColumnIndex { get { return fromColIndex; } }
    public int ToColumnIndex { get { return toColIndex; } }
}
