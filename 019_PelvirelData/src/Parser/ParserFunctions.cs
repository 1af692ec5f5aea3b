/*
 * ValidateEnd throws ParserException, with the next token's source index, unless END is next.
 */
namespace Pelvirel.Data.Parser;

internal abstract class ParserFunctions
{
    internal static void ValidateEnd(TokenList tokens)
    {
        if (tokens.Peek() != Token.END)
        {
            throw new ParserException(tokens.GetNextTokenSourceIndex(), $"Unexpected token: {tokens.Peek()}");
        }
    }
}
