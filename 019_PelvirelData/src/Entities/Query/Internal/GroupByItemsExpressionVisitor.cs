/*
 * Collects the GROUP BY columns of a GroupBy call from its key selector, turning each key member
 * into a field of the compiler's root from table, named by the member name.
 */
using Pelvirel.Data.Expressions;
using System.Linq.Expressions;
using ExpressionVisitor = System.Linq.Expressions.ExpressionVisitor;

namespace Pelvirel.Data.Entities.Query.Internal;

/// <summary>
/// Bepaalt de group-by items van een GroupBy-aanroep.
/// </summary>
internal class GroupByItemsExpressionVisitor : ExpressionVisitor
{
    GroupByExpression _groupBy;
    QueryCompiler _compiler;

    internal static GroupByExpression Execute(QueryCompiler compiler, MethodCallExpression node)
    {
        var visitor = new GroupByItemsExpressionVisitor() { _compiler = compiler, _groupBy = new GroupByExpression() };
        // Arguments[1] of Queryable.GroupBy(source, keySelector) is the key selector lambda.
        visitor.Visit(node.Arguments[1]);

        return visitor._groupBy;
    }

    /// <summary>
    /// A single-member key such as x =&gt; x.Status gives one item, Status; the node is returned
    /// without visiting its children, so only the outermost member name is used.
    /// </summary>
    protected override System.Linq.Expressions.Expression VisitMember(MemberExpression node)
    {
        _groupBy.GroupByItems.Add(new GroupByItemExpression()
        {
            Expression = new FieldExpression(_compiler.RootFromTable!, node.Member.Name),
        });

        return node;
    }

    /// <summary>
    /// An anonymous key new { x.A, x.B } gives one item per member, named by the anonymous type's
    /// member names, and its arguments are not visited.
    /// </summary>
    protected override System.Linq.Expressions.Expression VisitNew(NewExpression node)
    {
        foreach (var member in node.Members!)
        {
            _groupBy.GroupByItems.Add(new GroupByItemExpression()
            {
                Expression = new FieldExpression(_compiler.RootFromTable!, member.Name),
            });
        }

        return node;
    }

}
