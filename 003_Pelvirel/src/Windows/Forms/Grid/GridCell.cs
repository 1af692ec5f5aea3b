using System;

namespace Pelvirel.Windows.Forms.Grid
{
    /// <summary>
    /// A cell of the grid by zero-based column index and row index. Empty is (-1, -1).
    /// </summary>
    public struct GridCell : IEquatable<GridCell>
    {
        /// <summary>
        /// Only (-1, -1) is empty: (-1, 5) is not, and default(GridCell) is (0, 0).
        /// </summary>
        public static readonly GridCell Empty = new GridCell(-1, -1);

        public GridCell(int colIndex, int rowIndex)
        {
            ColIndex = colIndex;
            RowIndex = rowIndex;
        }

        /// <summary>
        /// A mutable struct: setting ColIndex on a copy leaves the original unchanged.
        /// </summary>
        public int ColIndex { get; set; }
        public int RowIndex { get; set; }

        public bool IsEmpty => ColIndex == -1 && RowIndex == -1;

        public bool Equals(GridCell other) => ColIndex == other.ColIndex && RowIndex == other.RowIndex;
        public override bool Equals(object obj) => obj is GridCell other && Equals(other);
        /// <summary>
        /// Example: (1, 2) hashes to 397 ^ 2 = 399.
        /// </summary>
        public override int GetHashCode() => (ColIndex * 397) ^ RowIndex;
        public static bool operator ==(GridCell left, GridCell right) => left.Equals(right);
        public static bool operator !=(GridCell left, GridCell right) => !left.Equals(right);
        public override string ToString() => $"({ColIndex}, {RowIndex})";
    }
}
