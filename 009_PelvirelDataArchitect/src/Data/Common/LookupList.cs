using System.Collections;

namespace Pelvirel.Data.Common
{
    /// <summary>
    /// A list of items that are also found by their lookup key (ILookupListKey). The list keeps its
    /// order; the key index follows every change.
    /// </summary>
    internal class LookupList<K, E> : IEnumerable<E> where E : ILookupListKey<K>
    {
        private readonly List<E> items = new List<E>();
        private readonly Dictionary<K, E> lookup;

        public LookupList()
            : this(EqualityComparer<K>.Default)
        {
        }

        public LookupList(IEqualityComparer<K> comparer)
        {
            lookup = new Dictionary<K, E>(comparer);
        }

        /// <summary>
        /// The items in list order.
        /// </summary>
        public IReadOnlyList<E> Items => items;

        public void Add(E item)
        {
            items.Add(item);
            if (item.LookupListKey != null)
                lookup[item.LookupListKey] = item;
        }

        public void AddRange(IEnumerable<E> range)
        {
            foreach (var item in range)
                Add(item);
        }

        public void Clear()
        {
            items.Clear();
            lookup.Clear();
        }

        public bool ContainsKey(K key)
        {
            return key != null && lookup.ContainsKey(key);
        }

        public void Sort(Comparison<E> comparison)
        {
            items.Sort(comparison);
        }

        public IEnumerator<E> GetEnumerator() => items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
