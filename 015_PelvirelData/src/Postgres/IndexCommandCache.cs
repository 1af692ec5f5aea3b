/*
 * Keeps, for one table, a fixed pool of four entries that each hold the prepared seek and paging
 * commands for one index. Get finds an entry by index and refreshes its timestamp. GetOrAdd falls
 * back to Set, which reuses the entry passed in, else fills an empty slot, else disposes the
 * commands of the least recently used slot and takes it over. Reset disposes every command and
 * empties all four slots.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using Npgsql;
using System;
using System.Collections.Generic;

namespace Pelvirel.Data.Postgres;

/// <summary>
/// One pool slot. Id is the slot position from 0 to 3 for pool entries; the default -1 marks an
/// entry that did not come from the pool.
/// </summary>
[System.Diagnostics.DebuggerDisplay("Index = {Index?.Name}")]
internal class CommandCache
{
    public IndexBTree Index;
    public NpgsqlCommand cmdSeek;
    public NpgsqlCommand cmdSeekSelectAll;
    public NpgsqlCommand cmdPaging;
    public NpgsqlCommand cmdPagingSelectAll;
    public int Id = -1;
    public PostgresDbTable.IFieldStrategy fieldStrategy;
    public string SelectedFields;
    public string CalculatedFields;
    public DateTime LastUsed;
    public IList<FieldValue> FieldValues;
    internal PostgresDbTable.SeeksCache _seeksCache = new PostgresDbTable.SeeksCache();

    /// <summary>
    /// Always yields all four commands in a fixed order, including nulls, so callers must check for
    /// null.
    /// </summary>
    internal IEnumerable<NpgsqlCommand> GetCommands()
    {
        yield return cmdSeek;
        yield return cmdSeekSelectAll;
        yield return cmdPaging;
        yield return cmdPagingSelectAll;
    }

    public void ResetCache()
    {
        _seeksCache?.Reset();
    }

    /// <summary>
    /// Disposal goes through the table, then the fields are cleared so later use builds new
    /// commands. Index and the selection fields are kept.
    /// </summary>
    internal void ResetCommands(PostgresDbTable table)
    {
        table.UnprepareAndDispose(GetCommands());
        cmdSeek = null;
        cmdSeekSelectAll = null;
        cmdPaging = null;
        cmdPagingSelectAll = null;
    }
}

internal class IndexCommandsCache
{
    private const int COUNT = 4;

    /// <summary>
    /// Set and GetOrAdd dispose through the table passed to them, not through this field.
    /// </summary>
    private PostgresDbTable table;
    private CommandCache[] _cache = new CommandCache[COUNT];

    internal IndexCommandsCache(PostgresDbTable table)
    {
        this.table = table;

        for (int i = 0; i < COUNT; i++)
        {
            _cache[i] = new CommandCache { Id = i };
        }
    }

    public void ResetCache()
    {
        for (int i = 0; i < _cache.Length; i++)
        {
            _cache[i].ResetCache();
        }
    }

    /// <summary>
    /// A hit sets LastUsed to now, which makes that slot the last candidate for eviction. A miss
    /// returns null and changes nothing.
    /// </summary>
    public CommandCache Get(IndexBTree index)
    {
        if (index == null)
            throw new ArgumentOutOfRangeException("no index set");

        //om bestaand item uit cache terug te halen
        for (int i = 0; i < COUNT; i++)
        {
            CommandCache cache = _cache[i];
            if (cache.Index == index)
            {
                cache.LastUsed = DateTime.Now;
                return cache;
            }
        }
        return null;
    }

    public CommandCache GetOrAdd(PostgresDbTable table, IndexBTree index, Action<CommandCache> initOnAdd)
    {
        CommandCache cache = Get(index);
        // Entries from Get carry Id 0 to 3 unless that public field is reassigned, so in practice
        // only a miss leads to Set.
        if (cache == null || cache.Id < 0)
        {
            // cache is ingebruik te nemen, haal de oudste uit de cache
            cache = Set(null, table, index, null, null, null, null);
            initOnAdd(cache);
        }
        return cache;
    }


    /// <summary>
    /// cache in voor cache ingebruik
    /// returns the put or replaced command cache
    /// </summary>
    public CommandCache Set(CommandCache commandCache, PostgresDbTable table, IndexBTree index,
        string selectedFields, IList<FieldValue> fieldValues, string calculatedFields, PostgresDbTable.IFieldStrategy fieldStrategy)
    {
        // An entry passed in with Id 0 or higher is reused with its commands kept, but only if it
        // belongs to the same index. An entry with Id below 0 is ignored and a slot is chosen
        // instead.
        CommandCache cacheRet2 = null;

        //commandcache item heeft een specifieke positie in de cache
        if (commandCache != null && commandCache.Id >= 0)
        {
            //als index correct naar verwachting in commandcache staat, ok
            if (commandCache.Index != index)
                throw new PostgresDbException($"CommandCache met index '{commandCache.Index.Name}' hoort niet bij index '{index.Name}'.");

            cacheRet2 = commandCache;
        }

        if (cacheRet2 == null)
        {
            //replace oldest
            int ixOldest = 0;
            // The first empty slot wins at once; ixOldest only matters when all four slots are
            // taken. With LastUsed values 10:00, 09:00, 11:00 and 09:30, slot 1 is chosen. The
            // strict < means ties go to the lower slot.
            for (int i = 0; i < COUNT; i++)
            {
                CommandCache cache = _cache[i];
                //nog ongezet: vul die plaats
                if (cache.Index == null)
                {
                    cacheRet2 = cache;
                    break;
                }

                //onthoud de oudste plaats
                if (cache.LastUsed < _cache[ixOldest].LastUsed)
                    ixOldest = i;
            }


            if (cacheRet2 == null)
            {
                //zoek oudste om te vervangen
                CommandCache cache = _cache[ixOldest];
                // The evicted slot's commands are unprepared and disposed before the slot gets a
                // new index.
                cache.ResetCommands(table);
                cacheRet2 = cache;
            }
        }

        // All descriptive fields are overwritten, so values from the previous index never carry
        // over.
        cacheRet2.Index = index;
        cacheRet2.SelectedFields = selectedFields;
        cacheRet2.FieldValues = fieldValues;
        cacheRet2.CalculatedFields = calculatedFields;
        cacheRet2.LastUsed = DateTime.Now;
        cacheRet2.fieldStrategy = fieldStrategy;
        return cacheRet2;
    }

    /// <summary>
    /// Id, LastUsed and the seeks cache survive a reset. After a reset every Index is null, so the
    /// next Set fills slot 0 first.
    /// </summary>
    internal void Reset()
    {
        for (int i = 0; i < COUNT; i++)
        {
            CommandCache cache = _cache[i];
            foreach (NpgsqlCommand cmd in cache.GetCommands())
            {
                if (cmd != null)
                {
                    try
                    {
                        // If Unprepare throws ObjectDisposedException, Dispose is skipped for that
                        // command and the loop moves on to the next one.
                        cmd.Unprepare();
                        cmd.Dispose();
                    }
                    catch (ObjectDisposedException)
                    {
                        //Kan al disposed zijn.
                    }
                }
            }

            cache.Index = null;
            cache.cmdSeek = null;
            cache.cmdSeekSelectAll = null;
            cache.cmdPaging = null;
            cache.cmdPagingSelectAll = null;
            cache.SelectedFields = null;
            cache.FieldValues = null;
            cache.CalculatedFields = null;
            cache.fieldStrategy = null;
        }
    }
}
