/*
 * Gives a data source a way to ask the grid to refresh its sorted rows.
 */
namespace Pelvirel.Windows.Forms.Grid
{
    using System.Windows.Forms;

    public class DataSourceCallBack
    {
        private SeltaTroControl grid;

        public DataSourceCallBack(SeltaTroControl grid)
        {
            this.grid = grid;
        }

        public void RefreshSortedRows()
        {
            grid.SortedRefreshRows();
        }
    }
}
