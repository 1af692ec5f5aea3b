/*
 * Parses the two cast forms, convert(operand, TYPE) and cast(operand AS TYPE), into a
 * CastExpression. The operand comes from the shared expression parser. The target type name is
 * resolved through a table of SQL_ names in ParseCastType. That method is public and static, so
 * other parsers can reuse the same mapping.
 */
using System;
using System.Collections.Generic;
using Pelvirel.Data.Common;
using Pelvirel.Data.Expressions;

namespace Pelvirel.Data.Parser;

internal class CastParser : Parser<CastExpression>
{
    public override CastExpression? Parse(TokenList tokens)
    {
        CastExpression? e = null;
        // The keyword token is read before it is checked, so when it is neither convert nor cast
        // the method returns null with that token already consumed.
        string? name = tokens.Read().Value;

        if (string.Equals(name, "convert", StringComparison.OrdinalIgnoreCase))
        {
            e = new CastExpression();
            if (tokens.Peek() == Token.ParenthesisOpen)
            {
                tokens.Skip();
                e.Operand = Factory.ExpressionParser.Parse(tokens);
                // The type comes after the comma as a single token, as in CONVERT(x, SQL_INTEGER),
                // which yields DbFieldType.Integer.
                if (tokens.Peek() == Token.Comma && tokens.Skip())
                {
                    e.CastToType = ParseCastType(tokens.Read().Value);
                }
                if (tokens.Peek() == Token.ParenthesisClose) tokens.Skip();
            }
        }
        else if (string.Equals(name, "cast", StringComparison.OrdinalIgnoreCase))
        {
            e = new CastExpression();
            if (tokens.Peek() == Token.ParenthesisOpen && tokens.Skip())
            {
                e.Operand = Factory.ExpressionParser.Parse(tokens);
                if (tokens.Peek() == Ids.AS && tokens.Skip())
                {
                    e.CastToType = ParseCastType(tokens.Read().Value);
                    // An optional length such as the (20) in CAST(x AS SQL_VARCHAR(20)) is read
                    // and discarded: open parenthesis, length token, then
                    // Read(Token.ParenthesisClose). The outer close parenthesis is skipped
                    // afterwards.
                    if (tokens.Peek() == Token.ParenthesisOpen)
                    {
                        tokens.Read();
                        tokens.Read();
                        tokens.Read(Token.ParenthesisClose);
                    }
                }
                if (tokens.Peek() == Token.ParenthesisClose) tokens.Skip();
            }
        }

        return e;
    }

    /// <summary>
    /// Names are matched case-insensitively; SQL_CHAR and SQL_VARCHAR both map to String.
    /// </summary>
    private static Dictionary<string, DbFieldType> types = new(StringComparer.OrdinalIgnoreCase)
    {
        { "SQL_BINARY", DbFieldType.Binary },
        { "SQL_CHAR", DbFieldType.String },
        { "SQL_DATE", DbFieldType.Date },
        { "SQL_DOUBLE", DbFieldType.Double },
        { "SQL_INTEGER", DbFieldType.Integer },
        { "SQL_NUMERIC", DbFieldType.Numeric },
        { "SQL_TIME", DbFieldType.Time },
        { "SQL_TIMESTAMP", DbFieldType.TimeStamp },
        { "SQL_MONEY", DbFieldType.Money },
        { "SQL_VARCHAR", DbFieldType.String },
        { "SQL_BIT", DbFieldType.Logical }
    };

    public static DbFieldType ParseCastType(string name)
    {
        // A missing name gives 0 and throws, and so would any mapped type whose underlying value
        // is 0.
        var t = types.TryGetValue(name, out var type) ? (int)type : 0;
        if (t == 0) throw new ParserException("Not supported cast type: '" + name + "'");
        return (DbFieldType)t;
    }
}
