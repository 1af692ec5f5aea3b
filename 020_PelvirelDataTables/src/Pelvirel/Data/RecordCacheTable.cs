/*
 * Process-wide registry of per-table record caches. GetRecordCache returns one shared
 * RecordCacheTable per table name and creates it on first request. Each table maps record numbers
 * to AdsRecordCache objects in a synchronized Hashtable.
 */
using System.Collections;

namespace Pelvirel.Data
{
    public class RecordCacheTable
    {
        private RecordCacheTable()
        {
        }

        static Hashtable recordCacheTables = new Hashtable();
        static readonly object recordCacheTablesLock = new object();
        private Hashtable recordCache = Hashtable.Synchronized(new Hashtable());

        public static RecordCacheTable GetRecordCache(string tableName)
        {
            // Upper-casing makes "orders" and "Orders" share one cache; a null name throws here.
            tableName = tableName.ToUpper();
            lock (recordCacheTablesLock)
            {
                // Rebuilds the registry after DetachTrigger has set it to null.
                recordCacheTables = recordCacheTables ?? new Hashtable();
                RecordCacheTable table = (RecordCacheTable)recordCacheTables[tableName];
                if (table == null)
                {
                    table = new RecordCacheTable();
                    recordCacheTables[tableName] = table;
                }
                return table;
            }
        }

        public void Add(int recno, AdsRecordCache cache)
        {
            recordCache[recno] = cache;
        }

        public void Remove(int recno)
        {
            recordCache.Remove(recno);
        }

        public void Clear()
        {
            recordCache.Clear();
        }

        public AdsRecordCache this[int recno]
        {
            get {
                return (AdsRecordCache)recordCache[recno];
            }
            set {
                recordCache[recno] = value;
            }
        }

        internal static void DetachTrigger()
        {
            lock (recordCacheTablesLock)
            {
                // Drops every table from the registry; callers holding a table keep using it, but
                // later lookups get new empty ones.
                recordCacheTables = null;
            }
        }
    }
}
