/*
 * Feeds a two-column popup grid (ID and text) from a DbTable by stepping through the table's
 * active order. Before every read it moves the table to the row's key position, so the table's
 * record pointer is shared state that each call changes. Rows cannot be edited. Typed input is
 * matched with an uppercase seek.
 */
using System;
using Pelvirel;

namespace Pelvirel.Windows.Forms.Grid
{
    public class AdsGridPopupDataProvider : IPopupGridDataProvider, IGridDataProvider
    {
        DbTable table;

        string orderID;
        string orderText;

        string fieldID;
        string fieldText;

        string captionID;
        string captionText;

        public AdsGridPopupDataProvider(
            DbTable table,
            string orderID,
            string orderText,
            string fieldID,
            string fieldText,
            string captionID,
            string captionText)
        {
            this.table = table;

            this.orderID = orderID;
            this.orderText = orderText;
            this.fieldID = fieldID;
            this.fieldText = fieldText;

            this.captionID = captionID;
            this.captionText = captionText;

            // Uses the text order when one is given and otherwise the ID order, so row indexes
            // follow the text sort whenever orderText is not null.
            this.table.SetOrder(this.orderText != null ? this.orderText : this.orderID);
        }
        #region IPopupGridDataProvider Members

        public Pelvirel.Windows.Forms.ValueTextItem GetRowValueText(int rowIndex)
        {
            // The row index is used as an order key position, so the table is moved to that row
            // before its fields are read.
            this.table.OrderKeyGoto(rowIndex);
            return new Pelvirel.Windows.Forms.ValueTextItem(
                this.table.FieldGet(this.fieldID),
                this.table.FieldGetC(this.fieldText));
        }
        public int GetVisibleRowCount()
        {
            // The popup always shows six rows, whatever the row count.
            return 6;
        }
        public int GetRowIndexFromInputText(string txt, out string correction)
        {
            correction = null;
            // The text is uppercased before the seek.
            txt = txt.ToUpper();

            this.table.GoTop();
            if (this.table.Seek(txt, true, false))
            {
                correction = txt.Trim();
                // On a match, the order key number minus one becomes the row index. For example,
                // key number 5 gives row 4. The corrected text is the trimmed, uppercased input.
                return this.table.OrderKeyNo() - 1;
            }
            // With no match, the result is -1 and correction stays null.
            return -1;
        }
        #endregion

        #region IGridDataProvider Members

        public int GetRowCount()
        {
            return this.table.OrderKeyCount();
        }

        public int GetColumnCount()
        {
            return 2;
        }


        public object GetCellValue(int ColIndex, int RowIndex)
        {
            this.table.OrderKeyGoto(RowIndex);
            // Column 0 gives the ID field as a string. Every other column gives the text field.
            return ColIndex == 0
                ? this.table.FieldGet(this.fieldID).ToString()
                : this.table.FieldGetC(this.fieldText);
        }

        public int GetRowValue(int RowIndex)
        {
            return RowIndex;
        }

        /// <summary>
        /// Edits are always refused: this returns false with a null new value.
        /// </summary>
        public bool SetCellValue(int ColIndex, int RowIndex, object value, out object newValue)
        {
            newValue = null;
            return false;
        }

        public void GetColumnStyleInfo(int ColIndex, ColumnStyleInfo style)
        {
            switch (ColIndex)
            {
                case 0:
                    style.HeaderText = this.captionID;
                    // The width is eight per character of field length plus four. A length of 10
                    // gives 84.
                    style.Width = this.table.FieldLen(this.fieldID) * 8 + 4;
                    break;

                case 1:
                    style.HeaderText = this.captionText;
                    // A text field of length 30 gives 240. Column indexes other than 0 and 1 leave
                    // the style unchanged.
                    style.Width = this.table.FieldLen(this.fieldText) * 8;
                    break;
            }
        }

        public void GetCellStyleInfo(int ColIndex, int RowIndex, StyleInfo style)
        {
        }
        #endregion
    }
}
