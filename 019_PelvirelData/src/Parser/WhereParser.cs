/*
 * Parses an optional WHERE clause: after consuming WHERE it parses the condition and links it
 * back. Without WHERE, it returns null and consumes nothing.
 */
using Pelvirel.Data.Expressions;

namespace Pelvirel.Data.Parser
{
    internal class WhereParser : Parser<WhereExpression>
    {
        public override WhereExpression Parse(TokenList tokens)
        {
            WhereExpression retval = null;

            if (tokens.Peek() == Ids.WHERE)
            {
                tokens.Skip();
                retval = new WhereExpression()
                {
                    Condition = Factory.ExpressionParser.Parse(tokens)
                };
                retval.Condition.Parent = retval;
            }

            return retval;
        }
    }
}
