/*
 * Factory that infers T from the data source when creating a VirtualDataSourceBuddy.
 */
namespace Pelvirel.Windows.Forms.Grid
{
    public static class VirtualDataSourceBuddy
    {
        public static VirtualDataSourceBuddy<T> From<T>(IDataSource<T> dataSource, SeltaTroControl grid) => new (dataSource, grid);
    }
}
