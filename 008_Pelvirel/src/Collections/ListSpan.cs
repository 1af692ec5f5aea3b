/*
 * Describes a window of a larger list by offset and limit, and enumerates only the items inside
 * it. ListSpanned pairs a list with a span and reports the full list count. Its Items view indexes
 * and counts the whole list, but enumerates from Offset for at most Limit items and stops at the
 * end of the list. WithSpan changes the window in place on both objects, so any later enumeration
 * uses the new span.
 */
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
using System;

namespace Pelvirel.Collections
{
    public readonly struct ListSpan
    {
        /// <summary>
        /// A Limit of int.MaxValue covers every index from zero.
        /// </summary>
        static readonly public ListSpan All = new ListSpan(0, int.MaxValue);

        [JsonConstructor]
        public ListSpan(int offset, int limit)
        {
            this.Offset = offset;
            this.Limit = limit;
        }

        public int Offset { get; }

        public int Limit { get; }

        public bool Contains(int index)
        {
            // Offset 10 with Limit 5 contains 10 through 14; subtracting after the first test
            // keeps a large Limit, such as the one in All, from overflowing Offset + Limit.
            return (index >= Offset) && ((index - Offset) < Limit);
        }
    }

    public static class ListSpanned
    {
        public static ListSpanned<T> From<T>(IReadOnlyList<T> list) => new ListSpanned<T>(list);
        public static ListSpanned<T> From<T>(IReadOnlyList<T> list, ListSpan span) => new ListSpanned<T>(list, span);
        /// <summary>
        /// A null span means the whole list.
        /// </summary>
        public static ListSpanned<T> From<T>(IReadOnlyList<T> list, ListSpan? span) => span.HasValue ? new ListSpanned<T>(list, span.Value) : new ListSpanned<T>(list);        
    }

    public class ListSpanned<T>
    {
        private _ListSpanned<T> allItems;
        public ListSpan Span { get; private set; }
        public IReadOnlyList<T> Items { get => allItems; }        
        /// <summary>
        /// Count of the whole list, not of the span.
        /// </summary>
        public int Count { get; private set; }

        internal ListSpanned(IReadOnlyList<T> allItems)
        {
            this.allItems = new _ListSpanned<T>(allItems);
            // The default span is fixed at the count at construction time, so items added to the
            // list later fall outside it.
            this.Span = new ListSpan(0, allItems.Count);
            this.Count = allItems.Count;
        }

        /// <summary>
        /// Wordt gebruikt voor het ophalen van een stuk data die hoor in een grotere set te liggen.
        /// </summary>
        /// <param name="allItems">Gehele dataset</param>
        /// <param name="span">Het deel van de dataset</param>
        public ListSpanned(IReadOnlyList<T> allItems, ListSpan span)
        {
            this.allItems = new _ListSpanned<T>(allItems, span);
            this.Span = span;
            this.Count = allItems.Count;
        }

        public ListSpanned<T> WithSpan(ListSpan span)
        {            
            // Both spans are set, because the enumerator reads the one held by allItems.
            Span = span;
            allItems.WithSpan(span);
            return this;
        }
    }

    internal class _ListSpanned<T> : IReadOnlyList<T>
    {
        private readonly IReadOnlyList<T> allItems;

        internal _ListSpanned(IReadOnlyList<T> allItems)
        {
            this.allItems = allItems;
            this.Span = new ListSpan(0, allItems.Count);
        }

        /// <summary>
        /// Wordt gebruikt voor het ophalen van een stuk data die hoor in een grotere set te liggen.
        /// </summary>
        /// <param name="allItems">Gehele dataset</param>
        /// <param name="span">Het deel van de dataset</param>
        public _ListSpanned(IReadOnlyList<T> allItems, ListSpan span)
        {
            this.allItems = allItems;
            this.Span = span;
        }        

        internal ListSpan Span { get; private set; }

        /// <summary>
        /// The index is absolute into the whole list, not relative to Offset.
        /// </summary>
        public T this[int index] { get { return allItems[index]; } }

        /// <summary>
        /// Count of the whole list, so a foreach can yield fewer items than Count says.
        /// </summary>
        public int Count => allItems.Count;

        public IEnumerator<T> GetEnumerator()
        {
            return new EnumaratorSpanned<T>(allItems, Span);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return new EnumaratorSpanned<T>(allItems, Span);
        }

        internal _ListSpanned<T> WithSpan(ListSpan span)
        {
            Span = span;
            return this;
        }
    }

    internal class EnumaratorSpanned<T> : IEnumerator<T>
    {    
        private int currentIndex;
        private IReadOnlyList<T> items;
        private ListSpan span;
        private int length;

        internal EnumaratorSpanned(IReadOnlyList<T> allitems, ListSpan span)
        {
            items = allitems;
            this.span = span;
            this.length = Math.Min(allitems.Count, span.Limit);
            this.Reset();
        }

        public T Current
        {
            get
            {
                return items[currentIndex];
            }
        }

        object? IEnumerator.Current
        {
            get
            {
                return items[currentIndex];
            }
        }

        public void Dispose()
        {
        }

        public bool MoveNext()
        {
            currentIndex++;
            // Count 25 with span (20, 10) gives length 10, and currentIndex runs 20 through 24;
            // the Count test stops it at 25.
            return ((currentIndex - span.Offset) < length) && (currentIndex < items.Count);
        }

        public void Reset()
        {
            // Starts one before Offset so that the first MoveNext lands on Offset.
            currentIndex = span.Offset - 1;
        }       
    }

}
