using Pelvirel.Data.Expressions;

namespace Pelvirel.Data.Parser;

/// <summary>
/// Parses a parenthesised block: a subselect, one expression, or a list of expressions, which
/// becomes a tuple. The parentheses of one expression are not kept as a node; the visitors put
/// them back by operator precedence.
/// </summary>
internal class BlockParser : Parser<Expression>
{
    public override Expression? Parse(TokenList tokens)
    {
        tokens.Read(Token.ParenthesisOpen);
        Expression result;
        if (tokens.Peek() == Ids.SELECT)
        {
            result = Factory.SelectParser.Parse(tokens);
        }
        else
        {
            result = Factory.ExpressionParser.Parse(tokens);
            if (tokens.Peek() == Token.Comma)
            {
                var tuple = new TupleExpression();
                tuple.Arguments.Add(result);
                while (tokens.Peek() == Token.Comma && tokens.Skip())
                {
                    tuple.Arguments.Add(Factory.ExpressionParser.Parse(tokens));
                }

                result = tuple;
            }
        }

        tokens.Read(Token.ParenthesisClose);
        return result;
    }
}
