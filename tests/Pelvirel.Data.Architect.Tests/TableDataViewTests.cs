/*
 * Opens ORDERS from the main window on a database seeded with two rows and reads them through the
 * grid's TableView. It then appends a record, sets its name and commits it. Both the database and
 * the view must then count three rows.
 */
using System;
using System.Linq;
using Pelvirel.Data.Architect.Model;
using Pelvirel.Data.Architect.Windows.Forms;
using Pelvirel.Windows.Forms.Grid;
using Main = Pelvirel.Data.Architect.Windows.Forms.Main;
using Xunit;

namespace Pelvirel.Data.Architect.Tests
{
    /// <summary>
    /// A table opened from the main window: its rows in the data view, and a record added there
    /// and committed.
    /// </summary>
    public class TableDataViewTests
    {
        [Fact]
        public void The_rows_show_and_an_added_record_is_committed()
        {
            using var db = new TestDatabase("INSERT INTO orders (name) VALUES ('first'), ('second')");
            using var main = new Main();
            main.Show();
            var table = db.Model.GetRepo().GetTables().Single(t => t.Name == "ORDERS");

            main.OpenTable(table);
            var form = main.GetAllTable(table).Single();
            var view = (TableView)form.grid.VirtualDataSource;
            IVirtualDataSource rows = view;
            Assert.Equal(2, rows.GetRowCount());
            var columns = new ColumnStyleInfoCollection();
            rows.DefineColumns(columns);
            // Column ids are 1-based, and 0 means no header matched. The assert message lists the
            // headers that were found.
            var name = 1 + columns.FindIndex(c => string.Equals(c.HeaderText, "name", StringComparison.OrdinalIgnoreCase));
            Assert.True(name > 0, string.Join(",", columns.Select(c => c.HeaderText)));
            Assert.Equal("first", rows.GetCellValue(1, name, new StyleInfo())?.ToString().Trim());
            Assert.Equal("second", rows.GetCellValue(2, name, new StyleInfo())?.ToString().Trim());

            // AppendRecord adds an empty row, and the name is then set at the grid's current row.
            Assert.True(view.AppendRecord());
            var position = new FSPoint();
            // position is passed by ref, and the test does not read it afterwards.
            rows.OnCellValueChanged(form.grid.CurrentCell.RowIndex, name, "third", ref position);
            Assert.True(view.CommitAppendingRecord(true));

            Assert.Equal(3L, db.Scalar("SELECT count(*) FROM orders"));
            Assert.Equal(1L, db.Scalar("SELECT count(*) FROM orders WHERE name = 'third'"));
            // After the commit, the view counts the new row too.
            Assert.Equal(3, rows.GetRowCount());
            form.Close();
            main.Close();
        }
    }
}
