/*
 * Extends the virtual data source with sorting by one column or several; the multi-user variant
 * adds mapping from row value to row index.
 */
using System.ComponentModel;

namespace Pelvirel.Windows.Forms.Grid
{
    public interface ISortableDataSource : IVirtualDataSource
    {
        bool SortByColIndex(int index, ListSortDirection order);
        bool SortByColIndices(int[] indices, ListSortDirection[] orders);
    }

    public interface IVirtualMultiUserDataSource : ISortableDataSource2, IVirtualDataSource
    {
        int GetRowIndexByValue(int rowValue);
        bool RowIndexExists(int rowIndex);
    }
}
