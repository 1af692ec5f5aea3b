/*
 * Declares converting an untyped recno sequence for a RecnoFieldExpression into another untyped
 * sequence, given a DbContext.
 */
using Pelvirel.Data.Expressions;

namespace Pelvirel.Data.Entities;

internal interface IValueExpressionConverter
{
    System.Collections.IEnumerable ConvertToRecnos(DbContext dbcontext, RecnoFieldExpression recnoField, System.Collections.IEnumerable recnos);
}
