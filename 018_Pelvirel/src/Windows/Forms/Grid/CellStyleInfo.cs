/*
 * A cell's style plus its value and position; the constructor copies a source style into the new
 * object before it sets the value.
 */
namespace Pelvirel.Windows.Forms.Grid
{
    using System;

    public class CellStyleInfo : StyleInfo
    {
        private object _Value;
        private GridCell _Cell;

        public CellStyleInfo(GridCell cell, StyleInfo style, object value)
        {
            this._Cell = cell;
            style.CopyTo(this);
            this._Value = value;
        }

        public object Value
        {
            get => _Value;
            set => _Value = value;
        }

        public string Text
        {
            // Text shares the field behind Value and returns null when the value isn't a string.
            get => _Value as string;
            set => _Value = value;
        }

        public GridCell Cell
        {
            get => _Cell;
            set => _Cell = value;
        }
    }
}
