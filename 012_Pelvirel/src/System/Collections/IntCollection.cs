/*
 * Collection of int values built on CollectionBase's untyped InnerList: values are boxed when
 * added and unboxed by the indexer and ToArray. Add, AddRange and the indexer setter accept only
 * int.
 */
using System;
using System.Collections;

namespace System.Collections
{
    public class IntCollection : CollectionBase
    {
        public IntCollection()
        {

        }

        public IntCollection(int[] array)
        {
            this.InnerList.AddRange(array);
        }

        /// <summary>
        /// Only reserves room; Count stays 0 until items are added.
        /// </summary>
        public IntCollection(int capacity)
        {
            this.InnerList.Capacity = capacity;
        }

        #region Methodes
        /// <summary>
        /// Returns the index the value was stored at.
        /// </summary>
        public int Add(int value)
        {
            return this.InnerList.Add(value);
        }

        /// <summary>
        /// Copies one element at a time so passing this same collection is not an endless loop:
        /// Count is read once before the loop, so self-add copies each element exactly once.
        /// </summary>
        public void Add(IntCollection Collectie)
        {
            int count = Collectie.Count;
            for (int i = 0; i < count; i++)
            {
                this.InnerList.Add(Collectie[i]);
            }
        }

        public void AddRange(int[] array)
        {
            this.InnerList.AddRange(array);
        }

        public int IndexOf(int value)
        {
            return this.InnerList.IndexOf(value);
        }
        #endregion

        #region Properties
        public int this[int index]
        {
            get
            {
                return (int)this.InnerList[index];
            }

            set
            {
                this.InnerList[index] = value;
            }
        }

        public bool Contains(int value)
        {
            return this.InnerList.Contains(value);
        }
        #endregion

        #region IList vervangende Methodes
        public int[] ToArray()
        {
            // Builds a typed int array, which is empty when the collection is empty.
            return (int[])this.InnerList.ToArray(Type.GetType("System.Int32"));
        }
        #endregion

        /// <summary>
        /// A null comparer sorts by the values' own int ordering.
        /// </summary>
        public void Sort(IComparer comparer)
        {
            this.InnerList.Sort(comparer);
        }
    }
}
