/*
 * Parses one select-list entry: an expression with an optional alias, and links the expression
 * back to the new field node.
 */
using Pelvirel.Data.Expressions;

namespace Pelvirel.Data.Parser
{
    class SelectFieldParser : Parser<SelectFieldExpression>
    {
        public override SelectFieldExpression Parse(TokenList tokens)
        {
            SelectFieldExpression result = new SelectFieldExpression();

            result.Field = Factory.ExpressionParser.Parse(tokens);
            result.Field.Parent = result;
            // "a AS b" and "a b" both give alias b; AS followed by a non-identifier is consumed
            // without setting an alias; a bare from is left for the FROM clause.
            if (tokens.Peek() == Ids.AS)
            {
                tokens.Skip();
                if (tokens.Peek().IsIdentifier())
                    result.Alias = tokens.Read().Value;
            }
            else if (tokens.Peek().IsIdentifier() && tokens.Peek() != Ids.FROM)
            {
                result.Alias = tokens.Read().Value;
            }
            return result;
        }
    }
}
