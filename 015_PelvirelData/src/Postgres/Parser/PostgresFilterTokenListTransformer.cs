/*
 * Rewrites a tokenized filter in place so that it reads as PostgreSQL, then turns the tokens back
 * into SQL text. Transform looks at each string and null literal together with the compare
 * operator before it and, for strings, at the identifier before that. A string compared with a
 * field of the table is either trimmed of padding or turned into a LIKE prefix match. Compares
 * with null become IS tests. ToString then writes each token type as its SQL text, so Transform
 * must run on the list before ToString for the rewrites to show.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Pelvirel.Data.Parser;
using Pelvirel.Data.Meta;
using System.Reflection;

namespace Pelvirel.Data.Postgres.Parser;

internal class PostgresFilterTokenListTransformer
{
    /// <summary>
    /// May be null; then no field lengths are known, and every string compared with = or != becomes
    /// a prefix match.
    /// </summary>
    private Table table;
    internal PostgresFilterTokenListTransformer(Table table)
    {
        this.table = table;
    }

    internal void Transform(IList<Token> tokens)
    {
        for (int i = 0; i < tokens.Count; i++)
        {
            Token t = tokens[i];
            switch (t.Type)
            {
                case TokenType.String:
                    {
                        // Reads the token before the string without a bounds check, so the list
                        // must not begin with a string literal.
                        Token token1 = tokens[i - 1];
                        if (Tokenizer.IsCompare(token1.Type))
                        {
                            Token token2 = tokens[i - 2];
                            if (!Tokenizer.IsIdentifier(token2.Type))
                            {
                                continue;
                            }

                            // t.Value includes its quotes, so Length - 2 is the text length; for a
                            // column of length 4, 'ABCD' gives 6 - 2 = 4 and stays an equality.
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

                            if (token1.Type == TokenType.Equal)
                            {
                                // For example, name = 'AB' on a longer column becomes name LIKE
                                // 'AB%'. Any \, % or _ in the value is escaped so it matches only itself.
                                tokens[i - 1] = Token.New(TokenType.Like);
                                // [..^1] drops the closing quote before % and the quote are
                                // appended, so 'A_B' becomes 'A\_B%'.
                                t.Value = t.Value[..^1].Replace(@"\", @"\\").Replace("%", @"\%").Replace("_", @"\_") + "%'";
                            }
                            else if(token1.Type == TokenType.Unequal)
                            {
                                // != becomes NOT LIKE with the same escaping, so name != 'AB'
                                // matches values that do not start with AB.
                                tokens[i - 1] = Token.New(TokenType.NotLike);
                                t.Value = t.Value[..^1].Replace(@"\", @"\\").Replace("%", @"\%").Replace("_", @"\_") + "%'";
                            }
                        }
                        break;
                    }

                case TokenType.Null:
                    {
                        // As for strings, the token before null is read without a bounds check.
                        Token token1 = tokens[i - 1];
                        if (Tokenizer.IsCompare(token1.Type))
                        {
                            if(token1.Type == TokenType.Equal)
                            {
                                // = null becomes IS null and != null becomes IS NOT null, because in
                                // SQL a compare with NULL is never true.
                                tokens[i - 1] = Token.New(TokenType.Is);
                            }
                            else if (token1.Type == TokenType.Unequal)
                            {
                                // No token type exists for IS NOT, so the text goes into a Name
                                // token, which ToString writes out as it is.
                                tokens[i - 1] = Token.New(TokenType.Name, " is not ");
                            }
                        }
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// Tokens of any type not listed here are left out of the output. Operators carry their own
    /// spaces, while fields, names, numbers and strings are written as their raw Value, including
    /// the quotes a string token already holds.
    /// </summary>
    public string ToString(IEnumerable<Token> tokens)
    {
        StringBuilder builder = new StringBuilder();
        foreach (Token t in tokens)
        {
            switch (t.Type)
            {
                case TokenType.Add: builder.Append(" + "); break;
                case TokenType.And: builder.Append(" and "); break;
                case TokenType.Comma: builder.Append(", "); break;
                case TokenType.Divide: builder.Append(" / "); break;
                // Assignment is written as = just like Equal.
                case TokenType.Assignment:
                case TokenType.Equal: builder.Append(" = "); break;
                case TokenType.False: builder.Append("false"); break;
                case TokenType.FieldName: builder.Append(t.Value); break;
                case TokenType.Greater: builder.Append(" > "); break;
                case TokenType.GreaterEqual: builder.Append(" >= "); break;
                case TokenType.Identifier:
                    {
                        // SUBSTR in any letter case gets the public. prefix, so the call uses the
                        // function in the public schema.
                        if (StringExtensions.EqualsCI(t.Value, "SUBSTR"))
                        {
                            builder.Append("public.");
                        }

                        builder.Append(t.Value);
                        break;
                    }
                case TokenType.Integer:
                case TokenType.Float: builder.Append(t.Value); break;
                case TokenType.Multiply: builder.Append("*"); break;
                case TokenType.Not: builder.Append("not "); break;
                case TokenType.Or: builder.Append(" or "); break;
                case TokenType.ParenthesisClose: builder.Append(")"); break;
                case TokenType.ParenthesisOpen: builder.Append("("); break;
                case TokenType.String: builder.Append(t.Value); break;
                case TokenType.Smaller: builder.Append(" < "); break;
                case TokenType.SmallerEqual: builder.Append(" <= "); break;
                case TokenType.Name: builder.Append(t.Value); break;
                case TokenType.Minus: builder.Append(" - "); break;
                case TokenType.True: builder.Append("true"); break;
                case TokenType.Like: builder.Append(" like "); break;
                case TokenType.ILike: builder.Append(" ilike "); break;
                case TokenType.Function:
                case TokenType.Variable:
                case TokenType.Argument: builder.Append(t.Value); break;
                case TokenType.Null: builder.Append("null"); break;
                case TokenType.Is: builder.Append(" is "); break;
                case TokenType.Unequal: builder.Append(" != "); break;
                case TokenType.NotLike: builder.Append(" not like "); break;
                case TokenType.NotILike: builder.Append(" not ilike "); break;
            }
        }

        return builder.ToString();
    }
}
