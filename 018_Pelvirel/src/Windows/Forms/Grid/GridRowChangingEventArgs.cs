/*
 * Describes a pending move of the current row from one index to another, letting a handler cancel
 * it first.
 */
namespace Pelvirel.Windows.Forms.Grid;

public class GridRowChangingEventArgs : CancelableEventArgs
{
    private int m_fromRowIndex;
    private int m_toRowIndex;

    public GridRowChangingEventArgs(int fromRowIndex, int toRowIndex)
    {
        this.m_fromRowIndex = fromRowIndex;
        this.m_toRowIndex = toRowIndex;
    }

    public int FromRowIndex { get { return m_fromRowIndex; } }
    public int ToRowIndex { get { return m_toRowIndex; } }
}
