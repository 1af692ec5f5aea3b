/*
 * Translates a LINQ query expression tree into one SQL string by walking it with an
 * ExpressionVisitor that appends to a single StringBuilder. Before the walk, helper visitors
 * pre-scan the tree for the database (from the first Meta.Table constant), for table aliases (join
 * aliases, falling back to plain aliases), and for relation fields that need LEFT OUTER JOINs.
 * VisitMethodCall starts at the outermost call: Distinct, Take, CountRecords and SelectDynamic
 * only record state and recurse. The first Select, Where or Join then writes the SELECT head and
 * FROM clause, and the select flag stops later ones from writing it again. Member accesses become
 * [alias].[column], and captured values become literals or, in FormatWithParameters, ":name"
 * parameters. Subqueries in Contains, Any and joins are rendered by separate formatters through
 * Format, so their captured values are inlined.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using Pelvirel.Framework.Core.Legacy.Linq;
using Pelvirel.Framework.Core.Legacy.Linq.Extensions;
using Pelvirel.Data.Linq;
using Pelvirel.Data.Meta;

namespace Pelvirel.Data.Linq
{
    internal class AdsQueryFormatter : ExpressionVisitor
    {
        /// <summary>
        /// Output buffer that every visit method appends to; GetSql swaps it out for a moment to
        /// capture a fragment on its own.
        /// </summary>
        StringBuilder q = new StringBuilder();
        /// <summary>
        /// Projections from SelectDynamic calls, recorded outermost first while recursing and
        /// written innermost first by VisitSelectFields.
        /// </summary>
        private List<Expression> selectDynamics = new List<Expression>();
        /// <summary>
        /// Maps a member name of an anonymous-type Select projection to its queryable argument, so
        /// ExtractSubquery can turn a later access to that member back into the subquery.
        /// </summary>
        private Dictionary<string, Expression> let_expressions = new Dictionary<string, Expression>();
        /// <summary>
        /// Keyed by relation alias such as "x_Customer"; filled by RelationsExtractor before the
        /// walk so VisitRelations can write the joins right after FROM, and topped up by
        /// VisitMember.
        /// </summary>
        private Dictionary<string, Relation> relations = new Dictionary<string, Relation>();
        private TableAliasNames aliasNames;
        /// <summary>
        /// Filled outermost call first, so this order decides how DISTINCT and COUNT( nest in the
        /// SELECT head.
        /// </summary>
        private List<SelectFunctions> selectFunctions = new List<SelectFunctions>();
        /// <summary>
        /// Set after the first WHERE is written so that each further Where predicate is joined with
        /// AND.
        /// </summary>
        private bool where;
        /// <summary>
        /// Set by whichever Select, Where or Join first writes the SELECT head; every later one
        /// skips writing the head.
        /// </summary>
        private bool select;
        /// <summary>
        /// Body of the GroupBy key selector; VisitMember writes it in place of g.Key or one of its
        /// members.
        /// </summary>
        private Expression groupBy;
        /// <summary>
        /// Row limit from Take; zero means no TOP is written.
        /// </summary>
        private int top;
        private Database database;
        private bool useSqlParameters;
        /// <summary>
        /// Stays null until AddParameter first runs, so FormatWithParameters returns a null
        /// parameter list when no parameters were made.
        /// </summary>
        private Dictionary<string, QueryParameter> parameters;
        private int fromCounter;
        private BinaryExpression parent;
        /// <summary>
        /// Left operand of the comparison being written, read by VisitConstant to format a DateTime
        /// as a date only when it is compared to a FieldDate.
        /// </summary>
        private Expression binaryLeft;
        /// <summary>
        /// When set, VisitMember writes this alias instead of the lambda parameter name;
        /// VisitRelations sets it around each join key so the keys are written against the owner
        /// and relation aliases.
        /// </summary>
        private string aliasNameParameterOverruled = null;

        /// <summary>
        /// Private so instances are built only by the static entry points, which fill the pre-scan
        /// fields before visiting.
        /// </summary>
        private AdsQueryFormatter() { }

        /// <summary>
        /// Same pipeline as Format, but captured fields become ":name" placeholders whose values
        /// are returned with the SQL.
        /// </summary>
        public static QueryFormatterResult FormatWithParameters(Expression expression)
        {
            var formatter = new AdsQueryFormatter { useSqlParameters = true };
            // The pre-scans must come before Visit: VisitFromExpression reads aliasNames, and the
            // first SELECT writes the joins for relations before any WHERE.
            formatter.database = DatabaseExtractor.Extract(expression);
            formatter.aliasNames = AliasFromJoinsExtractor.Extract(expression);
            // Aliases from joins take priority; the plain alias extractor is used only when the
            // tree yields none.
            if (!formatter.aliasNames.Any())
            {
                formatter.aliasNames = AliasExtractor.Extract(expression);
            }
            formatter.relations = RelationsExtractor.Extract(formatter.database, expression);
            formatter.Visit(expression);
            return new QueryFormatterResult { Sql = formatter.q.ToString(), Parameters = formatter.parameters?.Values.ToList() };
        }

        /// <summary>
        /// Formats with all captured values written inline; also used recursively for subqueries,
        /// so those never make parameters.
        /// </summary>
        public static string Format(Expression expression)
        {
            var formatter = new AdsQueryFormatter();
            formatter.database = DatabaseExtractor.Extract(expression);
            formatter.aliasNames = AliasFromJoinsExtractor.Extract(expression);
            if (!formatter.aliasNames.Any())
            {
                formatter.aliasNames = AliasExtractor.Extract(expression);
            }
            formatter.relations = RelationsExtractor.Extract(formatter.database, expression);
            formatter.Visit(expression);
            return formatter.q.ToString();
        }

        /// <summary>
        /// Follows the source chain through the first argument of each call until it finds GroupBy,
        /// then stores the key selector body. It unwraps the quoted lambda, so GroupBy(x =&gt; new
        /// { x.A, x.B }) stores new { x.A, x.B }. The search stops at the first GroupBy or at the
        /// first node that is not a call, and in that second case groupBy is left as it was.
        /// </summary>
        private void ExtractGroupByExpression(Expression node)
        {
            if (node is MethodCallExpression m)
            {
                if (m.Method.Name == "GroupBy")
                {
                    groupBy = m.Arguments[1];
                    if (groupBy is UnaryExpression ue && ue.Operand is LambdaExpression le)
                        groupBy = le.Body;
                }
                else
                {
                    ExtractGroupByExpression(m.Arguments[0]);
                }
            }
        }

        /// <summary>
        /// Walks every call down the source chain and, for each Select whose body is an anonymous
        /// new, records the members whose values are queryables. This is the shape a query-syntax
        /// let clause produces. The walk goes from outer to inner calls, so an inner Select
        /// overwrites an outer entry of the same name.
        /// </summary>
        private void ExtractLetExpressions(Expression node)
        {
            if (node is MethodCallExpression m)
            {
                if (m.Method.Name == "Select")
                {
                    if ((m.Arguments[1] is UnaryExpression ue) && (ue.Operand is LambdaExpression le) && (le.Body is NewExpression ne))
                    {
                        for (int i = 0; i < ne.Members.Count; i++)
                        {
                            MemberInfo member = ne.Members[i];
                            Expression e = ne.Arguments[i];
                            if (typeof(IQueryable).IsAssignableFrom(e.Type))
                                let_expressions[member.Name] = e;
                        }
                    }
                }
                ExtractLetExpressions(m.Arguments[0]);
            }
        }

        /// <summary>
        /// Dispatches on the method name alone, not the declaring type, so any method with a listed
        /// name takes that branch.
        /// </summary>
        protected override Expression VisitMethodCall(MethodCallExpression node)
        {
            switch (node.Method.Name)
            {
                // Only the outermost Select writes the head; a Select reached later, with select
                // already true, appends nothing and does not visit its own source.
                case "Select":
                    if (!select)
                    {
                        select = true;
                        q.Append("SELECT ");
                        // TOP is written before the select functions, so Take(10) with Distinct
                        // gives "SELECT TOP 10 DISTINCT ...".
                        if (top > 0)
                        {
                            q.Append("TOP ");
                            q.Append(top);
                            q.Append(" ");
                        }

                        // Both extractions must run before the fields are written, because the
                        // projection may refer to let members or to the group key.
                        ExtractLetExpressions(node.Arguments[0]);
                        ExtractGroupByExpression(node.Arguments[0]);
                        // COUNT( is opened here and closed after the fields. For
                        // CountRecords(Distinct(Select(x => x.Id))), selectFunctions is [Count,
                        // Distinct], which gives "SELECT COUNT(DISTINCT [x].[Id]) FROM".
                        foreach (var @function in selectFunctions)
                        {
                            switch (@function)
                            {
                                case SelectFunctions.Distinct:
                                    q.Append("DISTINCT ");
                                    break;

                                case SelectFunctions.Count:
                                    q.Append("COUNT(");
                                    break;
                            }
                        }

                        VisitSelectFields(node.Arguments[1]);
                        foreach (var @function in selectFunctions)
                        {
                            switch (@function)
                            {
                                case SelectFunctions.Count:
                                    q.Append(")");
                                    break;
                            }
                        }

                        // FROM comes first, then the relation joins, and then the source chain is
                        // visited so its WHERE, GROUP BY and ORDER BY parts follow in that order.
                        q.Append(" FROM ");
                        VisitFromExpression(node.Arguments[0]);
                        VisitRelations();
                        Visit(node.Arguments[0]);
                    }

                    break;

                // A Where that is outermost has no projection, so it writes "*", and COUNT is not
                // applied on this path. The source is visited before the predicate, so
                // src.Where(a).Where(b) gives "... WHERE (a) AND (b)".
                case "Where":
                    if (!select)
                    {
                        select = true;
                        q.Append("SELECT ");
                        if (top > 0)
                        {
                            q.Append("TOP ");
                            q.Append(top);
                            q.Append(" ");
                        }

                        foreach (var @function in selectFunctions)
                        {
                            switch (@function)
                            {
                                case SelectFunctions.Distinct:
                                    q.Append("DISTINCT ");
                                    break;
                            }
                        }

                        q.Append("*");
                        q.Append(" FROM ");
                        VisitFromExpression(node.Arguments[0]);
                        VisitRelations();
                    }

                    Visit(node.Arguments[0]);
                    if (!where)
                    {
                        where = true;
                        q.Append(" WHERE ");
                    }
                    else
                    {
                        q.Append(" AND ");
                    }

                    Visit(node.Arguments[1]);
                    break;

                // The source is visited first so ORDER BY follows any WHERE. ThenBy calls sit
                // outside OrderBy, so OrderBy(x => x.A).ThenByDescending(x => x.B) gives " ORDER
                // BY [x].[A], [x].[B] DESC".
                case "OrderBy":
                    Visit(node.Arguments[0]);
                    q.Append(" ORDER BY ");
                    Visit(node.Arguments[1]);
                    break;

                case "OrderByDescending":
                    Visit(node.Arguments[0]);
                    q.Append(" ORDER BY ");
                    Visit(node.Arguments[1]);
                    q.Append(" DESC");
                    break;

                case "ThenBy":
                    Visit(node.Arguments[0]);
                    q.Append(", ");
                    Visit(node.Arguments[1]);
                    break;

                case "ThenByDescending":
                    Visit(node.Arguments[0]);
                    q.Append(", ");
                    Visit(node.Arguments[1]);
                    q.Append(" DESC");
                    break;

                // The key selector is written through the VisitNew override, so an anonymous key
                // lists its columns comma separated and without aliases.
                case "GroupBy":
                    Visit(node.Arguments[0]);
                    q.Append(" GROUP BY ");
                    Visit(node.Arguments[1]);
                    break;

                // The projection is the result selector in the fifth argument, the FROM clause
                // with its ON condition comes from VisitFromJoinExpression, and the outer source
                // is then visited for its clauses. This path writes no relation joins.
                case "Join":
                    if (!select)
                    {
                        select = true;
                        q.Append("SELECT ");
                        if (top > 0)
                        {
                            q.Append("TOP ");
                            q.Append(top);
                            q.Append(" ");
                        }

                        foreach (var @function in selectFunctions)
                        {
                            switch (@function)
                            {
                                case SelectFunctions.Distinct:
                                    q.Append("DISTINCT ");
                                    break;

                                case SelectFunctions.Count:
                                    q.Append("COUNT(");
                                    break;
                            }
                        }

                        VisitSelectFields(node.Arguments[4]);
                        foreach (var @function in selectFunctions)
                        {
                            if (@function == SelectFunctions.Count)
                                q.Append(")");
                        }

                        q.Append(" FROM ");
                        VisitFromJoinExpression(node, null);
                        Visit(node.Arguments[0]);
                    }

                    break;

                // The projection is only recorded here; VisitSelectFields writes it when a Select
                // or Join writes its fields.
                case "SelectDynamic":
                    selectDynamics.Add(node.Arguments[1]);
                    Visit(node.Arguments[0]);
                    break;

                case "Distinct":
                    selectFunctions.Add(SelectFunctions.Distinct);
                    Visit(node.Arguments[0]);
                    break;

                // A count that is not a constant yields 0 through GetValue, so no TOP is written.
                // With nested Takes the innermost one is assigned last and wins.
                case "Take":
                    top = GetValue<int>(node.Arguments[1]);
                    Visit(node.Arguments[0]);
                    break;

                case "CountRecords":
                    selectFunctions.Add(SelectFunctions.Count);
                    Visit(node.Arguments[0]);
                    break;

                // Nothing is written here; a SelectMany over a GroupJoin is written as a join when
                // VisitFromExpression reaches it as a FROM source.
                case "SelectMany":
                    break;

                default:
                    // Every other method, including string methods, Contains, Any and aggregates,
                    // is handled by VisitFunction.
                    VisitFunction(node);
                    break;
            }
            return node;
        }

        /// <summary>
        /// Writes one " LEFT OUTER JOIN [target] [alias] ON (...)" for each relation. Outer and
        /// inner keys are paired by position through a separate enumerator, and each pair is joined
        /// with AND. The outer key is written against the owner's alias and the inner key against
        /// the relation alias, giving for example "ON ([x].[CustomerId] = [x_Customer].[Id])".
        /// </summary>
        private void VisitRelations()
        {
            foreach (KeyValuePair<string, Relation> r in relations)
            {
                q.Append(" LEFT OUTER JOIN ");
                q.Append("[");
                q.Append(r.Value.Meta.To);
                q.Append("]");
                q.Append(" [");
                q.Append(r.Key);
                q.Append("]");
                q.Append(" ON (");
                var innerKeysEnumator = r.Value.Meta.InnerKeys.GetEnumerator();
                var first = true;
                foreach (var outerKey in r.Value.Meta.OuterKeys)
                {
                    if (first)
                        first = false;
                    else
                        q.Append(" AND ");
                    innerKeysEnumator.MoveNext();
                    // The override is cleared after each key so later member writes go back to
                    // using parameter names.
                    aliasNameParameterOverruled = r.Value.OwnerTableAlias;
                    Visit(outerKey);
                    aliasNameParameterOverruled = null;
                    q.Append(" = ");
                    aliasNameParameterOverruled = r.Value.AliasName;
                    Visit(innerKeysEnumator.Current);
                    aliasNameParameterOverruled = null;
                }
                q.Append(")");
            }
        }

        /// <summary>
        /// Only a constant gives a value; any other node gives default(T), and a constant of an
        /// incompatible type makes the cast throw.
        /// </summary>
        private T GetValue<T>(Expression e)
        {
            var result = default(T);
            if (e.NodeType == ExpressionType.Constant)
            {
                result = (T)((ConstantExpression)e).Value;
            }

            return result;
        }

        /// <summary>
        /// A negated Contains goes to VisitFunction with negate so it becomes NOT IN or NOT LIKE
        /// logic; any other Not writes " NOT " before its operand. A Convert writes
        /// CONVERT(operand, type) only when IsConvertNeeded says so, and otherwise the base visit
        /// writes just the operand. For example, (int) on a FieldInteger gives [x].[Qty], while
        /// (double) on it gives CONVERT([x].[Qty], SQL_DOUBLE).
        /// </summary>
        protected override Expression VisitUnary(UnaryExpression node)
        {
            switch (node.NodeType)
            {
                case ExpressionType.Not:
                    if ((node.Operand as MethodCallExpression)?.Method.Name == "Contains")
                    {
                        VisitFunction((MethodCallExpression)node.Operand, negate: true);
                        return node;
                    }

                    q.Append(" NOT ");
                    break;

                case ExpressionType.Convert:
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

        /// <summary>
        /// Int64 and Double both map to SQL_DOUBLE. Any other target throws, including string, so a
        /// string conversion is only accepted when IsConvertNeeded skips it.
        /// </summary>
        private string GetConvertType(Type type)
        {
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.Int32:
                    return "SQL_INTEGER";

                case TypeCode.Boolean:
                    return "SQL_BIT";

                case TypeCode.Int64:
                case TypeCode.Double:
                    return "SQL_DOUBLE";

                default:
                    throw new Exception($"Unsupported convert type '{type}'");
            }
        }

        /// <summary>
        /// A conversion is skipped only when the operand is already the field wrapper type that
        /// matches the target; every other target type, including Int64 and Double, always needs a
        /// conversion.
        /// </summary>
        private bool IsConvertNeeded(Type convertTo, Type operand)
        {
            switch (Type.GetTypeCode(convertTo))
            {
                case TypeCode.Boolean:
                    return operand != typeof(FieldBoolean);

                case TypeCode.Int32:
                    return operand != typeof(FieldInteger);

                case TypeCode.String:
                    return operand != typeof(FieldString) && operand != typeof(FieldMemo);

                default:
                    return true;
            }
        }

        /// <summary>
        /// Single quotes are doubled for a SQL literal: "O'Brien" becomes O''Brien. Non-constant
        /// arguments are evaluated in process first.
        /// </summary>
        private string GetStringValue(Expression node)
        {
            string result = null;

            if (node.NodeType == ExpressionType.Constant)
            {
                result = ((ConstantExpression)node).Value.ToString().Replace("'", "''");
            }
            else
            {
                result = Expression.Lambda(node).Compile().DynamicInvoke()?.ToString().Replace("'", "''");
            }

            return result;
        }

        /// <summary>
        /// An instance call checks its target and a static or extension call checks its first
        /// argument. A string counts as IEnumerable, but instance calls on strings have already
        /// returned in VisitFunction.
        /// </summary>
        private bool IsCallOnEnumerable(MethodCallExpression node)
        {
            if (node.Object != null)
            {
                return typeof(System.Collections.IEnumerable).IsAssignableFrom(node.Object.Type);
            }

            return typeof(System.Collections.IEnumerable).IsAssignableFrom(node.Arguments[0].Type);
        }

        /// <summary>
        /// Handles three cases in order: string methods on a string or FieldString target, Contains
        /// and Any on an enumerable source, and anything else as a scalar function. The negate flag
        /// is only set from VisitUnary for a Contains call.
        /// </summary>
        protected void VisitFunction(MethodCallExpression node, bool negate = false)
        {
            if (node.Object != null)
            {
                if (node.Object.Type == typeof(string) || node.Object.Type == typeof(FieldString))
                {
                    if (negate)
                        q.Append(" NOT ");
                    switch (node.Method.Name)
                    {
                        // Gives for example "([x].[Name] LIKE 'ab%')". A non-constant argument
                        // that evaluates to null leaves the pattern as '%' alone.
                        case "StartsWith":
                            q.Append("(");
                            Visit(node.Object);
                            q.Append(" LIKE ");
                            var value1 = GetStringValue(node.Arguments[0]);
                            q.Append($"'{value1}%')");
                            return;

                        case "EndsWith":
                            q.Append("(");
                            Visit(node.Object);
                            q.Append(" LIKE ");
                            var value2 = GetStringValue(node.Arguments[0]);
                            q.Append($"'%{value2}')");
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
            }
            
            // For a static Enumerable.Contains(list, value) and for an instance
            // list.Contains(value), the tested value is the last argument and the list is the
            // target or the first argument.
            if (IsCallOnEnumerable(node))
            {
                switch (node.Method.Name)
                {
                    case "Contains":
                        // A tuple list is extracted only when no subquery is found; when a
                        // subquery exists, innerKeys stays null and the IN branch is taken.
                        Expression subquery = ExtractSubquery(node.Object ?? node.Arguments[0]);
                        var innerKeys = subquery == null ? TupleExpressionsExtractor.ExtractFrom(node.Object ?? node.Arguments[0]) : null;

                        // IN with an empty list is not valid SQL, so an empty list becomes a
                        // condition that is always false, or always true when negated.
                        if (innerKeys == null || innerKeys.Any())
                        {
                            Visit(node.Arguments.Last());
                            if (negate)
                                q.Append(" NOT IN ");
                            else
                                q.Append(" IN ");

                            if (subquery != null)
                            {
                                q.Append("(");
                                q.Append(AdsQueryFormatter.Format(subquery));
                                q.Append(")");
                                return;
                            }

                            // Writes the list's expressions comma separated in parentheses, giving
                            // for example "[x].[Id] IN (1, 2)".
                            VisitTuple(node.Object ?? node.Arguments[0]);
                        }
                        else
                        {
                            q.Append(negate ? "(true = true)" : "(true = false)");
                        }

                        return;

                    // A predicate overload is wrapped around the subquery as a Queryable.Where
                    // call, so Any(s, p) is formatted as EXISTS over the subquery with p as its
                    // WHERE. The predicate may arrive quoted or as a bare lambda.
                    case "Any":
                        q.Append("EXISTS(");
                        Expression subquery2 = ExtractSubquery(node.Arguments[0]);
                        if (subquery2 != null && node.Arguments.Count > 1)
                        {
                            var predicate = (node.Arguments[1] as UnaryExpression)?.Operand as LambdaExpression ?? node.Arguments[1] as LambdaExpression;
                            subquery2 = Expression.Call(typeof(Queryable), "Where", new[] { predicate.Parameters[0].Type }, subquery2, Expression.Quote(predicate));
                        }
                        if (subquery2 != null)
                        {
                            q.Append(Format(subquery2));
                        }
                        q.Append(")");
                        return;
                }
            }

            // Reached by non-string instance calls and by enumerable calls other than Contains and
            // Any.
            VisitScalarFunction(node);
        }

        /// <summary>
        /// Returns the query tree behind a Contains or Any source. It handles a direct call, the
        /// accessed field of a captured closure object when that field is a queryable, and a
        /// member of a let variable recorded by ExtractLetExpressions. Anything else gives null.
        /// </summary>
        private Expression ExtractSubquery(Expression node)
        {
            if (node.NodeType == ExpressionType.Call)
            {
                return node;
            }
            else if (node is MemberExpression m && m.Expression is ConstantExpression ce)
            {
                FieldInfo f = m.Member as FieldInfo;
                if (f != null && typeof(IQueryable).IsAssignableFrom(f.FieldType))
                    return ((IQueryable)f.GetValue(ce.Value)).Expression;
            }
            else if (node is MemberExpression memberExpression && memberExpression.Expression is ParameterExpression)
            {
                // A member name that ExtractLetExpressions did not record throws
                // KeyNotFoundException here.
                return let_expressions[memberExpression.Member.Name];
            }
            return null;
        }

        /// <summary>
        /// Writes nothing when the extractor returns null.
        /// </summary>
        protected void VisitTuple(Expression node)
        {
            var innerKeys = TupleExpressionsExtractor.ExtractFrom(node);
            if (innerKeys != null)
            {
                q.Append("(");

                bool first = true;
                foreach (Expression innerKey in innerKeys)
                {
                    if (first)
                        first = false;
                    else
                        q.Append(", ");
                    Visit(innerKey);
                }

                q.Append(")");
            }
        }

        /// <summary>
        /// Writes Name(args), dropping a first argument that is a lambda parameter so aggregates
        /// over a group read naturally. Over g =&gt; ..., g.Sum(x =&gt; x.Val) gives
        /// "Sum([x].[Val])", and g.Count() has no arguments left, so it gives "Count(*)".
        /// </summary>
        protected void VisitScalarFunction(MethodCallExpression node)
        {
            q.Append(node.Method.Name);
            q.Append("(");
            IEnumerable<Expression> arguments = node.Arguments;
            Expression first = arguments.FirstOrDefault();
            if (first?.NodeType == ExpressionType.Parameter)
                arguments = arguments.Skip(1);
            var first2 = true;
            foreach (var o in arguments)
            {
                if (first2)
                    first2 = false;
                else
                    q.Append(", ");
                Visit(o);
            }

            if (first2)
            {
                Expression firstArg = node.Arguments.FirstOrDefault();
                if (firstArg?.NodeType == ExpressionType.Parameter && node.Method.Name == "Count")
                    q.Append("*");
            }
            q.Append(")");
        }

        /// <summary>
        /// Uses a separate formatter, so the subquery gets its own alias and relation scans and
        /// inlines its captured values.
        /// </summary>
        protected virtual void VisitFromSubqueryExpression(Expression node)
        {
            q.Append(AdsQueryFormatter.Format(node));
        }

        /// <summary>
        /// A constant queryable gives "[name] [alias]", where the name is the Meta.Table name or
        /// else the element type name, and the alias is looked up by element type. A SelectMany
        /// over a GroupJoin, or a direct Join or GroupJoin, is written as a join. Any other call is
        /// skipped down to its first argument, so Where and OrderBy layers resolve to their base
        /// table. A SelectMany over anything other than a GroupJoin writes nothing.
        /// </summary>
        protected virtual void VisitFromExpression(Expression node)
        {
            if (node.NodeType == ExpressionType.Constant)
            {
                var c = node as ConstantExpression;
                object value = c.Value;
                Type typeArg = (value as IQueryable).ElementType;
                string name = (value as Meta.Table)?.Name ?? typeArg.Name;
                q.Append("[");
                q.Append(name);
                q.Append("]");
                var alias = aliasNames.GetAlias(typeArg);
                if (!string.IsNullOrEmpty(alias))
                {
                    q.Append(" [");
                    q.Append(alias);
                    q.Append("]");
                }
            }
            else if (node.NodeType == ExpressionType.Call)
            {
                var m = node as MethodCallExpression;
                if (m.Method.Name == "SelectMany")
                {
                    if ((m.Arguments[0] as MethodCallExpression)?.Method.Name == "GroupJoin")
                    {
                        VisitFromJoinExpression(m.Arguments[0] as MethodCallExpression, m);
                        return;
                    }
                }
                else
                {
                    if (m.Method.Name == "Join" || m.Method.Name == "GroupJoin")
                    {
                        VisitFromJoinExpression(m, null);
                        return;
                    }

                    VisitFromExpression((node as MethodCallExpression).Arguments[0]);
                    return;
                }
            }
            else if (node.NodeType == ExpressionType.MemberAccess)
            {
                ConstantExpression t = ((node as MemberExpression).Expression as ConstantExpression);
                // A queryable captured in a closure field is read and its expression tree is used
                // as the source.
                VisitFromExpression((((node as MemberExpression).Member as FieldInfo).GetValue(t.Value) as IQueryable).Expression);
            }
        }

        /// <summary>
        /// Writes the left source, the join keyword, the right source and an ON condition made from
        /// the two key selector bodies. The join is LEFT OUTER only when a SelectMany's collection
        /// selector ends in DefaultIfEmpty; the plain Join path passes null and always writes JOIN.
        /// A right source that is a query is wrapped in parentheses and aliased by the inner key
        /// selector's parameter name.
        /// </summary>
        private void VisitFromJoinExpression(MethodCallExpression m, MethodCallExpression selectMany)
        {
            var defaultIfEmpty = HasDefaultIfEmpty(selectMany?.Arguments[1]);
            VisitFromExpression(m.Arguments[0]);
            q.Append(defaultIfEmpty ? " LEFT OUTER JOIN " : " JOIN ");

            if (IsSubquery(m.Arguments[1]))
            {
                q.Append("(");
                VisitFromSubqueryExpression(m.Arguments[1]);
                q.Append(")");
                var joinExpression = ExtractParameter(m.Arguments[3]);
                var name = joinExpression.Name;
                q.Append(" [");
                q.Append(name);
                q.Append("]");
            }
            else
            {
                VisitFromExpression(m.Arguments[1]);
            }
            q.Append(" ON ");
            // Builds outer key == inner key and writes it through VisitBinary, giving for example
            // "ON ([x].[BId] = [y].[Id])". Anonymous composite keys on both sides go through
            // VisitTupleComparison instead.
            Visit(Expression.MakeBinary(ExpressionType.Equal, ExtractBody(m.Arguments[2]), ExtractBody(m.Arguments[3])));
        }

        /// <summary>
        /// True only for a queryable-typed call; a constant table or a captured field is not a
        /// subquery.
        /// </summary>
        private bool IsSubquery(Expression node)
        {
            return typeof(IQueryable).IsAssignableFrom(node.Type) && node.NodeType == ExpressionType.Call;
        }

        /// <summary>
        /// Looks for the quoted collection selector whose body calls DefaultIfEmpty, which is the
        /// shape of a query-syntax left join.
        /// </summary>
        private static bool HasDefaultIfEmpty(Expression node)
        {
            return node != null && (((node as UnaryExpression)?.Operand as LambdaExpression)?.Body as MethodCallExpression)?.Method.Name == "DefaultIfEmpty";
        }

        /// <summary>
        /// Only a quoted lambda yields a body; any other node yields null.
        /// </summary>
        private static Expression ExtractBody(Expression node)
        {
            if (node.NodeType == ExpressionType.Quote)
            {
                var operand = (node as UnaryExpression).Operand;
                if (operand.NodeType == ExpressionType.Lambda)
                {
                    return (operand as LambdaExpression).Body;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the quoted lambda's first parameter, whose name becomes the alias of a joined
        /// subquery.
        /// </summary>
        private static ParameterExpression ExtractParameter(Expression node)
        {
            if (node.NodeType == ExpressionType.Quote)
            {
                var operand = (node as UnaryExpression).Operand;
                if (operand.NodeType == ExpressionType.Lambda)
                {
                    var lambda = (operand as LambdaExpression);
                    return lambda.Parameters.First();
                }
            }
            return null;
        }

        /// <summary>
        /// Recorded SelectDynamic projections replace the Select's own lambda and are written
        /// innermost first, each with column aliases. Otherwise a single member gives one unaliased
        /// column, an object creation gives an aliased list, an identity lambda such as x =&gt; x
        /// gives "*", and any other body is visited as an expression.
        /// </summary>
        protected virtual void VisitSelectFields(Expression node)
        {
            if (selectDynamics.Count > 0)
            {
                bool first = true;
                foreach (Expression selectDynamic in selectDynamics.Reverse<Expression>())
                {
                    if (first)
                        first = false;
                    else
                        q.Append(", ");
                    VisitNew(ExtractBody(selectDynamic) as NewExpression, true);
                }
            }
            else
            {
                var selectFields = ((node as UnaryExpression)?.Operand as LambdaExpression).Body;
                if (selectFields is MemberExpression)
                {
                    Visit((MemberExpression)selectFields);
                    return;
                }

                if (selectFields is NewExpression)
                {
                    VisitNew((NewExpression)selectFields, true);
                    return;
                }

                if (selectFields.NodeType == ExpressionType.Parameter)
                {
                    q.Append("*");
                    return;
                }

                Visit(selectFields);
            }
        }

        /// <summary>
        /// True for any type declared outside a namespace, which includes C# anonymous types.
        /// </summary>
        private bool IsAnonymousType(NewExpression node)
        {
            return node.Type.Namespace == null;
        }

        /// <summary>
        /// An anonymous type, such as a group key or a tuple, is written as a comma list without
        /// aliases. Any other construction, such as new DateTime(...), is evaluated in process and
        /// written as a constant.
        /// </summary>
        protected override Expression VisitNew(NewExpression node)
        {
            if (IsAnonymousType(node))
            {
                VisitNew(node, false);
            }
            else
            {
                var value = Expression.Lambda(node).Compile().DynamicInvoke();
                Visit(Expression.Constant(value));
            }

            return node;
        }

        /// <summary>
        /// The index i moves in step with the arguments so each argument is matched with its member
        /// name. For new { x.Id, Total = x.Amount } with aliases, this gives "[x].[Id],
        /// [x].[Amount] [Total]".
        /// </summary>
        private void VisitNew(NewExpression node, bool aliased)
        {
            int i = 0;
            var first = true;
            foreach (Expression a in node.Arguments)
            {
                if (first)
                    first = false;
                else
                    q.Append(", ");

                Visit(a);

                if (aliased)
                {
                    string s = node.Members[i].Name;
                    // Don't append the alias when the select field is the same as the alias
                    // Also prevents Ads from adding the table alias when used in a subquery
                    if (a.NodeType == ExpressionType.MemberAccess && (a as MemberExpression).Member.Name == s)
                        s = null;
                    if (s != null)
                    {
                        q.Append(" [");
                        q.Append(s);
                        q.Append("]");
                    }
                }

                i++;
            }
        }

        /// <summary>
        /// Every binary other than coalesce and modulo is wrapped in parentheses, so mixing AND and OR keeps the
        /// tree's grouping without tracking precedence.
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
                // Only a FieldDate on the left can be written by VisitBinaryDate; when that
                // returns false the comparison is written the usual way.
                bool? dateFormatted = false;
                if (node.Left.Type == typeof(FieldDate))
                {
                    dateFormatted = VisitBinaryDate(node);
                }
                if (!dateFormatted.GetValueOrDefault())
                {
                    int needsParentheses = 1;
                    if (needsParentheses == 1)
                        q.Append("(");
                    // Written as left, operator, right. For x.Qty > 5 && x.Name == null this gives
                    // "(([x].[Qty] > 5) AND ([x].[Name] IS NULL))".
                    parent = node;
                    if (node.Left.NodeType == ExpressionType.New && node.Right.NodeType == ExpressionType.New)
                    {
                        VisitTupleComparison(node);
                    }
                    else
                    {
                        // binaryLeft stays set while the right side is written so a DateTime
                        // constant there can be formatted against the left column's type.
                        Visit(binaryLeft = node.Left);
                        VisitComparison(node.NodeType, node.Right);
                        Visit(node.Right);
                        binaryLeft = null;
                    }

                    if (needsParentheses == 1)
                        q.Append(")");
                }
            }

            return node;
        }

        /// <summary>
        /// Adds a time value to a FieldDate as seconds. For a time of 2 hours, 30 minutes and 0
        /// seconds the sum is 2*3600 + 30*60 + 0 = 9000. The right side appears three times, so it
        /// is rendered once into a string. Any operator other than Add returns false.
        /// </summary>
        private bool VisitBinaryDate(BinaryExpression node)
        {
            if (node.NodeType == ExpressionType.Add)
            {
                string right = GetSql(() => Visit(node.Right));
                string left = GetSql(() => Visit(node.Left));
                q.Append($"TIMESTAMPADD(SQL_TSI_SECOND, (HOUR({right}) * 3600) + (MINUTE({right}) * 60) + (SECOND({right})), {left})");
                return true;
            }
            return false;
        }

        /// <summary>
        /// Saves the current builder, runs the action against a fresh one and restores the saved
        /// builder, so nested captures each get back their own outer buffer.
        /// </summary>
        private string GetSql(Action action)
        {
            var q = this.q;
            this.q = new StringBuilder();
            action();
            var s = this.q.ToString();
            this.q = q;
            return s;
        }

        /// <summary>
        /// c ? a : b becomes IIF(test, a, b).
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
            return node;
        }


        /// <summary>
        /// Only a literal null constant counts; a captured variable holding null is a member
        /// access, not a constant.
        /// </summary>
        private bool IsNullValue(Expression node)
        {
            return node.NodeType == ExpressionType.Constant && ((ConstantExpression)node).Value == null;
        }

        /// <summary>
        /// Writes the SQL operator for the node type. Equal and NotEqual become IS and IS NOT when
        /// the right side is a null constant, because "= NULL" never matches in SQL.
        /// </summary>
        private void VisitComparison(ExpressionType type, Expression right)
        {
            switch (type)
            {
                case ExpressionType.Equal:
                    string value = IsNullValue(right) ? " IS " : " = ";
                    q.Append(value);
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

                case ExpressionType.Divide:
                    q.Append(" / ");
                    break;

                case ExpressionType.NotEqual:
                    q.Append(IsNullValue(right) ? " IS NOT " : " <> ");
                    break;
            }
        }

        /// <summary>
        /// Compares anonymous objects member by member in argument order and joins the parts with
        /// AND. VisitBinary wraps the whole result, giving "([x].[A] = [y].[A] AND [x].[B] =
        /// [y].[B])".
        /// </summary>
        private void VisitTupleComparison(BinaryExpression node)
        {
            var left = node.Left as NewExpression;
            var right = node.Right as NewExpression;

            var first = true;
            for (int i = 0; i < left.Arguments.Count; i++)
            {
                if (first)
                    first = false;
                else
                    q.Append(" AND ");
                Visit(left.Arguments[i]);
                VisitComparison(node.NodeType, right.Arguments[i]);
                Visit(right.Arguments[i]);
            }
        }

        /// <summary>
        /// The checks run in a fixed order. Any member of a grouping, such as g.Key, writes the
        /// whole key expression. A static member is written as NOW() or as its evaluated value. A
        /// member of a lambda parameter gives [param].[member]. Members of members cover key parts,
        /// Now parts, date parts, closures and nested range variables. Relation fields use their
        /// join alias, and anything left is a captured value.
        /// </summary>
        protected override Expression VisitMember(MemberExpression node)
        {
            if (IsGrouping(node.Expression))
            {
                Visit(groupBy);
            }
            else if (node.Expression == null)
            {
                if (node.Type == typeof(DateTime) && node.Member.Name == "Now")
                {
                    q.Append("NOW()");
                }
                else
                {
                    // Other static members are evaluated and written as their value.
                    Visit(Expression.Constant(Expression.Lambda(node).Compile().DynamicInvoke()));
                }
            }
            else if (node.Expression.NodeType == ExpressionType.Parameter)
            {
                var param = (node.Expression as ParameterExpression);
                // Inside VisitRelations the override replaces the key lambda's own parameter name.
                var nodeExpressionName = aliasNameParameterOverruled ?? param.Name;
                q.Append("[");
                q.Append(nodeExpressionName);
                q.Append("].[");
                q.Append(node.Member.Name);
                q.Append("]");
            }
            else if (node.Expression.NodeType == ExpressionType.MemberAccess)
            {
                if (IsGroupingKey(node.Expression))
                {
                    // Finds the key member by name and writes the matching key argument, so with
                    // GroupBy(x => new { x.Dept }), g.Key.Dept gives "[x].[Dept]".
                    int index = ((groupBy as NewExpression).Members).IndexOf(m => m.Name == node.Member.Name);
                    Visit((groupBy as NewExpression).Arguments[index]);
                }
                else if (IsDateTimeNow(node.Expression))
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
                {
                    VisitDateTimeMember(node);
                }
                else if ((node.Expression as MemberExpression).Expression is ConstantExpression)
                {
                    // A member of a captured object is evaluated and written as its value.
                    Visit(Expression.Constant(Expression.Lambda(node).Compile().DynamicInvoke()));
                }
                else
                {
                    // A member reached through another member, as in t.o.Id for a nested range
                    // variable, is written with the inner member name as the alias: "[o].[Id]".
                    MemberExpression nestedNode = node.Expression as MemberExpression;
                    string nodeExpressionName = nestedNode.Member.Name;
                    q.Append("[");
                    q.Append(nodeExpressionName);
                    q.Append("].[");
                    q.Append(node.Member.Name);
                    q.Append("]");
                }
            }
            else if (IsRelationField(node))
            {
                // The relation is also added here in case the pre-scan missed it; using the same
                // alias key overwrites the entry instead of duplicating the join.
                var relation = GetRelationTableAlias(database, node);
                relations[relation.AliasName] = relation;
                q.Append("[");
                q.Append(relation.AliasName);
                q.Append("].[");
                q.Append(node.Member.Name);
                q.Append("]");
            }
            else
            {
                // Captured fields become ":name" placeholders, while queryables and properties are
                // evaluated and inlined. Two captured fields with the same name get distinct
                // parameter names.
                if (useSqlParameters && node.Member.MemberType == MemberTypes.Field && !typeof(IQueryable).IsAssignableFrom(node.Type))
                {
                    string name = node.Member.Name;
                    // The same captured field used twice also gets a fresh name each time: id
                    // gives ":id" and then ":id1", and a third use gives ":id2", all with the same
                    // value.
                    for (int i = 1; parameters != null && parameters.ContainsKey(name); i++)
                        name = node.Member.Name + i;
                    q.Append(":");
                    q.Append(name);
                    AddParameter(name, node.Type, Expression.Lambda(node).Compile().DynamicInvoke());
                }
                else
                {
                    var value = Expression.Lambda(node).Compile().DynamicInvoke();
                    Visit(Expression.Constant(value));
                }
            }

            return node;
        }

        /// <summary>
        /// Matches a Meta.Field-typed value read from a method call whose target is a member of
        /// Meta.Relation type; the expression at the end of that member is the owning table.
        /// </summary>
        internal static bool IsRelationField(MemberExpression node)
        {
            return
                IsOfType(typeof(Meta.Field), node.Type) &&
                IsOfType(typeof(Meta.Relation), ((node.Expression as MethodCallExpression)?.Object as MemberExpression)?.Type);
        }

        private static bool IsOfType(Type baseType, Type type)
        {
            return type != null && baseType.IsAssignableFrom(type);
        }

        /// <summary>
        /// AliasName is "owner_relation", OwnerTableAlias is the owner's alias, and Meta is the
        /// relation's key metadata used by VisitRelations.
        /// </summary>
        private class Relation
        {
            public string AliasName;
            public Meta.Relation Meta;
            public string OwnerTableAlias;
        }

        /// <summary>
        /// Pre-walks the whole tree so every relation join is known before the FROM clause is
        /// written; entries are de-duplicated by alias.
        /// </summary>
        private class RelationsExtractor : ExpressionVisitor
        {
            private Database database;
            private Dictionary<string, Relation> relations = new Dictionary<string, Relation>();

            private RelationsExtractor(Database database)
            {
                this.database = database;
            }

            protected override Expression VisitMember(MemberExpression node)
            {
                if (IsRelationField(node))
                {
                    Relation relation = GetRelationTableAlias(database, node);
                    relations[relation.AliasName] = relation;
                }
                return base.VisitMember(node);
            }

            internal static Dictionary<string, Relation> Extract(Database database, Expression node)
            {
                var relationExtractor = new RelationsExtractor(database);
                relationExtractor.Visit(node);
                return relationExtractor.relations;
            }
        }

        /// <summary>
        /// The owner is either a lambda parameter, so x.Customer gives alias x_Customer with owner
        /// x, or a nested member, so t.x.Customer also gives x_Customer with owner x. The owning
        /// table is looked up by the owner's CLR type name in the database's Public schema, and the
        /// relation by the member name.
        /// </summary>
        private static Relation GetRelationTableAlias(Database database, MemberExpression node)
        {
            var relation = new Relation();
            var objectCallRelation = ((node.Expression as MethodCallExpression).Object as MemberExpression);
            Type type = null;
            if (objectCallRelation.Expression is ParameterExpression f)
            {
                type = f.Type;
                relation.AliasName = f.Name + "_" + objectCallRelation.Member.Name;
                relation.OwnerTableAlias = f.Name;
            }
            else
            {
                MemberExpression g = objectCallRelation.Expression as MemberExpression;
                type = g.Type;
                relation.AliasName = g.Member.Name + "_" + objectCallRelation.Member.Name;
                relation.OwnerTableAlias = g.Member.Name;
            }
            Meta.Table table = database.Public.Tables.Get(type.Name);
            relation.Meta = table.GetRelation(objectCallRelation.Member.Name);
            return relation;
        }

        /// <summary>
        /// Maps date-time parts to SQL functions, with "Days" becoming DAYOFMONTH. Any other member
        /// name appends nothing.
        /// </summary>
        private void VisitDateTimeMember(MemberExpression node)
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
        /// Matches any static member named Now, whatever type declares it.
        /// </summary>
        private bool IsDateTimeNow(Expression node)
        {
            return (node as MemberExpression) is MemberExpression me && me.Expression == null && me.Member.Name == "Now";
        }

        /// <summary>
        /// Matches only an expression typed exactly as IGrouping&lt;,&gt;, not a class that
        /// implements it.
        /// </summary>
        private bool IsGrouping(Expression node)
        {
            return node != null && node.Type.IsGenericType && node.Type.GetGenericTypeDefinition() == typeof(IGrouping<,>);
        }

        private bool IsGroupingKey(Expression node)
        {
            if (node.NodeType == ExpressionType.MemberAccess)
            {
                var m = node as MemberExpression;
                return (m.Member.Name == "Key") && IsGrouping(m.Expression);
            }
            return false;
        }

        /// <summary>
        /// String and DateTime are tested before IConvertible because both implement it. Other
        /// convertibles are written in the invariant culture, so 1.5 stays "1.5" and a bool gives
        /// True or False. A TimeSpan is quoted in its constant format, such as '02:30:00'. Values
        /// of any other type append nothing.
        /// </summary>
        protected override Expression VisitConstant(ConstantExpression node)
        {
            if (node.Value == null)
            {
                q.Append("NULL");
            }
            else if (node.Value is string)
            {
                q.Append("'");
                q.Append(((string)node.Value).Replace("'", "''"));
                q.Append("'");
            }
            else if (node.Value is DateTime)
            {
                q.Append("'");
                if (binaryLeft?.Type == typeof(FieldDate))
                    q.Append(((DateTime)node.Value).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
                else
                    q.Append(((DateTime)node.Value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                q.Append("'");
            }
            else if (node.Value is IConvertible)
            {
                q.Append(((IConvertible)node.Value).ToString(CultureInfo.InvariantCulture));
            }
            else if (node.Value is TimeSpan)
            {
                q.Append("'");
                q.Append(((TimeSpan)node.Value).ToString(null, CultureInfo.InvariantCulture));
                q.Append("'");
            }

            return node;
        }

        /// <summary>
        /// Creates the dictionary on first use; the same name would overwrite an entry, but
        /// VisitMember always picks a free name first.
        /// </summary>
        private void AddParameter(string name, Type type, object value)
        {
            if (parameters == null)
                parameters = new Dictionary<string, QueryParameter>();
            parameters[name] = new QueryParameter { Name = name, Type = type, Value = value };
        }

        /// <summary>
        /// Select-head modifiers recorded from Distinct and CountRecords calls.
        /// </summary>
        private enum SelectFunctions
        {
            Distinct,
            Count
        }

        /// <summary>
        /// Takes the database from the first Meta.Table constant found in the tree; later tables
        /// are ignored, and the result is null when none is found or the table has no schema.
        /// </summary>
        private class DatabaseExtractor : ExpressionVisitor
        {
            private Database database;

            internal static Database Extract(Expression node)
            {
                var extractor = new DatabaseExtractor();
                extractor.Visit(node);
                return extractor.database;
            }

            protected override Expression VisitConstant(ConstantExpression node)
            {
                if (database == null && typeof(Meta.Table).IsAssignableFrom(node.Type))
                {
                    Meta.Table table = node.Value as Meta.Table;
                    database = table.Schema?.Database;
                    return node;
                }
                return base.VisitConstant(node);
            }
        }
    }
}
