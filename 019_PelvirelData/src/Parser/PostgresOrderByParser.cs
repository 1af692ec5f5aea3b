using Pelvirel.Data.Expressions;
using Pelvirel.Data.Meta;

namespace Pelvirel.Data.Parser;

/// <summary>
/// Parses the column list of a PostgreSQL index definition, given as ORDER BY text: each item
/// may be followed by an operator class (e.g. datedesc_op), ASC or DESC, and NULLS FIRST/LAST.
/// </summary>
internal class PostgresOrderByParser : Parser<OrderByExpression>
{
    public override OrderByExpression? Parse(TokenList tokens)
    {
        OrderByExpression? e = null;
        if (tokens.Peek() == Ids.ORDER && tokens.Peek(2) == Ids.BY)
        {
            tokens.Skip(2);
            e = new OrderByExpression();
            do
            {
                var item = new OrderByItemExpression { Expression = Factory.ExpressionParser.Parse(tokens) };
                item.Direction = Direction.Ascending;
                while (tokens.Peek().IsIdentifier())
                {
                    Token t = tokens.Read();
                    if (t == Ids.DESC)
                    {
                        item.Direction = Direction.Descending;
                    }
                    else if (t.Value.EqualsCI("nulls"))
                    {
                        tokens.Read();
                    }
                }

                e.OrderByItems.Add(item);
            } while (tokens.Peek() == Token.Comma && tokens.Skip());
        }

        return e;
    }
}
