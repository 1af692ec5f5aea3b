/*
 * Declares an evaluator whose eval method returns its result as a double.
 */
using System.Linq.Expressions;

namespace Pelvirel
{
    public interface IEvaluator
    {
        double eval();
    }
}
