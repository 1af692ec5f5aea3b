/*
 * Extract builds a fresh extractor for one selected value, visits it and pops the single SQL
 * expression left on the inherited context stack. Members found in selectFields are redirected to
 * a field on the from alias. Sum, Max and Min become SQL functions over their converted arguments,
 * and everything else is handled by ValueExpressionExtractor.
 */
using Pelvirel.Data.Entities.Metadata;
using Pelvirel.Data.Expressions;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Pelvirel.Data.Entities.Query.Internal;

/// <summary>
/// Zet selectie-expressies binnen een gegroepeerde query om naar SQL-expressies.
/// Leden die al in de selectie van de groepering voorkomen worden via hun alias benaderd;
/// Sum, Max en Min worden als aggregatiefunctie vertaald.
/// </summary>
internal class GroupingSelectValueExpressionExtractor : ValueExpressionExtractor
{
    FromItemAliasExpression _from = null!;
    ProjectionField _field = null!;
    /// <summary>
    /// Maps member expressions to the select fields already added for them, keyed by node instance.
    /// </summary>
    Dictionary<System.Linq.Expressions.Expression, SelectFieldExpression> _selectFields = null!;

    public static Pelvirel.Data.Expressions.Expression Extract(System.Linq.Expressions.Expression value,
        FromItemAliasExpression from,
        ProjectionField field,
        QueryCompilerContext compilerContext,
        Dictionary<System.Linq.Expressions.Expression, SelectFieldExpression> selectFields)
    {
        var sel = new GroupingSelectValueExpressionExtractor
        {
            _cc = compilerContext,
            _root = compilerContext.CurrentNode,
            _generator = compilerContext.Compiler,

            _field = field,
            _from = from,
            _selectFields = selectFields
        };

        sel.Visit(value);
        // Assumes the visit left exactly one expression on the stack.
        return sel._context.Pop();
    }

    protected override System.Linq.Expressions.Expression VisitMember(MemberExpression node)
    {
        // Lookup is by expression instance, because Expression does not override Equals, so only
        // the same node that was registered matches.
        if (_selectFields.ContainsKey(node))
        {
            _context.Push(new FieldExpression(_from!, _selectFields[node].Alias));

            return node;
        }

        return base.VisitMember(node);
    }

    protected override System.Linq.Expressions.Expression VisitMethodCall(MethodCallExpression node)
    {
        switch (node.Method.Name)
        {
            case nameof(Enumerable.Sum):
                AggregateGrouping(node, false, 0, "sum");
                // The translated aggregate is on the context stack, so no replacement node is
                // returned.
                return null!;
            case nameof(Enumerable.Max):
                AggregateGrouping(node, false, 0, "max");
                return null!;
            case nameof(Enumerable.Min):
                AggregateGrouping(node, false, 0, "min");
                return null!;
            default:
                return base.VisitMethodCall(node);
        }
    }

    private void AggregateGrouping(MethodCallExpression node, bool predicateArgument, object? coalesceValue, string? aggFunctionName = null)
    {
        // The first argument is the grouping source and is skipped; g.Sum(x => x.Amount) has two
        // arguments, which gives one aggregation argument taken from the selector.
        var aggregationArgs = new Pelvirel.Data.Expressions.Expression[node.Arguments.Count - 1];

        for (int i = 0; i < aggregationArgs.Length; i++)
        {
            Visit(node.Arguments[i + 1]);
            aggregationArgs[i] = _context.Pop();
        }

        // Produces, for example, sum(<converted selector>).
        _context.Push(new FunctionExpression(aggFunctionName!, aggregationArgs));
    }

}
