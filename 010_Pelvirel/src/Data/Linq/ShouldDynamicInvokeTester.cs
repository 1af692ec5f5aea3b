/*
 * Walks an expression tree and sets Result to false on any binary operation or any member read
 * directly off a parameter; otherwise Result stays true.
 */
using System.Linq.Expressions;

namespace Pelvirel.Data.Linq
{
    internal class ShouldDynamicInvokeTester : ExpressionVisitor
    {
        public bool Result { get; private set; } = true;

        protected override Expression VisitMember(MemberExpression node)
        {
            // For something like x.Name, it stops descending here.
            if (node.Expression?.NodeType == ExpressionType.Parameter)
            {
                Result = false;
                return node;
            }

            return base.VisitMember(node);
        }

        protected override Expression VisitBinary(BinaryExpression node)
        {
            // Any binary node clears Result, and its operands are still visited.
            Result = false;
            return base.VisitBinary(node);
        }
    }
}
