/*
 * Walks a query chain from its outermost call back toward its source through Arguments[0],
 * recording the name and type of each ITable-typed lambda parameter it meets.
 */
using System.Linq.Expressions;
using Pelvirel.Data.Meta;

namespace Pelvirel.Data.Linq;

internal class AliasFromJoinsExtractor : ExpressionVisitor
{
    private TableAliasNames tableAliases = new TableAliasNames();

    internal static TableAliasNames Extract(Expression expression)
    {
        AliasFromJoinsExtractor extractor = new AliasFromJoinsExtractor();
        extractor.Visit(expression);

        return extractor.tableAliases;
    }

    protected override Expression VisitMethodCall(MethodCallExpression node)
    {
        if (node.Method.Name == "Join")
        {
            // For Join the inner key selector goes first, the outer key selector only when the
            // outer source is not itself a Join, and the outer source last, so A joined to B and
            // then to C records the parameters of C, B and A in that order.
            Visit(node.Arguments[3]);

            if (!IsJoinCall(node.Arguments[0]))
                Visit(node.Arguments[2]);

            return Visit(node.Arguments[0]);
        }
        else if (node.Arguments.Count == 0)
            return node;
        else
            return Visit(node.Arguments[0]);
    }

    private bool IsJoinCall(Expression node)
    {
        return (node as MethodCallExpression)?.Method.Name == "Join";
    }

    /// <summary>
    /// Parameters of other types are ignored, and a name already recorded keeps its first type.
    /// </summary>
    protected override Expression VisitParameter(ParameterExpression node)
    {
        if (typeof(ITable).IsAssignableFrom(node.Type))
        {
            tableAliases.Add(node.Name, node.Type);
        }

        return node;
    }
}
