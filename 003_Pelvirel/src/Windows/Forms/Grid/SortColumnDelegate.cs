/*
 * Declares a callback type that receives a ListSortDirection and returns a boolean.
 */
using System.ComponentModel;

namespace Pelvirel.Windows.Forms.Grid
{
    public delegate bool SortColumnDelegate(ListSortDirection order);
}
