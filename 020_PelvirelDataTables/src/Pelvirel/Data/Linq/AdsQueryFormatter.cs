/*
 * Translates a LINQ query expression tree into SQL text, appending to one StringBuilder as the
 * visitor walks the tree. Prepass visitors first find the Database behind the first table
 * constant, the table aliases and the relation joins the query uses. The first Select, Where or
 * Join reached writes the SELECT … FROM header, and recursion into its source then adds WHERE,
 * ORDER BY and GROUP BY clauses in source order. Take, Distinct, CountRecords and SelectDynamic
 * only record state before recursing, so they apply only when they wrap the operator that writes
 * the header. Subqueries are rendered by fresh instances through Format.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;

using Pelvirel.Data.Meta;
using Pelvirel.Linq.Extensions;

namespace Pelvirel.Data.Linq {
  /// <summary>
  /// Each instance formats one query; the fields below carry state from one visit to the next, so
  /// an instance is built and used once by Format or FormatWithParameters.
  /// </summary>
  internal class AdsQueryFormatter : ExpressionVisitor {
    private StringBuilder q = new StringBuilder();
    private TableAliasNames aliasNames;
    /// <summary>
    /// Row limit from Take; zero means no TOP clause is written.
    /// </summary>
    private int top;
    private Database database;
    private Dictionary<string, QueryParameter> parameters;
    /// <summary>
    /// Set after the first WHERE, so each later Where joins its predicate with AND.
    /// </summary>
    private bool where = false;
    /// <summary>
    /// Set once the SELECT … FROM header has been written; Select, Where and Join calls reached
    /// afterwards skip the header.
    /// </summary>
    private bool select = false;
    /// <summary>
    /// Body of the GroupBy key selector, used to replace g.Key and its members with the grouped
    /// expressions.
    /// </summary>
    private Expression groupBy = null;
    /// <summary>
    /// Projection lambdas from SelectDynamic calls, recorded outermost first while descending the
    /// chain.
    /// </summary>
    private List<Expression> selectDynamics = new List<Expression>();
    /// <summary>
    /// Queryable values introduced by an anonymous projection, as a let clause produces, keyed by
    /// member name, so a later member access on the range parameter can be rendered as a subquery.
    /// </summary>
    private Dictionary<string, Expression> let_expressions = new Dictionary<string, Expression>();
    /// <summary>
    /// Joins for relation fields, keyed by alias; filled by the prepass so the header can write
    /// them before the predicates that use them are visited.
    /// </summary>
    private Dictionary<string, Relation> relations = new Dictionary<string, Relation>();
    /// <summary>
    /// True only for FormatWithParameters; captured fields then become :name parameters instead of
    /// inlined literals.
    /// </summary>
    private bool useSqlParameters = false;
    /// <summary>
    /// Aggregate wrappers recorded outermost first: CountRecords(Distinct(...)) gives Count then
    /// Distinct, which renders as COUNT(DISTINCT …).
    /// </summary>
    private List<SelectFunctions> selectFunctions = new List<SelectFunctions>();
    private int fromCounter = 0;
    /// <summary>
    /// When set, VisitMember writes this alias instead of the lambda parameter name; VisitRelations
    /// sets it around each relation key so the key resolves against the owning or the joined table.
    /// </summary>
    private string aliasNameParameterOverruled = null;
    private BinaryExpression parent;
    /// <summary>
    /// Left operand of the comparison being written, read by VisitConstant to format a DateTime as
    /// a date only when it is compared with a FieldDate.
    /// </summary>
    private Expression binaryLeft;

    private AdsQueryFormatter() { }

    /// <summary>
    /// Same pipeline as Format but with parameters enabled; Parameters stays null when the query
    /// captured no field values, because the dictionary is created on first use.
    /// </summary>
    public static QueryFormatterResult FormatWithParameters(Expression expression) {
      var formatter = new AdsQueryFormatter() { useSqlParameters = true };
      formatter.database = DatabaseExtractor.Extract(expression);
      // Aliases taken from join lambdas take precedence; AliasExtractor is used only when that
      // yields none.
      formatter.aliasNames = AliasFromJoinsExtractor.Extract(expression);
      if (!formatter.aliasNames.Any()) {
        formatter.aliasNames = AliasExtractor.Extract(expression);
      }
      // Relations are collected before visiting because VisitRelations writes their joins in the
      // header, ahead of the WHERE predicates whose members reference them.
      formatter.relations = RelationsExtractor.Extract(formatter.database, expression);

      formatter.Visit(expression);

      var result = new QueryFormatterResult {
        Sql = formatter.q.ToString(),
        Parameters = formatter.parameters?.Values.ToList(),
      };

      return result;
    }

    /// <summary>
    /// Renders without parameters, so captured values are evaluated and inlined as literals;
    /// subqueries also go through here, which means values captured inside them are written as
    /// literals.
    /// </summary>
    public static string Format(Expression expression) {
      var formatter = new AdsQueryFormatter();
      formatter.database = DatabaseExtractor.Extract(expression);
      formatter.aliasNames = AliasFromJoinsExtractor.Extract(expression);
      if (!formatter.aliasNames.Any()) {
        formatter.aliasNames = AliasExtractor.Extract(expression);
      }
      formatter.relations = RelationsExtractor.Extract(formatter.database, expression);

      formatter.Visit(expression);

      return formatter.q.ToString();
    }

    /// <summary>
    /// Follows the Arguments[0] chain down to the first GroupBy and keeps its key selector body,
    /// unwrapping the quote and lambda; it stops at the first node that is not a method call,
    /// leaving groupBy unchanged.
    /// </summary>
    private void ExtractGroupByExpression(Expression node) {
      if (node is MethodCallExpression m) {
        if (m.Method.Name == "GroupBy") {
          this.groupBy = m.Arguments[1];
          this.groupBy = ((groupBy as UnaryExpression)?.Operand as LambdaExpression)?.Body ?? groupBy;
        }
        else {
          ExtractGroupByExpression(m.Arguments[0]);
        }
      }
    }

    /// <summary>
    /// Walks the whole source chain; for each Select whose body is an anonymous new, members whose
    /// value is an IQueryable are recorded. Because the walk goes inward, a deeper Select reusing a
    /// member name overwrites the outer entry.
    /// </summary>
    private void ExtractLetExpressions(Expression node) {
      if (node is MethodCallExpression m) {
        if (m.Method.Name == "Select") {
          if ((((m.Arguments[1] as UnaryExpression)?.Operand as LambdaExpression)?.Body is NewExpression newExpression)) {
            for (int i = 0; i < newExpression.Members.Count; i++) {
              var member = newExpression.Members[i];
              var expression = newExpression.Arguments[i];
              if (typeof(IQueryable).IsAssignableFrom(expression.Type)) {
                this.let_expressions[member.Name] = expression;
              }
            }
          }
        }

        ExtractLetExpressions(m.Arguments[0]);
      }
    }

    protected override Expression VisitMethodCall(MethodCallExpression node) {
      switch (node.Method.Name) {
        case "Select":
          // Only the first Select reached writes the header; a nested Select met after that adds
          // nothing.
          if (!select) {
            this.select = true;

            this.q.Append("SELECT ");

            if (this.top > 0) {
              this.q.Append("TOP ");
              this.q.Append(this.top);
              this.q.Append(" ");
            }

            // Let members and the GroupBy key must be known before the field list is written,
            // since members in it are resolved through them.
            this.ExtractLetExpressions(node.Arguments[0]);
            this.ExtractGroupByExpression(node.Arguments[0]);

            // Prefixes follow the recorded order: with Count then Distinct the text becomes
            // COUNT(DISTINCT, and the matching loop below closes only the COUNT.
            foreach (var selectFunction in this.selectFunctions) {
              switch (selectFunction) {
                case SelectFunctions.Count:
                  this.q.Append("COUNT(");
                  break;
                case SelectFunctions.Distinct:
                  this.q.Append("DISTINCT ");
                  break;
              }
            }

            this.VisitSelectFields(node.Arguments[1]);

            foreach (var selectFunction in this.selectFunctions) {
              switch (selectFunction) {
                case SelectFunctions.Count:
                  this.q.Append(")");
                  break;
                case SelectFunctions.Distinct:
                  break;
              }
            }

            this.q.Append(" FROM ");
            // The FROM source is found by descending the operator chain; the same chain is then
            // visited again to emit its WHERE, ORDER BY and GROUP BY clauses.
            this.VisitFromExpression(node.Arguments[0]);

            this.VisitRelations();

            this.Visit(node.Arguments[0]);
          }

          break;

        case "Where":
          // A Where reached before any Select writes a SELECT * header; a recorded Count is not
          // applied in this branch.
          if (!select) {
            this.select = true;

            this.q.Append("SELECT ");

            if (this.top > 0) {
              this.q.Append("TOP ");
              this.q.Append(this.top);
              this.q.Append(" ");
            }

            foreach (var selectFunction in this.selectFunctions) {
              switch (selectFunction) {
                case SelectFunctions.Count:
                  break;
                case SelectFunctions.Distinct:
                  this.q.Append("DISTINCT ");
                  break;
              }
            }

            this.q.Append("*");

            this.q.Append(" FROM ");
            this.VisitFromExpression(node.Arguments[0]);

            this.VisitRelations();
          }

          // The source is visited before this predicate so inner clauses come first:
          // q.Where(a).Where(b) yields WHERE a AND b, each side in its own parentheses.
          this.Visit(node.Arguments[0]);

          if (!this.where) {
            this.where = true;
            this.q.Append(" WHERE ");
          }
          else {
            this.q.Append(" AND ");
          }

          this.Visit(node.Arguments[1]);
          break;

        case "OrderBy":
          // The source goes first so its WHERE precedes ORDER BY; ThenBy relies on the same order
          // to append its key after the OrderBy text.
          this.Visit(node.Arguments[0]);
          this.q.Append(" ORDER BY ");
          this.Visit(node.Arguments[1]);
          break;

        case "OrderByDescending":
          this.Visit(node.Arguments[0]);
          this.q.Append(" ORDER BY ");
          this.Visit(node.Arguments[1]);
          this.q.Append(" DESC");
          break;

        case "ThenBy":
          this.Visit(node.Arguments[0]);
          this.q.Append(", ");
          this.Visit(node.Arguments[1]);
          break;

        case "ThenByDescending":
          this.Visit(node.Arguments[0]);
          this.q.Append(", ");
          this.Visit(node.Arguments[1]);
          this.q.Append(" DESC");
          break;

        case "GroupBy":
          // Visiting the quoted key selector writes its body; an anonymous key is written as an
          // unaliased comma list.
          Visit(node.Arguments[0]);
          q.Append(" GROUP BY ");
          Visit(node.Arguments[1]);
          break;

        case "Join":
          // Arguments[4] is the result selector and supplies the field list; the outer source is
          // visited afterwards so a Where applied to it adds its clause.
          if (!this.select) {
            this.select = true;

            this.q.Append("SELECT ");

            this.VisitSelectFields(node.Arguments[4]);

            this.q.Append(" FROM ");

            this.VisitFromJoinExpression(node, null);

            this.Visit(node.Arguments[0]);
          }

          break;

        // Writes nothing here; a SelectMany over GroupJoin is rendered as a join when
        // VisitFromExpression meets it as the FROM source.
        case "SelectMany":
          break;

        case "SelectDynamic":
          this.selectDynamics.Add(node.Arguments[1]);

          this.Visit(node.Arguments[0]);
          break;

        case "Distinct":
          this.selectFunctions.Add(SelectFunctions.Distinct);

          this.Visit(node.Arguments[0]);
          break;

        case "Take":
          // A count that is not a constant gives 0 from GetValue, and then no TOP is written.
          this.top = this.GetValue<int>(node.Arguments[1]);

          this.Visit(node.Arguments[0]);
          break;

        case "CountRecords":
          this.selectFunctions.Add(SelectFunctions.Count);

          this.Visit(node.Arguments[0]);
          break;

        default:
          // Any other method is treated as a string, collection or scalar SQL function.
          VisitFunction(node);
          break;
      }

      return node;
    }

    /// <summary>
    /// Writes one LEFT OUTER JOIN [target table] [alias] ON (...) per relation; outer and inner
    /// keys are paired by position by advancing the inner enumerator in step. For alias o_Customer
    /// owned by o, each pair renders as [o].[outer key] = [o_Customer].[inner key].
    /// </summary>
    private void VisitRelations() {
      foreach (var relation in relations) {
        q.Append(" LEFT OUTER JOIN ");

        q.Append("[");
        q.Append(relation.Value.Meta.To);
        q.Append("]");

        q.Append(" [");
        q.Append(relation.Key);
        q.Append("]");

        q.Append(" ON (");
        var innerKeys = relation.Value.Meta.InnerKeys.GetEnumerator();
        bool firstField = true;
        foreach (var sourceKey in relation.Value.Meta.OuterKeys) {
          if (firstField) firstField = false;
          else q.Append(" AND ");

          innerKeys.MoveNext();

          // The override is cleared after each key so members outside the join render with their
          // own parameter names again.
          aliasNameParameterOverruled = relation.Value.OwnerTableAlias;
          Visit(sourceKey);
          aliasNameParameterOverruled = null;

          q.Append(" = ");

          aliasNameParameterOverruled = relation.Value.AliasName;
          Visit(innerKeys.Current);
          aliasNameParameterOverruled = null;
        }
        q.Append(")");
      }
    }

    /// <summary>
    /// Only a constant supplies a value; any other expression gives default(T).
    /// </summary>
    private T GetValue<T>(Expression e) {
      T value = default(T);

      if (e.NodeType == ExpressionType.Constant) {
        value = (T)(e as ConstantExpression).Value;
      }

      return value;
    }

    protected override Expression VisitUnary(UnaryExpression node) {
      switch (node.NodeType) {
        case ExpressionType.Not:
          // !list.Contains(x) is rendered as NOT IN rather than NOT wrapped around IN, and an
          // empty literal list becomes the always-true test.
          if ((node.Operand as MethodCallExpression)?.Method.Name == "Contains") {
            this.VisitFunction(node.Operand as MethodCallExpression, negate: true);
            return node;
          }

          // Other negations emit NOT and let the base visitor render the operand.
          q.Append(" NOT ");

          break;

        case ExpressionType.Convert:
          // When the target matches the field wrapper type (FieldInteger to int, FieldBoolean to
          // bool, FieldString or FieldMemo to string) no CONVERT is written and the base visitor
          // renders the operand alone.
          if (this.IsConvertNeeded(node.Type, node.Operand.Type)) {
            q.Append("CONVERT(");
            this.Visit(node.Operand);
            q.Append(", ");
            q.Append(this.GetConvertType(node.Type));
            q.Append(")");

            return node;
          }

          break;
      }

      return base.VisitUnary(node);
    }

    /// <summary>
    /// Int64 and Double both map to SQL_DOUBLE; any other target, string included, throws, so a
    /// conversion to string that IsConvertNeeded requires ends here with an exception.
    /// </summary>
    private string GetConvertType(Type type) {
      switch (Type.GetTypeCode(type)) {
        case TypeCode.Boolean: return "SQL_BIT";
        case TypeCode.Int32: return "SQL_INTEGER";
        case TypeCode.Int64: return "SQL_DOUBLE";
        case TypeCode.Double: return "SQL_DOUBLE";
        default: throw new Exception($"Unsupported convert type '{type}'");
      }
    }

    /// <summary>
    /// Returns true for every target type other than Boolean, Int32 and String.
    /// </summary>
    private bool IsConvertNeeded(Type convertTo, Type operand) {
      switch (Type.GetTypeCode(convertTo)) {
        case TypeCode.Boolean: return operand != typeof(FieldBoolean);
        case TypeCode.Int32: return operand != typeof(FieldInteger);
        case TypeCode.String: return (operand != typeof(FieldString)) && (operand != typeof(FieldMemo));
      }

      return true;
    }

    private string GetStringValue(Expression node) {
      string result = null;

      if (node.NodeType == ExpressionType.Constant) {
        result = (node as ConstantExpression).Value.ToString();
      }

      return result;
    }

    /// <summary>
    /// Covers instance calls on a collection, such as list.Contains(x), and static extension calls
    /// whose first argument is the source, such as Enumerable.Contains(source, x).
    /// </summary>
    private bool IsCallOnEnumerable(MethodCallExpression node) {
      if (node.Object != null)
        return typeof(IEnumerable).IsAssignableFrom(node.Object.Type);
      else
        return typeof(IEnumerable).IsAssignableFrom(node.Arguments[0].Type);
    }

    /// <summary>
    /// String StartsWith and EndsWith become LIKE patterns, Contains and Any on collections become
    /// IN and EXISTS, and everything else is written as a scalar function call.
    /// </summary>
    protected void VisitFunction(MethodCallExpression node, bool negate = false) {
      if (node.Object != null && ((node.Object.Type == typeof(string)) || (node.Object.Type == typeof(FieldString)))) {
        switch (node.Method.Name) {
          case "StartsWith":
            q.Append("(");
            Visit(node.Object);
            q.Append(" LIKE ");

            // Only a constant argument supplies the pattern; its quotes are doubled so it stays
            // inside the SQL literal, so StartsWith("O'B") on x.Name renders ([x].[Name] LIKE
            // 'O''B%').
            var startsValue = GetStringValue(node.Arguments[0])?.Replace("'", "''");
            q.Append($"'{startsValue}%')");
            return;

          case "EndsWith":
            q.Append("(");
            Visit(node.Object);
            q.Append(" LIKE ");

            var endsValue = GetStringValue(node.Arguments[0])?.Replace("'", "''");
            q.Append($"'%{endsValue}')");
            return;
        }
      }

      if (this.IsCallOnEnumerable(node)) {
        switch (node.Method.Name) {
          case "Contains":
            // A source that is a call, a captured queryable or a let member is rendered as a
            // subquery; otherwise its literal elements are extracted.
            var subquery = this.ExtractSubquery(node.Object ?? node.Arguments[0]);
            var tupleExpressions = (subquery == null) ? TupleExpressionsExtractor.ExtractFrom(node.Object ?? node.Arguments[0]) : null;
            // An empty literal list would produce the invalid "IN ()", so it becomes an
            // always-false predicate instead, or an always-true predicate when negated.
            if ((tupleExpressions == null) || tupleExpressions.Any()) {
              // The last argument is the tested value in both the instance form and the
              // two-argument extension form.
              Visit(node.Arguments.Last());

              if (negate) {
                q.Append(" NOT IN ");
              }
              else {
                q.Append(" IN ");
              }

              if (subquery != null) {
                q.Append("(");
                q.Append(AdsQueryFormatter.Format(subquery));
                q.Append(")");
              }
              else {
                this.VisitTuple(node.Object ?? node.Arguments[0]);
              }
            }
            else {
              q.Append(negate ? "(true = true)" : "(true = false)");
            }
            return;

          case "Any":
            q.Append("EXISTS(");
            var subquery2 = ExtractSubquery(node.Arguments[0]);
            if (subquery2 != null) {
              q.Append(AdsQueryFormatter.Format(subquery2));
            }
            q.Append(")");
            return;
        }
      }

      this.VisitScalarFunction(node);
    }

    /// <summary>
    /// Resolves a Contains or Any source to a query expression. A call is used directly; a member
    /// on a closure constant reads the closure object's first field and returns its Expression if
    /// it holds an IQueryable; a member on a range parameter is looked up in let_expressions, where
    /// a missing name throws KeyNotFoundException. Anything else gives null.
    /// </summary>
    private Expression ExtractSubquery(Expression node) {
      if (node.NodeType == ExpressionType.Call) {
        return node;
      }
      else {
        var mExpression = node as MemberExpression;
        var constantExpression = mExpression?.Expression as ConstantExpression;
        if (constantExpression != null) {
          var field = constantExpression != null ? constantExpression.Value.GetType().GetFields().FirstOrDefault() : null;
          if (field != null && typeof(IQueryable).IsAssignableFrom(field.FieldType)) {
            return (field.GetValue(constantExpression.Value) as IQueryable).Expression;
          }
        }
        else {
          var parameterExpression = mExpression?.Expression as ParameterExpression;
          if (parameterExpression != null) {
            return this.let_expressions[mExpression.Member.Name];
          }
        }
      }

      return null;
    }

    /// <summary>
    /// Writes (a, b, c) from the extracted elements, each visited so constants are formatted as
    /// literals; nothing is written when the extractor returns null.
    /// </summary>
    protected void VisitTuple(Expression node) {
      var expressions = TupleExpressionsExtractor.ExtractFrom(node);
      if (expressions != null) {
        q.Append("(");
        bool first = true;
        foreach (var expression in expressions) {
          if (first) first = false;
          else q.Append(", ");

          this.Visit(expression);
        }
        q.Append(")");
      }
    }

    /// <summary>
    /// Uses the .NET method name as the SQL function name. A leading parameter argument, such as
    /// the grouping in g.Count(), is dropped, and Count left with no arguments becomes Count(*).
    /// g.Sum(x =&gt; x.A) renders Sum([x].[A]), since visiting the quoted lambda writes only its
    /// body.
    /// </summary>
    protected void VisitScalarFunction(MethodCallExpression node) {
      this.q.Append(node.Method.Name);
      this.q.Append("(");

      IEnumerable<Expression> arguments = node.Arguments;
      if (arguments.FirstOrDefault()?.NodeType == ExpressionType.Parameter) {
        arguments = arguments.Skip(1);
      }

      bool first = true;
      foreach (var argument in arguments) {
        if (first) first = false;
        else this.q.Append(", ");

        this.Visit(argument);
      }

      if ((first) && (node.Arguments.FirstOrDefault()?.NodeType == ExpressionType.Parameter) && (node.Method.Name == "Count")) {
        q.Append("*");
      }

      this.q.Append(")");
    }

    /// <summary>
    /// Virtual so a derived formatter can render a FROM subquery differently; by default a fresh
    /// formatter renders it without parameters.
    /// </summary>
    protected virtual void VisitFromSubqueryExpression(Expression node) {
      this.q.Append(AdsQueryFormatter.Format(node));
    }

    /// <summary>
    /// Finds the table behind a source: a table constant writes [name] plus its alias if one
    /// exists, with Table.Name preferred over the element type name; Join, GroupJoin or SelectMany
    /// over GroupJoin write a join; other calls descend into their first argument; a captured
    /// queryable is unwrapped through the closure's first field.
    /// </summary>
    protected virtual void VisitFromExpression(Expression node) {
      if (node.NodeType == ExpressionType.Constant) {
        var constant = node as ConstantExpression;
        var value = constant.Value;
        var type = (value as IQueryable).ElementType;
        var result = (value as Table)?.Name ?? type.Name;

        q.Append("[");
        q.Append(result);
        q.Append("]");

        var alias = aliasNames.GetAlias(type);
        if (!String.IsNullOrEmpty(alias)) {
          q.Append(" [");
          q.Append(alias);
          q.Append("]");
        }
      }
      else if (node.NodeType == ExpressionType.Call) {
        var call = node as MethodCallExpression;

        // A SelectMany not over GroupJoin writes no FROM text.
        if (call.Method.Name == "SelectMany") {
          if ((call.Arguments[0] as MethodCallExpression)?.Method.Name == "GroupJoin") {
            this.VisitFromJoinExpression(call.Arguments[0] as MethodCallExpression, selectMany: call);
          }
        }
        else if (call.Method.Name == "Join" || call.Method.Name == "GroupJoin") {
          this.VisitFromJoinExpression(call, null);
        }
        else {
          this.VisitFromExpression((node as MethodCallExpression).Arguments[0]);
        }
      }
      else if (node.NodeType == ExpressionType.MemberAccess) {
        var constant = (node as MemberExpression).Expression as ConstantExpression;
        var value = constant.Value.GetType().GetFields().First().GetValue(constant.Value) as IQueryable;
        this.VisitFromExpression(value.Expression);
      }
    }

    /// <summary>
    /// Joins the outer source (Arguments[0]) to the inner (Arguments[1]) where outer key
    /// (Arguments[2]) equals inner key (Arguments[3]). When the SelectMany collection selector is g
    /// =&gt; g.DefaultIfEmpty() the join is LEFT OUTER. An inner subquery is wrapped in parentheses
    /// and aliased by the inner key lambda's parameter name.
    /// </summary>
    private void VisitFromJoinExpression(MethodCallExpression m, MethodCallExpression selectMany) {
      var leftJoin = HasDefaultIfEmpty(selectMany?.Arguments[1]);

      VisitFromExpression(m.Arguments[0]);
      q.Append(leftJoin ? " LEFT OUTER JOIN " : " JOIN ");
      if (IsSubquery(m.Arguments[1])) {
        q.Append("(");
        VisitFromSubqueryExpression(m.Arguments[1]);
        q.Append(")");

        var paramName = ExtractParameter(m.Arguments[3]).Name;
        q.Append(" [");
        q.Append(paramName);
        q.Append("]");
      }
      else {
        VisitFromExpression(m.Arguments[1]);
      }
      q.Append(" ON ");
      // Both key bodies are combined into one Equal node so VisitBinary renders them: single keys
      // give ([o].[Id] = [d].[OrderId]), and anonymous composite keys pair up as ([o].[A] =
      // [d].[A] AND [o].[B] = [d].[B]).
      Visit(Expression.MakeBinary(ExpressionType.Equal, ExtractBody(m.Arguments[2]), ExtractBody(m.Arguments[3])));
    }

    /// <summary>
    /// A queryable-typed call, such as inner.Where(...), counts as a subquery; a table constant
    /// does not.
    /// </summary>
    private bool IsSubquery(Expression node) {
      return typeof(IQueryable).IsAssignableFrom(node.Type) && (node.NodeType == ExpressionType.Call);
    }

    private static bool HasDefaultIfEmpty(Expression node) {
      return (((node as UnaryExpression)?.Operand as LambdaExpression)?.Body as MethodCallExpression)?.Method.Name == "DefaultIfEmpty";
    }

    /// <summary>
    /// Returns the body of a quoted lambda, or null for any other node.
    /// </summary>
    private static Expression ExtractBody(Expression node) {
      switch (node.NodeType) {
        case ExpressionType.Quote:
          Expression operand = (node as UnaryExpression).Operand;
          if (operand.NodeType == ExpressionType.Lambda) {
            return (operand as LambdaExpression).Body;
          }
          break;
      }

      return null;
    }

    private static ParameterExpression ExtractParameter(Expression node) {
      switch (node.NodeType) {
        case ExpressionType.Quote:
          Expression operand = (node as UnaryExpression).Operand;
          if (operand.NodeType == ExpressionType.Lambda) {
            return (operand as LambdaExpression).Parameters.First();
          }
          break;
      }

      return null;
    }

    /// <summary>
    /// Recorded SelectDynamic projections take precedence over the Select lambda; reversed, they
    /// are written innermost first, each expected to be a quoted lambda with a new body. Otherwise
    /// a member gives one column, a new gives an aliased list, the bare parameter gives *, and
    /// other bodies are visited as expressions.
    /// </summary>
    protected virtual void VisitSelectFields(Expression node) {
      if (this.selectDynamics.Count > 0) {
        bool first = true;
        foreach (var sd in this.selectDynamics.Reverse<Expression>()) {
          if (first) first = false;
          else q.Append(", ");

          VisitNew(ExtractBody(sd) as NewExpression, aliased: true);
        }
      }
      else {
        var body = ((node as UnaryExpression)?.Operand as LambdaExpression).Body;

        switch (body) {
          case MemberExpression member:
            Visit(member);
            break;

          case NewExpression newExpression:
            VisitNew(newExpression, aliased: true);
            break;

          default:
            if (body.NodeType == ExpressionType.Parameter) {
              q.Append("*");
            }
            else {
              this.Visit(body);
            }
            break;
        }
      }
    }

    /// <summary>
    /// Compiler-generated anonymous types have no namespace.
    /// </summary>
    private bool IsAnonymousType(NewExpression node) => node.Type.Namespace == null;

    /// <summary>
    /// Anonymous news are written as plain comma lists, as needed for a GROUP BY key.
    /// </summary>
    protected override Expression VisitNew(NewExpression node) {
      if (IsAnonymousType(node)) {
        VisitNew(node, aliased: false);
      }
      else {
        // A new object - we evaluate the expression and replace with a constant
        object value = Expression.Lambda(node).Compile().DynamicInvoke();
        Visit(Expression.Constant(value));
      }

      return node;
    }

    /// <summary>
    /// With aliased set, each column gets [member name] unless it is a member access of the same
    /// name: new { x.Name, Total = x.Amount } renders [x].[Name], [x].[Amount] [Total].
    /// </summary>
    private void VisitNew(NewExpression node, bool aliased) {
      int argumentNr = 0;
      bool first = true;
      foreach (var argument in node.Arguments) {
        if (first) first = false;
        else q.Append(", ");

        Visit(argument);

        if (aliased) {
          string alias = node.Members[argumentNr].Name;

          if (argument.NodeType == ExpressionType.MemberAccess) {
            if ((argument as MemberExpression).Member.Name == alias) alias = null;
          }

          if (alias != null) {
            q.Append(" [");
            q.Append(alias);
            q.Append("]");
          }
        }

        argumentNr++;
      }
    }

    /// <summary>
    /// Coalesce becomes COALESCE and FieldDate additions go to VisitBinaryDate; every other binary
    /// is wrapped in parentheses, so (a &amp;&amp; b) || c keeps its grouping as ((a AND b) OR c).
    /// </summary>
    protected override Expression VisitBinary(BinaryExpression node) {
      if (node.NodeType == ExpressionType.Coalesce) {
        q.Append("COALESCE(");
        Visit(node.Left);
        q.Append(", ");
        Visit(node.Right);
        q.Append(")");
      }
      else {
        bool visited = false;

        if (node.Left.Type == typeof(FieldDate)) {
          visited = this.VisitBinaryDate(node);
        }

        if (!visited) {
          bool enclosed = true;

          if (enclosed) {
            q.Append("(");
          }
          this.parent = node;

          if ((node.Left.NodeType == ExpressionType.New) && (node.Right.NodeType == ExpressionType.New)) {
            this.VisitTupleComparison(node);
          }
          else {
            // binaryLeft stays set while the right side is visited too, so a DateTime constant
            // there knows it is compared with a FieldDate; it is cleared afterwards.
            this.Visit(binaryLeft = node.Left);
            this.VisitComparison(node.NodeType, node.Right);
            this.Visit(node.Right);
            binaryLeft = null;
          }
          if (enclosed) {
            q.Append(")");
          }
        }
      }

      return node;
    }

    /// <summary>
    /// Adds a time value to a date in seconds: a right side of 01:30:15 gives 1*3600 + 30*60 + 15 =
    /// 5415 seconds for TIMESTAMPADD. The right side's SQL is captured once and repeated three
    /// times; other node types return false and take the generic path.
    /// </summary>
    private bool VisitBinaryDate(BinaryExpression node) {
      switch (node.NodeType) {
        case ExpressionType.Add:
          var rightSql = this.GetSql(() => this.Visit(node.Right));
          var leftSql = this.GetSql(() => this.Visit(node.Left));
          q.Append($"TIMESTAMPADD(SQL_TSI_SECOND, (HOUR({rightSql}) * 3600) + (MINUTE({rightSql}) * 60) + (SECOND({rightSql})), {leftSql})");
          return true;
      }

      return false;
    }

    /// <summary>
    /// Runs the action against a temporary builder and returns what it wrote, then restores the
    /// main builder, so a piece can be rendered out of order or reused.
    /// </summary>
    private string GetSql(Action action) {
      var temp = this.q;
      this.q = new StringBuilder();
      action();
      var result = this.q.ToString();
      this.q = temp;

      return result;
    }

    /// <summary>
    /// Conditional expressions become IIF(test, ifTrue, ifFalse).
    /// </summary>
    protected override Expression VisitConditional(ConditionalExpression node) {
      q.Append("IIF(");
      Visit(node.Test);
      q.Append(", ");
      Visit(node.IfTrue);
      q.Append(", ");
      Visit(node.IfFalse);
      q.Append(")");
      return node;
    }

    private bool IsNullValue(Expression node) {
      return (node.NodeType == ExpressionType.Constant) && ((node as ConstantExpression).Value == null);
    }

    /// <summary>
    /// Writes the operator between operands; a null constant on the right of Equal switches to IS,
    /// so x.A == null renders ([x].[A] IS NULL).
    /// </summary>
    private void VisitComparison(ExpressionType type, Expression right) {
      switch (type) {
        case ExpressionType.Equal: {
            var ss = IsNullValue(right) ? " IS " : " = ";
            q.Append(ss);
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

    /// <summary>
    /// Compares two anonymous news argument by argument in order, joined with AND; the left side's
    /// count drives the loop, so the right side needs at least as many arguments.
    /// </summary>
    private void VisitTupleComparison(BinaryExpression node) {
      var left = node.Left as NewExpression;
      var right = node.Right as NewExpression;
      bool first = true;

      for (int i = 0; i < left.Arguments.Count; i++) {
        if (first) first = false;
        else q.Append(" AND ");

        Visit(left.Arguments[i]);
        VisitComparison(node.NodeType, right.Arguments[i]);
        Visit(right.Arguments[i]);
      }
    }

    /// <summary>
    /// Chooses SQL for a member access: grouping members map to the GroupBy key; static members
    /// give NOW() or the bare name; range members give [alias].[column]; nested members cover
    /// grouping keys, DateTime.Now parts, FieldDateTime parts and transparent identifiers; relation
    /// fields use their join alias; captured values become parameters or literals.
    /// </summary>
    protected override Expression VisitMember(MemberExpression node) {
      if (IsGrouping(node.Expression)) {
        Visit(groupBy);
      }
      else if (node.Expression == null) {
        if (node.Type == typeof(DateTime)) {
          switch (node.Member.Name) {
            case "Now":
              q.Append("NOW()");
              break;
          }
        }
        else {
          // Other static members are written by name only.
          q.Append(node.Member.Name);
        }
      }
      else if (node.Expression.NodeType == ExpressionType.Parameter) {
        // Renders o.Name as [o].[Name], unless VisitRelations has set an override alias.
        var owner = this.aliasNameParameterOverruled ?? (node.Expression as ParameterExpression).Name;
        q.Append("[");
        q.Append(owner);
        q.Append("].");
        q.Append("[");
        q.Append(node.Member.Name);
        q.Append("]");
      }
      else if (node.Expression.NodeType == ExpressionType.MemberAccess) {
        if (IsGroupingKey(node.Expression)) {
          // g.Key.Region is resolved by finding Region among the anonymous key members and
          // visiting the matching key argument.
          int index = (groupBy as NewExpression).Members.IndexOf(m => m.Name == node.Member.Name);
          Visit((groupBy as NewExpression).Arguments[index]);
        }
        else {
          if (IsDateTimeNow(node.Expression)) {
            switch (node.Member.Name) {
              case "Date":
                q.Append("CURDATE()");
                break;

              case "TimeOfDay":
                q.Append("CURTIME()");
                break;
            }
          }
          else if (node.Expression.Type == typeof(FieldDateTime)) {
            VisitDateTimeMember(node);
          }
          else {
            // A member reached through another member, such as t.o.Name on a transparent
            // identifier, uses the inner member name as the table alias: [o].[Name].
            var owner = (node.Expression as MemberExpression).Member.Name;
            q.Append("[");
            q.Append(owner);
            q.Append("].[");
            q.Append(node.Member.Name);
            q.Append("]");
          }
        }
      }
      else if (IsRelationField(node)) {
        // Rendered against the relation's join alias, such as [o_Customer].[Name].
        var relation = GetRelationTableAlias(database, node);
        relations[relation.AliasName] = relation;

        q.Append("[");
        q.Append(relation.AliasName);
        q.Append("].[");
        q.Append(node.Member.Name);
        q.Append("]");
      }
      else if (this.useSqlParameters && (node.Member.MemberType == MemberTypes.Field) && (!typeof(IQueryable).IsAssignableFrom(node.Type))) {
        // The parameter is named after the captured member, so two captures with the same name
        // share one entry and the later value replaces the earlier one; the value is read now by
        // compiling and invoking the member access.
        var name = node.Member.Name;
        q.Append(":");
        q.Append(name);
        var lambda = Expression.Lambda(node);
        var compiled = lambda.Compile();
        this.AddParameter(name, node.Type, compiled.DynamicInvoke());
      }
      else {
        // Anything else, such as a property of a captured object, is evaluated now and written as
        // a literal.
        var lambda = Expression.Lambda(node);
        var compiled = lambda.Compile();
        var value = compiled.DynamicInvoke();

        Visit(Expression.Constant(value));
      }

      return node;
    }

    /// <summary>
    /// True for a Field-typed member read from the result of a method called on a member whose type
    /// is a Relation.
    /// </summary>
    internal static bool IsRelationField(MemberExpression node) {
      return
        IsOfType(typeof(Field), node.Type) &&
        IsOfType(typeof(Pelvirel.Data.Meta.Relation), ((node.Expression as MethodCallExpression)?.Object as MemberExpression)?.Type);
    }

    private static bool IsOfType(Type baseType, Type type) {
      return (type != null) && baseType.IsAssignableFrom(type);
    }

    /// <summary>
    /// Builds the join alias from owner and relation member: o.Customer and t.o.Customer both give
    /// alias o_Customer with owner o. The relation metadata comes from the table named after the
    /// owner's CLR type.
    /// </summary>
    private static Relation GetRelationTableAlias(Database database, MemberExpression node) {
      var result = new Relation();

      var right = (node.Expression as MethodCallExpression)?.Object as MemberExpression;
      var parameterExpression = right.Expression as ParameterExpression;
      Type ownerType = null;

      if (parameterExpression != null) {
        ownerType = parameterExpression.Type;
        result.AliasName = parameterExpression.Name + "_" + right.Member.Name;
        result.OwnerTableAlias = parameterExpression.Name;
      }
      else {
        var rightRright = right.Expression as MemberExpression;
        ownerType = rightRright.Type;
        result.AliasName = rightRright.Member.Name + "_" + right.Member.Name;
        result.OwnerTableAlias = rightRright.Member.Name;
      }

      var table = database.Public.Tables.Get(ownerType.Name);
      result.Meta = table.GetRelation(right.Member.Name);

      return result;
    }

    /// <summary>
    /// Maps FieldDateTime parts to SQL functions; Days maps to DAYOFMONTH.
    /// </summary>
    private void VisitDateTimeMember(MemberExpression node) {
      switch (node.Member.Name) {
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
    /// Matches any static member named Now.
    /// </summary>
    private bool IsDateTimeNow(Expression node) {
      var me = node as MemberExpression;
      return (me != null) && (me.Expression == null) && (me.Member.Name == "Now");
    }

    /// <summary>
    /// True only for expressions typed as IGrouping&lt;,&gt; itself, not for types that merely
    /// implement it.
    /// </summary>
    private bool IsGrouping(Expression node) {
      return (node != null) && (node.Type.IsGenericType) && (node.Type.GetGenericTypeDefinition() == typeof(IGrouping<,>));
    }

    private bool IsGroupingKey(Expression node) {
      if (node.NodeType == ExpressionType.MemberAccess) {
        var me = node as MemberExpression;
        return me.Member.Name == "Key" && IsGrouping(me.Expression);
      }

      return false;
    }

    /// <summary>
    /// String and DateTime are checked before IConvertible because both implement it. A DateTime
    /// compared with a FieldDate writes only yyyy-MM-dd; otherwise it writes yyyy-MM-dd HH:mm:ss
    /// with the invariant culture.
    /// </summary>
    protected override Expression VisitConstant(ConstantExpression node) {
      if (node.Value == null) {
        q.Append("NULL");
      }
      else if (node.Value is string) {
        q.Append("'");
        q.Append(((string)node.Value).Replace("'", "''"));
        q.Append("'");
      }
      else if (node.Value is DateTime) {
        q.Append("'");
        if (this.binaryLeft?.Type == typeof(FieldDate)) {
          this.q.Append(((DateTime)node.Value).ToString("yyyy-MM-dd"));
        }
        else {
          this.q.Append(((DateTime)node.Value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
        }
        q.Append("'");
      }
      else if (node.Value is IConvertible) {
        q.Append((node.Value as IConvertible).ToString(CultureInfo.InvariantCulture));
      }
      else if (node.Value is TimeSpan) {
        q.Append("'");
        q.Append(((TimeSpan)node.Value).ToString(null, CultureInfo.InvariantCulture));
        q.Append("'");
      }

      return node;
    }

    private void AddParameter(string name, Type type, object value) {
      if (parameters == null) parameters = new Dictionary<string, QueryParameter>();

      parameters[name] = new QueryParameter {
        Name = name,
        Type = type,
        Value = value,
      };
    }

    #region Private classes

    /// <summary>
    /// Join alias, relation metadata and the alias of the table that owns the relation.
    /// </summary>
    private class Relation {
      public string AliasName;
      public Pelvirel.Data.Meta.Relation Meta;
      public string OwnerTableAlias;
    }

    /// <summary>
    /// Prepass that visits the whole tree and records each relation field's join by alias, so
    /// repeated references share one join.
    /// </summary>
    private class RelationsExtractor : ExpressionVisitor {
      private Database database;
      private Dictionary<string, Relation> relations = new Dictionary<string, Relation>();

      private RelationsExtractor(Database database) {
        this.database = database;
      }

      protected override Expression VisitMember(MemberExpression node) {
        if (AdsQueryFormatter.IsRelationField(node)) {
          var relation = AdsQueryFormatter.GetRelationTableAlias(this.database, node);
          this.relations[relation.AliasName] = relation;
        }

        return base.VisitMember(node);
      }

      internal static Dictionary<string, Relation> Extract(Database database, Expression node) {
        var extractor = new AdsQueryFormatter.RelationsExtractor(database);
        extractor.Visit(node);
        return extractor.relations;
      }
    }

    /// <summary>
    /// Finds the Database through the schema of the first Table constant met; it does not descend
    /// into that constant, and the result is null when the tree holds no table constant or the
    /// table has no schema.
    /// </summary>
    private class DatabaseExtractor : ExpressionVisitor {
      private Database database;

      internal static Database Extract(Expression node) {
        var extractor = new DatabaseExtractor();
        extractor.Visit(node);
        return extractor.database;
      }

      protected override Expression VisitConstant(ConstantExpression node) {
        if ((database == null) && typeof(Pelvirel.Data.Meta.Table).IsAssignableFrom(node.Type)) {
          this.database = (node.Value as Pelvirel.Data.Meta.Table).Schema?.Database;
          return node;
        }
        else {
          return base.VisitConstant(node);
        }
      }
    }

    /// <summary>
    /// Wrappers applied around the select list, recorded as the query chain is descended.
    /// </summary>
    private enum SelectFunctions {
      Distinct,
      Count,
    }

    #endregion
  }
}
