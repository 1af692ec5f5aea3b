/*
 * Event argument types for the grid: plain cell coordinates, a Cancel flag a handler can set, and
 * target coordinates for moving the current cell after an edit.
 */
namespace Pelvirel.Windows.Forms.Grid
{
    using System;

    /// <summary>
    /// Cancel starts false and stays so unless a handler sets it.
    /// </summary>
    public class CancelableEventArgs : EventArgs
    {
        // fields
        private bool cancel;

        public bool Cancel
        {
            get => this.cancel;
            set => this.cancel = value;
        }
    }

    public class GridCellEventArgs : EventArgs
    {
        private int rowIndex;
        private int colIndex;

        public GridCellEventArgs(int rowIndex, int colIndex)
        {
            this.rowIndex = rowIndex;
            this.colIndex = colIndex;
        }

        public int RowIndex
        {
            get => rowIndex;
            set => rowIndex = value;
        }

        public int ColIndex
        {
            get => colIndex;
            set => colIndex = value;
        }
    }

    public class GridCellCancelableEventArgs : GridCellEventArgs
    {
        // fields
        private bool cancel;

        public GridCellCancelableEventArgs(int rowIndex, int colIndex) : base(rowIndex, colIndex)
        {
        }

        public bool Cancel
        {
            get => this.cancel;
            set => this.cancel = value;
        }
    }

    /// <summary>
    /// Adds no members: the moving event carries the target cell and can be cancelled, while the
    /// moved event cannot.
    /// </summary>
    public class GridCurrentCellMovingEventArgs : GridCellCancelableEventArgs
    {
        public GridCurrentCellMovingEventArgs(int rowIndex, int colIndex) : base(rowIndex, colIndex)
        {
        }
    }

    public class GridCurrentCellMovedEventArgs : GridCellEventArgs
    {
        public GridCurrentCellMovedEventArgs(int rowIndex, int colIndex) : base(rowIndex, colIndex)
        {
        }
    }

    /// <summary>
    /// Carries only the Cancel flag, with no cell coordinates.
    /// </summary>
    public class GridCurrentCellStartEditEventArgs : CancelableEventArgs
    {
    }

    public class GridCurrentCellEndEditEventArgs : EventArgs
    {
        /// <summary>
        /// Both targets start at int.MinValue and keep it unless a handler assigns a value.
        /// </summary>
        private int moveRowTo = int.MinValue;
        private int moveColTo = int.MinValue;

        public int MoveCurrentRowTo
        {
            get => moveRowTo;
            set => moveRowTo = value;
        }

        public int MoveCurrentColumnTo
        {
            get => moveColTo;
            set => moveColTo = value;
        }
    }
}
