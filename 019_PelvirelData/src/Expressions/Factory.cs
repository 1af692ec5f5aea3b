using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Expressions;

/// <summary>
/// Short forms for building expression trees in code.
/// </summary>
public static class Factory
{
    /// <summary>
    /// left and right; a null side is left out, so And(null, x) is x.
    /// </summary>
    public static Expression And(Expression left, Expression right) => Binary(left, Operator.And, right);

    public static Expression Or(Expression left, Expression right) => Binary(left, Operator.Or, right);

    /// <summary>
    /// A binary expression; when one side is null the other is returned as it is.
    /// </summary>
    public static Expression Binary(Expression left, Operator op, Expression right)
    {
        if (left == null) return right;
        if (right == null) return left;
        return new BinaryExpression(null, left, op, right);
    }

    /// <summary>
    /// A constant whose type follows the CLR type of the value (Unknown for other types).
    /// </summary>
    public static ConstExpression Constant(object value) => new ConstExpression(value, TypeOf(value));

    public static ConstExpression Constant(object value, DbFieldType type) => new ConstExpression(value, type);

    public static FieldExpression Field(string fieldName) => new FieldExpression(fieldName);

    public static ParameterExpression Parameter(string name, DbType dbType) => new ParameterExpression(name, dbType);

    public static RawStatement Raw(string sql) => new RawStatement(sql);

    public static TextExpression Text(string text) => new TextExpression(text);

    public static FunctionExpression Coalesce(Expression value, Expression otherwise) => new FunctionExpression("coalesce", value, otherwise);

    /// <summary>
    /// nullif(e, 0): a zero value becomes null.
    /// </summary>
    public static Expression ZeroToNull(Expression e, DbFieldType type) => new FunctionExpression("nullif", e, Constant(0, type)) { Type = type };

    public static SelectFieldListExpression SelectFieldConstant(object value)
    {
        var list = new SelectFieldListExpression();
        list.Fields.Add(new SelectFieldExpression(Constant(value)));
        return list;
    }

    /// <summary>
    /// (v1, v2, ...) of constants, e.g. for IN.
    /// </summary>
    public static TupleExpression TupleFromConstants(IEnumerable values) => new TupleExpression(values.Cast<object>().Select(v => (Expression)Constant(v)));

    private static DbFieldType TypeOf(object value)
    {
        switch (value)
        {
            case string: return DbFieldType.String;
            case bool: return DbFieldType.Logical;
            case int: case short: return DbFieldType.Integer;
            case long: return DbFieldType.Long;
            case double: case float: return DbFieldType.Double;
            case decimal: return DbFieldType.Numeric;
            case Date: return DbFieldType.Date;
            case System.DateTime: return DbFieldType.TimeStamp;
            case System.TimeSpan: return DbFieldType.Time;
            default: return DbFieldType.Unknown;
        }
    }
}

/// <summary>
/// Operator precedence: a higher number binds tighter.
/// </summary>
public static class OperatorInfo
{
    public static int Precedence(this Operator op)
    {
        switch (op)
        {
            case Operator.Or:
                return 1;
            case Operator.And:
                return 2;
            case Operator.Not:
                return 3;
            case Operator.Equals:
            case Operator.EqualsExact:
            case Operator.Unequals:
            case Operator.Smaller:
            case Operator.Greater:
            case Operator.SmallerEquals:
            case Operator.GreaterEquals:
            case Operator.Is:
            case Operator.IsNot:
            case Operator.Like:
            case Operator.ILike:
            case Operator.NotLike:
            case Operator.NotILike:
            case Operator.In:
            case Operator.NotIn:
            case Operator.Between:
            case Operator.Exists:
                return 4;
            case Operator.Add:
            case Operator.Subtract:
            case Operator.Concatenate:
                return 5;
            case Operator.Multiply:
            case Operator.Divide:
            case Operator.Modulo:
                return 6;
            case Operator.Negate:
                return 7;
            default:
                return 0;
        }
    }
}
