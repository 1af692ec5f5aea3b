using System.Linq.Expressions;

namespace Pelvirel.Data.Postgres.Meta;

/// <summary>
/// A LINQ expression visitor that writes the expression as SQL text.
/// </summary>
internal abstract class SqlExpressionVisitor : ExpressionVisitor
{
    public abstract string GetAsString();
}
