/*
 * Rewrites an expression tree in place as the visitor walks it. Two-argument Substring calls get a
 * third argument of 1000. A subtraction whose left operand is a Time field becomes a TIMESTAMPDIFF
 * call in minutes. TimeSpan constants become minute counts.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Expressions.Visitors;
using Pelvirel.Linq;

namespace Pelvirel.Data.Expressions.Visitors;

internal class AdsExpressionRewriterVisitor : VisitAllExpressionVisitor
{
    public AdsExpressionRewriterVisitor() : base()
    {
    }

    public override void Visit(FunctionExpression e)
    {
        if (e.Name.EqualsCI("Substring") && e.Arguments.Count == 2)
        {
            e.Arguments.Add(Factory.Constant(1000, DbFieldType.Integer));
        }
        else base.Visit(e);
    }

    public override void Visit(BinaryExpression e)
    {
        if (e.Left.GetFieldType() == DbFieldType.Time)
        {
            if (e.Operator == Operator.Subtract)
            {
                // TIMESTAMPDIFF takes the start before the end, so Right goes first and the result
                // is Left minus Right in minutes.
                e.Parent.ReplaceChild(e, new FunctionExpression("TIMESTAMPDIFF", new RawExpression("SQL_TSI_MINUTE"), e.Right, e.Left));
            }
        }
        base.Visit(e);
    }

    public override void Visit(ConstExpression e)
    {
        if (e.Type == DbFieldType.TimeSpan)
        {
            // The int cast truncates, so a TimeSpan of 1h30m45s becomes the constant 90.
            e.Parent.ReplaceChild(e, Factory.Constant((int)((TimeSpan)e.Value).TotalMinutes, DbFieldType.LongLong));
        }
        base.Visit(e);
    }
}
