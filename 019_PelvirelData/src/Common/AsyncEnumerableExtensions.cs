/*
 * Collects an async sequence into a list by awaiting each item in order; an empty sequence gives
 * an empty list.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Pelvirel.Data.Common;

public static class AsyncEnumerableExtensions
{
    public static async Task<List<T>> ToListAsync<T>(this IAsyncEnumerable<T> source)
    {
        var list = new List<T>();
        await foreach (var item in source)
            list.Add(item);
        return list;
    }
}
