using System;
using Pelvirel.Data.Expressions;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Expressions.Visitors
{
	class AdsExpressionRewriterVisitor : VisitAllExpressionVisitor
	{
		public AdsExpressionRewriterVisitor()
		{
		}

		public override void Visit(FunctionExpression e)
		{
			// SUBSTRING( field, 1 ) is not supported with third optional length argument also must be a constant.
			if (e.Name.EqualsCI("Substring") && e.Arguments.Count == 2)
			{
				// Return skips visiting the arguments of this call.
				e.Arguments.Add(Factory.Constant(1000, DbFieldType.Integer));
				return;
			}
			base.Visit(e);
		}

		public override void Visit(BinaryExpression e)
		{
			// DateTime subtraction is rewritten to the number of minutes between the two dates.
			if (e.Left.Type == DbFieldType.DateTime && e.Operator == Operator.Subtract)
			{
				// TIMESTAMPDIFF(minute, right, left) yields left minus right. For example, 10:30
				// minus 10:00 gives 30.
				e.Parent.ReplaceChild(e, new FunctionExpression("TIMESTAMPDIFF", new RawExpression("SQL_TSI_MINUTE"), e.Right, e.Left));
			}
			base.Visit(e);
		}

		public override void Visit(ConstExpression e)
		{
			// convert TimeSpan constant to a number of minutes
			if (e.Value is TimeSpan)
			{
				// Matches the minute-based date subtraction. For example, 1 h 30 min 30 s gives
				// 90, since fractions are truncated.
				e.Parent.ReplaceChild(e, Factory.Constant((int)((TimeSpan)e.Value).TotalMinutes, DbFieldType.LongInteger));
			}
			base.Visit(e);
		}

	}
}
