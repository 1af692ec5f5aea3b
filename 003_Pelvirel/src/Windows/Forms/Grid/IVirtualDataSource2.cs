/*
 * Declares the callback shapes a grid uses to fetch, report and validate cell values, each in a
 * plain form, an object-input form and a generic-input form. It also declares a virtual data
 * source that reads, changes and validates cells by row and column index, with a flag marking
 * whether the row is a row value.
 */
namespace Pelvirel.Windows.Forms.Grid
{
    public delegate object GetCellValueDelegate(StyleInfo style);
    public delegate object GetCellValueDelegateWithInputObject(StyleInfo style, object input);
    public delegate object GetCellValueDelegateWithInputObject<T>(StyleInfo style, T input);

    public delegate void CellValueChangedDelegate(object newValue);
    public delegate void CellValueChangedDelegateWithInputObject(object newValue, object input);
    public delegate void CellValueChangedDelegateWithInputObject<T>(object newValue, T input);

    /// <summary>
    /// cellValue and valid are passed by ref, so a handler can replace the parsed value and reject
    /// the input.
    /// </summary>
    public delegate void CellValueValidateDelegate(string validatingValue, ref object cellValue, ref bool valid);
    public delegate void CellValueValidateDelegateWithInputObject(string validatingValue, ref object cellValue, ref bool valid, object input);
    public delegate void CellValueValidateDelegateWithInputObject<T>(string validatingValue, ref object cellValue, ref bool valid, T input);


    // Summary:
    //     A functional delegate that is used to set the style for a row.
    //
    // Parameters:
    //   style:
    //     The style to fill.
    public delegate void GetRowStyleDelegate(StyleInfo style);

    public interface ISortableDataSource2 : IVirtualDataSource
    {
        object GetCellValue(int rowIndex, int colIndex, StyleInfo style, bool IsRowValue);

        /// <summary>
        /// activeCellPos is passed by ref, so an implementation can hand a changed cell position
        /// back to the caller.
        /// </summary>
        void OnCellValueChanged(int rowIndex, int colIndex, object newValue, ref FSPoint activeCellPos, bool IsRowValue);

        void OnValidateCellValue(int rowIndex, int colIndex, string validatingValue, ref object cellValue, ref bool valid, bool IsRowValue);
    }
}
