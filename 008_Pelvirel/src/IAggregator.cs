/*
 * Non-generic aggregator that receives its items as an untyped ArrayList.
 */
#nullable disable
using System.Collections;
using System.Linq.Expressions;

namespace Pelvirel
{
    public interface IAggregator
    {
        void Aggregate(ArrayList items);
    }
}
