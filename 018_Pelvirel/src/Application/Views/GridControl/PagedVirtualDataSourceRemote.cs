using Pelvirel.Windows.Forms.Grid;

namespace Pelvirel.Application.Views.GridControl
{
    /// <summary>
    /// A grid data source whose rows live on the other side of a connection, under a resource id. It
    /// asks for the columns and the row count once (Initialize) and for the cells a page of rows at a
    /// time, as VirtualDataSourceRequests answered by VirtualDataSourceResults; pages already fetched
    /// are kept. The host sets RequestHandler to the call that sends a request for a resource and
    /// returns the answer; until then the source has no columns and no rows. Values are only read:
    /// an edit is refused.
    /// </summary>
    public class PagedVirtualDataSourceRemote : IVirtualDataSource
    {
        /// <summary>Sends a request for the resource with the given id and returns the answer.</summary>
        public static Func<string, VirtualDataSourceRequest, VirtualDataSourceResult> RequestHandler { get; set; }

        private readonly IRemoteResource resource;
        private readonly Dictionary<int, Dictionary<int, object>> cells = new Dictionary<int, Dictionary<int, object>>();
        private readonly Dictionary<int, int> rowValues = new Dictionary<int, int>();
        private readonly HashSet<int> loadedPages = new HashSet<int>();
        private ColumnStyleInfoCollection columns = new ColumnStyleInfoCollection();
        private int rowCount;

        public PagedVirtualDataSourceRemote(IRemoteResource resource)
        {
            this.resource = resource ?? throw new ArgumentNullException(nameof(resource));
        }

        /// <summary>The number of rows fetched per request.</summary>
        public int PageSize { get; set; } = 100;

        /// <summary>Fetches the columns and the row count, and forgets the rows fetched before.</summary>
        public void Initialize()
        {
            cells.Clear();
            rowValues.Clear();
            loadedPages.Clear();
            VirtualDataSourceResult result = Send(new VirtualDataSourceRequest { Columns = true, RowCount = true });
            columns = result?.Columns ?? new ColumnStyleInfoCollection();
            rowCount = result?.RowCount ?? 0;
        }

        public void DefineColumns(ColumnStyleInfoCollection columns)
        {
            foreach (ColumnStyleInfo column in this.columns)
                columns.Add(column);
        }

        public int GetRowCount() => rowCount;

        public object GetCellValue(int rowIndex, int colIndex, StyleInfo style)
        {
            LoadPageOf(rowIndex);
            return cells.TryGetValue(rowIndex, out var row) && row.TryGetValue(colIndex, out object value) ? value : null;
        }

        public int GetRowValue(int rowIndex)
        {
            LoadPageOf(rowIndex);
            return rowValues.TryGetValue(rowIndex, out int value) ? value : -1;
        }

        public void OnCellValueChanged(int rowIndex, int colIndex, object newValue, ref FSPoint activeCellPos)
        {
        }

        public void OnValidateCellValue(int rowIndex, int colIndex, string validatingValue, ref object cellValue, ref bool valid)
        {
            valid = false;
        }

        private void LoadPageOf(int rowIndex)
        {
            if (rowIndex < 1 || rowIndex > rowCount)
                return;
            int page = (rowIndex - 1) / PageSize;
            if (!loadedPages.Add(page))
                return;

            int start = page * PageSize + 1;
            VirtualDataSourceResult result = Send(new VirtualDataSourceRequest
            {
                RowValues = true,
                GetCells = new VirtualDataSourceGetCells { StartRowIndex = start, RowCount = PageSize }
            });
            if (result?.CellValues == null || result.CellValuesColumnIds == null)
                return;

            int perRow = result.CellValuesColumnIds.Length;
            int rows = perRow == 0 ? result.RowValues?.Count ?? 0 : result.CellValues.Count / perRow;
            for (int r = 0; r < rows; r++)
            {
                var row = new Dictionary<int, object>();
                for (int c = 0; c < perRow; c++)
                    row[result.CellValuesColumnIds[c]] = result.CellValues[r * perRow + c];
                cells[start + r] = row;
                if (result.RowValues != null && r < result.RowValues.Count)
                    rowValues[start + r] = result.RowValues[r];
            }
        }

        private VirtualDataSourceResult Send(VirtualDataSourceRequest request) =>
            RequestHandler?.Invoke(resource.ResourceId, request);
    }
}
