/*
 * Keeps one shared RecordCacheTable per table name, each mapping record numbers to AdsRecordCache
 * entries. GetRecordCache upper-cases the name, so "orders" and "Orders" share one table, and
 * creates tables lazily under a static lock. After DetachTrigger drops the registry, the next
 * lookup starts an empty one.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Pelvirel.Data
{
    public class RecordCacheTable
    {
        static Hashtable recordCacheTables = new Hashtable();
        static readonly object recordCacheTablesLock = new object();
        Hashtable recordCache = System.Collections.Hashtable.Synchronized(new System.Collections.Hashtable());

        private RecordCacheTable()
        {
        }

        public static RecordCacheTable GetRecordCache(string tableName)
        {
            tableName = tableName.ToUpper();

            lock (recordCacheTablesLock)
            {
                // Needed because DetachTrigger sets the registry to null.
                if (recordCacheTables == null)
                    recordCacheTables = new Hashtable();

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
            // Indexer assignment replaces an existing entry for the same record number instead of
            // throwing.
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
            get
            {
                // A record number never added yields null, since the Hashtable returns null for
                // missing keys.
                return (AdsRecordCache)recordCache[recno];
            }

            set
            {
                recordCache[recno] = value;
            }
        }

        static internal void DetachTrigger()
        {
            lock (recordCacheTablesLock)
                recordCacheTables = null;
        }
    }
}
