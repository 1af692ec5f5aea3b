/*
 * Exposes the DbContext and Model a query compiles against. It also names relations for entity
 * types and navigation targets, hands out successive subquery aliases and tests whether a lambda
 * parameter is a query parameter.
 */
using Pelvirel.Data.Entities.Metadata;
using Pelvirel.Data.Expressions;

namespace Pelvirel.Data.Entities.Query.Internal;

internal interface IQueryCompiler
{
    DbContext Context { get; }
    Model Model { get; }

    string GetRelationNameTarget(NavigationNode node);

    string GetRelationName(EntityType entityType);

    string GetNextSubqueryAlias();

    bool IsQueryParameter(System.Linq.Expressions.ParameterExpression parameter);
}
