/*
 * Holds search settings: a column collection, created empty, and filter and changed flags, both
 * false at first.
 */
namespace Pelvirel.Windows.Forms.Grid.Search
{
    public class GridSearchInfo
    {
        public ColumnStyleInfoCollection SearchGridColumns { get; set; } = new ColumnStyleInfoCollection();

        public bool SearchGridFilter { get; set; } = false;

        public bool SearchGridChanged { get; set; } = false;
    }
}
