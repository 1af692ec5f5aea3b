/*
 * Request and result types for reading a grid's virtual data source. A VirtualDataSourceRequest
 * picks which parts to fetch: column definitions, the total row count, per-row values and a block
 * of cells. Get answers such a request, using a VirtualDataSourceState for the row count and
 * columns the caller already holds. GetAll reads every row and column at once. In both, cell
 * values come back as one flat list, row after row, each row in column order.
 */
using System.Collections.Generic;
using System.Linq;

namespace Pelvirel.Application.Views.GridControl
{

    public class VirtualDataSourceRequest
    {
        public VirtualDataSourceGetCells GetCells { get; set; }
        public bool Columns { get; set; }
        public bool RowValues { get; set; }
        public bool RowCount { get; set; }
    }

    public class VirtualDataSourceGetCells
    {
        public int StartRowIndex { get; set; }
        public int RowCount { get; set; }
        public int[] ColumnIds { get; set; }
    }

    public class VirtualDataSourceResult
    {
        public Windows.Forms.Grid.ColumnStyleInfoCollection Columns { get; set; }
        public List<object> CellValues { get; set; }
        public int[] CellValuesColumnIds { get; set; }
        public int RowCount { get; set; }
        public List<int> RowValues { get; set; }

        /// <summary>
        /// Rows and columns both run from 1 up to and including their counts, so 3 rows and 2
        /// columns give 6 values, row 1 first. A fresh style is passed to each cell read, but only
        /// the value is kept.
        /// </summary>
        public static VirtualDataSourceResult GetAll(Windows.Forms.Grid.IVirtualDataSource source, bool rowValues = false)
        {
            var rowCount = source.GetRowCount();
            var columns = new Windows.Forms.Grid.ColumnStyleInfoCollection();
            source.DefineColumns(columns);
            var columnCount = columns.Count;
            var result = new VirtualDataSourceResult
            {
                Columns = columns,
                RowCount = rowCount,
                RowValues = rowValues ? new List<int>() : null,
                CellValues = new List<object>()
            };
            for (var r = 1; r <= rowCount; r++)
            {
                for (var c = 1; c <= columnCount; c++)
                {
                    var cellValue = new CellValue { Style = new Windows.Forms.Grid.StyleInfo() };
                    cellValue.Value = source.GetCellValue(r, c, cellValue.Style);
                    result.CellValues.Add(cellValue.Value);
                }
                if (rowValues)
                    result.RowValues.Add(source.GetRowValue(r));
            }
            return result;
        }

        /// <summary>
        /// Parts not requested stay empty: Columns and RowValues are null, and RowCount is 0.
        /// </summary>
        public static VirtualDataSourceResult Get(Windows.Forms.Grid.IVirtualDataSource source, VirtualDataSourceState state, VirtualDataSourceRequest request)
        {
            Windows.Forms.Grid.ColumnStyleInfoCollection columns = null;
            if (request.Columns)
            {
                columns = new Windows.Forms.Grid.ColumnStyleInfoCollection();
                source.DefineColumns(columns);
            }
            var result = new VirtualDataSourceResult
            {
                Columns = columns,
                RowCount = request.RowCount ? source.GetRowCount() : 0,
                RowValues = request.RowValues ? new List<int>() : null,
                CellValues = new List<object>()
            };
            if (request.GetCells != null)
            {
                // This is one past the last requested row, so start 5 and count 10 give 15.
                var maxStartRowIndex = request.GetCells.StartRowIndex + request.GetCells.RowCount;
                var rowCount = state.RowCount;
                // The bound comes from the state's row count, not from the source. With 12 rows in
                // state, the loop ends after row 12 even if more rows were requested.
                var lastIndex = System.Math.Min(maxStartRowIndex, rowCount + 1);
                // Ids come from the request if given, otherwise from the visible columns just
                // defined, otherwise from the state's columns. With none of these, no cells are
                // read, yet row values are still collected.
                var columnIds = request.GetCells.ColumnIds ?? (columns ?? state.Columns)?.Where(c => c.Visible).Select(c=>c.ID) ?? Enumerable.Empty<int>();
                // Records the column order used, so the flat CellValues list can be split into
                // rows of this width.
                result.CellValuesColumnIds = columnIds.ToArray();
                for (var rowIndex = request.GetCells.StartRowIndex; rowIndex < lastIndex; rowIndex++)
                {
                    foreach (var columnId in columnIds)
                    {
                        var cellValue = new CellValue { Style = new Windows.Forms.Grid.StyleInfo() };
                        cellValue.Value = source.GetCellValue(rowIndex, columnId, cellValue.Style);
                        result.CellValues.Add(cellValue.Value);
                    }
                    if (request.RowValues)
                        result.RowValues.Add(source.GetRowValue(rowIndex));
                }
            }
            return result;
        }
    }

    public class CellValue
    {
        public object Value { get; set; }
        public Windows.Forms.Grid.StyleInfo Style { get; set; }
    }

    public class RowValue
    {
        public int Index { get; set; }
        public int Value { get; set; }
    }

    /// <summary>
    /// Get reads RowCount to bound the rows it reads and uses Columns when no columns were
    /// requested.
    /// </summary>
    public class VirtualDataSourceState
    {
        public Windows.Forms.Grid.ColumnStyleInfoCollection Columns { get; set; }
        public int RowCount { get; set; }
    }
}
