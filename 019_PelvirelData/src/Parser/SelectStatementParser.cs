/*
 * Parses a SELECT statement, reading its clauses in a fixed order: an optional {static} marker,
 * TOP and START AT, the field list, FROM, WHERE, GROUP BY, HAVING, UNION and, unless suppressed,
 * ORDER BY. Each clause result that is not null is stored on the statement and gets the statement
 * as Parent.
 */
using System;
using Pelvirel.Data.Expressions;
using Pelvirel.Data.Parser;

namespace Pelvirel.Data.Parser
{
    class SelectStatementParser : StatementParser<SelectStatement>
    {
        /// <summary>
        /// skipOrderBy leaves any ORDER BY tokens for the caller; parseAllTokens makes Validate run
        /// the end-of-input check after the last clause.
        /// </summary>
        public SelectStatement Parse(TokenList tokens, bool parseAllTokens, bool skipOrderBy)
        {
            // The first token is consumed even when it is not select; in that case an
            // ArgumentOutOfRangeException is thrown.
            if(tokens.Read() == Ids.SELECT)
            {
                SelectStatement result = new SelectStatement();

                ParseStatic(result, tokens);
                ParseTop(result, tokens);

                result.Selection = new SelectFieldListParser().Parse(tokens);
                if(result.Selection != null)
                    result.Selection.Parent = result;

                result.From = new FromParser().Parse(tokens);
                if (result.From != null)
                    result.From.Parent = result;

                result.Where = new WhereParser().Parse(tokens);
                if (result.Where != null)
                    result.Where.Parent = result;

                result.GroupBy = new GroupByParser().Parse(tokens);
                if (result.GroupBy != null)
                    result.GroupBy.Parent = result;

                result.Having = new HavingParser().Parse(tokens);
                if (result.Having != null)
                    result.Having.Parent = result;

                result.Union = Factory.UnionParser.Parse(tokens);
                if (result.Union != null)
                    result.Union.Parent = result;

                if (!skipOrderBy)
                {
                    result.OrderBy = new OrderByParser().Parse(tokens);
                    if (result.OrderBy != null)
                        result.OrderBy.Parent = result;
                }

                Validate(tokens, parseAllTokens);

                return result;
            }
            else
                throw new ArgumentOutOfRangeException("No select found.");
        }

        public override SelectStatement Parse(TokenList tokens, bool parseAllTokens) => Parse(tokens, parseAllTokens, false);

        /// <summary>
        /// Looks at the tokens at offsets 1 and 2; when they are { and static, it skips two tokens,
        /// flags the statement Static and requires a closing }.
        /// </summary>
        private void ParseStatic(SelectStatement e, TokenList tokens)
        {
            if (tokens.Peek(1) == Token.CurlyBracketOpen && tokens.Peek(2) == Ids.STATIC)
            {
                tokens.Skip(2);
                e.Static = true;
                tokens.Read(Token.CurlyBracketClose);
            }
        }

        /// <summary>
        /// TOP n sets Limit and START AT n sets Offset, with TOP first: "top 10 start at 20" gives
        /// Limit 10 and Offset 20. After START the next token is read even if it is not at, and
        /// then Offset stays unset.
        /// </summary>
        private void ParseTop(SelectStatement e, TokenList tokens)
        {
            if (tokens.Peek() == Ids.TOP)
            {
                tokens.Read();
                e.Limit = Factory.ExpressionParser.ParseInteger(tokens);
            }
            if (tokens.Peek() == Ids.START)
            {
                tokens.Read();
                if (tokens.Read() == Ids.AT)
                {
                    e.Offset = Factory.ExpressionParser.ParseInteger(tokens);
                }
            }
        }
    }
}
