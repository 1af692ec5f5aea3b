/*
 * Base for parsers that read from a TokenList and return an expression, or null.
 */
using Pelvirel.Data.Expressions;

namespace Pelvirel.Data.Parser;

internal abstract class Parser<Expression> where Expression : Pelvirel.Data.Expressions.Expression
{
    public abstract Expression? Parse(TokenList tokens);
}
