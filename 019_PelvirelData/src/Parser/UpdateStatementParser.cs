/*
 * Parses an UPDATE statement in a fixed order: table name, SET assignments, the FROM and WHERE
 * parts, then Validate with parseAllTokens.
 */
using System;
using Pelvirel.Data.Expressions;


namespace Pelvirel.Data.Parser
{
	internal class UpdateStatementParser : StatementParser<UpdateStatement>
	{
		public override UpdateStatement Parse(TokenList tokens, bool parseAllTokens)
		{
			// The first token is consumed even when it is not UPDATE, before the exception is
			// thrown.
			if (tokens.Read() == Ids.UPDATE)
			{
				var us = new UpdateStatement();
				us.Table = FromParser.ParseTableName(tokens);
				ParseSet(us, tokens);
				us.From = new FromParser().Parse(tokens);
				us.Where = new WhereParser().Parse(tokens);
				Validate(tokens, parseAllTokens);

				return us;
			}
			else
			{
				throw new ArgumentOutOfRangeException("No update found.");
			}
		}

		/// <summary>
		/// Each assignment becomes an Equals BinaryExpression in e.Set, and either side can be
		/// single or a parenthesized tuple. For example, 'SET (a, b) = (1, 2), c = 3' gives two
		/// entries.
		/// </summary>
		private void ParseSet(UpdateStatement e, TokenList tokens)
		{
			if (tokens.Peek() == Ids.SET && tokens.Skip())
			{
				do
				{
					Expression left = null;
					Expression right = null;
					if (tokens.Peek() == Token.ParenthesisOpen && tokens.Skip())
					{
						var fieldsTupleExpr = new TupleExpression();
						left = fieldsTupleExpr;
						do
						{
							fieldsTupleExpr.Arguments.Add(ParseField(tokens));
						}
						while (tokens.Peek() == Token.Comma && tokens.Skip());
						// The closing parenthesis is consumed if present but not required.
						if (tokens.Peek() == Token.ParenthesisClose && tokens.Skip())
						{
						}
					}
					else
					{
						left = ParseField(tokens);
					}
					if (tokens.Peek() == Token.Equal && tokens.Skip())
					{
						if (tokens.Peek() == Token.ParenthesisOpen && tokens.Skip())
						{
							var valuesTupleExpr = new TupleExpression();
							do
							{
								valuesTupleExpr.Arguments.Add(Factory.ExpressionParser.Parse(tokens));
							}
							while (tokens.Peek() == Token.Comma && tokens.Skip());
							right = valuesTupleExpr;
							if (tokens.Peek() == Token.ParenthesisClose && tokens.Skip())
							{
							}
						}
						else
						{
							right = Factory.ExpressionParser.Parse(tokens);
						}
					}
					// If no '=' follows, right stays null and the assignment is still added.
					var binExpr = new BinaryExpression(e, left, Operator.Equals, right);
					e.Set.Add(binExpr);
				}
				while (tokens.Peek() == Token.Comma && tokens.Skip());
			}
		}

		private FieldExpression ParseField(TokenList tokens)
		{
			// Returns null, consuming nothing, when the next token is not an identifier.
			FieldExpression field = null;
			if (tokens.Peek().IsIdentifier())
			{
				field = new FieldExpression(tokens.Read().Value);
			}
			return field;
		}
	}
}
