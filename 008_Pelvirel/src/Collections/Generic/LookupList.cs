/*
 * Keeps items in a List for order and positional access, and in a Dictionary keyed by each item's
 * lookup key for fast key access. Every write (Add, Insert, indexer set, Remove, Clear) raises the
 * schrijven flag through Start(true) and lowers it again through Stop(true). A Start call of
 * either kind that finds the flag already raised throws, so an overlapping write, or a key read
 * during a write, is detected rather than waited for. Adding an item whose key is already present
 * replaces the old item at the old item's position instead of appending. Sorting and shuffling
 * reorder only the list, which leaves key lookups valid because the dictionary holds no positions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using Pelvirel.Linq;

namespace Pelvirel.Collections.Generic
{
    // zie: http://msdn.microsoft.com/en-us/library/ms132475.aspx
    public class LookupList<K, E> : IList<E>, IList where E : ILookupKey<K>
    {
        /// <summary>
        /// Raised only between Start(true) and Stop(true); key reads check it too. It is volatile
        /// so a thread reading it sees the latest value written.
        /// </summary>
        private volatile bool schrijven = false;
       
        /// <summary>
        /// Holds the item order; index access, enumeration, sorting and copying all work on this
        /// list alone.
        /// </summary>
        protected List<E> innerList = new List<E>();
        /// <summary>
        /// Maps each key to the same instance that is stored in innerList. The write methods change
        /// both collections together so that every list item has exactly one entry here.
        /// </summary>
        protected Dictionary<K, E> lookup = new Dictionary<K, E>();

        public LookupList()
        { }

        /// <summary>
        /// Each item goes through Add, so duplicate keys collapse: A(key 1), B(key 2), C(key 1)
        /// gives [C, B], with C in A's slot.
        /// </summary>
        public LookupList(ICollection<E> list)
        {
            foreach (E lookupItem in list)
            {
                this.Add(lookupItem);
            }
        }

        /// <summary>
        /// Every key-based operation derives its key here, so an override changes the identity used
        /// throughout the collection.
        /// </summary>
        protected virtual K GetLookupKey(E item)
        {
            return item.GetLookupKey();
        }

        /// <summary>
        /// Returned when a key lookup misses or gets a null key; with the default this is null for
        /// reference types.
        /// </summary>
        protected virtual E GetDefaultItem()
        {
            return default(E);
        }

        /// <summary>
        /// Matches by the element's default equality, not through the key dictionary.
        /// </summary>
        public int IndexOf(E item)
        {
            return this.innerList.IndexOf(item);
        }

        /// <summary>
        /// Unlike Add, a duplicate key throws here, because Dictionary.Add fails before the list
        /// has been touched.
        /// </summary>
        public void Insert(int index, E item)
        {
            Start(true);
            try
            {
                K key = GetLookupKey(item);
                this.lookup.Add(key, item);
                try
                {
                    this.innerList.Insert(index, item);
                }
                catch
                {
                    // If the list insert fails, for example on an out-of-range index, the key is
                    // taken back out so the two collections stay in step.
                    this.lookup.Remove(key);
                    throw;
                }
            }
            finally
            {
                // In a finally block so that the flag is lowered even after an exception;
                // otherwise every later call would throw.
                Stop(true);
            }
        }

        /// <summary>
        /// Reads pass false: they get the check but leave the flag down. Stop(false) therefore does
        /// nothing.
        /// </summary>
        protected void Start(bool schrijven)
        {
            if (this.schrijven)
            {
                Debugger.Break();
                throw new ThreadStateException("Een andere thread is al aan het schrijven naar deze dictionary. Dat mag niet. Gebruik bijv. LookupListTS of vraag Henk");
            }
            if (schrijven)
                this.schrijven = true;
        }

        protected void Stop(bool schrijven)
        {
            if (schrijven)
                this.schrijven = false;
        }

        /// <summary>
        /// Find, FindAll and ForEach go straight to the list without Start, so they skip the write
        /// check.
        /// </summary>
        public E Find(Predicate<E> match)
        {
            return this.innerList.Find(match);
        }

        public List<E> FindAll(Predicate<E> match)
        {
            return this.innerList.FindAll(match);
        }

        public void ForEach(Action<E> action)
        {
            this.innerList.ForEach(action);
        }

        /// <summary>
        /// Reading innerList[index] first means an out-of-range index throws before either
        /// collection changes.
        /// </summary>
        void IList<E>.RemoveAt(int index)
        {
            Start(true);
            try
            {
                this.lookup.Remove(GetLookupKey(this.innerList[index]));
                this.innerList.RemoveAt(index);
            }
            finally
            {
                Stop(true);
            }
        }

        /// <summary>
        /// The getter reads the list directly; only the setter takes part in the write check.
        /// </summary>
        public virtual E this[int index]
        {
            get { return this.innerList[index]; }
            set
            {
                Start(true);
                try
                {
                    K oldKey = GetLookupKey(this.innerList[index]);
                    K newKey = GetLookupKey(value);
                    // Uses the dictionary's own comparer, so "same key" means the same thing here
                    // as in lookups.
                    if (this.lookup.Comparer.Equals(oldKey, newKey))
                    {
                        this.lookup[newKey] = value;
                    }
                    else
                    {
                        // The new key is added before the old one is removed, so a key held by
                        // another item throws with nothing changed. With [A(1), B(2)], setting [0]
                        // = C(2) throws, while setting [0] = D(3) leaves the lookup as {2: B, 3:
                        // D}.
                        this.lookup.Add(newKey, value);
                        this.lookup.Remove(oldKey);
                    }
                    this.innerList[index] = value;
                }
                finally
                {
                    Stop(true);
                }
            }
        }

        public virtual E GetByIndex(int index)
        {
            return this.innerList[index];
        }

        public virtual E this[K key]
        {
            get
            {
                Start(false);
                // A null key returns the default item instead of reaching TryGetValue, which
                // throws ArgumentNullException on null. For a value-type K this test is never
                // true.
                E result = key == null ? GetDefaultItem() : (this.lookup.TryGetValue(key, out E item) ? item : GetDefaultItem());
                Stop(false);
                return result;
            }
        }

        public E GetByKey(K key)
        {
            Start(false);
            E result = key == null ? GetDefaultItem() : (this.lookup.TryGetValue(key, out E item) ? item : GetDefaultItem());
            Stop(false);
            return result;
        }

        /// <summary>
        /// Projects the found item with func; elseFunc supplies the result both for a null key and
        /// for a missing key.
        /// </summary>
        public R GetByKey<R>(K key, Func<E, R> func, Func<R> elseFunc)
        {
            Start(false);
            R result = key == null 
                ? elseFunc() 
                : (this.lookup.TryGetValue(key, out E item) 
                    ? func(item) 
                    : elseFunc());
            Stop(false);
            return result;
        }

        /// <summary>
        /// The Sort overloads and Shuffle are not guarded by Start. Because the dictionary stores
        /// no positions, it needs no update after a reorder.
        /// </summary>
        public void Sort(IComparer<E> comparer)
        {
            this.innerList.Sort(comparer);
        }

        public void Sort(params Comparison<E>[] compareToFuncs)
        {
            Pelvirel.FList.Sort(this.innerList, compareToFuncs);
        }

        public void Sort(params Func<E, IComparable>[] getValueFuncs)
        {
            Pelvirel.FList.Sort(this.innerList, getValueFuncs);
        }

        public void Shuffle()
        {
            Pelvirel.FList.Shuffle(this.innerList);
        }

        /// <summary>
        /// The shuffle happens on a copy, so innerList keeps its order. When count is at least
        /// Count, an unshuffled copy is returned.
        /// </summary>
        public List<E> GetRandomItems(int count)
        {
            if (count <= 0 || this.innerList.Count == 0)
                return new List<E>();
            else if (count >= this.innerList.Count)
                return new List<E>(this.innerList);

            List<E> resultList = new List<E>(this.innerList);
            FList.Shuffle(resultList);

            return resultList.Take(count).ToList();
        }

        /// <summary>
        /// Sorteren met lazy cache: eerste actie wordt 2x opgeroepen.
        /// </summary>
        /// <param name="action">te roepen actie: 1e en 2e item in de sortering</param>
        /// <param name="startActionIndex">actie te doen bij deze sorteringsindex en meteen daarna ook</param>
        /// <param name="compareToFuncs">sorteringscriteria</param>
        public void SortWithLazyCache(Action<E> action, int startActionIndex, params Comparison<E>[] compareToFuncs)
        {
            // The action runs on both items only when a comparison reaches criterion
            // startActionIndex. With three criteria and startActionIndex 1, criterion 0 is
            // evaluated first; only if it ties do action(a) and action(b) run, before criteria 1
            // and 2. An index outside the criteria range means the action never runs.
            this.innerList.Sort((a, b) =>
                {
                    for (int i = 0; i < compareToFuncs.Length; i++)
                    {
                        // het hotspot-punt
                        if (i == startActionIndex)
                        {
                            // tijdens de sortering worden deze 2 items vaak opgevraagd
                            action(a);
                            action(b);
                        }
                        int result = compareToFuncs[i](a, b);
                        if (result != 0)
                            return result;
                    }
                    return 0;
                });
        }

        /// <summary>
        /// Reads the other list's innerList directly; the replace-on-duplicate rule of Add(E)
        /// applies to each item.
        /// </summary>
        public virtual void Add(LookupList<K, E> list)
        {
            foreach (E lookupItem in list.innerList)
            {
                this.Add(lookupItem);
            }
        }

        /// <summary>
        /// With an existing key, the old item's position is found through IndexOf on the stored
        /// instance and the new item takes that slot. With [A(1), B(2)], Add(C(2)) gives [A, C].
        /// </summary>
        public virtual void Add(E item)
        {
            Start(true);
            try
            {
                var key = GetLookupKey(item);

                if (this.lookup.ContainsKey(key))
                {
                    var index = this.innerList.IndexOf(this.lookup[key]);
                    this.innerList[index] = item;
                    this.lookup[key] = item;
                }
                else
                {
                    this.lookup.Add(GetLookupKey(item), item);
                    this.innerList.Add(item);
                }
            }
            finally
            {
                Stop(true);
            }
        }

        /// <summary>
        /// Null items are skipped, since deriving a key would call a method on them.
        /// </summary>
        public virtual void Add(IEnumerable<E> items)
        {
            if(items.Any())
            {
                foreach (var item in items)
                    if (item != null)
                        Add(item);
            }
        }
            
        /// <summary>
        /// Has no try/finally; both collections are emptied together.
        /// </summary>
        public virtual void Clear()
        {
            Start(true);
            this.innerList.Clear();
            this.lookup.Clear();
            Stop(true);
        }

        /// <summary>
        /// Matches by key, so a different instance with an equal key counts as contained.
        /// </summary>
        public bool Contains(E item)
        {
            Start(false);
            bool result = this.lookup.ContainsKey(GetLookupKey(item));
            Stop(false);
            return result;
        }

        /// <summary>
        /// Contains(K) and ContainsKey behave the same way; a null key throws from
        /// Dictionary.ContainsKey.
        /// </summary>
        public bool Contains(K key)
        {
            Start(false);
            bool result = this.lookup.ContainsKey(key);
            Stop(false);
            return result;
        }
        
        public bool ContainsKey(K key)
        {
            Start(false);
            bool result = this.lookup.ContainsKey(key);
            Stop(false);
            return result;
        }
        
        void ICollection<E>.CopyTo(E[] array, int arrayIndex)
        {
            this.innerList.CopyTo(array, arrayIndex);
        }

        public int Count
        {
            get { return this.innerList.Count; }
        }

        bool ICollection<E>.IsReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Unlike GetByKey, has no null check, so a null key throws ArgumentNullException from
        /// TryGetValue.
        /// </summary>
        public E Seek(K key)
        {
            Start(false);
            E result = this.lookup.TryGetValue(key, out E item) ? item : GetDefaultItem();
            Stop(false);
            return result;
        }

        /// <summary>
        /// The key comes from the passed item, while removal from the list matches by equality.
        /// </summary>
        public virtual bool Remove(E item)
        {
            return Remove(GetLookupKey(item), item);
        }

        /// <summary>
        /// The key is dropped only after the list removal succeeds, so an item not found in the
        /// list leaves the dictionary untouched.
        /// </summary>
        protected bool Remove(K key, E item)
        {
            Start(true);
            try
            {
                // Removes the key only when the item itself was removed from the list.
                if (!this.innerList.Remove(item))
                    return false;
                this.lookup.Remove(key);
                return true;
            }
            finally
            {
                Stop(true);
            }
        }

        /// <summary>
        /// Passes the stored instance, so the list removal matches the exact object registered
        /// under the key. A missing key does nothing.
        /// </summary>
        public void RemoveByKey(K key)
        {
            if (this.lookup.TryGetValue(key, out E item))
            {
                Remove(key, item);
            }
        }

        /// <summary>
        /// Goes through the virtual key-based removal, so a subclass's Remove override applies,
        /// unlike the explicit IList&lt;E&gt;.RemoveAt.
        /// </summary>
        public bool RemoveAt(int index)
        {
            var item = this[index];
            var result = Remove(item);
            return result;
        }

        /// <summary>
        /// Called at the start of both GetEnumerator versions, before any element is yielded; a
        /// subclass can prepare the list here.
        /// </summary>
        protected virtual void OnGetEnumerator()
        {
        }

        public virtual IEnumerator<E> GetEnumerator()
        {
            OnGetEnumerator();

            return this.innerList.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            OnGetEnumerator();

            return this.innerList.GetEnumerator();
        }

        /// <summary>
        /// The cast throws InvalidCastException when the array is not an E[].
        /// </summary>
        public void CopyTo(Array array, int index)
        {
            this.innerList.CopyTo((E[])array, index);
        }

        public bool IsSynchronized
        {
            get { return false; }
        }

        /// <summary>
        /// Locking on this object does not interact with the schrijven check.
        /// </summary>
        public object SyncRoot
        {
            get { return this.innerList; }
        }

        public int Add(Object value)
        {
            throw new NotImplementedException();
        }

        public bool Contains(Object value)
        {
            throw new NotImplementedException();
        }

        public int IndexOf(Object value)
        {
            throw new NotImplementedException();
        }

        public void Insert(int index, Object value)
        {
            throw new NotImplementedException();
        }

        public bool IsFixedSize
        {
            get { throw new NotImplementedException(); }
        }

        bool IList.IsReadOnly
        {
            get { throw new NotImplementedException(); }
        }

        public void Remove(Object value)
        {
            throw new NotImplementedException();
        }

        void IList.RemoveAt(int index)
        {
            throw new NotImplementedException();
        }

        object IList.this[int index]
        {
            get { return this.innerList[index]; }
            set { throw new NotImplementedException(); }
        }
    }
}
