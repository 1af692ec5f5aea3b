/*
 * Parses one or more semicolon-separated SQL statements, choosing a statement parser from Factory
 * by the first keyword. The generic base class supplies the one-argument Parse, which passes
 * parseAllTokens as false, and Validate, which runs the end check only when asked.
 */
using System;
using Pelvirel.Data.Expressions;

namespace Pelvirel.Data.Parser
{
    abstract class StatementParser<S> : Parser<S> where S: Statement
    {
        protected StatementParser()
        {
        }

        public abstract S Parse(TokenList tokens, bool parseAllTokens);

        public override S Parse(TokenList tokens) => Parse(tokens, false);

        protected void Validate(TokenList tokens, bool parseAllTokens)
        {
            if (parseAllTokens)
                ParserFunctions.ValidateEnd(tokens);
        }
    }

    class StatementParser : StatementParser<Statement>
    {
        /// <summary>
        /// Each statement is parsed with parseAllTokens false, so the end check runs once after the
        /// whole sequence. A single statement is returned as is. For "select 1; select 2", the
        /// second pass moves the first statement into a new MultiStatement, and the second is
        /// appended after the loop. A trailing semicolon before END ends the loop.
        /// </summary>
        public override Statement Parse(TokenList tokens, bool parseAllTokens)
        {
            Statement result = null;
            MultiStatement multi = null;

            do
            {
                if (result != null)
                {
                    if (multi == null)
                        multi = new MultiStatement();

                    multi.Statements.Add(result);
                    result = null;
                }
                Token peek = tokens.Peek();
                if (peek == Ids.SELECT)
                {
                    result = Factory.SelectParser.Parse(tokens);
                }
                else if (peek == Ids.UPDATE)
                {
                    result = Factory.UpdateParser.Parse(tokens);
                }
                else if (peek == Ids.DELETE)
                {
                    result = Factory.DeleteParser.Parse(tokens);
                }
                else if (peek == Ids.INSERT)
                {
                    result = Factory.InsertParser.Parse(tokens);
                }
                else if(peek == Ids.DECLARE)
                {
                    result = Factory.DeclareParser.Parse(tokens);
                }
                else if (peek == Ids.SET)
                {
                    result = Factory.SetParser.Parse(tokens);
                }
                else if (peek.Type != TokenType.Comment)
                {
                    throw new ArgumentOutOfRangeException("Onbekende sql statement. Eerste token: " + peek.Value);
                }

            } while (tokens.Peek() == Token.SemiColon && tokens.Skip() && tokens.Peek() != Token.END);

            Validate(tokens, parseAllTokens);

            if (multi != null)
            {
                if (result != null)
                    multi.Statements.Add(result);

                return multi;
            }

            return result;
        }
    }
}
