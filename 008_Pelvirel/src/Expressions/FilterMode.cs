namespace Pelvirel.Expressions;

    /// <summary>
    /// Implicit is 0, so it is the default value of an uninitialised filterMode.
    /// </summary>
    public enum FilterMode
    {
        /// <summary>
        /// Search will include all items where the initial value is not empty
        /// and values is any field is contained in the initial value
        /// </summary>
        Implicit,
        /// <summary>
        /// Search will look for specified field values
        /// </summary>
        Explicit
    }
