using System;
using System.Collections.Generic;

namespace Pelvirel.Framework.Core.Legacy.Linq.Extensions
{
    /// <summary>
    /// The sequence helpers the LINQ formatter uses.
    /// </summary>
    public static class EnumerableExtensions
    {
        /// <summary>Position of the first item that matches, or -1 when none does.</summary>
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
