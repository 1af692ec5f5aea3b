/*
 * Per-column header state: the sort direction, which starts as None, plus flags for whether the
 * column is filtered or hovered.
 */
namespace Pelvirel.Windows.Forms.Grid
{
    public class HeaderState
    {
        public enum SortOrders
        {
            None,
            Ascending,
            Descending
        }
        private HeaderState.SortOrders sortOrder = SortOrders.None;

        public HeaderState()
        {
        }

        internal SortOrders SortOrder
        {
            get
            {
                return sortOrder;
            }
            set
            {
                sortOrder = value;
            }
        }

        public bool IsFiltered { get; set; }

        public bool IsHovered { get; set; }
    }
}
