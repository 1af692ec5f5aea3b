/*
 * Parses INSERT INTO table [(fields)] followed by VALUES or SELECT into an InsertStatement. The
 * target table is read with FromParser.ParseTableName, so it may carry a schema and an alias.
 * VALUES accepts tuples separated by commas or one bare expression. Validate runs after either
 * branch.
 */
using System;
using Pelvirel.Data.Expressions;

namespace Pelvirel.Data.Parser;

internal class InsertStatementParser : StatementParser<InsertStatement>
{
    public override InsertStatement? Parse(TokenList tokens, bool parseAllTokens)
    {
        if (tokens.Read() == Ids.INSERT)
        {
            // The token after INSERT must be INTO; otherwise a plain Exception is thrown.
            if (tokens.Read() != Ids.INTO)
            {
                throw new Exception("INSERT zonder INTO");
            }

            InsertStatement e = new InsertStatement();
            e.Table = FromParser.ParseTableName(tokens);

            ParseFields(e, tokens);
            if (tokens.Peek() == Ids.VALUES)
            {
                ParseValues(e, tokens);
            }
            else if (tokens.Peek() == Ids.SELECT)
            {
                e.Select = new SelectStatementParser().Parse(tokens);
            }
            Validate(tokens, parseAllTokens);

            return e;
        }
        
        // Reached when the first token is not INSERT.
        throw new ArgumentOutOfRangeException("No update found.");
    }

    private void ParseFields(InsertStatement e, TokenList tokens)
    {
        if (tokens.Peek() == Token.ParenthesisOpen && tokens.Skip())
        {
            do
            {
                // ParseField yields null for a non-identifier and does not consume it, so a null
                // entry is added.
                e.Fields.Add(ParseField(tokens));
            } while (tokens.Peek() == Token.Comma && tokens.Skip());
            
            if (tokens.Peek() == Token.ParenthesisClose) tokens.Skip();
        }
    }

    private void ParseValues(InsertStatement e, TokenList tokens)
    {
        if (tokens.Peek() == Ids.VALUES && tokens.Skip())
        {
            if (tokens.Peek() == Token.ParenthesisOpen)
            {
                // Each parenthesised tuple goes to TupleParser; the loop stops at the first tuple
                // not followed by a comma. For example, VALUES (1, 'a'), (2, 'b') adds two
                // entries.
                do
                {
                    e.Values.Add(Factory.TupleParser.Parse(tokens));
                    if (tokens.Peek() != Token.Comma) break;
                } while (tokens.Skip());
            }
            else
            {
                e.Values.Add(Factory.ExpressionParser.Parse(tokens));
            }
        }
    }
    
    private FieldExpression? ParseField(TokenList tokens)
    {
        FieldExpression? f = null;
        if (tokens.Peek().IsIdentifier())
        {
            f = new FieldExpression(tokens.Read().Value);
        }

        return f;
    }
}
