/*
 * Keeps items in an ArrayList in order and indexes them by their ILookupKey key in a Hashtable, so
 * they can be read by position or by key. Add replaces an item whose key is already present, and
 * no locking is done. Every item must implement ILookupKey, since each path casts to it and an
 * item that does not throws InvalidCastException.
 */
using System;
using System.Collections;
using System.ComponentModel;

namespace Pelvirel.Collections
{
    public class LookupArrayList : IList
    {
        private ArrayList innerList = new ArrayList();
        private Hashtable lookup = new Hashtable();

        public LookupArrayList() { }

        public LookupArrayList(ICollection list)
        {
            foreach (object o in list)
                Add(o);
        }

        /// <summary>
        /// Exposes the inner list itself, and changes made through it are not mirrored in lookup.
        /// </summary>
        public ArrayList InnerList { get { return innerList; } }

        #region "IList interface implementation"

        public int IndexOf(object item) { return innerList.IndexOf(item); }

        public bool IsFixedSize { get { return innerList.IsFixedSize; } }

        public void Insert(int index, object item)
        {
            // Hashtable.Add throws ArgumentException on a duplicate key before the list is
            // touched, so Insert refuses a known key where Add would replace it.
            lookup.Add(((ILookupKey)item).GetLookupKey(), item);
            innerList.Insert(index, item);
        }

        void IList.RemoveAt(int index)
        {
            lookup.Remove(((ILookupKey)innerList[index]).GetLookupKey());
            innerList.RemoveAt(index);
        }

        public object this[int index]
        {
            get { return innerList[index]; }
            set
            {
                // The old key is removed first so that a value with a different key leaves no
                // stale mapping.
                lookup.Remove(((ILookupKey)innerList[index]).GetLookupKey());
                lookup[((ILookupKey)value).GetLookupKey()] = value;
                innerList[index] = value;
            }
        }
        #endregion

        public object GetByKey(object key)
        {
            if (key == null)
                return null;
            // Hashtable returns null for an unknown key, so both a miss and a null key give null.
            return lookup[key];
        }

        public void Sort(params string[] properties)
        {
            Sort(ListSortDirection.Ascending, properties);
        }

        public void Sort(ListSortDirection lsd, params string[] properties)
        {
        }

        public void Sort(System.Collections.IComparer comparer)
        {
        }

        public virtual void Add(LookupArrayList list)
        {
            foreach (object o in list.innerList)
                Add(o);
        }

        public virtual int Add(object item)
        {
            object key = ((ILookupKey)item).GetLookupKey();
            if (lookup.ContainsKey(key))
            {
                // An item with a known key takes the old item's slot and that index is returned:
                // with [a (key 1), b (key 2)], adding c with key 1 gives [c, b] and returns 0.
                int i = innerList.IndexOf(lookup[key]);
                innerList[i] = item;
                lookup[key] = item;
                return i;
            }
            lookup.Add(((ILookupKey)item).GetLookupKey(), item);
            return innerList.Add(item);
        }

        public virtual void Clear()
        {
            innerList.Clear();
            lookup.Clear();
        }

        public bool ContainsItem(object item)
        {
            return lookup.ContainsKey(((ILookupKey)item).GetLookupKey());
        }

        public bool ContainsKey(object key) { return lookup.ContainsKey(key); }

        public bool Contains(object item) { return ContainsItem(item); }

        void ICollection.CopyTo(Array array, int arrayIndex) { innerList.CopyTo(array, arrayIndex); }

        public int Count { get { return innerList.Count; } }

        public object Seek(object key)
        {
            // Unlike GetByKey, a null key throws ArgumentNullException from the Hashtable.
            return lookup[key];
        }

        public virtual void Remove(object item)
        {
            Remove(((ILookupKey)item).GetLookupKey(), item);
        }

        public virtual void RemoveByKey(object key)
        {
            object o = lookup[key];
            // A null result means the key is unknown, and nothing is removed.
            if (o != null)
            {
                Remove(key, o);
            }
        }
        protected void Remove(object key, object item)
        {
            // The stored item is removed rather than the one passed in, so removing an item with a
            // known key removes whichever item currently holds that key.
            innerList.Remove(lookup.ContainsKey(key) ? lookup[key] : item);
            lookup.Remove(key);
        }

        public void RemoveAt(int index)
        {
            object item = this[index];
            Remove(item);
        }

        public bool IsSynchronized { get { return innerList.IsSynchronized; } }

        public bool IsReadOnly { get { return innerList.IsReadOnly; } }

        public object SyncRoot { get { return innerList.SyncRoot; } }

        private IEnumerator GetEnumerator() { return innerList.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return innerList.GetEnumerator(); }
    }
}
