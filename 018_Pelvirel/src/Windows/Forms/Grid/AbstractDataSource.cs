/*
 * Declares the callback delegates and the sortable virtual data source contract that a grid uses
 * to read, change and validate cell values. Each value callback comes in three forms: plain, with
 * an untyped input object, and with a typed input T. The interface methods carry both the cell
 * coordinates and an IsRowValue flag.
 */
using System;

namespace Pelvirel.Windows.Forms.Grid
{
    public delegate void CellValueChangedDelegate(object newValue);
    public delegate void CellValueChangedDelegateWithInputObject(object newValue, object input);
    public delegate void CellValueChangedDelegateWithInputObject<T>(object newValue, T input);


    public delegate object CellValueLookupDelegate();
    /// <summary>
    /// The cell value and the valid flag are passed by ref, so a handler can replace the parsed
    /// value or reject the typed text, and the caller sees both.
    /// </summary>
    public delegate void CellValueValidateDelegate(string validatingValue, ref object cellValue, ref bool valid);
    public delegate void CellValueValidateDelegateWithInputObject(string validatingValue, ref object cellValue, ref bool valid, object input);
    public delegate void CellValueValidateDelegateWithInputObject<T>(string validatingValue, ref object cellValue, ref bool valid, T input);


    public interface ISortableDataSource2 : IVirtualDataSource
    {
        /// <summary>
        /// In datenquelle passende Rückgabe liefern
        /// </summary>
        Object GetCellValue(int rowIndex, int colIndex, StyleInfo style, bool IsRowValue);


        /// <summary>
        /// The active cell position is passed by ref, so an implementation can change it and the
        /// caller gets the new position.
        /// </summary>
        void OnCellValueChanged(int rowIndex, int colIndex, object newValue, ref Pelvirel.FSPoint activeCellPos, bool IsRowValue);


        void OnValidateCellValue(int rowIndex, int colIndex, string validatingValue, ref object cellValue, ref bool valid, bool IsRowValue);
    }

    public delegate void ResetCellValueDelegate();

    /// <summary>
    /// Returns the value to show and receives the cell's StyleInfo, which it may also change.
    /// </summary>
    public delegate object GetCellValueDelegate(StyleInfo style);
    public delegate object GetCellValueDelegateWithInputObject(StyleInfo style, object input);
    public delegate object GetCellValueDelegateWithInputObject<T>(StyleInfo style, T input);


    //-----------------------------------------------------------------------------------------------------
    public delegate void GetRowStyleDelegate(StyleInfo style);
}
