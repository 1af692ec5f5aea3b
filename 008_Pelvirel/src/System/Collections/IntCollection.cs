/*
 * Keeps ints in the untyped InnerList of CollectionBase, boxing them on the way in and casting
 * them back in the indexer and ToArray, so callers get typed add, lookup, search and sort.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace System.Collections
{
	/// <summary>
	/// Integer specific collection class
	/// </summary>
	public class IntCollection : System.Collections.CollectionBase
    {
		public IntCollection()
		{
		}

		public IntCollection(int[] array)
		{
			InnerList.AddRange(array);
		}

		public IntCollection(int capacity)
		{
			InnerList.Capacity = capacity;
		}

		public int Add(int value)
		{
			return InnerList.Add(value);
		}

		public void Add(IntCollection Collectie)
		{
			// Count is read once, so adding a collection to itself doubles it: three items become
			// six rather than looping forever.
			int count = Collectie.Count;
			for (int i = 0; i<count; i++)
				InnerList.Add(Collectie[i]);
		}

        public int this[int index]
        {
          get { return ((int)InnerList[index]); }
          set { InnerList[index] = value; }
        }

		public void AddRange(int[] array)
		{
			InnerList.AddRange(array);
		}

		public int IndexOf(int value)
		{
			return InnerList.IndexOf(value);
		}

		public bool Contains(int value)
		{
			return InnerList.Contains(value);
		}

		public int[] ToArray()
		{
			return (int[])InnerList.ToArray(Type.GetType("System.Int32"));
		}

		public void Sort(System.Collections.IComparer comparer)
		{
			InnerList.Sort(comparer);
		}
	}
}
