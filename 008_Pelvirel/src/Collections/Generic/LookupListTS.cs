/*
 * Keeps items of E in list order and also indexes them by a key taken from each item, so they can
 * be fetched by position or by key. Every change takes a ReaderWriterLockSlim write lock and
 * updates the List and the ConcurrentDictionary together. Position-based reads take the read lock,
 * while key lookups and Contains read the dictionary without any lock. Add with a key that is
 * already known replaces the earlier item in its list slot instead of appending. Subclasses can
 * change the key, the value returned on a miss, and a hook that runs before enumeration.
 */
using Pelvirel.Linq;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;

namespace Pelvirel.Collections.Generic
{
    /// <summary>
    /// Each item supplies its own key through ILookupKey&lt;K&gt;, and that key must not be null,
    /// because ConcurrentDictionary rejects null keys with ArgumentNullException.
    /// </summary>
    public class LookupListTS<K,E> : IList<E>, IList where E : ILookupKey<K>
    {                
        /// <summary>
        /// Holds the items in list order; subclasses reach it directly, without the lock that the
        /// members here take.
        /// </summary>
        protected readonly List<E> innerList = new List<E>();
        /// <summary>
        /// Maps each item's key to the item; it is kept in step with innerList under the write lock
        /// and read lock-free by the key lookups.
        /// </summary>
        private readonly ConcurrentDictionary<K, E> lookup = new ConcurrentDictionary<K, E>();         
        /// <summary>
        /// Created with the default no-recursion policy, so a predicate or action run under the
        /// read lock (Find, FindAll, ForEach) that calls any locking member of this list, even
        /// Count, throws LockRecursionException.
        /// </summary>
        private readonly ReaderWriterLockSlim readerWriterLockSlim = new ReaderWriterLockSlim();

        public LookupListTS() { }

        /// <summary>
        /// Goes through Add, so later items replace earlier ones with the same key: keys a, b, a
        /// give a two-item list with the second a in the first slot.
        /// </summary>
        public LookupListTS(ICollection<E> list)
        {
            foreach (E o in list)
                Add(o);
        }

        /// <summary>
        /// ik heb nog geen goed voorbeeld voor het zetten van een eigen sleutel voor het object. (ik gebruik altijd de standaard methode 'GetLookupKey()').
        /// </summary>
        /// <remarks>
        /// als voorbeeld:
        /// gebruikt dit om een unieke sleutel te maken die zowel de naam als de fullpath bevat van een extensie in een library.
        /// </remarks>
        protected virtual K GetLookupKey(E item)
        {
            // Every insert, replace and remove path calls this, so an override must return the
            // same key for an item each time, or its dictionary entry can no longer be found.
            return item.GetLookupKey();
        }      
        
        /// <summary>
        /// Returned by the key lookups on a miss or a null key; for reference types default(E) is
        /// null.
        /// </summary>
        protected virtual E GetDefaultItem() => default(E);

        public int IndexOf(E item)
        {
            readerWriterLockSlim.EnterReadLock();
            try
            {
                // Matches by item equality, not by key, so a different item with the same key
                // gives -1.
                return innerList.IndexOf(item);
            }
            finally
            {
                readerWriterLockSlim.ExitReadLock();
            }
        }

        public void Insert(int index, E item)
        {
            readerWriterLockSlim.EnterWriteLock();
            try
            {
                // If the key is already mapped, TryAdd keeps the existing mapping and the new item
                // still goes into the list, so Insert does not replace the way Add does.
                lookup.TryAdd(GetLookupKey(item), item);
                innerList.Insert(index, item);
            }
            finally
            {
                readerWriterLockSlim.ExitWriteLock();
            }
        }

        public E Find(Predicate<E> match)
        {
            readerWriterLockSlim.EnterReadLock();
            try
            {
                return innerList.Find(match);
            }
            finally
            {
                readerWriterLockSlim.ExitReadLock();
            }
        }

        public List<E> FindAll(Predicate<E> match)
        {
            readerWriterLockSlim.EnterReadLock();
            try
            {
                // Returns a new List, so the caller can iterate it after the lock is released;
                // Add(LookupListTS) and the non-generic enumerator rely on this.
                return innerList.FindAll(match);
            }
            finally
            {
                readerWriterLockSlim.ExitReadLock();
            }
        }

        public void ForEach(Action<E> action)
        {
            readerWriterLockSlim.EnterReadLock();
            try
            {
                // The read lock is held for the whole pass, so writers wait until every action has
                // run.
                innerList.ForEach(action);
            }
            finally
            {
                readerWriterLockSlim.ExitReadLock();
            }
        }

        public virtual E this[int index]
        {
            get
            {
                readerWriterLockSlim.EnterReadLock();
                try
                {
                    return innerList[index];
                }
                finally
                {
                    readerWriterLockSlim.ExitReadLock();
                }
            }
            set
            {
                readerWriterLockSlim.EnterWriteLock();
                try
                {
                    // The old key is dropped first so that a replacement with a different key
                    // leaves no stale entry; an out-of-range index throws here, before anything
                    // has changed.
                    lookup.TryRemove(GetLookupKey(innerList[index]), out var _);
                    innerList[index] = value;
                    // Assignment rather than TryAdd, so it overwrites any mapping this key already
                    // had.
                    lookup[GetLookupKey(value)] = value;
                }
                finally
                {
                    readerWriterLockSlim.ExitWriteLock();
                }
            }
        }

