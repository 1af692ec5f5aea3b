/*
 * Parses SET @name = expression into a SetStatement that holds the variable name and the
 * right-hand expression.
 */
using Pelvirel.Data.Expressions;

namespace Pelvirel.Data.Parser
{
    class SetStatementParser : StatementParser<SetStatement>
    {
        public override SetStatement Parse(TokenList tokens, bool parseAllTokens)
        {
            if (tokens.Read() == Ids.SET)
            {
                var set = new SetStatement();

                Token variable = tokens.Read();
                // The variable must be an identifier token whose text starts with @, so "set @x =
                // 1" passes while "set x = 1" throws.
                if (variable.Type != TokenType.Identifier || !variable.Value.StartsWith("@"))
                    throw new ParserException("Expecting variable name.");

                set.VariableName = variable.Value;

                if (tokens.Read() != Token.Equal)
                    throw new ParserException("Expecting assignment operator.");

                set.RightHand = Factory.ExpressionParser.Parse(tokens);

                return set;
            }
            else
                throw new ParserException("No set found.");
        }
    }
}
