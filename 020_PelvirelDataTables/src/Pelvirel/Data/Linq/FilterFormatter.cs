/*
 * Turns a LINQ expression tree into SQL filter text by appending to the shared StringBuilder q as
 * the visitor walks. Where calls visit their source first so chained predicates join with AND,
 * while other calls become LIKE, SUBSTR, TRIM, OR lists of equalities or functions named after the
 * CLR method. Binary nodes write parenthesised comparisons, parameter members write column names,
 * and captured values are compiled and run so their results appear as literals. GetLocal and
 * GetSql swap q out briefly to render a fragment to a string that is then placed or repeated
 * elsewhere.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using Pelvirel.Data.Meta;

namespace Pelvirel.Data.Linq;

/// <summary>
/// Every Visit override returns its input unchanged; the result is the text left in q. The fields
/// q, where and binaryLeft are never reset here, so text from an earlier visit stays in front of
/// the next.
/// </summary>
internal abstract class FilterFormatter : ExpressionVisitor
{
    /// <summary>
    /// Code that must reach the current buffer reads this.q each time, because GetLocal and GetSql
    /// replace the field while a fragment is rendered.
    /// </summary>
    protected StringBuilder q = new StringBuilder();
    protected Database database;

    /// <summary>
    /// False until the first Where is written; afterwards each further Where is prefixed with AND.
    /// </summary>
    private bool where = false;
    private BinaryExpression parent;
    /// <summary>
    /// Left operand of the comparison now being written, or null outside one; VisitConstant uses it
    /// to write a DateTime without its time when compared with a FieldDate.
    /// </summary>
    private Expression binaryLeft;

    protected FilterFormatter()
    {
    }

    protected override Expression VisitMethodCall(MethodCallExpression node)
    {
        switch (node.Method.Name)
        {
            case "Where":
                // The source goes first, so in x.Where(a).Where(b) the inner call writes a and the
                // outer one then writes AND b, keeping predicates in call order.
                Visit(node.Arguments[0]);

                if (!where)
                {
                    where = true;
                }
                else
                {
                    q.Append(" AND ");
                }

                // Arguments[1] is the quoted predicate; the base visitor passes through the quote
                // and lambda, and only the body writes text because parameters write nothing.
                Visit(node.Arguments[1]);
                break;

            default:
                // Every other call, such as string or collection methods inside a predicate, is
                // translated by VisitFunction.
                VisitFunction(node);
                break;
        }

        return node;
    }

    private T GetValue<T>(Expression e)
    {
        T result = default;
        if (e.NodeType == ExpressionType.Constant)
        {
            result = (T)((e as ConstantExpression).Value);
        }
        return result;
    }

    protected override Expression VisitUnary(UnaryExpression node)
    {
        switch (node.NodeType)
        {
            case ExpressionType.Not:
                // A negated Contains or IsEmptyOrContains is rewritten with negate set instead of
                // a NOT prefix, so its equalities become <> and the OR between values becomes AND.
                if (new string[] { "Contains", "IsEmptyOrContains" }.Contains((node.Operand as MethodCallExpression)?.Method.Name))
                {
                    VisitFunction(node.Operand as MethodCallExpression, true);
                    return node;
                }

                // Any other negation writes NOT and the base visitor then writes the operand after
                // it, e.g. !e.Active gives NOT Active.
                q.Append("NOT ");
                break;

            case ExpressionType.Convert:
                // No CONVERT is written when the cast matches the field wrapper, e.g. an int cast
                // over a FieldInteger writes only the field; other casts write CONVERT(operand,
                // SQL type).
                if (IsConvertNeeded(node.Type, node.Operand.Type))
                {
                    q.Append("CONVERT(");
                    Visit(node.Operand);
                    q.Append(", ");
                    q.Append(GetConvertType(node.Type));
                    q.Append(")");
                    return node;
                }

                break;
        }

        return base.VisitUnary(node);
    }

    private string GetConvertType(Type type)
    {
        // Maps the target type code to the SQL type name for CONVERT; any type code not listed
        // throws.
        switch (Type.GetTypeCode(type))
        {
            case TypeCode.Int32:
                return "SQL_INTEGER";

            case TypeCode.Boolean:
                return "SQL_BIT";

            case TypeCode.Int64:
                return "SQL_DOUBLE";

            case TypeCode.Double:
                return "SQL_DOUBLE";

            default:
                throw new Exception($"Unsupported convert type '{type}'");
        }
    }

    private bool IsConvertNeeded(Type convertTo, Type operand)
    {
        // Returns false only for bool over FieldBoolean, int over FieldInteger and string over
        // FieldString or FieldMemo; every other target and operand pair returns true.
        switch (Type.GetTypeCode(convertTo))
        {
            case TypeCode.Boolean:
                return operand != typeof(FieldBoolean);

            case TypeCode.Int32:
                return operand != typeof(FieldInteger);

            case TypeCode.String:
                return (operand != typeof(FieldString)) && (operand != typeof(FieldMemo));
        }

        return true;
    }

    private string GetStringValue(Expression node)
    {
        string result = null;

        // Only a ConstantExpression yields text; any other node gives null.
        if (node.NodeType == ExpressionType.Constant)
        {
            result = (node as ConstantExpression).Value.ToString();
        }

        return result;
    }

    private bool IsCallOnEnumerable(MethodCallExpression node)
    {
        // Instance calls test the receiver and static or extension calls test their first
        // argument, so both ids.Contains(x) and Enumerable.Contains(ids, x) qualify. String
        // receivers are handled before this in VisitFunction, because string is IEnumerable too.
        if (node.Object != null)
            return typeof(IEnumerable).IsAssignableFrom(node.Object.Type);
        else
            return typeof(IEnumerable).IsAssignableFrom(node.Arguments[0].Type);
    }

    protected void VisitFunction(MethodCallExpression node, bool negate = false)
    {
        // Calls on a string or FieldString receiver are translated here; a string method not
        // listed below falls through to VisitScalarFunction.
        if ((node.Object != null) && ((node.Object.Type == typeof(string)) || (node.Object.Type == typeof(FieldString))))
        {
            switch (node.Method.Name)
            {
                case "StartsWith":
                    q.Append("(");
                    Visit(node.Object);
                    q.Append(" LIKE ");
                    // Single quotes in the constant are doubled, so StartsWith("O'B") on e.Name
                    // writes (Name LIKE 'O''B%'); EndsWith below builds '%suffix' the same way.
                    string prefix = GetStringValue(node.Arguments[0])?.Replace("'", "''");
                    q.Append($"'{prefix}%')");
                    return;

                case "EndsWith":
                    q.Append("(");
                    Visit(node.Object);
                    q.Append(" LIKE ");
                    string suffix = GetStringValue(node.Arguments[0])?.Replace("'", "''");
                    q.Append($"'%{suffix}')");
                    return;

                case "Substring":
                    q.Append("SUBSTR(");
                    Visit(node.Object);
                    q.Append(", ");
                    // String.Substring counts from 0 and SUBSTR from 1: a constant Substring(2, 3)
                    // writes SUBSTR(Name, 3, 3), and a non-constant start is written followed by
                    // +1.
                    if (((node.Arguments[0] is ConstantExpression arg) && (arg.Value is int)))
                        q.Append((int)arg.Value + 1);
                    else
                    {
                        Visit(node.Arguments[0]);
                        q.Append("+1");
                    }
                    q.Append(", ");
                    Visit(node.Arguments[1]);
                    q.Append(")");

                    return;

                case "Trim":

                    q.Append("TRIM(");
                    Visit(node.Object);
                    q.Append(")");

                    return;
            }
        }
        else
        if (IsCallOnEnumerable(node))
        {
            switch (node.Method.Name)
            {
                // Contains tests the call's values for a match; IsEmptyOrContains does the same
                // but turns an empty list into TRUE.
                case "Contains":
                    VisitContains(node, negate);
                    return;

                case "IsEmptyOrContains":
                    VisitContains(node, negate, true);
                    return;

                case "Any":
                    return;
            }
        }

        // Database functions
        VisitScalarFunction(node);
    }

    protected virtual void VisitContains(MethodCallExpression node, bool negate, bool isEmpty = false)
    {
        // The values come from the collection the call is made on: node.Object for an instance
        // call, otherwise the first argument of the static or extension call.
        IEnumerable<Expression> values = TupleExpressionsExtractor.ExtractFrom(node.Object ?? node.Arguments[0]);
        if ((values != null) && (values.Any()))
        {
            // Pair values compare each tuple item against the call argument in the same position
            // after the collection: values [("a", "b")] with arguments (list, e.X, e.Y) write (((X
            // = 'a') AND (Y = 'b'))). Negation swaps = for <>, the AND inside a tuple for OR and
            // the OR between tuples for AND.
            if (values.First().Type == typeof(Tuple<string, string>))
            {
                q.Append("(");

                string outerOperator = negate ? " AND " : " OR ";
                string innerOperator = negate ? " OR " : " AND ";
                string equation = negate ? "<>" : "=";

                bool outerFirst = true;
                foreach (Expression value in values)
                {
                    if (outerFirst)
                        outerFirst = false;
                    else
                        q.Append(outerOperator);

                    q.Append("(");

                    ITuple tuple_values = (value as ConstantExpression).Value as ITuple;
                    bool innerFirst = true;
                    for (int tuple_i = 0; tuple_i < tuple_values.Length; tuple_i++)
                    {
                        if (innerFirst)
                            innerFirst = false;
                        else
                            q.Append(innerOperator);

                        // The lambda runs at once inside GetLocal, so tuple_i is read while it
                        // still holds the current index; each fragment is rendered off the main
                        // buffer and spliced into the comparison text.
                        string node_value = GetLocal(() => Visit(node.Arguments[tuple_i + 1]));
                        q.Append($"({node_value} {equation} {GetLocal(() => Visit(Expression.Constant(tuple_values[tuple_i])))})");
                    }

                    q.Append(")");
                }

                q.Append(")");
            }
            else
            {
                q.Append("(");

                // The tested expression is the call's last argument, e.g. e.Id in
                // ids.Contains(e.Id); it is rendered once and repeated per value, so ids 1 and 2
                // write ((Id = 1) OR (Id = 2)), and negated ((Id <> 1) AND (Id <> 2)).
                string then = GetLocal(() => Visit(node.Arguments.Last()));

                string equation = negate ? "<>" : "=";
                string outerOperator = negate ? " AND " : " OR ";

                bool outerFirst = true;
                foreach (Expression value in values)
                {
                    if (outerFirst)
                        outerFirst = false;
                    else
                        q.Append(outerOperator);

                    q.Append($"({then} {equation} {GetLocal(() => Visit(value))})");
                }

                q.Append(")");
            }
        }
        else
        {
            // With null or no values nothing is compared: IsEmptyOrContains writes TRUE and
            // Contains writes FALSE.
            if (isEmpty)
                q.Append("TRUE");
            else
                q.Append("FALSE");
        }
    }

    protected void VisitTuple(Expression node)
    {
        // Writes the collection's values as a parenthesised comma list, e.g. (1, 2, 3); when no
        // collection is found nothing is written.
        IEnumerable<Expression> values = TupleExpressionsExtractor.ExtractFrom(node);
        if (values != null)
        {
            q.Append("(");

            bool first = true;
            foreach (Expression value in values)
            {
                if (first)
                    first = false;
                else
                    q.Append(", ");

                Visit(value);
            }

            q.Append(")");
        }
    }

    protected void VisitScalarFunction(MethodCallExpression node)
    {
        // The CLR method name is written unchanged as the SQL function name, followed by the
        // arguments in parentheses.
        q.Append(node.Method.Name);
        q.Append("(");

        IEnumerable<Expression> arguments = node.Arguments;
        // A leading lambda parameter argument writes no SQL, so it is skipped to keep the comma
        // list from starting with a stray separator.
        if (arguments.FirstOrDefault()?.NodeType == ExpressionType.Parameter)
        {
            arguments = arguments.Skip(1);
        }

        bool first = true;
        foreach (Expression argument in arguments)
        {
            if (first)
                first = false;
            else
                q.Append(", ");

            Visit(argument);
        }

        // When that skipped parameter was the only argument of Count, nothing was written inside
        // the parentheses, so * is added and the text is Count(*).
        if (first && (node.Arguments.FirstOrDefault()?.NodeType == ExpressionType.Parameter) && (node.Method.Name == "Count"))
        {
            q.Append("*");
        }

        q.Append(")");
    }

    private static bool HasDefaultIfEmpty(Expression node)
    {
        if (node != null)
            return ((node as UnaryExpression)?.Operand as LambdaExpression)?.Body is MethodCallExpression body ? body.Method.Name == "DefaultIfEmpty" : false;
        else
            return false;
    }

    private static Expression ExtractBody(Expression node)
    {
        switch (node.NodeType)
        {
            case ExpressionType.Quote:
                var operand = (node as UnaryExpression).Operand;
                switch (operand.NodeType)
                {
                    case ExpressionType.Lambda:
                        return (operand as LambdaExpression).Body;
                }
                break;
        }

        return null;
    }

    private static ParameterExpression ExtractParameter(Expression node)
    {
        switch (node.NodeType)
        {
            case ExpressionType.Quote:
                var operand = (node as UnaryExpression).Operand;
                switch (operand.NodeType)
                {
                    case ExpressionType.Lambda:
                        return (operand as LambdaExpression).Parameters.First();
                }
                break;
        }

        return null;
    }

    private bool IsAnonymousType(NewExpression node)
    {
        return node.Type.Namespace == null;
    }

    protected override Expression VisitNew(NewExpression node)
    {
        // A type with no namespace is treated as anonymous and written as its arguments separated
        // by commas, e.g. new { e.A, e.B } writes A, B.
        if (IsAnonymousType(node))
            VisitNew(node, false);
        else
        {
            // Other constructions are built in process and written as a literal, so their
            // arguments must not reference the lambda parameter, which the parameterless lambda
            // here cannot bind.
            object value = Expression.Lambda(node).Compile().DynamicInvoke();
            Visit(Expression.Constant(value));
        }
        return node;
    }

    private void VisitNew(NewExpression node, bool aliased)
    {
        int i = 0;
        bool first = true;
        foreach (Expression argument in node.Arguments)
        {
            if (first)
                first = false;
            else
                q.Append(", ");

            Visit(argument);

            if (aliased)
            {
                string name = node.Members[i].Name;

                if (argument.NodeType == ExpressionType.MemberAccess)
                {
                    if ((argument as MemberExpression).Member.Name == name)
                        name = null;
                }

                if (name != null)
                {
                    q.Append(" [");
                    q.Append(name);
                    q.Append("]");
                }
            }

            i++;
        }
    }

    private bool ShouldDynamicInvoke(Expression node)
    {
        ShouldDynamicInvokeTester tester = new ShouldDynamicInvokeTester();
        tester.Visit(node);
        return tester.Result;
    }

    protected override Expression VisitBinary(BinaryExpression node)
    {
        // a ?? b writes COALESCE(a, b), without the parentheses other binaries get.
        if (node.NodeType == ExpressionType.Coalesce)
        {
            q.Append("COALESCE(");
            Visit(node.Left);
            q.Append(", ");
            Visit(node.Right);
            q.Append(")");
        }
        else
        {
            bool done = false;

            // Only addition on a FieldDate left operand has its own form; for other operators
            // VisitBinaryDate returns false and the generic path below writes the expression.
            if (node.Left.Type == typeof(FieldDate))
            {
                done = VisitBinaryDate(node);
            }

            if (!done)
            {
                bool needsParenthesis = true;
                if (needsParenthesis)
                {
                    q.Append("(");
                }

                parent = node;

                // When both sides are new expressions the comparison is made member by member.
                if (node.Left.NodeType == ExpressionType.New && node.Right.NodeType == ExpressionType.New)
                {
                    VisitTupleComparison(node);
                }
                else
                {

                    // binaryLeft is kept while both operands are written so a constant on the
                    // right knows what it is compared with, and cleared afterwards so later
                    // literals are unaffected. For e.Price > 10 the text is (Price > 10).
                    Visit(binaryLeft = node.Left);
                    VisitComparison(node.Left, node.NodeType, node.Right);

                    // ShouldDynamicInvokeTester decides whether the right operand is evaluated in
                    // process and written as a literal instead of being translated.
                    if (ShouldDynamicInvoke(node.Right))
                    {
                        object value = Expression.Lambda(node.Right).Compile().DynamicInvoke();
                        Visit(Expression.Constant(value));
                    }
                    else
                        Visit(node.Right);

                    binaryLeft = null;
                }

                if (needsParenthesis)
                {
                    q.Append(")");
                }
            }
        }

        return node;
    }

    private bool VisitBinaryDate(BinaryExpression node)
    {
        switch (node.NodeType)
        {
            case ExpressionType.Add:

                // Both operands are rendered to strings first so the right one can be used three
                // times: with right t and left d the text is TIMESTAMPADD(SQL_TSI_SECOND, (HOUR(t)
                // * 3600) + (MINUTE(t) * 60) + (SECOND(t)), d), so 01:30:15 adds 5415 seconds.
                string rightSql = GetSql(() => Visit(node.Right));
                string leftSql = GetSql(() => Visit(node.Left));

                q.Append($"TIMESTAMPADD(SQL_TSI_SECOND, (HOUR({rightSql}) * 3600) + (MINUTE({rightSql}) * 60) + (SECOND({rightSql})), {leftSql})");
                return true;
        }

        return false;
    }

    private string GetSql(Action action)
    {
        // Keeps the current buffer, renders the action into a new one, then puts the original back
        // and returns only the new text.
        var q = this.q;
        this.q = new StringBuilder();
        action();
        string result = this.q.ToString();
        this.q = q;

        return result;
    }

    protected override Expression VisitConditional(ConditionalExpression node)
    {
        // c ? a : b writes IIF(c, a, b).
        q.Append("IIF(");
        Visit(node.Test);
        q.Append(", ");
        Visit(node.IfTrue);
        q.Append(", ");
        Visit(node.IfFalse);
        q.Append(")");

        return node;
    }

    private bool IsNullValue(Expression node)
    {
        return (node.NodeType == ExpressionType.Constant && (node as ConstantExpression).Value == null);
    }

    protected virtual void VisitComparison(Expression left, ExpressionType type, Expression right)
    {
        // Writes only the operator; callers write the operands on each side. Equal writes =,
        // NotEqual <>, AndAlso AND and OrElse OR.
        switch (type)
        {
            case ExpressionType.Equal:
                {
                    string op = " = ";
                    q.Append(op);
                }
                break;

            case ExpressionType.AndAlso:
                q.Append(" AND ");
                break;

            case ExpressionType.OrElse:
                q.Append(" OR ");
                break;

            case ExpressionType.Add:
                q.Append(" + ");
                break;

            case ExpressionType.Subtract:
                q.Append(" - ");
                break;

            case ExpressionType.Multiply:
                q.Append(" * ");
                break;

            case ExpressionType.NotEqual:
                q.Append(" <> ");
                break;

            case ExpressionType.GreaterThan:
                q.Append(" > ");
                break;

            case ExpressionType.GreaterThanOrEqual:
                q.Append(" >= ");
                break;

            case ExpressionType.LessThan:
                q.Append(" < ");
                break;

            case ExpressionType.LessThanOrEqual:
                q.Append(" <= ");
                break;
        }
    }

    // (e.Address.Year, e.Number.Year) = (:p1, :p2)
    private void VisitTupleComparison(BinaryExpression node)
    {
        NewExpression left = node.Left as NewExpression;
        NewExpression right = node.Right as NewExpression;

        bool first = true;
        // Each position becomes its own comparison joined by AND, e.g. left arguments (e.A, e.B)
        // against constants (1, 2) under == write A = 1 AND B = 2 inside the parentheses from
        // VisitBinary. The right side needs at least as many arguments as the left.
        for (int i = 0; i < left.Arguments.Count; i++)
        {
            if (first)
                first = false;
            else
                q.Append(" AND ");

            Visit(left.Arguments[i]);
            VisitComparison(left, node.NodeType, right.Arguments[i]);
            Visit(right.Arguments[i]);
        }
    }

    protected string GetLocal(Action a)
    {
        var q = this.q;
        this.q = new StringBuilder();
        a();
        string result = this.q.ToString();
        this.q = q;

        return result;
    }

    protected override Expression VisitMember(MemberExpression node)
    {
        if (node.Expression == null)
        {
            // Static members: DateTime.Now writes NOW(), and a static member of any other type
            // writes its bare name.
            if (node.Type == typeof(DateTime))
            {
                switch (node.Member.Name)
                {
                    case "Now":
                        q.Append($"NOW()");
                        break;
                }
            }
            else
            {
                q.Append($"{node.Member.Name}");
            }
        }
        else
        {
            switch (node.Expression.NodeType)
            {
                case ExpressionType.Parameter:
                    // A member read straight off the lambda parameter is a column, so e.Name
                    // writes Name.
                    q.Append($"{node.Member.Name}");
                    break;

                case ExpressionType.MemberAccess:
                    // DateTime.Now.Date writes CURDATE() and DateTime.Now.TimeOfDay writes
                    // CURTIME().
                    if (IsDateTimeNow(node.Expression))
                    {
                        switch (node.Member.Name)
                        {
                            case "Date":
                                q.Append($"CURDATE()");
                                break;

                            case "TimeOfDay":
                                q.Append($"CURTIME()");
                                break;
                        }

                        break;
                    }
                    else
                    {
                        // Parts of a FieldDateTime, e.g. e.Created.Year, become SQL date functions
                        // in VisitDateTimeMember.
                        if (node.Expression.Type == typeof(FieldDateTime))
                        {
                            VisitDateTimeMember(node);
                            break;
                        }
                    }

                    // Otherwise the column is qualified by the member directly before it:
                    // e.Address.City writes [Address].[City], and e.Address.City.Id writes
                    // [City].[Id], matching the names AliasExtractor records.
                    string field_name = (node.Expression as MemberExpression).Member.Name;

                    q.Append($"[");
                    q.Append($"{field_name}");
                    q.Append($"].");

                    q.Append($"[");
                    q.Append($"{node.Member.Name}");
                    q.Append($"]");


                    break;

                default:
                    // Members of constants and other non-parameter sources, such as captured
                    // locals, are read by compiling and running the member access, and the value
                    // is written as a literal.
                    object value = Expression.Lambda(node).Compile().DynamicInvoke();
                    Visit(Expression.Constant(value));
                    break;
            }
        }

        return node;
    }

    private static bool IsOfType(Type baseType, Type type)
    {
        return (type != null) && baseType.IsAssignableFrom(type);
    }

    private void VisitDateTimeMember(MemberExpression node)
    {
        // Each case wraps the field in one SQL function, e.g. e.Created.Month writes
        // MONTH(Created).
        switch (node.Member.Name)
        {
            case "Days":
                q.Append("DAYOFMONTH(");
                Visit(node.Expression);
                q.Append(")");
                break;

            case "Month":
                q.Append($"MONTH(");
                Visit(node.Expression);
                q.Append(")");
                break;

            case "Year":
                q.Append($"YEAR(");
                Visit(node.Expression);
                q.Append(")");
                break;

            case "Hour":
                q.Append($"HOUR(");
                Visit(node.Expression);
                q.Append(")");
                break;

            case "Minute":
                q.Append($"MINUTE(");
                Visit(node.Expression);
                q.Append(")");
                break;

            case "Second":
                q.Append($"SECOND(");
                Visit(node.Expression);
                q.Append(")");
                break;
        }
    }

    private bool IsDateTimeNow(Expression node)
    {
        MemberExpression member = node as MemberExpression;

        return (member != null) && (member.Expression == null) && (member.Member.Name == "Now");
    }

    private bool IsGrouping(Expression node)
    {
        return (node != null) && node.Type.IsGenericType && (node.Type.GetGenericTypeDefinition() == typeof(IGrouping<,>));
    }

    private bool IsGroupingKey(Expression node)
    {
        if (node.NodeType == ExpressionType.MemberAccess)
        {
            MemberExpression member = node as MemberExpression;

            return (member.Member.Name == "Key") && IsGrouping(member.Expression);
        }
        else
            return false;
    }

    protected override Expression VisitConstant(ConstantExpression node)
    {
        if (node.Value == null)
        {
            q.Append("NULL");
        }
        else
        if (node.Value is String)
        {
            // Single quotes are doubled, so O'Brien writes 'O''Brien'.
            q.Append("'");
            q.Append(((string)node.Value).Replace("'", "''"));
            q.Append("'");
        }
        else
        if (node.Value is DateTime)
        {
            q.Append("'");
            // Compared with a FieldDate the value is written as a date only in MM/dd/yyyy;
            // otherwise the time follows as HH:mm:ss. Invariant culture keeps / and : fixed
            // whatever the thread culture.
            if (binaryLeft?.Type == typeof(FieldDate))
                q.Append(((DateTime)node.Value).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture));
            else
                q.Append(((DateTime)node.Value).ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture));
            q.Append("'");
        }
        else
        if (node.Value is bool)
        {
            // Checked before IConvertible, which bool also implements and which would write True
            // instead of TRUE.
            q.Append((bool)node.Value ? "TRUE" : "FALSE");
        }
        else
        if (node.Value is IConvertible)
        {
            // Numbers format with invariant culture, so 1.5 writes 1.5 whatever the thread
            // culture.
            q.Append((node.Value as IConvertible).ToString(CultureInfo.InvariantCulture));
        }
        else if (node.Value is TimeSpan)
        {
            q.Append("'");
            // A null format gives the constant TimeSpan form, so 1 h 30 min 15 s writes
            // '01:30:15'.
            q.Append(((TimeSpan)node.Value).ToString(null, CultureInfo.InvariantCulture));
            q.Append("'");
        }
        else if (node.Value is ITuple)
        {
            // Tuple items are written one by one as constants, e.g. ('a', 1).
            ITuple tuple_values = node.Value as ITuple;

            bool first = true;
            q.Append("(");
            for (int i = 0; i < tuple_values.Length; i++)
            {
                if (first)
                    first = false;
                else
                    q.Append(", ");

                VisitConstant(Expression.Constant(tuple_values[i]));
            }
            q.Append(")");
        }

        return node;
    }

    protected class DatabaseExtractor : ExpressionVisitor
    {
        private Database database;

        internal static Database Extract(Expression node)
        {
            DatabaseExtractor extractor = new DatabaseExtractor();
            extractor.Visit(node);

            return extractor.database;
        }

        protected override Expression VisitConstant(ConstantExpression node)
        {
            // The first Table constant whose Schema gives a non-null Database sets the result;
            // later constants are then skipped, and null is returned when none does.
            if ((database == null) && typeof(Table).IsAssignableFrom(node.Type))
            {
                database = (node.Value as Table).Schema?.Database;
                return node;
            }
            else
                return base.VisitConstant(node);
        }
    }
}
