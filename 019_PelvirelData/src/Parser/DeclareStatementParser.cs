/*
 * Parses DECLARE @name type into a DeclareStatement. It throws ParserException if DECLARE is
 * missing, if the name is not an identifier starting with @, or if the type is not integer or
 * varchar. An optional length such as varchar(50) is read and discarded.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Pelvirel.Data.Common;
using Pelvirel.Data.Expressions;

namespace Pelvirel.Data.Parser;

internal class DeclareStatementParser : StatementParser<DeclareStatement>
{
    /// <summary>
    /// Type names are looked up case-insensitively; any other name becomes Unknown.
    /// </summary>
    private static Dictionary<string, DbFieldType> types = new (StringComparer.InvariantCultureIgnoreCase)
    {
        { "integer", DbFieldType.Integer },
        { "varchar", DbFieldType.VarChar }
    };
    
    public override DeclareStatement? Parse(TokenList tokens, bool parseAllTokens)
    {
        if (tokens.Read() == Ids.DECLARE)
        {
            DeclareStatement d = new();
            
            var variable = tokens.Read();
            if (variable.Type != TokenType.Identifier || !variable.Value.StartsWith("@"))
            {
                throw new ParserException("Expecting variable name.");
            }

            d.VariableName = variable.Value;
            
            var type = tokens.Read();
            d.Type = ParseType(type?.Value);
            if (d.Type == DbFieldType.Unknown)
            {
                throw new ParserException("Unknown variable type.");
            }

            // Open parenthesis, length token, then Read(Token.ParenthesisClose); the length is not
            // stored.
            if (tokens.Peek() == Token.ParenthesisOpen)
            {
                tokens.Read();
                tokens.Read();
                tokens.Read(Token.ParenthesisClose);
            }
            
            return d;
        }
        
        throw new ParserException("No declare found.");
    }

    /// <summary>
    /// Returns Unknown rather than throwing, so the caller decides whether an unknown type is an
    /// error.
    /// </summary>
    public static DbFieldType ParseType([NotNull]string name)
    {
        if (!types.TryGetValue(name, out var type)) return DbFieldType.Unknown;

        return type;
    }
}
