/*
 * Grid data source backed by an in-memory CellContentArrayCollection; the grid's 1-based row and
 * column indices are shifted to 0-based cell positions. DefineColumns hands the collection's
 * column styles to the grid, then appends the requested number of empty rows.
 */
namespace Pelvirel.Windows.Forms.Grid
{
    using Pelvirel.Windows.Forms.Grid.DataSources;

    public class NonVirtualDataSource : IVirtualDataSource
    {
        // fields
        private CellContentArrayCollection cells;
        /// <summary>
        /// With -1, DefineColumns creates no rows because its loop never runs; the one-argument
        /// constructor leaves it at -1.
        /// </summary>
        private int rowCount = -1;

        // methods
        public NonVirtualDataSource(int columnCount) =>
            this.cells = new CellContentArrayCollection(columnCount);


        public NonVirtualDataSource(int columnCount, int rowCount)
        {
            this.cells = new CellContentArrayCollection(columnCount);
            this.rowCount = rowCount;
        }

        public CellContentArrayCollection Cells => this.cells;

        public void DefineColumns(ColumnStyleInfoCollection columns)
        {
            for (int j = 0; j < this.cells.ColumnStyles.Count; j++)
            {
                columns.Add(this.cells.ColumnStyles[j]);
            }

            for (int i = 0; i < this.rowCount; i++)
            {
                this.cells.New();
            }
        }

        public virtual object? GetCellValue(int rowIndex, int colIndex, StyleInfo style)
        {
            // The cell's own style is copied into the grid's style object before the value is
            // returned, so the grid receives the cell's formatting along with its value.
            this.cells[rowIndex - 1][colIndex - 1].Style.CopyTo(style);
            return this.cells[rowIndex - 1][colIndex - 1].Value;
        }

        public int GetRowCount() => this.cells.Count;

        public virtual void OnCellValueChanged(int rowIndex, int colIndex, object newValue, ref FSPoint activeCellPos)
        {
        }

        public virtual void OnValidateCellValue(int rowIndex, int colIndex, string validatingValue, ref object? cellValue,
            ref bool valid)
        {
        }

        public int GetRowValue(int rowIndex) => rowIndex - 1;
    }
}
