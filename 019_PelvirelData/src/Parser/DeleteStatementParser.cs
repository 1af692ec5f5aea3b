/*
 * Parses DELETE FROM ... [USING ...] [WHERE ...], reusing FromParser with the USING keyword for
 * the second list. Absent clauses stay null. Validate is called with parseAllTokens even when no
 * DELETE was found.
 */
using Pelvirel.Data.Expressions;
using Pelvirel.Data.Meta;

namespace Pelvirel.Data.Parser;

internal class DeleteStatementParser : StatementParser<DeleteStatement>
{
    public override DeleteStatement? Parse(TokenList tokens, bool parseAllTokens)
    {
        DeleteStatement? e = null;
        if (tokens.Peek() == Ids.DELETE && tokens.Skip())
        {
            e = new DeleteStatement();
            e.From = Factory.FromParser.Parse(tokens);
            e.Using = Factory.FromParser.Parse(Ids.USING, tokens);
            e.Where = Factory.WhereParser.Parse(tokens);
        }
        
        Validate(tokens, parseAllTokens);

        return e;
    }
}
