/*
 * Compiles a parsed expression tree into a LINQ expression lambda by a post-order walk. Each Visit
 * builds its node's LINQ expression from its children and pushes exactly one result onto the
 * shared stack, and a parent pops each child's result right after that child's Accept, so the
 * stack ends up holding only the root. The two Build methods create a new visitor per expression,
 * run the walk and wrap the popped root, boxed to object, in a lambda. Operators go through
 * MakeBinary, which picks string, date, string-compare or numeric handling, and function names are
 * resolved by reflection over Table's static methods.
 */
using System.Reflection;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Parser;
using L = System.Linq.Expressions;

namespace Pelvirel.Data.Expressions.Visitors;

/// <summary>
/// Turns an ADS value expression (an index key, an index condition or a default value) into a
/// LINQ lambda: fields become typed reads of the record (r.GetValueString("NAME")), functions
/// become calls of the Table functions of that name (UPPER, LEFT, STR, DTOS, …), + on strings
/// becomes string.Concat and == becomes MetaTypeOperatorExtensions.EqualsExact.
/// </summary>
internal class LambdaExpressionBuilderExpressionVisitor : ExpressionVisitor
{
    private readonly SymbolTable symbolTable;
    private readonly Table table;
    /// <summary>
    /// This is the lambda's single parameter. Every field read is a call on it, and the
    /// record-level Build passes this same instance to Lambda so that those calls bind to the
    /// parameter.
    /// </summary>
    private readonly L.ParameterExpression record = L.Expression.Parameter(typeof(IRecordValues), "r");
    /// <summary>
    /// Holds built but not yet consumed LINQ expressions. It starts empty for every Build because
    /// each Build uses a new visitor.
    /// </summary>
    private readonly Stack<L.Expression> stack = new();

    private LambdaExpressionBuilderExpressionVisitor(SymbolTable symbolTable, Table table)
    {
        this.symbolTable = symbolTable;
        this.table = table;
    }

    /// <summary>
    /// A lambda without parameters, for default values; fields are not allowed.
    /// </summary>
    public static L.Expression<Func<object>> Build(Expression e, SymbolTable symbolTable)
    {
        // A null table makes Visit(FieldExpression) throw, which keeps record reads out of a
        // lambda that has no record parameter.
        var v = new LambdaExpressionBuilderExpressionVisitor(symbolTable, null);
        e.Accept(v);
        // Converting to object boxes value results such as int or bool, so one delegate type fits
        // every expression.
        return L.Expression.Lambda<Func<object>>(L.Expression.Convert(v.stack.Pop(), typeof(object)));
    }

    /// <summary>
    /// A lambda over a record of the table.
    /// </summary>
    public static L.Expression<Func<IRecordValues, object>> Build(Expression e, SymbolTable symbolTable, Table table)
    {
        var v = new LambdaExpressionBuilderExpressionVisitor(symbolTable, table);
        e.Accept(v);
        return L.Expression.Lambda<Func<IRecordValues, object>>(L.Expression.Convert(v.stack.Pop(), typeof(object)), v.record);
    }

    /// <summary>
    /// Any node kind without an override here, such as a CASE or a subquery, fails while the lambda
    /// is being built instead of producing a partial lambda.
    /// </summary>
    protected override void VisitDefault(Expression e)
    {
        throw new ParserException($"Expression '{e}' is not supported here.");
    }

    public override void Visit(ConstExpression e)
    {
        // A null constant is typed object so that Unify can recognise it and adopt the other
        // operand's type. A non-null constant keeps its runtime type, e.g. 5 is int and 'A' is
        // string.
        stack.Push(e.Value == null ? L.Expression.Constant(null, typeof(object)) : L.Expression.Constant(e.Value));
    }

