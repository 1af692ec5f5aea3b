/*
 * Parses contains(operand, 'text') into a ContainsExpression. If the next token is not contains,
 * it returns null without consuming anything. SearchValue is set only when the second argument
 * parses to a constant whose value is a string; otherwise it stays null.
 */
using System;
using Pelvirel.Data.Expressions;

namespace Pelvirel.Data.Parser;

internal class ContainsParser : Parser<ContainsExpression>
{
    public override ContainsExpression? Parse(TokenList tokens)
    {
        ContainsExpression? e = null;
        if (String.Equals(tokens.Peek().Value, "contains", StringComparison.OrdinalIgnoreCase) &&
            tokens.Skip())
        {
            e = new ContainsExpression();
            
            if (tokens.Peek() == Token.ParenthesisOpen)
            {
                tokens.Skip();
                
                e.Operand = Factory.ExpressionParser.Parse(tokens);
                if (tokens.Peek() == Token.Comma && tokens.Skip())
                {
                    e.SearchValue = (Factory.ExpressionParser.Parse(tokens) as ConstExpression)?.Value as string;
                }
                
                if (tokens.Peek() == Token.ParenthesisClose) tokens.Skip();
            }
        }

        return e;
    }
}
