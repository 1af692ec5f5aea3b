namespace Pelvirel.Data.Architect.Model
{
    /// <summary>
    /// An order a table can be shown in: an index by name with its expression, or the natural order.
    /// </summary>
    class Index
    {
        public string Name { get; set; }

        /// <summary>
        /// The index expression, shown beside the name in the order list.
        /// </summary>
        public string Info { get; set; }

        /// <summary>
        /// The text the order list binds to.
        /// </summary>
        public string Display => Name;
    }
}