    public override void Visit(FieldExpression e)
    {
        if (table == null)
        {
            throw new ParserException($"Field '{e.FieldName}' is not allowed here.");
        }

        // The resolved field's own Name, not the text from the expression, becomes the constant
        // passed to the getter.
        Field field = table.GetFieldNoNull(e.FieldName);
        string getter;
        // The chosen getter fixes the static type of the read. That type later decides string
        // concatenation, date comparison and numeric widening in MakeBinary. Types not listed fall
        // back to the untyped GetValue.
        switch (field.Type)
        {
            case DbFieldType.String:
            case DbFieldType.VarChar:
            case DbFieldType.CiString:
                getter = nameof(IRecordValues.GetValueString);
                break;
            case DbFieldType.Memo:
                getter = nameof(IRecordValues.GetValueMemo);
                break;
            case DbFieldType.ShortInt:
                getter = nameof(IRecordValues.GetValueShortInt);
                break;
            case DbFieldType.Integer:
            case DbFieldType.AutoInc:
                getter = nameof(IRecordValues.GetValueInteger);
                break;
            case DbFieldType.Long:
                getter = nameof(IRecordValues.GetValueLong);
                break;
            case DbFieldType.Double:
            case DbFieldType.Numeric:
            case DbFieldType.Money:
            case DbFieldType.CurDouble:
                getter = nameof(IRecordValues.GetValueDouble);
                break;
            case DbFieldType.Logical:
                getter = nameof(IRecordValues.GetValueLogical);
                break;
            case DbFieldType.Date:
                getter = nameof(IRecordValues.GetValueDate);
                break;
            case DbFieldType.TimeStamp:
                getter = nameof(IRecordValues.GetValueTimeStamp);
                break;
            case DbFieldType.ModTime:
                getter = nameof(IRecordValues.GetValueModTime);
                break;
            case DbFieldType.RowVersion:
                getter = nameof(IRecordValues.GetValueRowVersion);
                break;
            default:
                getter = nameof(IRecordValues.GetValue);
                break;
        }

        stack.Push(L.Expression.Call(record, typeof(IRecordValues).GetMethod(getter), L.Expression.Constant(field.Name)));
    }

    public override void Visit(FunctionExpression e)
    {
        var args = new List<L.Expression>();
        // Arguments are built left to right and each is popped at once, so args holds them in call
        // order.
        foreach (Expression a in e.Arguments)
        {
            a.Accept(this);
            args.Add(stack.Pop());
        }

        stack.Push(CallFunction(e.Name, args));
    }

    public override void Visit(UnaryExpression e)
    {
        e.Operand.Accept(this);
        L.Expression operand = stack.Pop();
        switch (e.Operator)
        {
            case Operator.Not:
                // ToBool treats a null logical as false, so NOT of a null logical is true.
                stack.Push(L.Expression.Not(ToBool(operand)));
                break;
            case Operator.Subtract:
            // A unary minus parsed as Subtract and an explicit Negate both become arithmetic
            // negation.
            case Operator.Negate:
                stack.Push(L.Expression.Negate(operand));
                break;
            default:
                throw new ParserException($"Operator '{e.Operator}' is not supported here.");
        }
    }

    public override void Visit(BinaryExpression e)
    {
        // The left side is built and popped before the right side is visited, so the two pops
        // cannot swap operands.
        e.Left.Accept(this);
        L.Expression left = stack.Pop();
        e.Right.Accept(this);
        L.Expression right = stack.Pop();
        stack.Push(MakeBinary(e.Operator, left, right));
    }

