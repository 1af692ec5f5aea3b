/*
 * Parses :name into a ParameterExpression; Name stays unset when no identifier follows the colon.
 */
using Pelvirel.Data.Expressions;

namespace Pelvirel.Data.Parser;

internal class ParameterParser : Parser<ParameterExpression>
{
    public override ParameterExpression? Parse(TokenList tokens)
    {
        ParameterExpression? e = null;

        if (tokens.Peek() == Token.Colon && tokens.Skip())
        {
            e = new ParameterExpression();
            
            if(tokens.Peek().IsIdentifier()) 
            {
                e.Name = tokens.Read().Value;
            }
        }
        
        return e;
    }
}
