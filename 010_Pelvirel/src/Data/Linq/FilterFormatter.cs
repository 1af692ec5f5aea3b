/*
 * Turns LINQ expression trees into SQL text appended to the shared builder q. Where calls become
 * AND-joined conditions, binaries become bracketed operator expressions, and string and collection
 * methods become LIKE, SUBSTR or OR/AND lists. Members rooted in captured values are run on the
 * client and written as literals. Subclasses call Visit and read q; GetLocal and GetSql swap q
 * temporarily so a fragment can be rendered to a string first. The fields where and binaryLeft
 * carry state between visits, so the where flag makes every Where after the first on the same
 * instance start with AND.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Text;
using Pelvirel.Data.Meta;

namespace Pelvirel.Data.Linq
{
    /// <summary>
    /// Name, CLR type and value of one query parameter.
    /// </summary>
    internal class QueryParameter
    {
        public string? Name { get; set; }
        public Type? Type { get; set; }
        public object? Value { get; set; }
    }

    /// <summary>
    /// SQL text together with the parameters that belong to it.
    /// </summary>
    internal class QueryFormatterResult
    {
        public string? Sql { get; set; }
        public List<QueryParameter>? Parameters { get; set; }
    }

    internal abstract class FilterFormatter : ExpressionVisitor
    {
        /// <summary>
        /// Set by the first Where visited; every later Where is prefixed with AND so chained
        /// filters combine into one condition.
        /// </summary>
        bool where;
        /// <summary>
        /// Output buffer; GetLocal and GetSql replace it for a while, so text must always be
        /// appended through this field, never through a saved reference.
        /// </summary>
        protected StringBuilder q = new StringBuilder();

        protected Database? database;

        BinaryExpression? parent;
        /// <summary>
        /// Left operand of the comparison being written; VisitConstant reads it so a DateTime
        /// compared with a FieldDate column is written without its time. A nested binary resets it
        /// to null when it finishes.
        /// </summary>
        Expression? binaryLeft;

        protected FilterFormatter()
        {
        }

        /// <summary>
        /// The source (argument 0) is written before the predicate (argument 1), so Where(Where(t,
        /// a), b) gives a first and then AND b. Any other method call goes to VisitFunction.
        /// </summary>
        protected override Expression VisitMethodCall(MethodCallExpression node)
        {
            if (node.Method.Name == "Where")
            {
                Visit(node.Arguments[0]);

                if (!where)
                    where = true;
                else
                    q.Append(" AND ");

                Visit(node.Arguments[1]);
            }
            else
                VisitFunction(node);

            return (node);
        }

        /// <summary>
        /// Returns a constant's value cast to T, or default(T) for any non-constant expression.
        /// </summary>
        T? GetValue<T>(Expression e)
        {
            T? res = default(T);

            if (e.NodeType == ExpressionType.Constant)
                res = (T)((ConstantExpression)e).Value!;

            return (res);
        }

        /// <summary>
        /// Convert nodes and Not nodes get special handling; every other unary node, and a Convert
        /// that needs no conversion, is written through base.VisitUnary, which visits the operand.
        /// </summary>
        protected override Expression VisitUnary(UnaryExpression node)
        {
            switch (node.NodeType)
            {
                case ExpressionType.Convert:
                    // Example: (int)t.Id with Id a FieldInteger is written as plain Id, while
                    // (double)t.Id gives CONVERT(Id, SQL_DOUBLE).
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

                case ExpressionType.Not:
                    {
                        // A negated Contains or IsEmptyOrContains is passed down with negate set
                        // instead of getting a NOT prefix. The list test itself is then inverted
                        // (<> joined by AND), and an empty list still gives a constant.
                        string? method_name = (node.Operand as MethodCallExpression)?.Method.Name;

                        if (new[] {"Contains", "IsEmptyOrContains"}.Contains(method_name))
                        {
                            VisitFunction((node.Operand as MethodCallExpression)!, true);
                            return node;
                        }
                    }

                    // Any other negated operand gets a plain NOT prefix before the operand is
                    // written.
                    q.Append("NOT ");

                    break;
            }

            return base.VisitUnary(node);
        }

        /// <summary>
        /// Maps the target CLR type to the SQL type name used in CONVERT; any type other than int,
        /// bool, long or double throws.
        /// </summary>
        string GetConvertType(Type type)
        {
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.Int32:
                    return ("SQL_INTEGER");

                case TypeCode.Boolean:
                    return ("SQL_BIT");

                case TypeCode.Int64:
                    return ("SQL_DOUBLE");

                case TypeCode.Double:
                    return ("SQL_DOUBLE");

                default:
                    throw new Exception($"Unsupported convert type '{type}'");
            }
        }

        /// <summary>
        /// The conversion is skipped only when the operand is the field class that matches the
        /// target: FieldBoolean for bool, FieldInteger for int, FieldString or FieldMemo for
        /// string. Every other pair is converted.
        /// </summary>
        bool IsConvertNeeded(Type convertTo, Type operand)
        {
            switch (Type.GetTypeCode(convertTo))
            {
                case TypeCode.Boolean:
                    return (operand != typeof(FieldBoolean));

                case TypeCode.Int32:
                    return (operand != typeof(FieldInteger));

                case TypeCode.String:
                    return (operand != typeof(FieldString) && operand != typeof(FieldMemo));

                default:
                    return (true);
            }
        }

        /// <summary>
        /// A non-constant expression is compiled and run to get its current value. Single quotes
        /// are doubled so the text can sit inside a quoted SQL literal; for example, O'Brien
        /// becomes O''Brien.
        /// </summary>
        string? GetStringValue(Expression node)
        {
            string? value = null;

            if (node.NodeType == ExpressionType.Constant)
                value = ((ConstantExpression)node).Value!.ToString()?.Replace("'", "''");
            else
                value = Expression.Lambda(node).Compile().DynamicInvoke()?.ToString()?.Replace("'", "''");

            return (value);
        }

        /// <summary>
        /// An instance call is judged by its target and a static extension call by its first
        /// argument, so list.Contains(x) and Enumerable.Contains(list, x) both count.
        /// </summary>
        bool IsCallOnEnumerable(MethodCallExpression node)
        {
            if (node.Object != null)
                return (typeof(IEnumerable).IsAssignableFrom(node.Object.Type));
            else
                return (typeof(IEnumerable).IsAssignableFrom(node.Arguments[0].Type));
        }

        /// <summary>
        /// negate is applied only in the string branch (as a NOT prefix) and to Contains and
        /// IsEmptyOrContains. Calls that fall through to VisitScalarFunction ignore it.
        /// </summary>
        protected void VisitFunction(MethodCallExpression node, bool negate = false)
        {
            // Methods on strings or string fields map to SQL text functions; unknown names are
            // written as NAME(target, arguments).
            if (node.Object != null && (node.Object.Type == typeof(string) || node.Object.Type == typeof(FieldString)))
            {
                if (negate)
                    q.Append("NOT ");

                switch (node.Method.Name)
                {
                    // Example: t.Name.StartsWith("Ab") becomes (Name LIKE 'Ab%'). The argument is
                    // evaluated on the client, so only its value reaches the SQL.
                    case "StartsWith":
                        q.Append("(");
                        Visit(node.Object);
                        q.Append(" LIKE ");
                        string? start = GetStringValue(node.Arguments[0]);
                        q.Append($"'{start}%')");
                        return;

                    case "EndsWith":
                        q.Append("(");
                        Visit(node.Object);
                        q.Append(" LIKE ");
                        string? ends = GetStringValue(node.Arguments[0]);
                        q.Append($"'%{ends}')");
                        return;

                    case "Substring":
                        q.Append("SUBSTR(");
                        Visit(node.Object);
                        q.Append(", ");

                        if (node.Arguments[0] is ConstantExpression constant && constant.Value is int)
                            q.Append(((int)constant.Value) + 1); // SQL is one based and C# is 0 based
                        else
                        {
                            // A start index that is not an int constant is written as an
                            // expression with +1 after it, for example SUBSTR(Name, Pos+1, 3).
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

                    default:
                        // The target string is written as the first argument.
                        q.Append(node.Method.Name);
                        q.Append("(");
                        Visit(node.Object);
                        foreach (var argument in node.Arguments)
                        {
                            q.Append(", ");
                            Visit(argument);
                        }
                        q.Append(")");
                        return;
                }
            }
            else if (IsCallOnEnumerable(node))
            {
                switch (node.Method.Name)
                {
                    case "Contains":
                        VisitContains(node, negate);
                        return;

                    case "IsEmptyOrContains":
                        VisitContains(node, negate, true);
                        return;

                    // Any writes no SQL text here.
                    case "Any":
                        return;
                }
            }

            // Everything else, including enumerable methods other than these three, is written as
            // NAME(arguments).
            VisitScalarFunction(node);
        }

        /// <summary>
        /// The values come from TupleExpressionsExtractor: either the elements of a captured
        /// collection, read now and wrapped as constants, or the items of an inline array. When
        /// none can be found, values is null and the empty-list rule below applies.
        /// </summary>
        protected virtual void VisitContains(MethodCallExpression node, bool negate, bool isEmpty = false)
        {
            var values = TupleExpressionsExtractor.ExtractFrom(node.Object ?? node.Arguments[0]);

            if (values != null && values.Any())
            {
                // Example: pairs [(a,b),(c,d)] against columns X and Y give (((X = 'a') AND (Y =
                // 'b')) OR ((X = 'c') AND (Y = 'd'))). Negated, each = becomes <> and the two
                // joins swap, giving the inverse.
                if (values.First().Type == typeof(Tuple<string, string>))
                {
                    q.Append("(");

                    string initialConcatenation = negate ? " AND " : " OR ";
                    string concatenation = negate ? " OR " : " AND ";
                    string compare = negate ? "<>" : "=";

                    bool firstConcatenation = true;

                    foreach (var value in values)
                    {
                        if (firstConcatenation)
                            firstConcatenation = false;
                        else
                            q.Append(initialConcatenation);

                        q.Append("(");

                        var tuple_value = (value as ConstantExpression)!.Value as ITuple;
                        bool first = true;

                        for (int tuple_i = 0; tuple_i < tuple_value!.Length; tuple_i++)
                        {
                            if (first)
                                first = false;
                            else
                                q.Append(concatenation);

                            // Column i of the pair is argument i+1 of the call. The lambda
                            // captures tuple_i, but GetLocal runs it at once, so the current index
                            // is used.
                            string column = GetLocal(() => Visit(node.Arguments[tuple_i + 1]));
                            // Each item is wrapped as a constant so that VisitConstant quotes
                            // strings and doubles their quotes.
                            string tuple_item = GetLocal(() => Visit(Expression.Constant(tuple_value[tuple_i])));

                            q.Append($"({column} {compare} {tuple_item})");
                        }

                        q.Append(")");
                    }

                    q.Append(")");

                    return;
                }

                q.Append("(");

                // The compared column is the call's last argument. Example: values [1, 2] against
                // t.Id give ((Id = 1) OR (Id = 2)); negated, ((Id <> 1) AND (Id <> 2)).
                string column2 = GetLocal(() => Visit(node.Arguments.Last()));
                string compare2 = negate ? "<>" : "=";
                string concat = negate ? " AND " : " OR ";
                bool firstVal = true;

                foreach (var value in values)
                {
                    if (firstVal)
                        firstVal = false;
                    else
                        q.Append(concat);

                    string val = GetLocal(() => Visit(value));

                    q.Append($"({column2} {compare2} {val})");
                }

                q.Append(")");
            }
            else
            {
                // An empty list matches nothing for Contains but everything for IsEmptyOrContains,
                // and negation inverts the result.
                if (isEmpty != negate)
                    q.Append("TRUE");
                else
                    q.Append("FALSE");
            }
        }

        /// <summary>
        /// Writes the extracted values as a bracketed, comma-separated list such as (1, 2, 3). When
        /// no list can be extracted, it writes nothing.
        /// </summary>
        protected void VisitTuple(Expression node)
        {
            var values = TupleExpressionsExtractor.ExtractFrom(node);

            if (values != null)
            {
                q.Append("(");
                bool first = true;

                foreach (var value in values)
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

        /// <summary>
        /// Writes NAME(args) and leaves out a first argument that is a bare lambda parameter. When
        /// that parameter was the only argument and the method is Count, * is written, so Count(g)
        /// becomes Count(*); other methods get empty brackets.
        /// </summary>
        protected void VisitScalarFunction(MethodCallExpression node)
        {
            q.Append(node.Method.Name);
            q.Append("(");
            var arg1 = node.Arguments.FirstOrDefault();
            IEnumerable<Expression> arguments = node.Arguments;

            if (arg1?.NodeType == ExpressionType.Parameter)
                arguments = arguments.Skip(1);

            bool first = true;
            foreach (var arg2 in arguments)
            {
                if (first)
                    first = false;
                else
                    q.Append(", ");

                Visit(arg2);
            }

            if (first && node.Arguments.FirstOrDefault()?.NodeType == ExpressionType.Parameter)
            {
                if (node.Method.Name == "Count")
                    q.Append("*");
            }

            q.Append(")");
        }

        /// <summary>
        /// True only for a quoted lambda whose body is a DefaultIfEmpty call; any other node,
        /// including null, gives false.
        /// </summary>
        static bool HasDefaultIfEmpty(Expression node)
        {
            var res = node != null &&
                (node as UnaryExpression)?.Operand is LambdaExpression ld &&
                ld.Body is MethodCallExpression mc && mc.Method.Name == "DefaultIfEmpty";
            return (res);
        }

        /// <summary>
        /// Unwraps a quoted lambda, the form in which Queryable methods receive their lambdas, to
        /// its body; returns null for any other node.
        /// </summary>
        static Expression? ExtractBody(Expression node)
        {
            if (node.NodeType == ExpressionType.Quote)
            {
                var inner = (node as UnaryExpression)!.Operand;

                if (inner.NodeType == ExpressionType.Lambda)
                    return ((inner as LambdaExpression)!.Body);
            }

            return null;
        }

        /// <summary>
        /// Same unwrapping as ExtractBody, but returns the lambda's first parameter.
        /// </summary>
        static ParameterExpression? ExtractParameter(Expression node)
        {
            if (node.NodeType == ExpressionType.Quote)
            {
                var inner = (node as UnaryExpression)!.Operand;

                if (inner.NodeType == ExpressionType.Lambda)
                    return ((inner as LambdaExpression)!.Parameters.First());
            }

            return null;
        }

        /// <summary>
        /// Anonymous types have no namespace, so a null Namespace is taken as anonymous. Any other
        /// type declared outside a namespace is treated the same way.
        /// </summary>
        bool IsAnonymousType(NewExpression node)
        {
            return node.Type.Namespace == null;
        }

        /// <summary>
        /// An anonymous-type construction is written as its comma-separated arguments. Any other
        /// constructor is run on the client and its object written as a constant; for example, new
        /// TimeSpan(1, 0, 0) gives '01:00:00'.
        /// </summary>
        protected override Expression VisitNew(NewExpression node)
        {
            if (IsAnonymousType(node))
                VisitNew(node, false);
            else
            {
                object? value = Expression.Lambda(node).Compile().DynamicInvoke();
                Visit(Expression.Constant(value));
            }

            return (node);
        }

        /// <summary>
        /// With aliased set, each argument is followed by [member name] unless it is a member
        /// access with that same name. Example: new { t.Name, Total = t.Qty } gives Name, Qty
        /// [Total].
        /// </summary>
        void VisitNew(NewExpression node, bool aliased)
        {
            int i = 0;
            bool first = true;

            foreach (var arg in node.Arguments)
            {
                if (first)
                    first = false;
                else
                    q.Append(", ");

                Visit(arg);

                if (aliased)
                {
                    string? alias = node.Members![i].Name;
                 
                    if (arg.NodeType == ExpressionType.MemberAccess && ((MemberExpression)arg).Member.Name == alias)
                        alias = null;

                    if (alias != null)
                    {
                        q.Append(" [");
                        q.Append(alias);
                        q.Append("]");
                    }
                }

                i++;
            }
        }

        /// <summary>
        /// The decision is left to ShouldDynamicInvokeTester; VisitBinary uses it to decide whether
        /// the right operand is run on the client.
        /// </summary>
        bool ShouldDynamicInvoke(Expression node)
        {
            var extractor = new ShouldDynamicInvokeTester();

            extractor.Visit(node);

            return (extractor.Result);
        }

        /// <summary>
        /// Coalesce and Modulo become COALESCE(l, r) and MOD(l, r). An addition on a FieldDate goes
        /// to VisitBinaryDate. Every other binary is written in brackets as (left op right), and
        /// two object constructions are compared element by element.
        /// </summary>
        protected override Expression VisitBinary(BinaryExpression node)
        {
            if (node.NodeType == ExpressionType.Coalesce)
            {
                q.Append("COALESCE(");
                Visit(node.Left);
                q.Append(", ");
                Visit(node.Right);
                q.Append(")");
            }
            else if (node.NodeType == ExpressionType.Modulo)
            {
                q.Append("MOD(");
                Visit(node.Left);
                q.Append(", ");
                Visit(node.Right);
                q.Append(")");
            }
            else
            {
                bool visited = false;

                if (node.Left.Type == typeof(FieldDate))
                    visited = VisitBinaryDate(node);

                if (!visited)
                {
                    bool with_brackets = true;

                    if (with_brackets)
                        q.Append("(");

                    parent = node;

                    if (node.Left.NodeType == ExpressionType.New && node.Right.NodeType == ExpressionType.New)
                        VisitTupleComparison(node);
                    else
                    {
                        // binaryLeft is set before the left side is visited and stays set through
                        // the right side, so a DateTime constant there knows it faces a FieldDate.
                        Visit(binaryLeft = node.Left);
                        // Only the operator is written here. For != against a null constant it is
                        // IS NOT, so t.Code != null becomes (Code IS NOT NULL).
                        VisitComparison(node.Left, node.NodeType, node.Right);

                        // When the tester says so, the right side is compiled and run, and its
                        // result is written as a constant.
                        if (ShouldDynamicInvoke(node.Right))
                        {
                            object? value = Expression.Lambda(node.Right).Compile().DynamicInvoke();
                            Visit(Expression.Constant(value));
                        }
                        else
                            Visit(node.Right);

                        binaryLeft = null;
                    }

                    if (with_brackets)
                        q.Append(")");
                }
            }

            return (node);
        }

        /// <summary>
        /// Only Add is handled: a time added to a FieldDate becomes a TIMESTAMPADD of the right
        /// side's hour, minute and second parts counted in seconds. Other operators return false,
        /// so VisitBinary writes them normally.
        /// </summary>
        bool VisitBinaryDate(BinaryExpression node)
        {
            switch (node.NodeType)
            {
                case ExpressionType.Add:
                    // Both sides are rendered to strings first because the right side appears
                    // three times in the output.
                    var right = GetSql(() => Visit(node.Right));
                    var left = GetSql(() => Visit(node.Left));
                    
                    q.Append($"TIMESTAMPADD(SQL_TSI_SECOND, (HOUR({right}) * 3600) + (MINUTE({right}) * 60) + (SECOND({right})), {left})");
                    
                    return (true);
            }

            return (false);
        }

        /// <summary>
        /// Works like GetLocal: it swaps in an empty builder, runs the action, then restores the
        /// previous builder and returns the fragment instead of appending it.
        /// </summary>
        string GetSql(Action action)
        {
            var prev = q;
            q = new StringBuilder();

            action();

            string sql = q.ToString();

            q = prev;

            return (sql);
        }

        /// <summary>
        /// C# test ? a : b becomes IIF(test, a, b).
        /// </summary>
        protected override Expression VisitConditional(ConditionalExpression node)
        {
            q.Append("IIF(");
            Visit(node.Test);
            q.Append(", ");
            Visit(node.IfTrue);
            q.Append(", ");
            Visit(node.IfFalse);
            q.Append(")");

            return (node);
        }

        bool IsNullValue(Expression node)
        {
            return (node.NodeType == ExpressionType.Constant && ((ConstantExpression)node).Value == null);
        }

        /// <summary>
        /// Writes only the SQL operator for the node type, with spaces around it. A node type not
        /// listed here writes no operator.
        /// </summary>
        protected virtual void VisitComparison(Expression left, ExpressionType type, Expression right)
        {
            switch (type)
            {
                case ExpressionType.Equal:
                    string eq = " = ";

                    q.Append(eq);
                    break;

                case ExpressionType.NotEqual:
                    q.Append(IsNullValue(right) ? " IS NOT " : " <> ");
                    break;

                case ExpressionType.Divide:
                    q.Append(" / ");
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

                case ExpressionType.LessThan:
                    q.Append(" < ");
                    break;

                case ExpressionType.LessThanOrEqual:
                    q.Append(" <= ");
                    break;

                case ExpressionType.GreaterThanOrEqual:
                    q.Append(" >= ");
                    break;

                case ExpressionType.GreaterThan:
                    q.Append(" > ");
                    break;
            }
        }

        /// <summary>
        /// Compares two constructions element by element with the same operator, joined by AND.
        /// Example: new { a, b } == new { c, d } gives (a = c AND b = d). Elements are paired by
        /// position up to the left side's count.
        /// </summary>
        void VisitTupleComparison(BinaryExpression node)
        {
            var left = (node.Left as NewExpression)!;
            var right = (node.Right as NewExpression)!;

            bool first = true;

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

        /// <summary>
        /// Renders a fragment without emitting it: it swaps q for an empty builder, runs the
        /// action, then restores q and returns what was written. Nested calls work because each
        /// call keeps its own previous builder.
        /// </summary>
        protected string GetLocal(Action a)
        {
            StringBuilder prev = q;
            q = new System.Text.StringBuilder();

            a();

            string value = q.ToString();
            q = prev;

            return (value);
        }

        /// <summary>
        /// A member is handled by what it hangs on: a lambda parameter gives the bare column name
        /// (t.Name gives Name), a FieldDateTime gives a date function, and a column reached through
        /// another member gives [owner].[column]. Anything rooted in captured values is evaluated
        /// now and written as a literal.
        /// </summary>
        protected override Expression VisitMember(MemberExpression node)
        {
            if (node.Expression == null)
            {
                // Static members: DateTime.Now becomes NOW(), other static members are evaluated
                // and written as their value.
                if (node.Type == typeof(DateTime) && node.Member.Name == "Now")
                    q.Append("NOW()");
                else
                    Visit(Expression.Constant(Expression.Lambda(node).Compile().DynamicInvoke()));
            }
            else if (node.Expression.NodeType == ExpressionType.Parameter)
                q.Append(node.Member.Name);
            else if (node.Expression.NodeType == ExpressionType.MemberAccess)
            {
                // DateTime.Now.Date and DateTime.Now.TimeOfDay map to CURDATE() and CURTIME(); any
                // other member of Now writes nothing.
                if (IsDateTimeNow(node.Expression))
                {
                    switch (node.Member.Name)
                    {
                        case "Date":
                            q.Append("CURDATE()");
                            break;

                        case "TimeOfDay":
                            q.Append("CURTIME()");
                            break;
                    }
                }
                else if (node.Expression.Type == typeof(FieldDateTime))
                    VisitDateTimeMember(node);
                else if (((MemberExpression)node.Expression).Expression is ConstantExpression)
                {
                    // A member of a captured object is evaluated and written as its value.
                    Visit(Expression.Constant(Expression.Lambda(node).Compile().DynamicInvoke()));
                }
                else
                {
                    // Example: x.Orders.Total, with x a lambda parameter, gives [Orders].[Total].
                    var owner = ((MemberExpression)node.Expression).Member.Name;
                    q.Append("[");
                    q.Append(owner);
                    q.Append("].[");
                    q.Append(node.Member.Name);
                    q.Append("]");
                }
            }
            else
            {
                // Any other owner, such as the constant holding captured locals, is evaluated on
                // the client and written as a constant.
                object? value = Expression.Lambda(node).Compile().DynamicInvoke();
                Visit(Expression.Constant(value));
            }

            return (node);
        }

        static bool IsOfType(Type baseType, Type type)
        {
            return (type != null && baseType.IsAssignableFrom(type));
        }

        /// <summary>
        /// Wraps the date-time column in the matching SQL function; for example, t.Created.Year
        /// gives YEAR(Created). Days maps to DAYOFMONTH, and any unlisted member writes nothing.
        /// </summary>
        void VisitDateTimeMember(MemberExpression node)
        {
            switch (node.Member.Name)
            {
                case "Days":
                    q.Append("DAYOFMONTH(");
                    Visit(node.Expression);
                    q.Append(")");
                    break;

                case "Month":
                    q.Append("MONTH(");
                    Visit(node.Expression);
                    q.Append(")");
                    break;

                case "Year":
                    q.Append("YEAR(");
                    Visit(node.Expression);
                    q.Append(")");
                    break;

                case "Hour":
                    q.Append("HOUR(");
                    Visit(node.Expression);
                    q.Append(")");
                    break;

                case "Minute":
                    q.Append("MINUTE(");
                    Visit(node.Expression);
                    q.Append(")");
                    break;

                case "Second":
                    q.Append("SECOND(");
                    Visit(node.Expression);
                    q.Append(")");
                    break;
            }
        }

        /// <summary>
        /// Matches any static member named Now; the declaring type is not checked.
        /// </summary>
        bool IsDateTimeNow(Expression node)
        {
            var mem = node as MemberExpression;

            return (mem != null && mem.Expression == null && mem.Member.Name == "Now");
        }

        /// <summary>
        /// True only when the static type is exactly a constructed IGrouping&lt;,&gt;; a class that
        /// implements it does not match.
        /// </summary>
        bool IsGrouping(Expression? node)
        {
            return (node != null && node.Type.IsGenericType && node.Type.GetGenericTypeDefinition() == typeof(IGrouping<,>));
        }

        /// <summary>
        /// True for g.Key where g is typed as a grouping.
        /// </summary>
        bool IsGroupingKey(Expression node)
        {
            if (node.NodeType == ExpressionType.MemberAccess)
            {
                MemberExpression fd = (node as MemberExpression)!;

                return (fd.Member.Name == "Key" && IsGrouping(fd.Expression));
            }

            return (false);
        }

        /// <summary>
        /// Writes a literal based on the runtime type: NULL, a quoted string, a quoted DateTime,
        /// TRUE/FALSE, invariant text for other IConvertible values, a quoted TimeSpan, or a
        /// bracketed tuple. Values of any other type write nothing. String, DateTime and bool are
        /// tested before IConvertible because they also implement it.
        /// </summary>
        protected override Expression VisitConstant(ConstantExpression node)
        {
            if (node.Value == null)
                q.Append("NULL");
            else if (node.Value is string)
            {
                q.Append("'");
                q.Append(((string)node.Value).Replace("'", "''"));
                q.Append("'");
            }
            else if (node.Value is DateTime)
            {
                q.Append("'");

                // Against a FieldDate column, only month/day/year is written; otherwise a 24-hour
                // time follows. Both forms use the invariant culture.
                if (binaryLeft?.Type == typeof(FieldDate))
                    q.Append(((DateTime)node.Value).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture));
                else
                    q.Append(((DateTime)node.Value).ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture));

                q.Append("'");
            }
            else if (node.Value is bool)
                q.Append((bool)node.Value ? "TRUE" : "FALSE");
            else if (node.Value is IConvertible)
                q.Append((node.Value as IConvertible)!.ToString(CultureInfo.InvariantCulture));
            else if (node.Value is TimeSpan)
            {
                q.Append("'");
                q.Append(((TimeSpan) node.Value).ToString(null, CultureInfo.InvariantCulture));
                q.Append("'");
            }
            else if (node.Value is ITuple)
            {
                // Each item is written through VisitConstant, so a tuple of a string and an int
                // gives ('x', 5).
                var value = (node.Value as ITuple)!;
                bool first = true;

                q.Append("(");

                for (int i = 0; i < value.Length; i++)
                {
                    if (first)
                        first = false;
                    else
                        q.Append(", ");

                    VisitConstant(Expression.Constant(value[i]));
                }

                q.Append(")");
            }

            return node;
        }

        /// <summary>
        /// Finds the Database of the first Table constant met in the tree, through its Schema.
        /// Later tables are ignored, and the result is null when no table is found or the table has
        /// no schema.
        /// </summary>
        protected class DatabaseExtractor : ExpressionVisitor
        {
            Database? database;

            internal static Database? Extract(Expression node)
            {
                var extractor = new DatabaseExtractor();
                extractor.Visit(node);

                return (extractor.database);
            }

            protected override Expression VisitConstant(ConstantExpression node)
            {
                if (this.database == null && typeof(Table).IsAssignableFrom(node.Type))
                {
                    this.database = (node.Value as Table)!.Schema?.Database;
                    return node;
                }

                return (base.VisitConstant(node));
            }
        }
    }
}
