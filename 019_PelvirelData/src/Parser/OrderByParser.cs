/*
 * Parses ORDER BY into items separated by commas, each an expression with a direction. Parent
 * links run from the expression to the item and from the item to the clause. It returns null
 * unless ORDER and BY are the next two tokens.
 */
using Pelvirel.Data.Expressions;
using Pelvirel.Data.Meta;

namespace Pelvirel.Data.Parser;

internal class OrderByParser : Parser<OrderByExpression>
{
    public override OrderByExpression? Parse(TokenList tokens)
    {
        OrderByExpression? e = null;
        if(tokens.Peek() == Ids.ORDER && tokens.Peek(2) == Ids.BY)
        {
            tokens.Skip(2);
            e = new OrderByExpression();
            
            do
            {
                OrderByItemExpression item = new OrderByItemExpression
                {
                    Expression = Factory.ExpressionParser.Parse(tokens),
                    Direction = ParseDirection(tokens),
                    Parent = e
                };
                item.Expression.Parent = item;
                
                e.OrderByItems.Add(item);
            } while (tokens.Peek() == Token.Comma && tokens.Skip());
        }

        return e;
    }

    private Direction ParseDirection(TokenList tokens)
    {
        // A missing direction means ascending.
        Direction d = Direction.Ascending;
        if (tokens.Peek() == Ids.DESC && tokens.Skip())
        {
            d = Direction.Descending;
        }
        if (tokens.Peek() == Ids.ASC && tokens.Skip())
        {
            d = Direction.Ascending;
        }

        return d;
    }
}
