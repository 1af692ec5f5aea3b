/*
 * Stands in as a data source that supplies nothing. It defines no columns, reports zero rows,
 * returns null for every cell and ignores edits and validation. Its only real mapping is that each
 * row index is returned as its own row value.
 */
namespace Pelvirel.Windows.Forms.Grid
{
    public class DefaultFSProvider : IVirtualDataSource
    {
        public void DefineColumns(ColumnStyleInfoCollection columns)
        {
        }

        public object GetCellValue(int rowIndex, int colIndex, StyleInfo style)
        {
            return null;
        }

        public int GetRowCount()
        {
            return 0;
        }

        public void OnCellValueChanged(int rowIndex, int colIndex, object newValue, ref Pelvirel.FSPoint activeCellPos)
        {
        }

        public void OnValidateCellValue(int rowIndex, int colIndex, string validatingValue, ref object cellValue, ref bool valid)
        {
        }

        public int GetRowValue(int rowIndex)
        {
            return rowIndex;
        }
    }
}
