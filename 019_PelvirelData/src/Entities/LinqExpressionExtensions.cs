/*
 * Evaluates a LINQ expression tree of constants, captured fields and properties, conversions and
 * calls by walking it recursively and reading each node through reflection, so a value is obtained
 * without compiling a delegate.
 */
using System.Linq.Expressions;
using System.Reflection;

namespace Pelvirel.Data.Linq;

internal static class LinqExpressionExtensions
{
    /// <summary>
    /// The value of an expression over constants, read by reflection: constants, fields and
    /// properties, conversions, quotes and method calls (such as a call returning a predicate).
    /// </summary>
    public static object GetValueWithoutCompiling(this Expression expression)
    {
        switch (expression)
        {
            case null:
                return null;
            case ConstantExpression constant:
                return constant.Value;
            case MemberExpression member:
                // A static member has a null Expression, which evaluates to null here and then
                // serves as the target for reading the static field or property.
                var target = member.Expression.GetValueWithoutCompiling();
                return member.Member switch
                {
                    FieldInfo field => field.GetValue(target),
                    PropertyInfo property => property.GetValue(target),
                    _ => throw new NotSupportedException(member.Member.GetType().Name),
                };
            case UnaryExpression unary when unary.NodeType == ExpressionType.Quote:
                // The quoted lambda is returned as it is, not evaluated, so a predicate stays an
                // expression tree.
                return unary.Operand;
            case UnaryExpression unary when unary.NodeType == ExpressionType.Convert || unary.NodeType == ExpressionType.ConvertChecked:
                var value = unary.Operand.GetValueWithoutCompiling();
                var type = Nullable.GetUnderlyingType(unary.Type) ?? unary.Type;
                // A value already of the target type passes through, an enum target uses
                // Enum.ToObject and anything else uses Convert.ChangeType, with a nullable target
                // converted to its underlying type.
                return value == null || type.IsInstanceOfType(value) ? value : type.IsEnum ? Enum.ToObject(type, value) : System.Convert.ChangeType(value, type);
            case MethodCallExpression call:
                return call.Method.Invoke(call.Object.GetValueWithoutCompiling(), call.Arguments.Select(a => a.GetValueWithoutCompiling()).ToArray());
            case LambdaExpression lambda:
                return lambda;
            default:
                throw new NotSupportedException($"Expression '{expression}' cannot be evaluated without compiling.");
        }
    }
}
