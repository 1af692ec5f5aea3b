/*
 * Exposes a DataTable to the grid through its DefaultView, mapping the grid's 1-based row and
 * column indices onto 0-based view rows and table columns. DefineColumns creates one column per
 * DataColumn. Each column's getter and setter read the shared current and currentColid fields, so
 * GetCellValue and OnCellValueChanged must set those fields before calling into the column style.
 */
namespace Pelvirel.Windows.Forms.Grid
{
    using System.ComponentModel;
    using System.Data;

    public class DataTableDatasource : ISortableDataSource, IVirtualDataSource
    {
        private DataTable table;
        private SeltaTroControl grid;

        private DataRow current;
        private int currentColid;

        public bool Editable { get; set; }

        public DataTableDatasource(DataTable table, SeltaTroControl grid)
        {
            this.table = table;
            this.grid = grid;
        }

        public bool SortByColIndex(int index, ListSortDirection order)
        {
            // Sorting goes through the view's sort string. For example, grid column 2 maps to
            // table column 1; if that column is named "Name", descending order gives "Name DESC",
            // and the rows read through DefaultView follow that order.
            table.DefaultView.Sort = table.Columns[index - 1].ColumnName +
                                     (order == ListSortDirection.Ascending ? " ASC" : " DESC");
            return true;
        }

        public bool SortByColIndices(int[] indices, ListSortDirection[] orders)
        {
            return true;
        }


        public void DefineColumns(ColumnStyleInfoCollection columns)
        {
            foreach (DataColumn column in this.table.Columns)
            {
                columns.Add(new ColumnStyleInfo(
                    headerText: column.ColumnName, 
                    column.DataType, 
                    width: FInt.Minimaal(column.ColumnName.Length, 16) * 8,
                    readOnly: !this.Editable,
                    true)
                {
                    GetCellValue = (style) => this.current[this.currentColid],
                    CellValueSet = (val) => this.current[this.currentColid] = val
                });
            }
        }

        public object? GetCellValue(int rowIndex, int colIndex, StyleInfo style)
        {
            this.current = this.table.DefaultView[rowIndex - 1].Row;
            this.currentColid = colIndex - 1;
            return this.grid.GetColumnStyle(colIndex).GetCellValue(style);
        }

        public int GetRowCount() => this.table.DefaultView.Count;

        public void OnCellValueChanged(int rowIndex, int colIndex, object newValue, ref FSPoint activeCellPos)
        {
            this.current = this.table.DefaultView[rowIndex - 1].Row;
            this.currentColid = colIndex - 1;

            this.grid.GetColumnStyle(colIndex).CellValueSet(newValue);
        }

        public void OnValidateCellValue(int rowIndex, int colIndex, string validatingValue, ref object cellValue, ref bool valid)
        {
        }

        /// <summary>
        /// Returns the 0-based view position, not a key taken from the row.
        /// </summary>
        public int GetRowValue(int rowIndex) => rowIndex - 1;
    }
}
