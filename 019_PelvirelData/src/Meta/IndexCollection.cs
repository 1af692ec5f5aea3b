/*
 * Holds a table's indexes by case-insensitive name and hands them out only after calling
 * Initialized, so text-defined indexes are parsed on first read. Adding, replacing, counting,
 * checking and removing never initialize.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Pelvirel.Data.Meta
{
    public class IndexCollection
    {
        Dictionary<string, IndexBTree> indexes = new(StringComparer.InvariantCultureIgnoreCase);

        public bool TryGetValue(string index, out IndexBTree i)
        {
            var b = indexes.TryGetValue(index, out i);
            if (b)
                i= i.Initialized();
            return b;
        }

        public IEnumerable<IndexBTree> GetAll()
        {
            // Lazy: each index is initialized when the sequence is enumerated, not when GetAll is
            // called.
            return this.indexes.Select(i => i.Value.Initialized());
        }

        public void Add(string name, IndexBTree index)
        {
            // Throws on a name already present, ignoring case.
            indexes.Add(name, index);
        }

        public int Count
        {
            get
            {
                return this.indexes.Count;
            }
        }

        public IndexBTree this[string index]
        {
            get { return indexes[index].Initialized(); }
            set { indexes[index] = value; }
        }

        public bool ContainsKey(string name)
        {
            return indexes.ContainsKey(name);
        }

        public void Remove(string index)
        {
            indexes.Remove(index);
        }
    }
}
