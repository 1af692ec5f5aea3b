/*
 * Describes a named search qualifier for TEntity that lists its supported operators, builds a
 * filter expression from an operator and a value, and supplies suggestions.
 */
namespace Pelvirel.HyperSearch.Qualifiers;

using System.Collections.Generic;
using System.Linq.Expressions;

public interface IQualifier<TEntity>
{
    string Name { get; }
    string Explanation { get; }

    Expression BuildExpression(ParameterExpression param, string op, string value);

    IEnumerable<Operators.Operator> GetSupportedOperators();

    Suggestions.ISuggestionProvider<TEntity> GetSuggestionProvider();
}
