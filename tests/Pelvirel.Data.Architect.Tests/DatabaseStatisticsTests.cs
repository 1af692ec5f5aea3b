/*
 * Opens the statistics screen on a test database's model and checks that its grid lists one row
 * for each table.
 */
using Pelvirel.Data.Architect.Windows.Forms;
using Xunit;

namespace Pelvirel.Data.Architect.Tests
{
    /// <summary>
    /// The statistics screen, opened as the main window opens it.
    /// </summary>
    public class DatabaseStatisticsTests
    {
        [Fact]
        public void Statistics_show_a_row_for_each_table()
        {
            using var db = new TestDatabase();
            using var main = new Main();
            using var statistics = new DatabaseStatistics();
            statistics.Initialize(db.Model);

            var rows = statistics.grid.VirtualDataSource;
            Assert.Equal(2, rows.GetRowCount());
            // The cells at rows 1 and 2, column 1, are trimmed and compared without regard to
            // order.
            var names = new[] { rows.GetCellValue(1, 1, null)?.ToString().Trim(), rows.GetCellValue(2, 1, null)?.ToString().Trim() };
            Assert.Contains("ORDERS", names);
            Assert.Contains("LINES", names);
        }
    }
}
