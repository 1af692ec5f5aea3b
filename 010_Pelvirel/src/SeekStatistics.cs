using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;

namespace Pelvirel;

/// <summary>
/// Counts the seeks the tables run, per table and index order, for the whole process. AdsTable and
/// PostgresTable report each seek here; Counts gives the totals so far.
/// </summary>
public static class SeekStatistics
{
    private sealed class Counter { public long Value; }

    private static readonly ConcurrentDictionary<(string Table, string Index), Counter> counters = new();

    public static IReadOnlyDictionary<(string Table, string Index), long> Counts
    {
        get
        {
            var result = new Dictionary<(string Table, string Index), long>();
            foreach (var pair in counters)
                result[pair.Key] = Interlocked.Read(ref pair.Value.Value);
            return result;
        }
    }

    public static void UpdateSeekStatistics(string tableName, string indexName)
    {
        var key = ((tableName ?? "").ToUpperInvariant(), (indexName ?? "").ToUpperInvariant());
        Interlocked.Increment(ref counters.GetOrAdd(key, _ => new Counter()).Value);
    }
}
