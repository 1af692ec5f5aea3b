/*
 * Keeps every cell of a fixed-size grid in memory as a CellStyleInfo, created up front with a copy
 * of the grid style and a null value. The array is indexed [row, column] while the provider
 * methods take the column first. Indices are used as given, with no offset.
 */
namespace Pelvirel.Windows.Forms.Grid
{
    using System;

    internal class NonVirtualDataProvider : IGridDataProvider
    {
        // fields
        private CellStyleInfo[,] data;

        // methods
        public NonVirtualDataProvider(int rowCount, int colCount, StyleInfo gridStyle)
        {
            this.data = new CellStyleInfo[rowCount, colCount];
            for (int i = 0; i < rowCount; i++)
            {
                for (int j = 0; j < colCount; j++)
                {
                    this.data[i, j] = new CellStyleInfo(new GridCell(j, i), gridStyle, null);
                }
            }
        }

        public CellStyleInfo[,] Data => this.data;

        public int GetRowCount() => this.data.GetLength(0);

        public int GetColumnCount() => this.data.GetLength(1);

        public object? GetCellValue(int ColIndex, int RowIndex) => this.data[RowIndex, ColIndex].Value;

        public int GetRowValue(int RowIndex) => RowIndex;

        /// <summary>
        /// Always accepts the value and reports it back unchanged as the new value.
        /// </summary>
        public bool SetCellValue(int ColIndex, int RowIndex, object? value, out object? newValue)
        {
            newValue = value;
            this.data[RowIndex, ColIndex].Value = value;
            return true;
        }

        public void GetColumnStyleInfo(int ColIndex, ColumnStyleInfo style) => style.Width = 50;

        public void GetCellStyleInfo(int ColIndex, int RowIndex, StyleInfo style) =>
            this.data[RowIndex, ColIndex].CopyTo(style);
    }
}
