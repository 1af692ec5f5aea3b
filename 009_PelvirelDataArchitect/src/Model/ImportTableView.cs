using Pelvirel.Data.Importing;
using Pelvirel.Data.Meta;
using Pelvirel.Windows.Forms.Grid;

namespace Pelvirel.Data.Architect.Model
{
    using Settings = Pelvirel.Data.Architect.Configuration.Settings;

    /// <summary>
    /// Preview grid of an import source: one column per source field and the source's records,
    /// read once, up to Settings.MaxTableRecordCount rows. The preview is read-only.
    /// </summary>
    internal class ImportTableView : IVirtualDataSource
    {
        private readonly SeltaTroControl grid;
        private readonly SourceReader source;
        private List<Field> fields = new List<Field>();
        private readonly List<object[]> rows = new List<object[]>();

        internal ImportTableView(SeltaTroControl grid, SourceReader source)
        {
            this.grid = grid;
            this.source = source;
        }

        /// <summary>
        /// Reads the source and shows it in the grid.
        /// </summary>
        internal void Initialize()
        {
            fields = source.GetMetaTable().GetAllFields().ToList();
            rows.Clear();
            source.Reset();
            int max = Settings.Default.MaxTableRecordCount;
            while (rows.Count < max && source.MoveNext())
            {
                var record = source.Current;
                rows.Add(fields.Select(f => record.GetValue(f)).ToArray());
            }
            grid.VirtualDataSource = this;
        }

        /// <summary>
        /// Moves the grid's current cell to the column of <paramref name="field"/>, keeping the row.
        /// </summary>
        internal void MoveCurrentCellTo(Field field)
        {
            int index = fields.FindIndex(f => string.Equals(f.Name, field?.Name, StringComparison.OrdinalIgnoreCase));
            if (index < 0)
                return;
            int row = Math.Max(1, grid.CurrentCell.RowIndex);
            grid.MoveCurrentCellTo(index + 1, row);
        }

        public void DefineColumns(ColumnStyleInfoCollection columns)
        {
            foreach (var field in fields)
                columns.Add(new ColumnStyleInfo(field.Name, ColumnStyleInfo.Type.Text, 120, true));
        }

        public object GetCellValue(int rowIndex, int colIndex, StyleInfo style)
        {
            return rows[rowIndex - 1][colIndex - 1];
        }

        public int GetRowCount()
        {
            return rows.Count;
        }

        public int GetRowValue(int rowIndex)
        {
            return rowIndex - 1;
        }

        public void OnCellValueChanged(int rowIndex, int colIndex, object newValue, ref FSPoint activeCellPos)
        {
        }

        public void OnValidateCellValue(int rowIndex, int colIndex, string validatingValue, ref object cellValue, ref bool valid)
        {
            valid = false;
        }
    }
}
