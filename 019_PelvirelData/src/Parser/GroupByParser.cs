/*
 * Parses GROUP BY into a list of expressions separated by commas. It acts only when both GROUP and
 * BY are next; otherwise it returns null and reads nothing.
 */
using Pelvirel.Data.Expressions;

namespace Pelvirel.Data.Parser;

internal class GroupByParser : Parser<GroupByExpression >
{
    public override GroupByExpression? Parse(TokenList tokens)
    {
        GroupByExpression? e = null;
        if (tokens.Peek() == Ids.GROUP && tokens.Peek(2) == Ids.BY)
        {
            tokens.Skip(2);
            e = new GroupByExpression ();
            
            do
            {
                GroupByItemExpression item = new GroupByItemExpression();
                item.Expression = Factory.ExpressionParser.Parse(tokens);
                e.GroupByItems.Add(item);
            } while (tokens.Peek() == Token.Comma && tokens.Skip());
        }

        return e;
    }
}
