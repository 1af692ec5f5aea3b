/*
 * Contract for a sortable grid control backed by a virtual data source, exposing its columns,
 * current cell, selected rows and column settings. Callers move the current row either by index or
 * by row value, select rows from a collection of row values, sort by header names with a list of
 * directions, refresh with or without sorting, and save or restore column layout as XML. The flag
 * columnSettingAreSetAndRead is read and written from outside, so callers share it with the grid.
 */
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace Pelvirel.Windows.Forms.Grid
{
    public interface IFSGridControl
    {
        bool FlexibeleKolommen { get; set; }
        bool Issortable { get; set; }
        bool LastRowDoesNotSort { get; set; }
        IVirtualDataSource VirtualDataSource { get; set; }
        ColumnStyleInfoCollection GridColumns { get; }
        System.Drawing.Point Location { get; set; }
        System.Drawing.Size Size { get; set; }
        int ActiveRowValue { get; }
        string ColumnSettingsID { get; set; }
        bool columnSettingAreSetAndRead { get; set; }
        ArrayList SelectedRows { get; }
        GridCell CurrentCell { get; }

        void SortedRefreshRows(int v);
        void MoveCurrentRowTo(int v);
        ColumnStyleInfo GetColumnStyle(int colIndex);
        void Focus();
        void SetColumnSettingsXML(List<Pelvirel.Grid.Controls.ColumnsUserXml> lists, bool gridSorteringMitsMogelijk);
        string GetColumnSettingsXML();
        void SelectRowsByRowValues(System.Collections.IntCollection records);
        void Sort(string[] defaultSortHeaders, ArrayList defaultSortDirection);
        void RefreshRows();
        void MoveCurrentCellTo(int v1, int v2, bool v3);
        void GoLeft();
        void SortedRefreshRows();
        void GoBottom();
        void ClearSelecties();
        int ColIDToColIndex(int id);
        void SetCellValue(int rowIndex, int colIndex, int value);
        bool MoveCurrentRowToRowValue(int rowValue);
        void SetFocus();
    }
}
