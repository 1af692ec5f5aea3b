/*
 * Reports, after the fact, the index of the row that changed.
 */
using System;

namespace Pelvirel.Windows.Forms.Grid;

public class GridRowChangedEventArgs : EventArgs
{
    private int m_rowIndex;

    public GridRowChangedEventArgs(int rowIndex)
    {
        this.m_rowIndex = rowIndex;
    }

    public int RowIndex { get { return m_rowIndex; } }
}
