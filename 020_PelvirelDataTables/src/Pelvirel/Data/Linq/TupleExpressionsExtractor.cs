/*
 * Finds the values a Contains-style call tests against. An inline array yields its element
 * expressions as written, while a static or captured collection is evaluated in process and each
 * item is wrapped as a constant. When several are met the last one wins, and null means none was
 * found.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;

namespace Pelvirel.Data.Linq;

internal class TupleExpressionsExtractor : ExpressionVisitor
{
    private IEnumerable<Expression> result;

    internal static IEnumerable<Expression> ExtractFrom(Expression node)
    {
        TupleExpressionsExtractor extractor = new TupleExpressionsExtractor();
        extractor.Visit(node);

        return extractor.result;
    }

    protected override Expression VisitMember(MemberExpression node)
    {
        if (IsCaptured(node.Expression))
        {
            // The evaluated member is not visited further; a value that isn't IEnumerable leaves
            // result as it was.
            if (Expression.Lambda(node).Compile().DynamicInvoke() is IEnumerable enumerable)
                result = ExtractExpressionList(enumerable);

            return node;
        }
        else
            return base.VisitMember(node);
    }

    /// <summary>
    /// A static member, a constant closure, or a member chain starting at one of them, such as a
    /// captured object's collection member.
    /// </summary>
    private static bool IsCaptured(Expression node)
    {
        return node == null || node.NodeType == ExpressionType.Constant || (node is MemberExpression member && IsCaptured(member.Expression));
    }

    private List<Expression> ExtractExpressionList(IEnumerable value)
    {
        List<Expression> result = new List<Expression>();

        foreach (object v in value)
            result.Add(Expression.Constant(v));

        return result;
    }

    protected override Expression VisitNewArray(NewArrayExpression node)
    {
        // Inline array elements stay expressions, so each is later written by the formatter's own
        // visit.
        result = node.Expressions;
        return node;
    }
}
