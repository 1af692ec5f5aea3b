using Pelvirel.Data.Expressions;
using Pelvirel.Data.Expressions.Visitors;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Parser;

namespace Pelvirel.Data.Postgres;

/// <summary>
/// The fields a select gives: one per selected field, named by its alias or field name, typed by
/// the table model.
/// </summary>
internal static class MetaFieldExtractor
{
    public static IEnumerable<Field> ExtractFieldsFromSelect(Schema schema, SelectStatement select)
    {
        var symbolTable = SymbolTable.GetFrom(select);
        foreach (SelectFieldExpression f in select.Selection.Fields)
        {
            string name = (f.Alias ?? (f.Field as FieldExpression)?.FieldName)?.Trim('"');
            if (name == null || name == "*")
            {
                continue;
            }

            var type = TypeExtractorExpressionVisitor.ExtractFrom(f.Field, schema, symbolTable, null);
            yield return new Field(name, type.Type) { Length = Math.Max(type.Length, 0) };
        }
    }
}
