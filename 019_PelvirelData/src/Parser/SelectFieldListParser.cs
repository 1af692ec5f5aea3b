/*
 * Parses a select list: an optional DISTINCT, then one or more comma-separated fields read by the
 * shared SelectFieldParser.
 */
using Pelvirel.Data.Expressions;
using Pelvirel.Data.Parser;

namespace Pelvirel.Data.Parser
{
    class SelectFieldListParser : Parser<SelectFieldListExpression>
    {
        public override SelectFieldListExpression Parse(TokenList tokens)
        {
            var result = new SelectFieldListExpression();

            if (tokens.Peek() == Ids.DISTINCT)
            {
                result.Distinct = true;
                tokens.Skip();
            }
            // At least one field is always parsed, and the comma is consumed inside the loop
            // condition, so "a, b from t" gives two fields and stops before from.
            do
            {
                result.Fields.Add(Factory.SelectFieldParser.Parse(tokens));
            } while (tokens.Peek() == Token.Comma && tokens.Skip());

            return result;
        }
    }
}
