/*
 * Collects the table names a lambda refers to: every member access whose type implements ITable is
 * recorded under the member name, and a member read straight off an ITable-typed parameter records
 * that parameter's name.
 */
using System.Linq.Expressions;
using Pelvirel.Data.Meta;

namespace Pelvirel.Data.Linq;

// Extracts table alias reference of table fields
internal class AliasExtractor : ExpressionVisitor
{
    private TableAliasNames aliasNames = new TableAliasNames();

    internal static TableAliasNames Extract(Expression node)
    {
        AliasExtractor extractor = new AliasExtractor();
        extractor.Visit(node);

        return extractor.aliasNames;
    }

    protected override Expression VisitMember(MemberExpression node)
    {
        // I.e. e => e.Address.City.Id:
        // (Find e.Address) and e.Address.City
        if (typeof(ITable).IsAssignableFrom(node.Type))
        {
            string name = node.Member.Name;
            aliasNames.Add(name, node.Type);
        }
        else
        if ((node.Expression?.NodeType == ExpressionType.Parameter) && (typeof(ITable).IsAssignableFrom(node.Expression.Type)))
        {
            ParameterExpression param = node.Expression as ParameterExpression;

            string name = param.Name;
            aliasNames.Add(name, param.Type);
        }

        // Visiting the inner expression afterwards means outer members are recorded first: in
        // e.Address.City.Id, with Address and City table-typed, City comes before Address.
        return base.VisitMember(node);
    }
}