        public virtual E GetByIndex(int index)
        {
            readerWriterLockSlim.EnterReadLock();
            try
            {
                return innerList[index];
            }
            finally
            {
                readerWriterLockSlim.ExitReadLock();
            }                    
        }

        public virtual E this[K key]
        {
            get
            {
                // ConcurrentDictionary throws on a null key, so null is turned into the default
                // item here.
                if (key == null)
                    return GetDefaultItem();
                return lookup.TryGetValue(key, out E item) ? item : GetDefaultItem();
            }
        }

        public E GetByKey(K key)
        {
            if (key == null)
                return GetDefaultItem();
            return lookup.TryGetValue(key, out E item) ? item : GetDefaultItem();
        }

        public R GetByKey<R>(K key, Func<E, R> func, Func<R> elseFunc)
        {
            if (key == null)
                return elseFunc();            
            // Projects a found item through func, or calls elseFunc on a miss or a null key; for
            // example, GetByKey(k, _ => true, () => false) tests presence without throwing on
            // null.
            return lookup.TryGetValue(key, out E item) ? func(item) : elseFunc();
        }

        public void Sort(IComparer<E> comparer)
        {
            readerWriterLockSlim.EnterWriteLock();
            try
            {                
                // Only the list order changes; keys do not depend on position, so lookup needs no
                // update.
                innerList.Sort(comparer);
            }
            finally
            {
                readerWriterLockSlim.ExitWriteLock();
            }
        }

        public void Sort(params Comparison<E>[] compareToFuncs)
        {
            readerWriterLockSlim.EnterWriteLock();
            try
            {
                FList.Sort(innerList, compareToFuncs);
            }
            finally
            {
                readerWriterLockSlim.ExitWriteLock();
            }
        }

        public void Sort(params Func<E, IComparable>[] getValueFuncs)
        {
            readerWriterLockSlim.EnterWriteLock();
            try
            {
                FList.Sort(innerList, getValueFuncs);
            }
            finally
            {
                readerWriterLockSlim.ExitWriteLock();
            }
        }

        public void SortWithLazyCache(Action<E> action, int startActionIndex, params Comparison<E>[] compareToFuncs)
        {
            readerWriterLockSlim.EnterWriteLock();
            try
            {
                innerList.Sort(
                (a, b) =>
                {
                    // Voor elke sorteerfunctie in array zullen a/b in cache geladen worden. (eerdemaals). 
                    // Dit is gelimiteerd tot een startActionIndex punt, waarna al eerdere acties meer geen zin meer hebben
                    // we nemen aan dat de test al is uitgevoerd en de actie dus dont is, en dat door gaat naar volgende test.
                    for (int i = 0; i < compareToFuncs.Length; i++)
                    {
                        // Example with three comparisons and startActionIndex 1: if the first
                        // comparison decides the pair, action is not called; otherwise action runs
                        // on a and b, then the second and third comparisons follow. An index
                        // outside 0..Length-1 means action never runs, and it can run many times
                        // for one item because List.Sort compares items repeatedly.
                        if (i == startActionIndex)
                        {
                            action(a);
                            action(b);
                        }
                        int r = compareToFuncs[i](a, b);
                        if (r != 0)
                            return r;
                    }
                    return 0;
                });
            }
            finally
            {
                readerWriterLockSlim.ExitWriteLock();
            }
        }

        public virtual void Add(LookupListTS<K, E> list)
        {
            // Takes a FindAll snapshot of the other list first, so even adding a list to itself
            // never changes a collection while it is being enumerated.
            foreach (E o in list.FindAll(_ => true))
                Add(o);
        }

        public virtual void Add(E item)
        {
            readerWriterLockSlim.EnterWriteLock();
            try
            {
                var key = GetLookupKey(item);
                // Example: with [a (key 1), b (key 2)], adding c with key 1 gives [c, b]; the old
                // item's slot is found by equality and overwritten, so position and Count stay the
                // same.
                if (lookup.ContainsKey(key))
                {
                    //voegt altijd toe, overschrijft de bestaande.
                    int i = innerList.IndexOf(lookup[key]);
                    innerList[i] = item;
                    lookup[key] = item;
                }
                else
                {
                    lookup.TryAdd(GetLookupKey(item), item);
                    innerList.Add(item);
                }
            }
            finally
            {
                readerWriterLockSlim.ExitWriteLock();
            }
        }

        public virtual void Add(IEnumerable<E> items)
        {
            // Null items are skipped, and each Add takes the lock on its own, so other threads can
            // see the batch partly added.
            if (FEnumerable.FSAny(items))
            {
                foreach (var item in items)
                    if (item != null)
                        Add(item);                
            }
        }

