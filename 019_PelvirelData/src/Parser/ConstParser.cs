/*
 * Turns one literal, or a string of source text, into a ConstExpression with a value and a
 * DbFieldType. It accepts three forms: a plain token, an escape form such as {ts '...'}, {d '...'}
 * or {t '...'}, and a keyword-prefixed form such as TIMESTAMP '...'. The prefix decides the field
 * type. The literal token's own type decides how the value is converted. Any suffix type is parsed
 * by the expression parser before the closing brace of an escape is checked.
 */
using System;
using System.Globalization;
using Pelvirel.Data.Common;
using Pelvirel.Data.Expressions;

namespace Pelvirel.Data.Parser;

internal class ConstParser
{
    public static ConstExpression Parse(string value)
    {
        return Parse(Tokenizer.Tokenize(value));
    }
    
    public static ConstExpression Parse(TokenList tokens)
    {
        DbFieldType? type = null;
        TokenType? idType = null;
        if (tokens.Peek() == Token.CurlyBracketOpen)
        {
            tokens.Skip();
            // The escape keyword is lowercased, so {TS ...} and {ts ...} both give TimeStamp; an
            // unknown keyword leaves type null.
            switch (tokens.Read().Value.ToLowerInvariant())
            {
                case "ts":
                    type = DbFieldType.TimeStamp;
                    break;
                
                case "d":
                    type = DbFieldType.Date;
                    break;
                
                case "t":
                    type = DbFieldType.Time;
                    break;
            }
        }
        else if (tokens.Peek().IsIdentifier())
        {
            if (String.Equals(tokens.Peek().Value, "TIME", StringComparison.OrdinalIgnoreCase))
            {
                type = DbFieldType.Time;
                idType = TokenType.Time;
            }
            else if (String.Equals(tokens.Peek().Value, "TIMESTAMP", StringComparison.OrdinalIgnoreCase))
            {
                type = DbFieldType.TimeStamp;
                idType = TokenType.DateTime;
            }
            else if (String.Equals(tokens.Peek().Value, "DATE", StringComparison.OrdinalIgnoreCase))
            {
                type = DbFieldType.Date;
                idType = TokenType.Date;
            }
        }
        
        Token readToken = tokens.Read();

        TokenType t = readToken.Type;
        // For a prefix such as DATE '2020-01-31', the following literal token is read and the
        // prefix's token type replaces its own, so the quoted text is parsed as a date.
        if (readToken.Type == TokenType.Identifier && idType.HasValue)
        {
            readToken = tokens.Read();
            t = idType!.Value;
        }
        
        ConstExpression e = new ConstExpression();
        e.SuffixType = Factory.ExpressionParser.ParseSuffixType(tokens);
        // In the escape form t keeps the literal's own type, so {ts '...'} with a quoted string
        // gets Type TimeStamp but keeps a string Value.
        switch (t)
        {
            case TokenType.True:
                e.Type = DbFieldType.Logical;
                e.Value = true;
                break;
            case TokenType.False:
                e.Type = DbFieldType.Logical;
                e.Value = false;
                break;
            // Type is left as initialised for null.
            case TokenType.Null:
                e.Value = null;
                break;
            case TokenType.String:
                e.Type = type ?? DbFieldType.String;
                // The first and last characters are the quotes; for single-quoted text doubled
                // quotes collapse, so 'it''s' becomes it's.
                var s = readToken.Value.Substring(1, readToken.Value.Length - 2);
                if (readToken.Value.StartsWith("'")) s = s.Replace("''", "'");
                    
                e.Value = s;
                break;
            case TokenType.Date:
                e.Type = type ?? DbFieldType.Date;
                // The invariant culture is used so the parse does not depend on the machine's
                // locale settings.
                e.Value = new Date(DateTime.Parse(readToken.Value.Substring(1, readToken.Value.Length - 2), CultureInfo.InvariantCulture.DateTimeFormat));
                break;
            case TokenType.DateTime:
                e.Type = type ?? DbFieldType.TimeStamp;
                e.Value = DateTime.Parse(readToken.Value.Substring(1, readToken.Value.Length - 2), CultureInfo.InvariantCulture.DateTimeFormat);
                break;
            case TokenType.Time:
                e.Type = type ?? DbFieldType.Time;
                e.Value = DateTime.Parse(readToken.Value.Substring(1, readToken.Value.Length - 2), CultureInfo.InvariantCulture.DateTimeFormat).TimeOfDay;
                break;
            case TokenType.Integer:
                e.Type = DbFieldType.Integer;
                // Int32.Parse throws OverflowException for digits outside the 32-bit range.
                e.Value = Int32.Parse(readToken.Value);
                break;
            case TokenType.Float:
                e.Type = DbFieldType.Double;
                e.Value = Double.Parse(readToken.Value, CultureInfo.InvariantCulture.NumberFormat);
                break;
            default:
                e.Value = readToken.Value;
                break;
        }
        
        // Only the escape form has a closing curly bracket to consume.
        if(type.HasValue && !idType.HasValue) tokens.Read(Token.CurlyBracketClose);

        return e;
    }
}
