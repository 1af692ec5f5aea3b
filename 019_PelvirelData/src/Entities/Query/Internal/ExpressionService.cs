/*
 * Walks a member-access chain toward its root to tell whether it ends on a ConstantExpression,
 * such as a captured closure variable, rather than on a lambda parameter.
 */
using System;
using System.Linq.Expressions;

namespace Pelvirel.Data.Entities.Query.Internal;

internal static class ExpressionService
{
    /// <summary>
    /// Determines whether the given expression contains a constant expression or not.
    /// </summary>
    public static bool IsConstant(MemberExpression node)
    {
        // For closure.order.Id the chain climbs until its expression is the constant closure and
        // returns true; x.Id, rooted on a parameter, ends the loop and returns false.
        while (node != null)
        {
            if (node.Expression is ConstantExpression)
                return true;

            node = node.Expression as MemberExpression;
        }
        return false;
    }

    public static bool IsConstant(Expression node)
    {
        while (node != null)
        {
            switch (node)
            {
                case MemberExpression m:
                    if (m.Expression is ConstantExpression)
                        return true;
                    node = m.Expression;
                    break;
                case MethodCallExpression mc:
                    // A method call counts as constant when the object it is called on does; a
                    // static call has a null Object, so the loop does not run and false is
                    // returned.
                    return IsConstant(mc.Object!);
                default:
                    return false;
            }
        }

        return false;
    }
}
