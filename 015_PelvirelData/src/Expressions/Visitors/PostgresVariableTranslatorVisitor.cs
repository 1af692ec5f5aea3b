using Pelvirel.Data.Expressions.Visitors;
using Pelvirel.Data.Parser;
using System;
using System.Collections.Generic;

namespace Pelvirel.Data.Expressions.Visitors
{
    /// <summary>
    /// Replaces variables with the expressions bound by SET and removes DECLARE and SET; a variable
    /// used with no earlier SET throws.
    /// </summary>
    internal class PostgresVariableTranslatorVisitor : VisitAllExpressionVisitor
    {
        public override void Visit(DeclareStatement e)
        {
            e.Parent.ReplaceChild(e, null);
        }

        public override void Visit(SetStatement e)
        {
            variableExpressions ??= new(StringComparer.InvariantCultureIgnoreCase);
            e.RightHand.Accept(this);
            variableExpressions[e.VariableName] = e.RightHand;
            e.Parent.ReplaceChild(e, null);
        }

        public override void Visit(VariableExpression e)
        {
            // The bound node itself takes the variable's place, so a variable used twice puts the
            // same node in two places.
            if (variableExpressions?.TryGetValue(e.Name, out var exp) == true)
            {
                e.Parent.ReplaceChild(e, exp);
            }
            else
            {
                throw new ParserException("Unknown variable '" + e.Name + "'.");
            }
        }

        private Dictionary<string, Expression>? variableExpressions = null;
    }
}
