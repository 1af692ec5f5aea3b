/*
 * Marks an expression node that carries a settable Operator from this library.
 */
using System.Linq.Expressions;

namespace Pelvirel.Data.Expressions;

internal interface IExpressionOperation
{
    Operator Operator { get; set; }
}
