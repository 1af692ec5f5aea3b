namespace Pelvirel.Windows.Forms.Grid;

/// <summary>
/// Announces that one row is about to be selected or deselected, so handlers can cancel the change.
/// </summary>
public class GridRowSelectionChangingEventArgs : CancelableEventArgs
{
    private int m_rowIndex;
    /// <summary>
    /// The true initializer is always overwritten by the constructor argument.
    /// </summary>
    private bool selecting = true;

    public GridRowSelectionChangingEventArgs(int rowIndex, bool rowSelecting)
    {
        this.m_rowIndex = rowIndex;
        this.selecting = rowSelecting;
    }

    public int RowIndex { get { return m_rowIndex; } }
    public bool Selecting { get { return selecting; } }
}
