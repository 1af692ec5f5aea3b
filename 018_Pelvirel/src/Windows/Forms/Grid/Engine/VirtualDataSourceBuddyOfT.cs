namespace Pelvirel.Windows.Forms.Grid
{
    /// <summary>
    /// Lets a SeltaTroControl show an IDataSource&lt;T&gt;: the grid reads rows through it as an
    /// IVirtualDataSource. A cell's value comes from its column's GetCellValueWithInputObject with the
    /// row's record; a changed value goes to the column's CellValueSetWithInputObject and then to the
    /// data source's AfterCellValueChanged. The data source can ask the grid to refresh through its
    /// DataSourceCallBack.
    /// </summary>
    public class VirtualDataSourceBuddy<T> : IVirtualDataSource
    {
        private readonly IDataSource<T> dataSource;
        private readonly SeltaTroControl grid;
        private ColumnStyleInfoCollection columns;

        public VirtualDataSourceBuddy(IDataSource<T> dataSource, SeltaTroControl grid)
        {
            this.dataSource = dataSource;
            this.grid = grid;
            dataSource.DataSourceCallBack = new DataSourceCallBack(grid);
        }

        public IDataSource<T> DataSource => dataSource;

        public void DefineColumns(ColumnStyleInfoCollection columns)
        {
            this.columns = columns;
            dataSource.DefineColumns(columns);
            if (columns.Count == 0)
                dataSource.GenerateColumns(columns);
        }

        public int GetRowCount() => dataSource.GetRowCount();

        public int GetRowValue(int rowIndex) => rowIndex;

        public object GetCellValue(int rowIndex, int colIndex, StyleInfo style)
        {
            T record = dataSource.GetRecord(rowIndex);
            if (record == null)
                return null;

            dataSource.SetStyleInfoPerRecord(style, record);
            ColumnStyleInfo column = GetColumn(colIndex);
            if (column?.GetCellValueWithInputObject != null)
                return column.GetCellValueWithInputObject(style, record);
            if (column?.GetCellValue != null)
                return column.GetCellValue(style);
            return null;
        }

        public void OnCellValueChanged(int rowIndex, int colIndex, object newValue, ref FSPoint activeCellPos)
        {
            T record = dataSource.GetRecord(rowIndex);
            ColumnStyleInfo column = GetColumn(colIndex);
            if (column?.CellValueSetWithInputObject != null)
                column.CellValueSetWithInputObject(newValue, record);
            else
                column?.CellValueSet?.Invoke(newValue);
            if (record != null)
                dataSource.AfterCellValueChanged(record);
        }

        public void OnValidateCellValue(int rowIndex, int colIndex, string validatingValue, ref object cellValue, ref bool valid)
        {
            ColumnStyleInfo column = GetColumn(colIndex);
            if (column?.CellValueValidateWithInputObject != null)
                column.CellValueValidateWithInputObject(validatingValue, ref cellValue, ref valid, dataSource.GetRecord(rowIndex));
            else
                column?.CellValueValidate?.Invoke(validatingValue, ref cellValue, ref valid);
        }

        /// <summary>The column by its ID (the grid hands column IDs to its data source).</summary>
        private ColumnStyleInfo GetColumn(int colId)
        {
            if (columns == null)
                return null;
            foreach (ColumnStyleInfo column in columns)
                if (column.ID == colId)
                    return column;
            return null;
        }
    }
}
