using System.Linq;

namespace Pelvirel.Data.Expressions;

/// <summary>
/// Walks the whole tree: every Visit overload not overridden visits the node's children in order.
/// Overrides call base.Visit(e) to go on into the children. The children are taken before the
/// walk, so a visitor may replace the node it visits in its parent.
/// </summary>
public abstract class VisitAllExpressionVisitor : ExpressionVisitor
{
    protected override void VisitDefault(Expression e)
    {
        foreach (Expression child in e.Children.ToList())
        {
            child?.Accept(this);
        }
    }
}