        public virtual void Clear()
        {
            readerWriterLockSlim.EnterWriteLock();
            try
            {
                innerList.Clear();
                lookup.Clear();
            }
            finally
            {
                readerWriterLockSlim.ExitWriteLock();
            }            
        }

        /// <summary>
        /// Membership is by key: any item whose key is already mapped counts as contained, even if
        /// that exact item is not in the list.
        /// </summary>
        public bool Contains(E item) => lookup.ContainsKey(GetLookupKey(item));

        public bool Contains(K key) => lookup.ContainsKey(key);
        public bool ContainsKey(K key) => lookup.ContainsKey(key);

        public int Count                 
        {
            get
            {
                readerWriterLockSlim.EnterReadLock();
                try
                {
                    return innerList.Count;
                }
                finally
                {
                    readerWriterLockSlim.ExitReadLock();
                }
            }            
        }

        public E Seek(K key)
        {
            // Unlike GetByKey there is no null check, so a null key throws ArgumentNullException
            // from the dictionary.
            return lookup.TryGetValue(key, out var a) ? a : GetDefaultItem();
        }

        public virtual bool Remove(E item) => Remove(GetLookupKey(item), item);

        /// <summary>
        /// Removes the first equal list item, then its key mapping; the key stays when the list
        /// does not hold the item.
        /// </summary>
        protected bool Remove(K key, E item)
        {
            readerWriterLockSlim.EnterWriteLock();
            try
            {
                if (!innerList.Remove(item))
                    return false;
                lookup.TryRemove(key, out var _);
                return true;
            }
            finally
            {
                readerWriterLockSlim.ExitWriteLock();
            }
        }

        public void RemoveByKey(K key)
        {
            // Takes the item mapped under the key so that Remove can find it in the list by
            // equality; if another thread removes it first, Remove returns false.
            if (lookup.TryGetValue(key, out var o))
            {
                Remove(key, o);
            }
        }

        public bool RemoveAt(int index)
        {
            // Reading and removing happen under separate lock sections, so the list can change in
            // between, and the removal goes by item equality rather than by index.
            var item = this[index];
            return Remove(item);
        }

        protected virtual void OnGetEnumerator()
        {
        }

        public virtual IEnumerator<E> GetEnumerator()
        {
            OnGetEnumerator();
            // Yields the dictionary's values, whose order need not match list order, so positions
            // set by Insert or Sort are not reflected; the non-generic enumerator uses list order.
            return lookup.Values.GetEnumerator();
        }

        public void CopyTo(Array array, int index)
        {
            readerWriterLockSlim.EnterReadLock();
            try
            {
                // The array must really be an E[], or the cast throws InvalidCastException.
                innerList.CopyTo((E[])array, index);
            }
            finally
            {
                readerWriterLockSlim.ExitReadLock();
            }
        }

        public bool IsSynchronized => false;        

        /// <summary>
        /// Locking on this object does not exclude this class's own members, which use the
        /// reader/writer lock instead.
        /// </summary>
        public object SyncRoot => innerList;

        public int Add(object? value)
        {
            // Add and IndexOf take the lock separately, so the returned position can be stale if
            // another thread changes the list in between; a value that is not an E throws on the
            // cast.
            Add((E)value);
            return IndexOf((E)value);
        }

        public bool Contains(object? value) => value is E item && Contains(item);

        public int IndexOf(object? value) => value is E item ? IndexOf(item) : -1;

        public void Insert(int index, object? value) => Insert(index, (E)value);

        public bool IsFixedSize => false;

        public void Remove(object? value)
        {
            if (value is E item)
                Remove(item);
        }
        
        void IList<E>.RemoveAt(int index)
        {
            readerWriterLockSlim.EnterWriteLock();
            try
            {
                // Unlike the public RemoveAt, the key and the list entry are removed in one
                // write-locked step, by position rather than by equality.
                lookup.TryRemove(GetLookupKey(innerList[index]), out var _);
                innerList.RemoveAt(index);
            }
            finally
            {
                readerWriterLockSlim.ExitWriteLock();
            }
        }

        void ICollection<E>.CopyTo(E[] array, int arrayIndex)
        {
            readerWriterLockSlim.EnterReadLock();
            try
            {
                innerList.CopyTo(array, arrayIndex);
            }
            finally
            {
                readerWriterLockSlim.ExitReadLock();
            }
        }

        bool ICollection<E>.IsReadOnly => false;

        IEnumerator IEnumerable.GetEnumerator()
        {
            OnGetEnumerator();
            // Walks a FindAll snapshot in list order, so the list can change while this
            // enumeration is running.
            return FindAll(_ => true).GetEnumerator();        
        }

        bool IList.IsReadOnly => false;

        void IList.RemoveAt(int index) => ((IList<E>)this).RemoveAt(index);

        object? IList.this[int index] 
        { 
            get
            {
                readerWriterLockSlim.EnterReadLock();
                try
                {
                    return innerList[index];
                }
                finally
                {
                    readerWriterLockSlim.ExitReadLock();
                }
            }
            // Routes through the typed indexer so the key mapping is updated as well.
            set => this[index] = (E)value;
        }
    }
}
