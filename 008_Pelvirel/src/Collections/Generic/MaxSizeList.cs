/*
 * Keeps the most recent items up to a fixed capacity in a ring buffer, overwriting the oldest once
 * the buffer is full, and enumerates them oldest first. Add writes at startIndex and wraps it to
 * zero, while count grows until it reaches capacity. The enumerator maps its position onto the
 * buffer from those two fields. The TS subclass serializes Add with a lock and enumerates a copied
 * array.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Pelvirel.Collections.Generic
{
    /// <summary>
    /// Value bevat een limmit naar aantal te bevatten items.
    /// Wordt bijvoorbeeld gebruikt voor bijhouden van laatste gebruikte files.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class MaxSizeList<T> : IEnumerable<T>
    {
        /// <summary>
        /// Ring buffer whose length is the capacity given to the constructor.
        /// </summary>
        protected readonly T[] t;
        /// <summary>
        /// Slot the next Add writes, which is also the oldest item once the buffer is full.
        /// </summary>
        protected int startIndex = 0;
        protected int count = 0;

        public MaxSizeList(int maxCapacity)
        {
            t = new T[maxCapacity];
        }


        public virtual void Add(T item)
        {
            // Wraps lazily, so startIndex can sit at t.Length between calls.
            if (startIndex == t.Length)
                startIndex = 0;

            t[startIndex] = item;
            startIndex++;
            if (count < t.Length)
                count++;
        }

        public virtual IEnumerator<T> GetEnumerator()
        {
            return new MyEnumerator(this);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return new MyEnumerator(this);
        }
        class MyEnumerator : IEnumerator<T>
        {
            MaxSizeList<T> maxSizeList;
            int position = -1;

            public MyEnumerator(MaxSizeList<T> maxSizeList)
            {
                this.maxSizeList = maxSizeList;
            }

            public T Current
            {
                get
                {
                    // Capacity 3 after A, B, C, D leaves t = [D, B, C] and startIndex 1; positions
                    // 0, 1, 2 map to slots 1, 2, 0 and yield B, C, D.
                    var c = maxSizeList.count < maxSizeList.t.Length ? position : (position + maxSizeList.startIndex) % maxSizeList.t.Length;
                    return maxSizeList.t[c];
                }
            }

            object? IEnumerator.Current => Current;
            public bool MoveNext()
            {
                position++;
                // Reads the live count, so items added during enumeration change what is returned.
                return position < maxSizeList.count;
            }

            public void Reset()
            {
                position = -1;
            }

            public void Dispose()
            {
            }
        }
    }

    public class MaxSizeListTS<T> : MaxSizeList<T>
    {
        public MaxSizeListTS(int maxCapacity) : base(maxCapacity)
        {
        }

        public override void Add(T item)
        {
            // Locks on the instance itself, so outside code that locks the same object also blocks
            // Add.
            lock (this)
            {
                base.Add(item);
            }
        }

        public override IEnumerator<T> GetEnumerator()
        {
            T[] t1;
            lock (this)
            {
                t1 = new T[count];
                // Copies from startIndex to the end, then from zero up to startIndex: after A, B,
                // C, D in capacity 3 this gives B, C, then D. Before the buffer fills, startIndex
                // equals count and the first copy is empty.
                Array.Copy(this.t, this.startIndex, t1, 0, this.count - this.startIndex);
                Array.Copy(this.t, 0, t1, this.count - this.startIndex, this.startIndex);
            }
            return ((IEnumerable<T>)t1).GetEnumerator();
        }
    }
}
