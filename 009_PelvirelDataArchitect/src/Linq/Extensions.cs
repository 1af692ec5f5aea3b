namespace Pelvirel.Linq.Extensions
{
    /// <summary>
    /// Searches in lists by condition.
    /// </summary>
    public static class ListExtensions
    {
        /// <summary>
        /// The position of the first item that meets <paramref name="predicate"/>, or -1 when none
        /// does.
        /// </summary>
        public static int IndexOf<T>(this IEnumerable<T> items, Func<T, bool> predicate)
        {
            int index = 0;
            foreach (var item in items)
            {
                if (predicate(item))
                    return index;
                index++;
            }
            return -1;
        }
    }
}
