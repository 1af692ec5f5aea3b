/*
 * Parses count([DISTINCT] operand) into a CountExpression. DISTINCT is detected right after the
 * open parenthesis. If the next token is not count, it returns null and consumes nothing. The
 * closing parenthesis is skipped only if present.
 */
using System;
using Pelvirel.Data.Expressions;

namespace Pelvirel.Data.Parser;

internal class CountParser : Parser<CountExpression>
{
    public override CountExpression? Parse(TokenList tokens)
    {
        CountExpression? e = null;
        if (String.Equals(tokens.Peek().Value, "count", StringComparison.OrdinalIgnoreCase) && tokens.Skip())
        {
            e = new CountExpression();
            if (tokens.Peek() == Token.ParenthesisOpen)
            {
                tokens.Skip();
                
                if (tokens.Peek() == Ids.DISTINCT)
                {
                    e.Distinct = true;
                    tokens.Skip();
                }
                
                e.Operand = Factory.ExpressionParser.Parse(tokens);
                if (tokens.Peek() == Token.ParenthesisClose) tokens.Skip ();
            }
            
        }

        return e;
    }
}
