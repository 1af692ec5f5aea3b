/*
 * Sorts a loaded navigation collection held as List<T> by several key selectors. The constructor
 * compiles every order-by expression once with FastExpressionCompiler, and Sort compares elements
 * key by key.
 */
using FastExpressionCompiler;
using Pelvirel.Data.Entities.Metadata;
using System;
using System.Collections.Generic;

namespace Pelvirel.Data.Entities.Query.Internal;

internal class NavigationCollectionSorter<T> : INavigationCollectionSorter
{
    private readonly List<NavigationOrderBy> orderByExpressions;
    private Delegate[] sortDelegates;

    public NavigationCollectionSorter(List<NavigationOrderBy> orderByExpressions)
    {
        this.orderByExpressions = orderByExpressions;
        sortDelegates = new Delegate[orderByExpressions.Count];
        for (int i = 0; i < orderByExpressions.Count; i++)
        {
            sortDelegates[i] = orderByExpressions[i].Expression.CompileFast();
        }
    }

    public void Sort(object list)
    {
        ((List<T>)list)!.Sort((a, b) =>
        {
            var result = 0;

            // Walks from the last key to the first, so the last order-by entry decides first: with
            // [Name, Date], Date is compared first and Name breaks ties.
            for (int i = sortDelegates.Length - 1; i >= 0; i--)
            {
                // Keys must implement IComparable; the comparison is multiplied by Order, so a
                // negative Order reverses that key.
                result = ((IComparable)sortDelegates[i].DynamicInvoke(a)!).CompareTo(sortDelegates[i].DynamicInvoke(b))
                    * orderByExpressions[i].Order;

                if (result != 0)
                    return result;
            }

            return result;

        });
    }
}