    private L.Expression MakeBinary(Operator op, L.Expression left, L.Expression right)
    {
        switch (op)
        {
            case Operator.And:
                // AndAlso and OrElse short-circuit, so the right side is not evaluated when the
                // left side already decides the result.
                return L.Expression.AndAlso(ToBool(left), ToBool(right));
            case Operator.Or:
                return L.Expression.OrElse(ToBool(left), ToBool(right));
            case Operator.EqualsExact:
                // Both sides are boxed, so EqualsExact receives object arguments whatever the
                // field types are.
                return L.Expression.Call(typeof(MetaTypeOperatorExtensions).GetMethod(nameof(MetaTypeOperatorExtensions.EqualsExact)),
                    L.Expression.Convert(left, typeof(object)), L.Expression.Convert(right, typeof(object)));
            case Operator.Add:
                // If either side is a string, the other side is turned into text and the two are
                // concatenated, e.g. 'No ' + 5 gives "No 5". A numeric Add falls through to the
                // mapping below.
                if (left.Type == typeof(string) || right.Type == typeof(string))
                {
                    return L.Expression.Add(ToStringExpr(left), ToStringExpr(right), typeof(string).GetMethod(nameof(string.Concat), new[] { typeof(string), typeof(string) }));
                }

                break;
        }

        // The operators handled above return early. Add reaches this point only when neither side
        // is a string, and any operator not mapped here throws.
        L.ExpressionType type = op switch
        {
            Operator.Add => L.ExpressionType.Add,
            Operator.Subtract => L.ExpressionType.Subtract,
            Operator.Multiply => L.ExpressionType.Multiply,
            Operator.Divide => L.ExpressionType.Divide,
            Operator.Modulo => L.ExpressionType.Modulo,
            Operator.Equals => L.ExpressionType.Equal,
            Operator.Unequals => L.ExpressionType.NotEqual,
            Operator.Smaller => L.ExpressionType.LessThan,
            Operator.SmallerEquals => L.ExpressionType.LessThanOrEqual,
            Operator.Greater => L.ExpressionType.GreaterThan,
            Operator.GreaterEquals => L.ExpressionType.GreaterThanOrEqual,
            _ => throw new ParserException($"Operator '{op}' is not supported here."),
        };

        // A date compared with date text, e.g. ORDDAT >= '2020-01-01', compares as dates.
        if (Nullable.GetUnderlyingType(left.Type) == typeof(Date) || left.Type == typeof(Date))
        {
            if (right.Type == typeof(string))
            {
                // The helper is found by name, e.g. GreaterThanOrEqual picks
                // CompareDateGreaterThanOrEqual. The date side is converted to Date? so that plain
                // and nullable date fields share one helper signature.
                return L.Expression.MakeBinary(type, L.Expression.Convert(left, typeof(Date?)), right, false,
                    typeof(LambdaExpressionBuilderExpressionVisitor).GetMethod("CompareDate" + type, BindingFlags.Static | BindingFlags.NonPublic));
            }
        }

        if (type is L.ExpressionType.LessThan or L.ExpressionType.LessThanOrEqual or L.ExpressionType.GreaterThan or L.ExpressionType.GreaterThanOrEqual
            && left.Type == typeof(string) && right.Type == typeof(string))
        {
            // Strings are ordered by comparing the CompareOrdinal result with 0, e.g. 'B' < 'a' is
            // true because ordinal order puts upper case before lower case.
            var compare = L.Expression.Call(typeof(string).GetMethod(nameof(string.CompareOrdinal), new[] { typeof(string), typeof(string) }), left, right);
            return L.Expression.MakeBinary(type, compare, L.Expression.Constant(0));
        }

        // Equality and arithmetic need both operands in one type, so Unify converts them first.
        Unify(ref left, ref right);
        return L.Expression.MakeBinary(type, left, right);
    }

    /// <summary>
    /// These helpers are reached only through the reflection lookup in MakeBinary. Each one parses
    /// the text every time the lambda runs and compares it with the possibly null date.
    /// </summary>
    private static bool CompareDateEqual(Date? a, string b) => a == Date.Parse(b);
    private static bool CompareDateNotEqual(Date? a, string b) => a != Date.Parse(b);
    private static bool CompareDateLessThan(Date? a, string b) => a < Date.Parse(b);
    private static bool CompareDateLessThanOrEqual(Date? a, string b) => a <= Date.Parse(b);
    private static bool CompareDateGreaterThan(Date? a, string b) => a > Date.Parse(b);
    private static bool CompareDateGreaterThanOrEqual(Date? a, string b) => a >= Date.Parse(b);

    private static L.Expression ToBool(L.Expression e)
    {
        if (e.Type == typeof(bool)) return e;
        // A nullable logical counts as true only when it holds true, so null becomes false instead
        // of failing a conversion.
        if (e.Type == typeof(bool?)) return L.Expression.Equal(e, L.Expression.Constant(true, typeof(bool?)));
        return L.Expression.Convert(e, typeof(bool));
    }

    private static L.Expression ToStringExpr(L.Expression e)
    {
        if (e.Type == typeof(string)) return e;
        // A non-string value is boxed and formatted by Convert.ToString(object).
        return L.Expression.Call(typeof(System.Convert).GetMethod(nameof(System.Convert.ToString), new[] { typeof(object) }), L.Expression.Convert(e, typeof(object)));
    }

    /// <summary>
    /// The types run from narrowest to widest, and Unify takes whichever of the two operand types
    /// sits later.
    /// </summary>
    private static readonly Type[] numericOrder = { typeof(short), typeof(int), typeof(long), typeof(double), typeof(decimal) };

