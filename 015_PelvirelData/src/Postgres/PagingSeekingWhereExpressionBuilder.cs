using System.Text;
using Pelvirel.Data.Common;
using Pelvirel.Data.Expressions;
using Pelvirel.Data.Expressions.Visitors;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Postgres.Meta;

namespace Pelvirel.Data.Postgres;

/// <summary>
/// Builds the where condition of the paging and seeking queries of a table, joined by AND: the
/// internal filters and the table filter, the scope (index fields between @f_scopetop and
/// @f_scopebottom, with _pkey between @_pkey_scopetop and @_pkey_scopebottom as tie-break), and
/// the seek position (index fields and _pkey from (@f_index…, @pkey) on, in read order). Index
/// fields are written as the index writes them, so a descending field compares as
/// descend(field) with descend(@value). Gives "true" when nothing restricts.
/// </summary>
internal class PagingSeekingWhereExpressionBuilder
{
    private readonly IEnumerable<Expression> internalFilters;

    public PagingSeekingWhereExpressionBuilder(IEnumerable<Expression> internalFilters)
    {
        this.internalFilters = internalFilters;
    }

    public Table Table { get; set; }

    public TableFilter Filter { get; set; }

    /// <summary>
    /// The table is read in the reverse of its index order.
    /// </summary>
    public bool DescendingOrder { get; set; }

    /// <summary>
    /// The position condition runs against the read order (for reading backwards from a key).
    /// </summary>
    public bool Backwards { get; set; }

    /// <summary>
    /// The position itself is included (&gt;=). By default the records strictly after (or
    /// before) it are given: the position carries the _pkey of a row (paging goes on after the
    /// last row read), or 0 / int.MaxValue for a key (no row has those).
    /// </summary>
    public bool IncludeSeekValues { get; set; }

    /// <summary>
    /// The index fields the position is given for (parameters @field_index and @pkey).
    /// </summary>
    public IEnumerable<IndexField> SeekFields { get; set; }

    /// <summary>
    /// Fields that have to equal their @field_index value.
    /// </summary>
    public IEnumerable<FieldValue> SeekExact { get; set; }

    public IEnumerable<FieldValue> ScopeTopFields { get; set; }

    public IEnumerable<FieldValue> ScopeBottomFields { get; set; }

    /// <summary>
    /// Scope given by one set of parameters (@field_scope): from it, and up to it for
    /// ScopeFieldsSecond.
    /// </summary>
    public IEnumerable<FieldValue> ScopeFields { get; set; }

    public IEnumerable<FieldValue> ScopeFieldsSecond { get; set; }

    /// <summary>
    /// Skipping over equal keys: the position excludes the current key values (strictly after),
    /// whatever the record number.
    /// </summary>
    public bool UniqueSeekFields { get; set; }

    private string PKeyName => Table?.PKeyFieldName ?? "_pkey";

    public string Build()
    {
        var parts = new List<string>();
        if (internalFilters != null)
        {
            parts.AddRange(internalFilters.Where(f => f != null).Select(Render));
        }

        if (Filter != null)
        {
            if (Filter.Expression != null)
            {
                parts.Add(Render(Filter.Expression));
            }

            if (Filter.RemovedPKeys?.Count > 0)
            {
                parts.Add($"{PKeyName} not in ({string.Join(", ", Filter.RemovedPKeys)})");
            }

            if (Filter.Values != null)
            {
                parts.Add($"(\"{Filter.Values.FieldName1.ToLowerInvariant()}\", \"{Filter.Values.FieldName2.ToLowerInvariant()}\") in (select item1, item2 from {Filter.Values.FilterTableName})");
            }
        }

        AddScope(parts, ScopeTopFields, "_scopetop", "_pkey_scopetop", !DescendingOrder);
        AddScope(parts, ScopeBottomFields, "_scopebottom", "_pkey_scopebottom", DescendingOrder);
        AddScope(parts, ScopeFields, "_scope", null, !DescendingOrder);
        AddScope(parts, ScopeFieldsSecond, "_scope", null, DescendingOrder);

        if (SeekExact != null)
        {
            foreach (FieldValue f in SeekExact.Where(f => !f.Field.IsConstant))
            {
                string expr = f.Field.GetExpressionPostgres();
                string param = Param(f.Field, "_index");
                parts.Add(f.Left > 0 ? $"left({expr}, {f.Left}) = left({param}, {f.Left})" : $"{expr} = {param}");
            }
        }

        if (SeekFields != null)
        {
            var fields = SeekFields.Where(f => !f.IsConstant).ToList();
            bool forward = !(DescendingOrder ^ Backwards);
            string op = forward ? (IncludeSeekValues ? ">=" : ">") : (IncludeSeekValues ? "<=" : "<");
            if (UniqueSeekFields)
            {
                op = forward ? ">" : "<";
            }

            string lhs = string.Join(", ", fields.Select(f => f.GetExpressionPostgres()).Concat(UniqueSeekFields ? Array.Empty<string>() : new[] { PKeyName }));
            string rhs = string.Join(", ", fields.Select(f => Param(f, "_index")).Concat(UniqueSeekFields ? Array.Empty<string>() : new[] { "@pkey" }));
            parts.Add($"({lhs}) {op} ({rhs})");
        }

        return parts.Count == 0 ? "true" : string.Join(" and ", parts.Select(p => "(" + p + ")"));
    }

    /// <summary>
    /// (fields[, _pkey]) &gt;= (@f{suffix}…[, @pkeyParameter]) when from is set, else &lt;=.
    /// </summary>
    private void AddScope(List<string> parts, IEnumerable<FieldValue> scope, string suffix, string pkeyParameter, bool from)
    {
        if (scope == null)
        {
            return;
        }

        var fields = scope.Where(f => !f.Field.IsConstant).ToList();
        if (fields.Count == 0)
        {
            return;
        }

        var lhs = fields.Select(f => f.Left > 0 ? $"left({f.Field.GetExpressionPostgres()}, {f.Left})" : f.Field.GetExpressionPostgres()).ToList();
        var rhs = fields.Select(f => f.Left > 0 ? $"left({Param(f.Field, suffix)}, {f.Left})" : Param(f.Field, suffix)).ToList();
        if (pkeyParameter != null)
        {
            lhs.Add(PKeyName);
            rhs.Add("@" + pkeyParameter);
        }

        parts.Add($"({string.Join(", ", lhs)}) {(from ? ">=" : "<=")} ({string.Join(", ", rhs)})");
    }

    private static string Param(IndexField field, string suffix)
    {
        string p = "@" + field.Name.ToLowerInvariant() + suffix;
        return field.Direction == Direction.Descending ? $"descend({p})" : p;
    }

    private static string Render(Expression e)
    {
        var visitor = new PostgresExpressionToStringVisitor { FieldsQuoted = true, FieldsToLower = true };
        e.Accept(visitor);
        return visitor.ToString();
    }
}
