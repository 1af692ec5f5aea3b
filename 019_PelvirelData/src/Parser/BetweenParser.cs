using Pelvirel.Data.Expressions;

namespace Pelvirel.Data.Parser;

/// <summary>
/// BETWEEN from AND to; the caller sets Left to the operand before BETWEEN. The bounds are parsed
/// without boolean operators, so the AND between them is not taken as a conjunction.
/// </summary>
internal class BetweenParser : Parser<BetweenExpression>
{
    private readonly ValueExpressionParser boundParser = new ValueExpressionParser(false);

    public override BetweenExpression? Parse(TokenList tokens)
    {
        tokens.Read(Ids.BETWEEN);
        var e = new BetweenExpression { From = boundParser.Parse(tokens) };
        if (tokens.Peek() == Token.And)
        {
            tokens.Skip();
        }
        else
        {
            throw new ParserException(tokens.GetNextTokenSourceIndex(), "Expecting AND in BETWEEN.");
        }

        e.To = boundParser.Parse(tokens);
        return e;
    }
}
