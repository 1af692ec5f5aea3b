/*
 * Parses one or more expressions split by Separator into a TupleExpression. The separator defaults
 * to a semicolon, and callers can change it. At least one expression is always parsed.
 */
using Pelvirel.Data.Expressions;

namespace Pelvirel.Data.Parser;

internal class ExpressionListParser : Parser<TupleExpression > {
    public Token Separator { get; set; } = Token.SemiColon;

    public override TupleExpression? Parse(TokenList tokens) {
        TupleExpression list = new TupleExpression ();
        do
        {
            list.Arguments.Add(Factory.ExpressionParser.Parse(tokens));
        } while (tokens.Peek() == Separator && tokens.Skip ());
        
        return list;
    }
}
