/*
 * Parses CASE into a CaseWhenExpression: an optional input, at least one WHEN/THEN pair, an
 * optional ELSE, then END, each part through the factory's expression parser.
 */
using Pelvirel.Data.Expressions;

namespace Pelvirel.Data.Parser;

/// <summary>
/// CASE [input] WHEN condition THEN result ... [ELSE result] END.
/// </summary>
internal class CaseWhenParser : Parser<CaseWhenExpression>
{
    public override CaseWhenExpression? Parse(TokenList tokens)
    {
        tokens.Read(Ids.CASE);
        var e = new CaseWhenExpression();
        // Any token other than WHEN after CASE starts an input expression, as in CASE x WHEN 1
        // THEN 'a' END.
        if (tokens.Peek() != Ids.WHEN)
        {
            e.Input = Factory.ExpressionParser.Parse(tokens);
        }

        // WHEN is consumed before its condition is parsed.
        while (tokens.Peek() == Ids.WHEN && tokens.Skip())
        {
            var when = new WhenExpression { Condition = Factory.ExpressionParser.Parse(tokens) };
            tokens.Read(Ids.THEN);
            when.Result = Factory.ExpressionParser.Parse(tokens);
            e.WhenList.Add(when);
        }

        // CASE ELSE 1 END fails here, at the next token's position.
        if (e.WhenList.Count == 0)
        {
            throw new ParserException(tokens.GetNextTokenSourceIndex(), "Expecting WHEN.");
        }

        if (tokens.Peek() == Ids.ELSE && tokens.Skip())
        {
            e.Else = Factory.ExpressionParser.Parse(tokens);
        }

        if (tokens.Peek() != Ids.END && tokens.Peek() != Token.END)
        {
            throw new ParserException(tokens.GetNextTokenSourceIndex(), "Expecting END.");
        }

        tokens.Read(Ids.END);
        return e;
    }
}
