/*
 * Declares what a grid view exposes to the application layer, on top of IView: its virtual data
 * source, the column style collection, location and size, the current cell and row, selected rows,
 * column settings written and read as XML, sorting, focus, and moving or refreshing rows. Only
 * signatures are declared here, so ordering rules and the result of each call rest with the
 * implementing class.
 */
using Pelvirel.Application.Views.GridControl.Styles;
using Pelvirel.Grid.Controls;
using Pelvirel.Presentation.Abstractions.Views;
using Pelvirel.Windows.Forms.Grid;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace Pelvirel.Application.Views
{
    public interface IGridControl : IView
    {
        public bool FlexibeleKolommen { get; set; }
        public bool Issortable { get; set; }
        bool LastRowDoesNotSort { get; set; }
        IVirtualDataSource VirtualDataSource { get; set; }
        ColumnStyleInfoCollection GridColumns { get; }
        Point Location { get; set; }
        Size Size { get; set; }
        int ActiveRowValue { get; }
        string ColumnSettingsID { get; set; }
        public bool columnSettingAreSetAndRead { get; set; }
        ArrayList SelectedRows { get; }
        public GridCell CurrentCell { get; }
        public bool Visible { get; set; }
        /// <summary>
        /// Two SortedRefreshRows overloads exist, one taking a row and one taking none, along with
        /// a plain RefreshRows.
        /// </summary>
        public void SortedRefreshRows(int row);
        void MoveCurrentRowTo(int row);
        ColumnStyleInfo GetColumnStyle(int colIndex);
        public void Focus();
        void SetColumnSettingsXML(List<ColumnsUserXml> lists, bool gridSorteringMitsMogelijk);
        string GetColumnSettingsXML();
        void SelectRowsByRowValues(IntCollection records);
        void Sort(string[] defaultSortHeaders, ArrayList defaultSortDirection);
        void RefreshRows();
        void MoveCurrentCellTo(int ColIndex, int RowIndex, bool scrollIntoView);
        void GoLeft();
        void SortedRefreshRows();
        void GoBottom();
        void ClearSelecties();
        int ColIDToColIndex(int id);
        void SetCellValue(int rowIndex, int colIndex, int value);
        /// <summary>
        /// The bool result lets a caller find out whether the move to the given row value went
        /// through.
        /// </summary>
        bool MoveCurrentRowToRowValue(int rowValue);
        void SetFocus();
    }
}
