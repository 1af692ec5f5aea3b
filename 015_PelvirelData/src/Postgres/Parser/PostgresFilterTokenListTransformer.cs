using System;
using System.Collections.Generic;
using System.Text;
using Pelvirel.Data.Parser;
using Pelvirel.Data.Meta;
using System.Reflection;

namespace Pelvirel.Data.Postgres.Parser;

internal class PostgresFilterTokenListTransformer
{
    private Table table;
    internal PostgresFilterTokenListTransformer(Table table)
    {
        this.table = table;
    }

    /// <summary>
    /// Rewrites filter tokens in place so they fit Postgres; the token count stays the same. It
    /// expects a string or null to come after at least two tokens.
    /// </summary>
    internal void Transform(IList<Token> tokens)
    {
        for (int i = 0; i < tokens.Count; i++)
        {
            Token t = tokens[i];
            switch (t.Type)
            {
                case TokenType.STRING:
                    {
                        Token token1 = tokens[i - 1];
                        if (Tokenizer.IsCompare(token1.Type))
                        {
                            Token token2 = tokens[i - 2];
                            if (!Tokenizer.IsIdentifier(token2.Type))
                            {
                                continue;
                            }

                            // A literal whose length, minus the two quotes, equals the column
                            // length is compared as is; shorter literals become prefix matches.
                            Field field = table?.GetField(token2.Value);
                            if (field != null && t.Value.Length - 2 == field.Length)
                            {
                                if (t.Value.EndsWith(" '"))
                                {
                                    // Door de ' als de letter ꞌ te zijn worden er trailing blanks bijgeplaats. Hier worden deze verwijdert,
                                    // en vervangen door een echte quote ', die postgres als quote begrijpt.
                                    t.Value = t.Value.TrimEnd('\'').TrimEnd() + "'";
                                }
                                continue;
                            }

                            if (token1.Type == TokenType.EQUALS)
                            {
                                // For example, name = 'AB' on a longer column becomes name LIKE
                                // 'AB%'. Any % in the value is escaped so it matches only itself.
                                tokens[i - 1] = Token.New(TokenType.LIKE);
                                t.Value = t.Value[..^1].Replace("%", @"\%") + "%'";
                            }
                            else if(token1.Type == TokenType.NOT_EQUALS)
                            {
                                tokens[i - 1] = Token.New(TokenType.NOT_LIKE);
                                t.Value = t.Value[..^1].Replace("%", @"\%") + "%'";
                            }
                        }
                        break;
                    }

                case TokenType.NULL:
                    {
                        Token token1 = tokens[i - 1];
                        if (Tokenizer.IsCompare(token1.Type))
                        {
                            if(token1.Type == TokenType.EQUALS)
                            {
                                // = null becomes IS null, because in SQL = NULL is never true. !=
                                // null is left unchanged.
                                tokens[i - 1] = Token.New(TokenType.IS);
                            }
                        }
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// Turns the tokens into SQL text. Token types not listed here are dropped without output.
    /// </summary>
    public string ToString(IEnumerable<Token> tokens)
    {
        StringBuilder builder = new StringBuilder();
        foreach (Token t in tokens)
        {
            switch (t.Type)
            {
                case TokenType.PLUS: builder.Append(" + "); break;
                case TokenType.AND: builder.Append(" and "); break;
                case TokenType.COMMA: builder.Append(", "); break;
                case TokenType.DIVIDE: builder.Append(" / "); break;
                case TokenType.ASSIGNMENT:
                case TokenType.EQUALS: builder.Append(" = "); break;
                case TokenType.FALSE: builder.Append("false"); break;
                case TokenType.FIELDNAME: builder.Append(t.Value); break;
                case TokenType.GREATER: builder.Append(" > "); break;
                case TokenType.GREATER_EQUALS: builder.Append(" >= "); break;
                case TokenType.IDENTIFIER:
                    {
                        // SUBSTR is given the public. prefix so the function from the public
                        // schema is used.
                        if (StringExtensions.EqualsCI(t.Value, "SUBSTR"))
                        {
                            builder.Append("public.");
                        }

                        builder.Append(t.Value);
                        break;
                    }
                case TokenType.NUMBER: builder.Append(t.Value); break;
                case TokenType.MULTIPLY: builder.Append("*"); break;
                case TokenType.NOT: builder.Append("not "); break;
                case TokenType.OR: builder.Append(" or "); break;
                case TokenType.RIGHT_PARENTHESIS: builder.Append(")"); break;
                case TokenType.LEFT_PARENTHESIS: builder.Append("("); break;
                case TokenType.STRING: builder.Append(t.Value); break;
                case TokenType.LESS: builder.Append(" < "); break;
                case TokenType.LESS_EQUALS: builder.Append(" <= "); break;
                case TokenType.NAME: builder.Append(t.Value); break;
                case TokenType.MINUS: builder.Append(" - "); break;
                case TokenType.TRUE: builder.Append("true"); break;
                case TokenType.LIKE: builder.Append(" like "); break;
                case TokenType.ILIKE: builder.Append(" ilike "); break;
                case TokenType.FUNCTION:
                case TokenType.VARIABLE:
                case TokenType.ARGUMENT: builder.Append(t.Value); break;
                case TokenType.NULL: builder.Append("null"); break;
                case TokenType.IS: builder.Append(" is "); break;
                case TokenType.NOT_EQUALS: builder.Append(" != "); break;
                case TokenType.NOT_LIKE: builder.Append(" not like "); break;
                case TokenType.NOT_ILIKE: builder.Append(" not ilike "); break;
            }
        }

        return builder.ToString();
    }
}
