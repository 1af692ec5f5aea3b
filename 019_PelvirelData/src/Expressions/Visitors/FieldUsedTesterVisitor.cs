namespace Pelvirel.Data.Expressions.Visitors;

/// <summary>
/// Tells whether an expression reads any of the given fields (names ignoring case).
/// </summary>
internal class FieldUsedTesterVisitor : VisitAllExpressionVisitor
{
    private readonly Dictionary<string, object> fields;

    public FieldUsedTesterVisitor(Dictionary<string, object> fields)
    {
        this.fields = new Dictionary<string, object>(fields, StringComparer.OrdinalIgnoreCase);
    }

    public bool FieldFound { get; private set; }

    public override void Visit(FieldExpression e)
    {
        if (e.FieldName != null && fields.ContainsKey(e.FieldName.Trim('"')))
        {
            FieldFound = true;
        }
    }
}
