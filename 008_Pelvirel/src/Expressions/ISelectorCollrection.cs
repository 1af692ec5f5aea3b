/*
 * Groups selectors into a tree; each collection yields its selectors, its nested collections, a
 * shared parameter expression and a relation selector.
 */
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Pelvirel.Expressions;

    public interface ISelectorCollrection
    {
        IEnumerable<ISelector> GetSelectors();
        IEnumerable<ISelectorCollrection> GetSelectorCollrections();
        ParameterExpression ParameterExpression { get; }
        Expression RelationSelector { get; }
    }
