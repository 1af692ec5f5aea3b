namespace Pelvirel.Data.Expressions;

/// <summary>
/// A filter on pairs of values: the records whose (FieldName1, FieldName2) pair is listed in the
/// temporary table FilterTableName (columns item1, item2).
/// </summary>
public class FilterValuesExpression
{
    public string FieldName1 { get; set; }

    public string FieldName2 { get; set; }

    public string FilterTableName { get; set; }
}
