using Pelvirel.Data.Parser;

namespace Pelvirel.Data.Expressions.Visitors;

/// <summary>
/// Fills a symbol table from a statement: the aliases of its tables and of its selected fields.
/// The first table named becomes the default table for fields without table.
/// </summary>
internal class SymbolTableExpressionVisitor : VisitAllExpressionVisitor
{
    private readonly SymbolTable symbolTable;

    private SymbolTableExpressionVisitor(SymbolTable symbolTable)
    {
        this.symbolTable = symbolTable;
    }

    public static void PrepareSymbolTable(SymbolTable symbolTable, Expression expression)
    {
        expression?.Accept(new SymbolTableExpressionVisitor(symbolTable));
    }

    public override void Visit(TableNameFromItemExpression e)
    {
        if (e.TableName != null)
        {
            symbolTable.TableNameDefault ??= e.TableName.Trim('"').ToLowerInvariant();
            if (e.Alias != null)
            {
                symbolTable.AddTableAlias(e.Alias, e.TableName);
            }
        }

        base.Visit(e);
    }

    public override void Visit(SelectFieldExpression e)
    {
        if (e.Alias != null)
        {
            symbolTable.AddFieldAlias(e.Alias, e.Field);
        }

        base.Visit(e);
    }
}
