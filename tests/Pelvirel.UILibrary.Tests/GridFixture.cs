using System;
using System.Collections;
using System.Collections.Generic;
using Pelvirel;
using Pelvirel.Windows.Forms.Grid;

namespace Pelvirel.UILibrary.Tests
{
    /// <summary>
    /// A virtual data source of a few rows (name, city, amount) as the grid reads one: rows and column
    /// IDs counted from 1, one record per row value.
    /// </summary>
    public class PeopleSource : IVirtualDataSource
    {
        public readonly List<(string Name, string City, int Amount)> Rows = new List<(string, string, int)>
        {
            ("Karel", "Utrecht", 30),
            ("Anna", "Gouda", 10),
            ("Eva", "Utrecht", 50),
            ("Bram", "Delft", 20),
            ("Dirk", "Gouda", 40),
        };

        public void DefineColumns(ColumnStyleInfoCollection columns)
        {
            columns.Add(new ColumnStyleInfo("Naam", typeof(string), 100) { HeaderId = "Naam" });
            columns.Add(new ColumnStyleInfo("Plaats", typeof(string), 90) { HeaderId = "Plaats" });
            columns.Add(new ColumnStyleInfo("Bedrag", typeof(int), 70) { HeaderId = "Bedrag" });
        }

        public object GetCellValue(int rowIndex, int colIndex, StyleInfo style)
        {
            var row = Rows[rowIndex - 1];
            switch (colIndex)
            {
                case 1: return row.Name;
                case 2: return row.City;
                case 3: return row.Amount;
                default: return null;
            }
        }

        public int GetRowCount() => Rows.Count;

        public int GetRowValue(int rowIndex) => rowIndex;

        public void OnCellValueChanged(int rowIndex, int colIndex, object newValue, ref FSPoint activeCellPos)
        {
        }

        public void OnValidateCellValue(int rowIndex, int colIndex, string validatingValue, ref object cellValue, ref bool valid)
        {
        }
    }

    internal static class Grids
    {
        /// <summary>A sortable SeltaTro grid showing a PeopleSource, laid out in a 400x200 client area.</summary>
        public static SeltaTroControl Create(PeopleSource source)
        {
            var grid = new SeltaTroControl { Issortable = true, Size = new System.Drawing.Size(400, 200) };
            grid.VirtualDataSource = source;
            return grid;
        }

        /// <summary>The values of one model column, row by row.</summary>
        public static List<object> Column(SeltaTroControl grid, int colIndex)
        {
            var values = new List<object>();
            for (int row = 1; row <= grid.RowCount; row++)
                values.Add(grid.GetCellValueRaw(colIndex, row));
            return values;
        }
    }
}
