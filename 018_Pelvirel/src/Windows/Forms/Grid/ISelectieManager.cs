/*
 * Tracks selected rows keyed by row value, with add, remove, query, clear and listing operations.
 */
using System.Collections;

namespace Pelvirel.Windows.Forms.Grid
{
    public interface ISelectieManager
    {
        void DeselectRow(int rowValue);
        bool IsSelected(int rowValue);
        void SelectRow(int rowValue);
        void Clear();
        ArrayList GetSelectedRowValues();
    }
}
