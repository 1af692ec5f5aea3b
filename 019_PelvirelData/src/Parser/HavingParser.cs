/*
 * Parses HAVING condition into a HavingExpression, linking the condition's Parent; returns null
 * when HAVING is not next.
 */
using Pelvirel.Data.Expressions;

namespace Pelvirel.Data.Parser;

internal class HavingParser : Parser<HavingExpression>
{
    public override HavingExpression? Parse(TokenList tokens)
    {
        HavingExpression? e = null;

        if (tokens.Peek() == Ids.HAVING)
        {
            tokens.Skip();
            e = new HavingExpression();
            e.Condition = Factory.ExpressionParser.Parse(tokens);
            e.Condition.Parent = e;
        }
        
        return e;
    }
}
