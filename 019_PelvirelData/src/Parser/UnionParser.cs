/*
 * Parses an optional UNION [ALL] clause followed by a SELECT, either in parentheses or bare. It
 * returns null without consuming anything when the next token is not UNION.
 */
using Pelvirel.Data.Expressions;

namespace Pelvirel.Data.Parser
{
	internal class UnionParser : Parser<UnionExpression>
	{
		public override UnionExpression Parse(TokenList tokens)
		{
			UnionExpression union = null;
			if (tokens.Peek() == Ids.UNION)
			{
				tokens.Read();
				union = new UnionExpression();

				if (tokens.Peek() == Ids.ALL)
				{
					tokens.Read();
					union.All = true;
				}

				if (tokens.Peek() == Token.ParenthesisOpen)
				{
					tokens.Read();
					union.Select = Factory.SelectParser.Parse(tokens, false, false);
					tokens.Read(Token.ParenthesisClose);
				}
				else
				{
					union.Select = Factory.SelectParser.Parse(tokens, false, true);
				}
			}
			return union;
		}
	}


}
