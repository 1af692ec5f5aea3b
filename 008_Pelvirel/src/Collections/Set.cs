/*
 * Stores distinct objects as keys of a Hashtable with null values. SetMapper reuses the same table
 * to attach a value to each key, overwriting the value on a repeated key, and exposes the table as
 * an IDictionary.
 */
using System.Collections;

namespace Pelvirel.Collections
{
    public class Set
    {
        protected Hashtable table;

        public Set()
        {
            table = new Hashtable();
        }

        public Set(int capacity)
        {
            table = new Hashtable(capacity);
        }

        public void Add(object value)
        {
            // Duplicates are ignored here because Hashtable.Add would throw on an existing key.
            if (!table.ContainsKey(value))
            {
                table.Add(value, null);
            }
        }

        public bool Contains(object value)
        {
            return table.ContainsKey(value);
        }

        public ICollection Items
        {
            get
            {
                return table.Keys;
            }
        }
    }

    public class SetMapper : Set
    {
        public SetMapper() : base()
        {
        }

        public SetMapper(int capacity) : base(capacity)
        {
        }

        public void Add(object key, object value)
        {
            // Adding a key that is already present replaces its value, so the last value wins.
            if (!table.ContainsKey(key))
            {
                table.Add(key, value);
            }
            else
            {
                table[key] = value;
            }
        }

        public IDictionary Mapper
        {
            get
            {
                // Returns the table itself, so changes made through it change the set.
                return table;
            }
        }
    }
}
