/*
 * Keeps an in-memory map from (table name, primary key) pairs to long lock handles, bucketed per
 * table name in nested concurrent dictionaries. Each operation first resolves the table's inner
 * dictionary, creating an empty one if missing, and then delegates to it. HasRLocks and
 * HasAlienRLocks report whether a table holds positive-key entries owned by, or not owned by, a
 * given handle.
 */
using Pelvirel.Threading;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace Pelvirel.Data.Postgres
{
    /// <summary>
    /// Equality uses string ==, which is ordinal and case-sensitive, plus the key; the struct also
    /// serves as its own IEqualityComparer.
    /// </summary>
    internal struct AdvisoryLockKey: IEqualityComparer<AdvisoryLockKey>, IEquatable<AdvisoryLockKey>
    {
        public string TableName;
        public int PKey;

        public AdvisoryLockKey (string tableName, int pkey)
        {
            this.TableName = tableName;
            this.PKey = pkey;
        }

        public override bool Equals (object obj)
        {
            if (obj is AdvisoryLockKey)
            {
                var other = (AdvisoryLockKey)obj;
                return this.Equals (other);
            }

            return false;
        }

        public bool Equals (AdvisoryLockKey other)
        {
            return this.TableName == other.TableName && this.PKey == other.PKey;
        }

        public bool Equals (AdvisoryLockKey x, AdvisoryLockKey y)
        {
            return x.Equals(y);
        }

        public override int GetHashCode ()
        {
            return HashCode.Combine(this.TableName, this.PKey);
        }

        public int GetHashCode ([DisallowNull] AdvisoryLockKey obj)
        {
            return obj.GetHashCode();
        }
    }

    internal class AdvisoryLockRepository
    {
        /// <summary>
        /// outerkey = tablename,
        /// key = AdvisoryLockKey,
        /// value = the lockhandle
        /// </summary>
        ConcurrentDictionary<string, ConcurrentDictionary<AdvisoryLockKey, long>> advisoryLocksPerTableName = new ConcurrentDictionary<string, ConcurrentDictionary<AdvisoryLockKey, long>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Exposes one shared lock object for callers to synchronize on; no method of the
        /// repository takes it itself.
        /// </summary>
        internal Lock Lock {  get { return _lock; } }
        Lock _lock = new Lock();

        ConcurrentDictionary<AdvisoryLockKey, long> GetAdvisoryLocks(string tableName)
        {
            // ConcurrentDictionary rejects null keys, so a null name is folded into a non-null
            // bucket; GetOrAdd means even read-only calls create an empty bucket for an unknown
            // table.
            return advisoryLocksPerTableName.GetOrAdd(tableName ?? "",
                                                    (t) => new ConcurrentDictionary<AdvisoryLockKey, long>() );
        }

        /// <summary>
        /// For all advisory locks of a table, add key or updates value as stated in factory.
        /// </summary>
        public long AddOrUpdate (AdvisoryLockKey key, long addValue, Func<AdvisoryLockKey, long, long> updateValueFactory)
        {
            return GetAdvisoryLocks(key.TableName).AddOrUpdate (key, addValue, updateValueFactory);
        }

        /// <summary>
        /// For all advisory locks of a table, try get value.
        /// </summary>
        public bool TryGetValue (AdvisoryLockKey key, out long value)
        {
            return GetAdvisoryLocks(key.TableName).TryGetValue (key, out value);
        }

        internal IEnumerable<AdvisoryLockKey> GetKeys (string tableName)
        {
            return GetAdvisoryLocks (tableName).Keys;
        }

        internal IEnumerable<AdvisoryLockKey> GetKeys ()
        {
            // Enumeration is lazy over live concurrent dictionaries, so it does not throw on
            // concurrent changes but may miss or include entries added meanwhile.
            foreach (var advisoryLocks in advisoryLocksPerTableName.Values)
            {
                foreach (var lock_ in advisoryLocks.Keys)
                {
                    yield return lock_;
                }
            }
        }

        internal IEnumerable<AdvisoryLockKey> GetKeys (Func<AdvisoryLockKey, bool> predicate)
        {
            return GetKeys().Where (predicate);
        }

        internal void TryRemove (AdvisoryLockKey key, out long _lockHandle)
        {
            // The result is discarded; _lockHandle is 0 when the key was absent.
            GetAdvisoryLocks(key.TableName).TryRemove (key, out _lockHandle);
        }

        internal long Get (AdvisoryLockKey key)
        {
            // The indexer throws KeyNotFoundException for an absent key, unlike TryGetValue.
            return GetAdvisoryLocks(key.TableName)[key];
        }

        internal void Clear()
        {
            // Only the outer map is cleared; inner dictionaries already handed out through GetKeys
            // enumerations are unaffected.
            advisoryLocksPerTableName.Clear();
        }

        internal bool HasRLocks(long handle, string tableName)
        {
            return GetAdvisoryLocks(tableName)
            .Any (kv =>
            {
                // The bucket matches names case-insensitively, so this exact comparison also drops
                // keys differing only in case; e.g. bucket "Orders" holding ("orders", 5) with
                // handle 7 gives HasRLocks(7, "Orders") false. Non-positive keys never count.
                return kv.Key.TableName == tableName // werkt eventueel voor debug, maar eigenlijk per tabel een collectie
                    && kv.Key.PKey > 0
                    && kv.Value == handle;
            });
        }

        internal bool HasAlienRLocks (long handle, string tableName)
        {
            return GetAdvisoryLocks(tableName)
            .Any (kv =>
            {
                // Same filter with the handle test inverted: true as soon as any positive key
                // belongs to a different handle.
                return kv.Key.TableName == tableName
                    && kv.Key.PKey > 0
                    && kv.Value != handle;
            });
        }

    }
}
