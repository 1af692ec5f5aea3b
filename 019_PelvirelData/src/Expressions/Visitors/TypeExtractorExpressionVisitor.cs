/*
 * Infers the field type, and for strings the length, that an expression yields, by visiting only
 * its root. A composite node runs a fresh visitor on the relevant child through Sub and copies
 * that visitor's Type and Length, so every visitor holds one answer and shares no state with its
 * parent. Fields resolve through the symbol table's aliases and the schema, functions through
 * SymbolTable.GetFunction, and subqueries through a symbol table built from their own statement. A
 * node kind without an override keeps the initial Type and a Length of -1.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Parser;

namespace Pelvirel.Data.Expressions.Visitors;

/// <summary>
/// Works out the field type (and for strings the length) an expression gives: fields from the
/// table model (through the symbol table's aliases), functions from the symbol table's list,
/// comparisons and logic as Logical, arithmetic from its operands. Unknown when it cannot tell.
/// </summary>
internal class TypeExtractorExpressionVisitor : ExpressionVisitor
{
    private readonly Schema schema;
    private readonly SymbolTable symbolTable;
    private readonly Table table;

    public TypeExtractorExpressionVisitor(Schema schema, SymbolTable symbolTable, Table table)
    {
        this.schema = schema;
        // A missing symbol table is replaced by an empty one, so alias lookups need no null
        // checks.
        this.symbolTable = symbolTable ?? new SymbolTable();
        this.table = table;
    }

    public DbFieldType Type { get; private set; }

    /// <summary>
    /// The string length, or -1 when unknown.
    /// </summary>
    public int Length { get; private set; } = -1;

    public static TypeExtractorExpressionVisitor ExtractFrom(Expression e, Schema schema, SymbolTable symbolTable, Table table)
    {
        var v = new TypeExtractorExpressionVisitor(schema, symbolTable, table);
        // A null expression is not visited, so the result keeps its initial Type and a Length of
        // -1.
        e?.Accept(v);
        return v;
    }

    private TypeExtractorExpressionVisitor Sub(Expression e) => ExtractFrom(e, schema, symbolTable, table);

    public override void Visit(FieldExpression e)
    {
        // The visitor's own table is used unless the field names a table or no table was given. In
        // those cases the alias or name is resolved through the symbol table and the schema, and
        // the visitor's table is used when that lookup finds nothing.
        Table t = table;
        if (e.TableName != null || t == null)
        {
            string name = symbolTable.GetTableName(e.TableName?.Trim('"'));
            t = (name != null ? schema?.Tables.Get(name) : null) ?? t;
        }

        Field f = t?.GetField(e.FieldName?.Trim('"'));
        if (f != null)
        {
            Type = f.Type;
            Length = f.Length;
        }
    }

    public override void Visit(ConstExpression e)
    {
        Type = e.Type;
        Length = e.Value is string s ? s.Length : -1;
    }

    public override void Visit(FunctionExpression e)
    {
        FunctionSymbol symbol = null;
        try
        {
            // An unknown function name is not an error here; the type then comes from the node
            // itself.
            symbol = SymbolTable.GetFunction(e.Name);
        }
        catch (ParserException)
        {
        }

        Type = symbol?.Type ?? e.Type;
        if (Type == DbFieldType.Unknown || Type == DbFieldType.Numeric && e.Arguments.Count > 0)
        {
            // Unknown types (coalesce, iif, sum, …) and the numeric ones (max, min, abs, round)
            // follow their first value argument.
            var first = e.Name.EqualsCI("iif") && e.Arguments.Count > 1 ? e.Arguments[1] : e.Arguments.FirstOrDefault();
            // For IIF the then part, which is the second argument, decides, e.g. IIF(X, NAME, '')
            // takes NAME's type and length.
            if (first != null)
            {
                var v = Sub(first);
                if (v.Type != DbFieldType.Unknown)
                {
                    Type = v.Type;
                    Length = v.Length;
                }
            }
        }
        else if (Type == DbFieldType.String && e.Arguments.Count > 1 && e.Arguments[1] is ConstExpression c && c.Value is int n)
        {
            // A String-typed function with a constant int second argument takes that number as its
            // length, e.g. a String-typed call such as LEFT(NAME, 5) gives length 5.
            Length = n;
        }
    }

    public override void Visit(CastExpression e)
    {
        Type = e.CastToType;
    }

    public override void Visit(CountExpression e)
    {
        Type = DbFieldType.Integer;
    }

    public override void Visit(ContainsExpression e)
    {
        Type = DbFieldType.Logical;
    }

    public override void Visit(BetweenExpression e)
    {
        Type = DbFieldType.Logical;
    }

    public override void Visit(UnaryExpression e)
    {
        if (e.Operator == Operator.Not || e.Operator == Operator.Exists)
        {
            Type = DbFieldType.Logical;
        }
        else
        {
            var v = Sub(e.Operand);
            Type = v.Type;
            Length = v.Length;
        }
    }

    public override void Visit(BinaryExpression e)
    {
        switch (e.Operator)
        {
            case Operator.Add:
            case Operator.Subtract:
            case Operator.Multiply:
            case Operator.Divide:
            case Operator.Modulo:
            case Operator.Concatenate:
                var l = Sub(e.Left);
                var r = Sub(e.Right);
                // The left operand's type decides, and the right operand's type is used only when
                // the left one is Unknown.
                Type = l.Type != DbFieldType.Unknown ? l.Type : r.Type;
                if (Type == DbFieldType.String && (e.Operator == Operator.Add || e.Operator == Operator.Concatenate))
                {
                    // Example: a String of length 10 plus a String of length 5 gives length 15; if
                    // either length is -1 the result is -1.
                    Length = l.Length >= 0 && r.Length >= 0 ? l.Length + r.Length : -1;
                }
                else if (l.Type == DbFieldType.Double || r.Type == DbFieldType.Double)
                {
                    // Mixing Double with another operand, e.g. Integer * Double, gives Double.
                    Type = DbFieldType.Double;
                }

                break;
            default:
                // Every other binary operator is a comparison or a logical operator, so the result
                // is Logical.
                Type = DbFieldType.Logical;
                break;
        }
    }

    public override void Visit(CaseWhenExpression e)
    {
        // The first WHEN result decides the type; when there is no WHEN, the ELSE does.
        var v = Sub(e.WhenList.FirstOrDefault()?.Result ?? e.Else);
        Type = v.Type;
        Length = v.Length;
    }

    public override void Visit(SelectFieldExpression e)
    {
        var v = Sub(e.Field);
        Type = v.Type;
        Length = v.Length;
    }

    public override void Visit(SelectStatement e)
    {
        var first = e.Selection?.Fields.FirstOrDefault();
        if (first != null)
        {
            // A subquery is typed by its first selected field, resolved against a symbol table
            // built from the subquery itself and with no default table.
            var v = ExtractFrom(first.Field, schema, SymbolTable.GetFrom(e), null);
            Type = v.Type;
            Length = v.Length;
        }
    }

    public override void Visit(TimeStampOperationExpression e)
    {
        Type = e.Type;
    }
}
