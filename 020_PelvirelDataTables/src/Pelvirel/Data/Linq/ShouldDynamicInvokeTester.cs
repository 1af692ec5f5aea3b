/*
 * Walks an expression tree and leaves Result true only if it finds no binary operation and no
 * member read directly off a parameter.
 */
using System.Linq.Expressions;

namespace Pelvirel.Data.Linq;

internal class ShouldDynamicInvokeTester : ExpressionVisitor
{
    public bool Result
    {
        get;
        private set;
    } = true;

    protected override Expression VisitMember(MemberExpression node)
    {
        if (node.Expression?.NodeType == ExpressionType.Parameter)
        {
            Result = false;
            // Skips this node's children, since Result only ever changes from true to false.
            return node;
        }
        else
            return base.VisitMember(node);
    }

    protected override Expression VisitBinary(BinaryExpression node)
    {
        // Any binary node clears Result, even one joining two constants.
        Result = false;
        return base.VisitBinary(node);
    }
}
