/*
 * Supplies a grid's cells, row values and styles by index, with ColIndex before RowIndex; the
 * popup variant adds row text, visible count and text lookup.
 */
namespace Pelvirel.Windows.Forms.Grid
{
    public interface IGridDataProvider
    {
        int GetRowCount();
        int GetColumnCount();
        object GetCellValue(int ColIndex, int RowIndex);
        int GetRowValue(int RowIndex);
        /// <summary>
        /// Returns a bool and also passes back newValue, so a caller gets both an outcome and a
        /// resulting value.
        /// </summary>
        bool SetCellValue(int ColIndex, int RowIndex, object value, out object newValue);
        void GetColumnStyleInfo(int ColIndex, ColumnStyleInfo style);
        void GetCellStyleInfo(int ColIndex, int RowIndex, StyleInfo style);
    }

    public interface IPopupGridDataProvider : IGridDataProvider
    {
        Pelvirel.Windows.Forms.ValueTextItem GetRowValueText(int rowIndex);
        int GetVisibleRowCount();
        int GetRowIndexFromInputText(string txt, out string correction);
    }
}
