namespace Pelvirel.Collections
{
    /// <summary>
    /// Specifies the order in which a collection of items should be sorted.
    /// </summary>
    /// <remarks>Use this enumeration to indicate whether sorting should be performed in ascending order,
    /// descending order, or not at all. The None value is typically used to indicate that no sorting should be
    /// applied.</remarks>
    public enum SortOrder
    {
        /// <summary>
        /// None is 0, so a default SortOrder means no sorting is applied.
        /// </summary>
        None,
        Ascending,
        Descending
    };
}
