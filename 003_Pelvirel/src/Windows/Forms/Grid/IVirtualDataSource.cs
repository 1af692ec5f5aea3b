/*
 * Contract for a grid's data provider, which supplies the column definitions, the row count and
 * the cell values, and is notified when cells are validated or changed.
 */
namespace Pelvirel.Windows.Forms.Grid
{
    public interface IVirtualDataSource
    {
        void DefineColumns(ColumnStyleInfoCollection columns);
        object GetCellValue(int rowIndex, int colIndex, StyleInfo style);
        int GetRowCount();
        /// <summary>
        /// Because activeCellPos is passed by ref, the implementer can write back a different
        /// active cell position.
        /// </summary>
        void OnCellValueChanged(int rowIndex, int colIndex, object newValue, ref FSPoint activeCellPos);
        /// <summary>
        /// The implementer can replace cellValue and set valid through these ref parameters.
        /// </summary>
        void OnValidateCellValue(int rowIndex, int colIndex, string validatingValue, ref object cellValue, ref bool valid);
        int GetRowValue(int rowIndex);
    }
}
