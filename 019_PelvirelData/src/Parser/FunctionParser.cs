/*
 * Parses a function call, name(arg, ...), into a FunctionExpression. The arguments are parsed one
 * at a time by the expression parser. The result type comes from a case-insensitive table of known
 * function names; any other name gets Unknown. The static ParseFunctionType exposes that lookup.
 */
using System;
using System.Collections.Generic;
using Pelvirel.Data.Common;
using Pelvirel.Data.Expressions;

namespace Pelvirel.Data.Parser;

internal class FunctionParser : Parser<FunctionExpression>
{
    /// <summary>
    /// Maps function names to result types; a name not listed yields DbFieldType.Unknown from
    /// ParseFunctionType.
    /// </summary>
    private static Dictionary<string, DbFieldType> types = new(StringComparer.OrdinalIgnoreCase)
    {
        // String
        { "padl", DbFieldType.String },
        { "str", DbFieldType.String },
        { "padr", DbFieldType.String },
        { "LEFT", DbFieldType.String },
        { "TRIM", DbFieldType.String },
        
        { "LENGTH", DbFieldType.Integer },
        
        { "RIGHT", DbFieldType.String },
        
        // Date
        { "CURDATE", DbFieldType.Date },
        { "NOW", DbFieldType.TimeStamp },
        
        // Numeric
        { "ABS", DbFieldType.Numeric },
        { "CEILING", DbFieldType.Numeric },
        
        { "EMPTY", DbFieldType.Logical },

        // Statistical
        { "max", DbFieldType.Numeric },
        { "min", DbFieldType.Numeric },
        { "count", DbFieldType.Integer },
        
        // Cast functions - SQL/ODBC
        { "SQL_BINARY", DbFieldType.Binary },
        { "SQL_CHAR", DbFieldType.String },
        { "SQL_DATE", DbFieldType.Date },
        { "SQL_DOUBLE", DbFieldType.Double },
        { "SQL_INTEGER", DbFieldType.Integer },
        { "SQL_NUMERIC", DbFieldType.Numeric },
        { "SQL_TIME", DbFieldType.Time },
        { "SQL_TIMESTAMP", DbFieldType.TimeStamp },
        { "SQL_MONEY", DbFieldType.Money }
    };
    
    public override FunctionExpression Parse(TokenList tokens)
    {
        var name = tokens.Read().Value;
        FunctionExpression e = new FunctionExpression();
        e.Name = name;
        e.Type = ParseFunctionType(e.Name);
        
        if (tokens.Peek() == Token.ParenthesisOpen)
        {
            tokens.Skip();
            // An immediate close parenthesis means no arguments, so NOW() leaves Arguments empty.
            if (tokens.Peek() != Token.ParenthesisClose)
            {
                do
                {
                    e.Arguments.Add(Factory.ExpressionParser.Parse(tokens));
                } while (tokens.Peek() == Token.Comma && tokens.Skip());
            }

            // For convert the type is looked up from tokens.Current rather than the name. In
            // CONVERT(x, SQL_INTEGER) that token is SQL_INTEGER, which gives Integer.
            if (string.Equals(e.Name, "convert", StringComparison.OrdinalIgnoreCase))
            {
                e.Type = ParseFunctionType(tokens.Current.Value);
            }
            
            // The close parenthesis is skipped only when present; no error is raised if it is
            // missing.
            if (tokens.Peek() == Token.ParenthesisClose) tokens.Skip();
        }
        
        return e;
    }

    public static DbFieldType ParseFunctionType(string name)
    {
        if(!types.TryGetValue(name, out DbFieldType type)) return DbFieldType.Unknown;

        return type;
    }
}
