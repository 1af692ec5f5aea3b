/*
 * Parses a parenthesized, comma-separated list of expressions into a TupleExpression. It requires
 * both parentheses and hands each element to the expression parser.
 */
using Pelvirel.Data.Expressions;

namespace Pelvirel.Data.Parser
{
	internal class TupleParser : Parser<TupleExpression>
	{

		public override TupleExpression Parse(TokenList tokens)
		{
			tokens.Read(Token.ParenthesisOpen);
			var tuple = new TupleExpression();
			do
			{
				tuple.Arguments.Add(Factory.ExpressionParser.Parse(tokens));
			}
			while (tokens.Peek() == Token.Comma && tokens.Skip());
			tokens.Read(Token.ParenthesisClose);
			return tuple;
		}
	}


}
