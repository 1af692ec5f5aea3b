/*
 * Keeps items in a List<E> for order and position, and in a Dictionary<K,E> under each item's own
 * key from GetLookupKey, so both key and index lookups stay cheap. The mutating methods change
 * both collections together. Reads by position, searches and sorting use only the list, and reads
 * by key use only the dictionary. A null or missing key yields GetDefaultItem rather than an
 * exception, except in Seek. Start and Stop share one volatile flag that lets a derived class
 * reject a second writer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;

namespace Pelvirel.Collections.Generic
{
    public class LookupList<K, E> : IList<E>, IList
        where E : ILookupKey<K>
    {
        /// <summary>
        /// Holds the order. Sorting and shuffling reorder only this list, so positions change but
        /// the dictionary needs no update.
        /// </summary>
        protected List<E> innerList = new List<E>();
        /// <summary>
        /// Holds one entry per distinct key. Add replaces the entry on a repeated key, while Insert
        /// throws through Dictionary.Add.
        /// </summary>
        protected Dictionary<K, E> lookup = new Dictionary<K, E>();
        /// <summary>
        /// Set by Start(true) and cleared by Stop(true). It is volatile, so other threads see the
        /// change without a lock.
        /// </summary>
        private volatile bool schrijven;

        public LookupList()
        { }

        /// <summary>
        /// Goes through Add, so a later item with a repeated key replaces the earlier one at its
        /// position.
        /// </summary>
        public LookupList(ICollection<E> list)
        {
            foreach (E item in list)
            {
                Add(item);
            }
        }

        /// <summary>
        /// Every method that derives a key from an item calls this hook, so an override changes the
        /// key for all of them together.
        /// </summary>
        protected virtual K GetLookupKey(E item)
        {
            return item.GetLookupKey();
        }

        /// <summary>
        /// this[K], GetByKey and Seek return this for a missing key, and the first two also for a
        /// null key. An override can return a placeholder instead of default(E).
        /// </summary>
        protected virtual E GetDefaultItem()
        {
            return default(E);
        }

        public int IndexOf(E item)
        {
            return innerList.IndexOf(item);
        }

        public void Insert(int index, E item)
        {
            // The dictionary is written first, so a duplicate key throws before the list is
            // touched and the two stay in step.
            lookup.Add(GetLookupKey(item), item);
            innerList.Insert(index, item);
        }

        protected void Start(bool schrijven)
        {
            // The parameter hides the field, so this.schrijven is the flag. Any Start call,
            // reading or writing, throws while a writer holds it, after Debugger.Break stops an
            // attached debugger.
            if (this.schrijven)
            {
                Debugger.Break();
                throw new ThreadStateException("Een andere thread is al aan het schrijven naar deze dictionary. Dat mag niet. Gebruik bijv. LookupListTS of vraag Bram");
            }
            // Only a writer claims the flag, so each Start(true) needs a matching Stop(true) or
            // every later Start throws.
            if (schrijven)
            {
                this.schrijven = true;
            }
        }

        protected void Stop(bool schrijven)
        {
            if (schrijven)
            {
                this.schrijven = false;
            }
        }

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

        void IList<E>.RemoveAt(int index)
        {
            // The key is read from the item still at index, because after RemoveAt it would be
            // gone.
            lookup.Remove(GetLookupKey(innerList[index]));
            innerList.RemoveAt(index);
        }

        public virtual E this[int index]
        {
            get { return innerList[index]; }
            // Replaces the list entry and moves the dictionary entry to the new item's key.
            set
            {
                K oldKey = GetLookupKey(innerList[index]);
                K newKey = GetLookupKey(value);
                // Equal keys under the dictionary's comparer are overwritten in place. Otherwise
                // Add runs before Remove, so a new key already in use throws with nothing changed.
                if (lookup.Comparer.Equals(oldKey, newKey))
                {
                    lookup[newKey] = value;
                }
                else
                {
                    lookup.Add(newKey, value);
                    lookup.Remove(oldKey);
                }
                innerList[index] = value;
            }
        }

        public virtual E GetByIndex(int index)
        {
            return innerList[index];
        }

        public virtual E this[K key]
        {
            get { 
                // Unlike Seek, a null key returns the default item instead of reaching
                // TryGetValue, which would throw ArgumentNullException.
                if (key == null) { return GetDefaultItem(); }
                E item;
                return lookup.TryGetValue(key, out item) ? item : GetDefaultItem();
            }
        }

        public E GetByKey(K key)
        {
            if (key == null) { return GetDefaultItem(); }
            E item;
            return lookup.TryGetValue(key, out item) ? item : GetDefaultItem();
        }

        /// <summary>
        /// Gets a value.
        /// </summary>
        /// <typeparam name="R">The type of the result.</typeparam>
        /// <param name="key">The key.</param>
        /// <param name="func">The func. Called when item is available.</param>
        /// <param name="elseFunc">The else func. Called when item is not available.</param>
        /// <returns>The result of either <paramref name="func"/> or <paramref name="elseFunc"/>.
        /// </returns>
        public R GetByKey<R>(K key, Func<E, R> func, Func<R> elseFunc)
        {
            // A null key counts as not found, so elseFunc runs. func only ever receives an item
            // stored under key.
            if(key == null){ return elseFunc(); }

            E item;
            return lookup.TryGetValue(key, out item) ? func(item) : elseFunc();
        }

        public void Sort(IComparer<E> comparer)
        {
            innerList.Sort(comparer);
        }

        public void Sort(params Comparison<E>[] compareToFuncs)
        {
            // Only innerList is passed to FList, so the dictionary is untouched.
            FList.Sort<E>(innerList, compareToFuncs);
        }

        public void Sort(params Func<E, IComparable>[] getValueFuncs)
        {
            FList.Sort<E>(innerList, getValueFuncs);
        }

        public void Shuffle()
        {
            FList.Shuffle<E>(innerList);
        }

        public List<E> GetRandomItems(int count)
        {
            // Example with 5 items: count 0 gives an empty list, count 7 a copy of all 5, and
            // count 3 the first three of a shuffled copy. innerList keeps its order in every case.
            if (count <= 0 || innerList.Count == 0)
            {
                return new List<E>();
            }
            else if (count >= innerList.Count)
            {
                return new List<E>(innerList);
            }
            else
            {
                List<E> temp = new List<E>(this.innerList);
                FList.Shuffle<E>(temp);
                return temp.Take(count).ToList();
            }
        }

        /// <summary>
        /// Sortt de interne list en leest de waarden van de comparables met lazy caching.
        /// </summary>
        public void SortWithLazyCache(Action<E> action, int startActionIndex, params Comparison<E>[] compareToFuncs)
        {
            // Each comparison runs compareToFuncs in turn and returns the first non-zero result.
            // Just before the func at startActionIndex it calls action on both items, so that work
            // happens only for pairs the earlier funcs leave tied. Example: with three funcs and
            // startActionIndex 1, a pair decided by func 0 never reaches action. action can run
            // many times on one item, and an index outside the array means it never runs.
            innerList.Sort(delegate(E itemX, E itemY)
            {
                for (int i = 0; i < compareToFuncs.Length; ++i)
                {
                    if (i == startActionIndex)
                    {
                        action(itemX);
                        action(itemY);
                    }

                    int value = compareToFuncs[i](itemX, itemY);

                    if (value != 0)
                    {
                        return value;
                    }
                }
                return 0;
            });
        }

        public virtual void Add(LookupList<K, E> list)
        {
            // Reads the other list's innerList directly and adds each item through Add(E), so keys
            // already present are replaced in place.
            foreach (E item in list.innerList)
            {
                Add(item);
            }
        }

        public virtual void Add(E item)
        {
            K key = GetLookupKey(item);
            if (lookup.ContainsKey(key))
            {
                // On an existing key the new item takes the old item's list position, so order and
                // Count stay the same.
                int indexOfExisting = innerList.IndexOf(lookup[key]);
                innerList[indexOfExisting] = item;
                lookup[key] = item;
                return;
            }
            else
            {
                lookup.Add(GetLookupKey(item), item);
                innerList.Add(item);
            }
        }

        public virtual void Add(IEnumerable<E> items)
        {
            // Null items are skipped because Add(E) itself does not check for null before asking
            // the item for its key.
            if (items.Any())
            {
                foreach (E item in items)
                {
                    if (item != null)
                        Add(item);
                }
            }
        }

        public virtual void Clear()
        {
            innerList.Clear();
            lookup.Clear();
        }

        public bool Contains(E item)
        {
            // Only the key is checked, so a different item with the same key also counts as
            // contained.
            return lookup.ContainsKey(GetLookupKey(item));
        }

        public bool Contains(K key)
        {
            return lookup.ContainsKey(key);
        }

        public bool ContainsKey(K key)
        {
            return lookup.ContainsKey(key);
        }

        void ICollection<E>.CopyTo(E[] array, int arrayIndex)
        {
            innerList.CopyTo(array, arrayIndex);
        }

        /// <summary>
        /// Haalt het aantal elementen in deze lijst op.
        /// </summary>
        /// <returns>Het aantal elementen in deze lijst.</returns>
        public int Count
        {
            get { return innerList.Count; }
        }

        bool ICollection<E>.IsReadOnly
        {
            get { return false; }
        }

        public E Seek(K key)
        {
            E value;
            // There is no null check here, so a null key makes TryGetValue throw
            // ArgumentNullException.
            return lookup.TryGetValue(key, out value) ? value : GetDefaultItem();
        }

        public virtual bool Remove(E item)
        {
            return Remove(GetLookupKey(item), item);
        }

        protected bool Remove(K key, E item)
        {
            // Removes the key only when the item itself was removed from the list.
            if (!innerList.Remove(item))
            {
                return false;
            }
            lookup.Remove(key);
            return true;
        }

        public void RemoveByKey(K key)
        {
            E removeItem;
            // Removes the item stored under key. innerList.Remove then drops the first list entry
            // equal to it.
            if (lookup.TryGetValue(key, out removeItem))
            {
                Remove(key, removeItem);
            }
        }

        public bool RemoveAt(int index)
        {
            var item = this[index];
            // Returns false, rather than throwing, when Remove finds no equal item in the list.
            return Remove(item);
        }

        /// <summary>
        /// Runs before any enumerator is handed out, from both GetEnumerator methods.
        /// </summary>
        protected virtual void OnGetEnumerator()
        {
        }

        public virtual IEnumerator<E> GetEnumerator()
        {
            OnGetEnumerator();
            // This is the list's own enumerator, so changing the LookupList during a foreach makes
            // the next MoveNext throw InvalidOperationException.
            return this.innerList.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            OnGetEnumerator();
            return this.innerList.GetEnumerator();
        }

        public void CopyTo(Array array, int index)
        {
            innerList.CopyTo((E[])array, index);
        }

        public bool IsSynchronized
        {
            get { return false; }
        }

        public object SyncRoot
        {
            get { return innerList; }
        }

        public int Add(object value)
        {
            throw new NotImplementedException();
        }

        public bool Contains(object value)
        {
            throw new NotImplementedException();
        }

        public int IndexOf(object value)
        {
            throw new NotImplementedException();
        }

        public void Insert(int index, object value)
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

        public void Remove(object value)
        {
            throw new NotImplementedException();
        }

        void IList.RemoveAt(int index)
        {
            throw new NotImplementedException();
        }

        object IList.this[int index]
        {
            get
            {
                // A non-generic read by position goes straight to the list.
                return innerList[index];
            }
            set
            {
                throw new NotImplementedException();
            }
        }
    }
}