    /// <summary>
    /// Brings both operands to one type: the nullable form when one side is nullable, the wider
    /// number, or object.
    /// </summary>
    private static void Unify(ref L.Expression a, ref L.Expression b)
    {
        if (a.Type == b.Type) return;
        Type ua = Nullable.GetUnderlyingType(a.Type) ?? a.Type;
        Type ub = Nullable.GetUnderlyingType(b.Type) ?? b.Type;
        // The result is made nullable when either side is a Nullable<T> or a null constant.
        bool nullable = ua != a.Type || ub != b.Type || IsNullConstant(a) || IsNullConstant(b);
        Type target;
        // A null constant adopts the other side's type, e.g. an int field compared with null gives
        // int, which then becomes int?.
        if (IsNullConstant(a)) target = ub;
        else if (IsNullConstant(b)) target = ua;
        else if (ua == ub) target = ua;
        else if (Array.IndexOf(numericOrder, ua) >= 0 && Array.IndexOf(numericOrder, ub) >= 0)
            target = numericOrder[Math.Max(Array.IndexOf(numericOrder, ua), Array.IndexOf(numericOrder, ub))];
        else target = typeof(object);

        // Example: short and double? give ua short, ub double and nullable true. The wider of
        // index 0 and index 3 is double, which becomes double? here, so both sides are converted
        // to double?.
        if (target.IsValueType && nullable) target = typeof(Nullable<>).MakeGenericType(target);
        if (a.Type != target) a = L.Expression.Convert(a, target);
        if (b.Type != target) b = L.Expression.Convert(b, target);
    }

    private static bool IsNullConstant(L.Expression e) => e is L.ConstantExpression c && c.Value == null;

    /// <summary>
    /// Calls the public static Table function of that name (any case) whose parameters take the
    /// arguments, converting where needed.
    /// </summary>
    private static L.Expression CallFunction(string name, List<L.Expression> args)
    {
        // Candidates are the static methods of Table with the same name in any case and the same
        // parameter count. Generic method definitions are excluded.
        var candidates = typeof(Table).GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)
            .Where(m => m.Name.EqualsCI(name) && m.GetParameters().Length == args.Count && !m.IsGenericMethodDefinition)
            .ToList();
        if (candidates.Count == 0)
        {
            // A generic method is tried only when no plain method fits, and it is built only for
            // three arguments.
            var generic = typeof(Table).GetMethods(BindingFlags.Public | BindingFlags.Static)
                .FirstOrDefault(m => m.Name.EqualsCI(name) && m.IsGenericMethodDefinition && m.GetParameters().Length == args.Count);
            if (generic != null && args.Count == 3)
            {
                // IIF(condition, then, else): typed by the then part.
                Type t = args[1].Type;
                var m = generic.MakeGenericMethod(t);
                // Example: in IIF(FLAG, 1, 2.5) the then part types the call as int, so 2.5 is
                // converted to int. The condition goes through ToBool and is then converted to
                // bool?.
                return L.Expression.Call(m, L.Expression.Convert(ToBool(args[0]), typeof(bool?)), args[1], args[2].Type == t ? args[2] : L.Expression.Convert(args[2], t));
            }

            throw new ParserException("Function '" + name + "' is unknown.");
        }

        // Methods are preferred in this order: exact parameter types first, then parameters that
        // accept the arguments directly or as their nullable form, then simply the first
        // candidate.
        MethodInfo best = candidates.FirstOrDefault(m => m.GetParameters().Select((p, i) => p.ParameterType == args[i].Type).All(x => x))
            ?? candidates.FirstOrDefault(m => m.GetParameters().Select((p, i) => p.ParameterType.IsAssignableFrom(args[i].Type)
                || Nullable.GetUnderlyingType(p.ParameterType) == args[i].Type).All(x => x))
            ?? candidates[0];
        var parameters = best.GetParameters();
        // Each argument whose type still differs from its parameter gets an explicit Convert. If
        // no such conversion exists, Expression.Convert throws while the lambda is being built.
        var converted = args.Select((a, i) => a.Type == parameters[i].ParameterType ? a : L.Expression.Convert(a, parameters[i].ParameterType));
        return L.Expression.Call(best, converted);
    }
}
