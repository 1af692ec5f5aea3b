/*
 * Declares a generic aggregator that takes a sequence of T items in one call.
 */
#nullable disable




using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Pelvirel
{
    public interface IAggregator<T>
    {
        void Aggregate(IEnumerable<T> items);
    }

}
