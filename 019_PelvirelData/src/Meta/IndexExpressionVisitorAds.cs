/*
 * Walks a lambda body and appends text to one StringBuilder; GetAsString returns what has been
 * written so far, so each instance serves a single expression. Binary nodes are wrapped in
 * parentheses, static calls become upper-case function calls, and record access writes the field
 * name. Constants are written in invariant culture, with strings quoted.
 */
using System.Linq.Expressions;
using System.Text;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Meta;

/// <summary>
/// Writes an index or default lambda back as ADS expression text: fields by name, Table
/// functions by their upper-case names, + for string concatenation.
/// </summary>
internal class IndexExpressionVisitorAds : ExpressionVisitor
{
    private readonly IndexBase index;
    private readonly Table table;
    private readonly StringBuilder s = new StringBuilder();

    public IndexExpressionVisitorAds(IndexBase index, Table table)
    {
        this.index = index;
        // With no table given, it falls back to the index's table; when both are null, Field
        // members are written by their member name.
        this.table = table ?? index?.Table;
    }

    public string GetAsString() => s.ToString();

    protected override Expression VisitBinary(BinaryExpression node)
    {
        // Each binary node gets its own parentheses: a + b * c parses as Add(a, Multiply(b, c))
        // and becomes "(a+(b*c))".
        s.Append('(');
        Visit(node.Left);
        switch (node.NodeType)
        {
            case ExpressionType.Add: s.Append('+'); break;
            case ExpressionType.Subtract: s.Append('-'); break;
            case ExpressionType.Multiply: s.Append('*'); break;
            case ExpressionType.Divide: s.Append('/'); break;
            case ExpressionType.Equal: s.Append('='); break;
            case ExpressionType.NotEqual: s.Append("<>"); break;
            case ExpressionType.GreaterThan: s.Append('>'); break;
            case ExpressionType.GreaterThanOrEqual: s.Append(">="); break;
            case ExpressionType.LessThan: s.Append('<'); break;
            case ExpressionType.LessThanOrEqual: s.Append("<="); break;
            case ExpressionType.AndAlso: s.Append(" AND "); break;
            case ExpressionType.OrElse: s.Append(" OR "); break;
        }

        Visit(node.Right);
        s.Append(')');
        return node;
    }

    protected override Expression VisitUnary(UnaryExpression node)
    {
        // Not and Negate write a prefix, then the base visit writes the operand; Convert writes
        // nothing, so (object)x comes out as just x.
        if (node.NodeType == ExpressionType.Not)
        {
            s.Append("NOT ");
        }
        else if (node.NodeType == ExpressionType.Negate)
        {
            s.Append('-');
        }

        return base.VisitUnary(node);
    }

    protected override Expression VisitMethodCall(MethodCallExpression node)
    {
        if (node.Object == null)
        {
            // Any method of MetaTypeOperatorExtensions is written as its first two arguments
            // joined by ==, in parentheses.
            if (node.Method.DeclaringType == typeof(MetaTypeOperatorExtensions))
            {
                s.Append('(');
                Visit(node.Arguments[0]);
                s.Append("==");
                Visit(node.Arguments[1]);
                s.Append(')');
                return node;
            }

            // Other static calls keep their arguments in order: Trim(x, y) becomes "TRIM(x, y)".
            s.Append(node.Method.Name.ToUpperInvariant());
            s.Append('(');
            for (int i = 0; i < node.Arguments.Count; i++)
            {
                if (i > 0) s.Append(", ");
                Visit(node.Arguments[i]);
            }

            s.Append(')');
            return node;
        }

        // A call on the record must have a ConstantExpression as its first argument, whose value,
        // the field name, is written bare; any other argument makes the cast throw.
        if (node.Object.Type == typeof(IRecordValues))
        {
            s.Append(((ConstantExpression)node.Arguments[0]).Value);
            return node;
        }

        // For a call on a Field, such as an indexer NAME[r], the object must be a
        // MemberExpression. When it is a C# field on the table, the written name is that Field
        // instance's Name, which can differ from the member name; otherwise the member name is
        // used.
        if (node.Object.Type.IsSubclassOf(typeof(Field)))
        {
            var member = (MemberExpression)node.Object;
            string name = table != null && member.Member is System.Reflection.FieldInfo fi && fi.GetValue(table) is Field f
                ? f.Name
                : member.Member.Name;
            s.Append(name);
            return node;
        }

        // Other instance calls fall to the base visitor, which writes the parts of the object and
        // arguments but no method name.
        return base.VisitMethodCall(node);
    }

    protected override Expression VisitConstant(ConstantExpression node)
    {
        switch (node.Value)
        {
            case null:
                s.Append("NULL");
                break;
            // Single quotes are doubled: it's becomes 'it''s'.
            case string str:
                s.Append('\'').Append(str.Replace("'", "''")).Append('\'');
                break;
            case bool b:
                s.Append(b ? "TRUE" : "FALSE");
                break;
            // Numbers and dates use the invariant culture, so 1.5 is written as "1.5", never
            // "1,5".
            case IFormattable fmt:
                s.Append(fmt.ToString(null, System.Globalization.CultureInfo.InvariantCulture));
                break;
            default:
                s.Append(node.Value);
                break;
        }

        return node;
    }
}
