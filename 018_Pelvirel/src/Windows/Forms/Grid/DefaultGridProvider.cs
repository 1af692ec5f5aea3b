/*
 * A fixed placeholder provider with five rows and three columns. Each cell shows its indices as
 * "col,row", so column 2, row 4 reads "2,4". Edits are always refused with a null new value. Each
 * header shows its column index, with width 75.
 */
namespace Pelvirel.Windows.Forms.Grid
{
    public class DefaultGridProvider : IGridDataProvider
    {
        public int GetRowCount() => 5;

        public int GetColumnCount() => 3;

        public object? GetCellValue(int ColIndex, int RowIndex) => string.Format("{0},{1}", ColIndex, RowIndex);

        public bool SetCellValue(int ColIndex, int RowIndex, object value, out object? newValue)
        {
            newValue = null;
            return false;
        }

        public int GetRowValue(int RowIndex) => RowIndex;

        public void GetColumnStyleInfo(int ColIndex, ColumnStyleInfo style)
        {
            style.HeaderText = ColIndex.ToString();
            style.Width = 75;
        }

        public void GetCellStyleInfo(int ColIndex, int RowIndex, StyleInfo style)
        {
        }
    }
}
