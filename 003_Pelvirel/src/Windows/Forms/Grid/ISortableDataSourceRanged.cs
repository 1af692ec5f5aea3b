/*
 * Source that returns values for chosen columns and rows, keyed by int.
 */
using System.Collections.Generic;

namespace Pelvirel.Windows.Forms.Grid
{
    public interface ISortableDataSourceRanged
    {
        IReadOnlyDictionary<int, object[]> GetCellValues(int[] cols, int[] rows);

        public bool HasSortInfo();
    }

}
