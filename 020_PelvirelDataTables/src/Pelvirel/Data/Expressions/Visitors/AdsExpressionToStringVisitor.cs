/*
 * Turns an expression tree into ADS SQL text by double dispatch. Each Visit override appends its
 * fragment to one shared StringBuilder and calls Accept on its child nodes, so the order of those
 * calls is the order of the output. ToString returns the accumulated text, and each
 * ParameterExpression met along the way is added to Parameters in the order it is written. Select
 * and delete statements are first passed through an AdsExpressionRewriterVisitor before they are
 * written. An optional merge SelectStatement given to the constructor adds its where condition,
 * order-by items and selected fields to each select written, and the public flags change layout,
 * quoting and case, so they should be set before visiting.
 */
namespace Pelvirel.Data.Expressions.Visitors
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Text;
  using Pelvirel.Data.Common;
  using Dic = System.Collections.Generic.Dictionary<string,string>;

  /// <summary>
  /// Nothing here resets the builder or the parameter list, so visiting a second tree with the same
  /// instance appends to the earlier text and parameters.
  /// </summary>
  internal class AdsExpressionToStringVisitor: ExpressionVisitor
  {
    /// <summary>
    /// Optional; when null, every merge branch is skipped through the null-conditional operators.
    /// Each select visited, subqueries included, consults this same statement.
    /// </summary>
    private SelectStatement merge;

    /// <summary>
    /// When set, plain field columns without an alias are dropped, from both this statement's list
    /// and the merged list.
    /// </summary>
    public bool IgnoreSelectedFields { get; set; }
    /// <summary>
    /// Drops star entries from this statement's own field list only; merged fields are not filtered
    /// for stars.
    /// </summary>
    public bool IgnoreStarField { get; set; }
    /// <summary>
    /// When set, table aliases are written bare (lower-cased if FieldsToLower) instead of being
    /// wrapped in double quotes.
    /// </summary>
    public bool AliasAsSet { get; set; }
    /// <summary>
    /// In Visit(FieldExpression) this only takes effect when the name is written quoted, because
    /// VisitIdentifier lower-cases only in its quoted branch.
    /// </summary>
    public bool FieldsToLower { get; set; }
    public bool FunctionsToLower { get; set; }
    /// <summary>
    /// Defaults to true, so every field name is double-quoted unless it is "*".
    /// </summary>
    public bool FieldsQuoted { get; set; } = true;
    /// <summary>
    /// Clause keywords start on a new line instead of being preceded by a single space.
    /// </summary>
    public bool Humanize { get; set; }

    /// <summary>
    /// The single output buffer that every Visit method appends to.
    /// </summary>
    private StringBuilder s = new StringBuilder();

    /// <summary>
    /// One entry is added per occurrence, so a parameter written twice appears twice.
    /// </summary>
    public List<ParameterExpression> Parameters = new List<ParameterExpression>();

    // hier komen functies die met een andere naam al direct in ADS beschikbaar zijn, maar niet met de SQL functie naam
    private static Dic functionNameTranslator = new(StringComparer.InvariantCultureIgnoreCase) {
      { "trim", "btrim" },
    };


    public AdsExpressionToStringVisitor() {

    }

    /// <summary>
    /// The merge statement is kept for the visitor's whole lifetime.
    /// </summary>
    public AdsExpressionToStringVisitor(SelectStatement merge) {
      this.merge = merge;
    }

    /// <summary>
    /// The raw text is appended verbatim, with no quoting or escaping.
    /// </summary>
    public override void Visit(RawStatement e) {
      s.Append(e.Raw);
    }

    /// <summary>
    /// The declared Type chooses the literal form. A string is wrapped in single quotes with
    /// embedded quotes doubled, so O'Brien becomes 'O''Brien'.
    /// </summary>
    public override void Visit(ConstExpression e) {
      switch (e.Type) {
        case DbFieldType.Boolean:
          s.Append((bool)e.Value ? "true" : "false");
          break;
        case DbFieldType.String:
          if (e.Value == null) {
            s.Append("null");
          }
          else {
            s.Append('\'');
            var pr = e.Value.ToString();
            pr = pr.Replace("'", "''");
            s.Append(pr);
            s.Append('\'');
          }
          break;
        case DbFieldType.Integer:
          s.Append(e.Value);
          break;
        case DbFieldType.Double:
          // Invariant culture makes 1.5 come out as 1.5 and never with a comma separator.
          s.Append(Convert.ToString(e.Value, System.Globalization.CultureInfo.InvariantCulture.NumberFormat));
          break;
        case DbFieldType.Date:
          s.Append("CAST(");
          s.Append('\'');
          // A string value is placed inside the cast unchanged; otherwise the value is converted
          // through Date to DateTime and formatted as year-month-day.
          s.Append(e.Value is string ? (string)e.Value : ((DateTime)(Date)e.Value).ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture));
          s.Append('\'');
          s.Append(" as SQL_DATE)");
          break;
        case DbFieldType.Time:
          s.Append("CAST(");
          s.Append('\'');
          // Only hours and minutes are written, so a TimeSpan of 13 h 5 min 30 s becomes '13:05'
          // and the seconds are dropped.
          s.Append(e.Value is string ? (string)e.Value : ((TimeSpan)e.Value).ToString("hh\\:mm"));
          s.Append('\'');
          s.Append(" as SQL_TIME)");
          break;
        case DbFieldType.DateTime:
          s.Append("CAST(");
          s.Append('\'');
          s.Append(e.Value is string ? (string)e.Value : ((DateTime)e.Value).ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture));
          s.Append('\'');
          s.Append(" as SQL_TIMESTAMP)");
          break;
        default:
          // Other types are written unquoted with invariant formatting, or as null.
          s.Append(e.Value == null ? "null" : Convert.ToString(e.Value, System.Globalization.CultureInfo.InvariantCulture));
          break;
      }
    }

    /// <summary>
    /// The rewriter runs first and works on the same tree, so any changes it makes are already in
    /// place before text is produced.
    /// </summary>
    public override void Visit(SelectStatement e) {
      AdsExpressionRewriterVisitor rewriter = new AdsExpressionRewriterVisitor();
      e.Accept(rewriter);

      // Parentheses are added only when the select sits under some other node, such as a from item
      // or an operand. A top-level select and a select under a union, tuple or multi-statement are
      // written bare.
      var hasParentDecoration =
          e.Parent != null &&
          !(e.Parent is UnionExpression) &&
          !(e.Parent is TupleExpression) &&
          !(e.Parent is MultiStatement);

      if(hasParentDecoration) s.Append("(");

      s.Append("select ");

      // The limit is written as "top n" right after the select keyword; without Humanize this
      // gives "select  top 10 " with two spaces.
      if (e.Limit.HasValue) {
        if (Humanize) {
          s.AppendLine();
          s.Append("top ");
        }
        else s.Append(" top ");
        s.Append(e.Limit.Value);
        s.Append(" ");
      }


      e.Selection.Accept(this);
      e.From?.Accept(this);
      // The merge condition is used directly only when this statement has no where; otherwise
      // Visit(WhereExpression) ands the two conditions together.
      if (e.Where is null && merge?.Where != null) {
        merge.Where.Accept(this);
      }
      else {
        e.Where?.Accept(this);
      }
      e.GroupBy?.Accept(this);
      e.Having?.Accept(this);
      e.Union?.Accept(this);

      // Same rule for ordering: when this statement has its own order by, Visit(OrderByExpression)
      // appends the merge items after it.
      if (e.OrderBy is null && merge?.OrderBy != null) {
        merge.OrderBy.Accept(this);
      }
      else {
        e.OrderBy?.Accept(this);
      }

      // The offset comes after the order by, and no rows keyword follows the number.
      if (e.Offset.HasValue) {
        s.Append(" offset ");
        s.Append(e.Offset.Value);
      }

      if(hasParentDecoration) s.Append(")");
    }

    /// <summary>
    /// Operators that the switch does not list get an empty prefix, so only the operand is written.
    /// </summary>
    public override void Visit(UnaryExpression e) {
      string op="";

      switch (e.Operator) {
        case Operator.Not:
          op = "not ";
          break;
        case Operator.Negative:
          op = "-";
          break;
        case Operator.Exists:
          op = "exists ";
          break;
      }

      s.Append(op);

      // A binary operand puts itself in parentheses when its parent is a unary node, so "not a and
      // b" keeps its grouping.
      e.Operand.Accept(this);
    }

    /// <summary>
    /// Returns true only for a plain FieldExpression with a null or empty alias; computed or
    /// aliased columns are always kept.
    /// </summary>
    private bool ignoreSelectedField(SelectFieldExpression sfe) {
      var fe = sfe.Field as FieldExpression;
      if (fe is null) return false;
      return string.IsNullOrEmpty(sfe.Alias);
    }

    public override void Visit(SelectFieldListExpression e) {
      if (e.Distinct) {
        s.Append("distinct ");
      }

      var fields = e.Fields;
      if (IgnoreSelectedFields) {
        // The filters are lazy, so Any, First and Skip below each run them again over the field
        // list.
        fields = fields.Where(f => !ignoreSelectedField(f));
      }

      if (IgnoreStarField) {
        fields = fields.Where(f => !(f.Field is StarExpression));
      }

      if (fields.Any()) {

        // All kept fields are converted to SQL_CHAR and joined into one column with a '¶' literal
        // between them. Fields a and b give CONVERT("a", SQL_CHAR) + '¶' + CONVERT("b", SQL_CHAR).
        // Field aliases are not written in this form, because e.Field is visited rather than the
        // SelectFieldExpression.
        if (e.WrapAsSingleField) {
          s.Append("CONVERT(");
          fields.First().Field.Accept(this);
          s.Append(", SQL_CHAR)");

          foreach (var field in fields.Skip(1)) {
            s.Append(" + '¶' + CONVERT(");
            field.Field.Accept(this);
            s.Append(", SQL_CHAR)");
          }
        }
        else {
          fields.First().Accept(this);

          foreach (var field in fields.Skip(1)) {
            s.Append(", ");
            field.Accept(this);
          }
        }
      }

      merge?.Selection?.ContainsField("");
      // Fields from the merge statement are always appended after this statement's own fields,
      // each preceded by a comma when a field has already been written.
      var mergedFields = merge?.Selection?.Fields;
      if (IgnoreSelectedFields) {
        mergedFields = merge?.Selection?.Fields.Where(f => !ignoreSelectedField(f));
      }
      // Merged fields are written as separate columns even when WrapAsSingleField is set.
      if (mergedFields != null && mergedFields.Any()) {
        var needComma = fields.Any();
        foreach (var field in mergedFields) {
          if (needComma) s.Append(", ");
          needComma = true;
          field.Accept(this);
        }
      }
    }

    /// <summary>
    /// When the field has an alias, it follows the field after a space.
    /// </summary>
    public override void Visit(SelectFieldExpression e) {
      e.Field.Accept(this);
      if (e.Alias != null) {
        // AliasQuoted means the alias already carries its own quotes, so it is written as is;
        // otherwise an alias total is written as "total".
        s.Append(e.AliasQuoted ? " " + e.Alias : " \"" + e.Alias + "\"");
      }
    }

    public override string ToString() {
      // Returns all text appended so far.
      return s.ToString();
    }

    /// <summary>
    /// Only adds the escape clause after the pattern, since the pattern itself was written by
    /// Visit(BinaryExpression).
    /// </summary>
    private void VisitLike(LikeExpression e) {
      if (e.Escape != null) {
        s.Append(" ESCAPE ");
        e.Escape.Accept(this);
      }
    }

    /// <summary>
    /// Parentheses are added when the parent binary operator has strictly higher precedence than
    /// this one, so equal precedence gets none. Under a multinary or unary parent, parentheses are
    /// always added.
    /// </summary>
    public override void Visit(BinaryExpression e) {
      var par = false;
      if (e.ParentBinary != null) {
        par = OperatorInfo.Precedence(e.ParentBinary.Operator) > OperatorInfo.Precedence(e.Operator);
      }
      else if (e.Parent is MultinaryExpression)
        par = true;
      else if (e.Parent is UnaryExpression) {
        par = true;
      }
      if (par) s.Append('(');

      // Two tuples compared with each other are expanded into scalar comparisons instead of being
      // written as row values.
      if (e.Left is TupleExpression && e.Right is TupleExpression) {
        VisitTupleComparison(e);
      }
      else {
        e.Left.Accept(this);

        var op = GetOperator(e.Operator);

        s.Append(op);

        e.Right.Accept(this);

        // LikeExpression is a binary node, so the pattern has already been written before its
        // escape clause.
        if (e is LikeExpression) {
          VisitLike(e as LikeExpression);
        }
      }

      if (par) s.Append(')');
    }

    /// <summary>
    /// Expands tuple comparisons. For &gt; and &gt;=, the earlier items use a strict &gt; with an
    /// equality fallback, and only the last item uses the original operator. For example, (a, b)
    /// &gt;= (x, y) becomes (a &gt; x or (a = x and b &gt;= y)), and cl collects one "))" per
    /// earlier item.
    /// </summary>
    private void VisitTupleComparison(BinaryExpression e) {
      var l = e.Left as TupleExpression;
      var r = e.Right as TupleExpression;

      if (e.Operator == Operator.Gt || e.Operator == Operator.CompareGe) {
        // The left and right tuples must have the same number of items, or an exception is thrown.
        if (!(l.Arguments.Count == r.Arguments.Count)) throw new ArgumentOutOfRangeException("Tuples in een Compare moeten een gelijk aantal items hebben.");
        string op = " > ";
        string opi = GetOperator(e.Operator);

        StringBuilder cl = new System.Text.StringBuilder();  // closing brackets

        for (int i = 0; i < l.Arguments.Count; i++) {
          if (i < l.Arguments.Count - 1) {
            s.Append("(");
            l.Arguments[i].Accept(this);
            s.Append(op);
            r.Arguments[i].Accept(this);
            s.Append(" or (");
            l.Arguments[i].Accept(this);
            s.Append(" = ");
            r.Arguments[i].Accept(this);
            s.Append(" and ");

            cl.Append("))");
          }
          else {
            l.Arguments[i].Accept(this);
            s.Append(opi);
            r.Arguments[i].Accept(this);
          }
        }
        s.Append(cl.ToString());
      }
      else if (e.Operator == Operator.In) {
        s.Append("(");
        s.Append("(");
        for (int i = 0; i < r.Arguments.Count; i++) {
          if (i > 0) s.Append(") or (");
          var t = r.Arguments[i] as TupleExpression;
          for (int j = 0; j < l.Arguments.Count; j++) {
            if (j > 0) s.Append(" and ");
            l.Arguments[j].Accept(this);
            s.Append(" = ");
            t.Arguments[j].Accept(this);
          }
        }
        s.Append(")");
        s.Append(")");
      }
      else {
        // Any other operator between two tuples throws.
        throw new NotSupportedException("Alleen de operators '>' en '>=' zijn geïmplementeerd.");
      }
    }

    /// <summary>
    /// Each operator comes padded with spaces. Addition and Concat both give " + ", Compare gives "
    /// = ", and LikePP gives " like ". Operators that are not listed give an empty string, so their
    /// two operands are written next to each other.
    /// </summary>
    private static string GetOperator(Operator o) {
      string op="";
      switch (o) {
        case Operator.Addition:
          op = " + ";
          break;
        case Operator.And:
          op = " and ";
          break;
        case Operator.Concat:
          op = " + ";
          break;
        case Operator.Division:
          op = " / ";
          break;
        case Operator.Modulo:
          op = " % ";
          break;
        case Operator.Equals:
          op = " = ";
          break;
        case Operator.Compare:
          op = " = ";
          break;
        case Operator.Gt:
          op = " > ";
          break;
        case Operator.CompareGe:
          op = " >= ";
          break;
        case Operator.Is:
          op = " is ";
          break;
        case Operator.IsNot:
          op = " is not ";
          break;
        case Operator.Like:
          op = " like ";
          break;
        case Operator.LikePP:
          op = " like ";
          break;
        case Operator.Multiplication:
          op = " * ";
          break;
        case Operator.NotLike:
          op = " not like ";
          break;
        case Operator.Or:
          op = " or ";
          break;
        case Operator.Lt:
          op = " < ";
          break;
        case Operator.CompareLe:
          op = " <= ";
          break;
        case Operator.Subtraction:
          op = " - ";
          break;
        case Operator.NotEquals:
          op = " <> ";
          break;
        case Operator.NotIn:
          op = " not in ";
          break;
        case Operator.In:
          op = " in ";
          break;
      }
      return op;
    }

    /// <summary>
    /// Writes an optionally qualified field. An explicit TableName wins over the table alias, and
    /// the schema and alias are never quoted.
    /// </summary>
    public override void Visit(FieldExpression e) {

      if (e.Schema != null) {
        VisitIdentifier(e.Schema, false, false);
        s.Append('.');
      }

      if (e.TableName != null) {
        VisitIdentifier(e.TableName, e.QuotedTableName, false);
        s.Append('.');
      }
      else if (e.Table != null && e.Table.Alias != null) {
        VisitIdentifier(e.Table.Alias, false, false);
        s.Append('.');
      }

      // The field is quoted when it is marked Quoted or when FieldsQuoted is set.
      VisitIdentifier(e.FieldName, e.Quoted || FieldsQuoted, FieldsToLower);
    }

    /// <summary>
    /// "*" is never quoted, and lower-casing happens only on the quoted path. Embedded double
    /// quotes are not escaped.
    /// </summary>
    private void VisitIdentifier(string id, bool quoted, bool lowerCase) {
      if (quoted && id != "*") {
        s.Append("\"");
        s.Append(lowerCase ? id.ToLower() : id);
        s.Append("\"");
      }
      else {
        s.Append(id);
      }
    }

    /// <summary>
    /// A function named convert, in any case, returns before anything is written.
    /// </summary>
    public override void Visit(FunctionExpression e) {
      if (e.Name.EqualsCI("convert")) {
        return;
      }

      string functionName;

      // The current-date and current-time names are written as keywords without parentheses, while
      // NOW keeps its "()".
      if (e.Name.EqualsCI("CURRENT_DATE") || e.Name.EqualsCI("CURDATE") || e.Name.EqualsCI("CURR_DATE"))
      {
        s.Append("current_date");
        return;
      }
      else if (e.Name.EqualsCI("CURRENT_TIME") || e.Name.EqualsCI("CURTIME"))
      {
        s.Append("current_time");
        return;
      }
      else if (e.Name.EqualsCI("CURRENT_TIMESTAMP")) {
        s.Append("current_timestamp");
        return;
      }
      else if (e.Name.EqualsCI("NOW")) {
        s.Append("now()");
        return;
      }
      else {
        if (e.Name.EqualsCI("substr")) {
          // substr is written with a "public." prefix.
          s.Append("public.");
        }

        // Translation comes first, then FunctionsToLower, so "TRIM" becomes "btrim" either way.
        functionName = functionNameTranslator.TryGetValue(e.Name, out var fn) ? fn : e.Name;
        s.Append(FunctionsToLower ? functionName.ToLower() : functionName);
        s.Append('(');
        if (e.Arguments.Any()) {
          // The arguments are separated by commas, and an empty list gives "name()".
          e.Arguments.First()?.Accept(this);
          foreach (var argument in e.Arguments.Skip(1)) {
            s.Append(", ");  
            argument.Accept(this);
          }
        }
        s.Append(')');
      }
    }

    /// <summary>
    /// Written as count(distinct x) when Distinct is set, otherwise count(x).
    /// </summary>
    public override void Visit(CountExpression e) {
      s.Append("count(");
      if (e.Distinct) s.Append("distinct ");
      e.Operand.Accept(this);
      s.Append(")");
    }

    public override void Visit(OrderByItemExpression e) {
      e.Expression.Accept(this);
      // Only Backward adds " desc"; any other direction relies on the default ascending order.
      if (e.Direction == Meta.Direction.Backward) {
        s.Append(" desc");
      }
    }

    /// <summary>
    /// First() requires at least one order item.
    /// </summary>
    public override void Visit(OrderByExpression e) {
      if (Humanize) {
        s.AppendLine();
        s.Append("order by ");
      }
      else s.Append(" order by ");

      e.OrderByItems.First().Accept(this);

      foreach (var field in e.OrderByItems.Skip(1)) {
        s.Append(", ");
        field.Accept(this);
      }

      // The merge items are appended unless the clause being written is the merge's own OrderBy,
      // which Visit(SelectStatement) passes in when the statement has none; that check keeps them
      // from being written twice.
      if (!(merge?.OrderBy?.OrderByItems is null) && merge.OrderBy != e) {
        foreach (var field in merge?.OrderBy?.OrderByItems) {
          s.Append(", ");
          field.Accept(this);
        }
      }
    }

    public override void Visit(GroupByItemExpression e) {
      e.Expression.Accept(this);
    }

    /// <summary>
    /// Like order by, this needs at least one item.
    /// </summary>
    public override void Visit(GroupByExpression e) {
      if (Humanize) {
        s.AppendLine();
        s.Append("group by ");
      }
      else s.Append(" group by ");

      e.GroupByItems.First().Accept(this);

      foreach (var field in e.GroupByItems.Skip(1)) {
        s.Append(", ");
        field.Accept(this);
      }
    }

    /// <summary>
    /// Decimal and Numeriek both map to SQL_NUMERIC, and any type not listed writes "???" as the
    /// target type.
    /// </summary>
    public override void Visit(CastExpression e) {
      s.Append("cast(");
      e.Operand.Accept(this);
      s.Append(" as ");
      switch (e.CastToType) {
        case DbFieldType.Date:
          s.Append("SQL_DATE");
          break;
        case DbFieldType.Time:
          s.Append("SQL_TIME");
          break;
        case DbFieldType.String:
          s.Append("SQL_CHAR");
          break;
        case DbFieldType.Integer:
          s.Append("SQL_INTEGER");
          break;
        case DbFieldType.Double:
          s.Append("SQL_DOUBLE");
          break;
        case DbFieldType.DateTime:
          s.Append("SQL_TIMESTAMP");
          break;
        case DbFieldType.Decimal:
        case DbFieldType.Numeriek:
          s.Append("SQL_NUMERIC");
          break;
        default:
          s.Append("???");
          break;
      }
      s.Append(')');
    }

    /// <summary>
    /// The search text is split on whitespace and tokens that are a lone "*" are dropped. Each
    /// remaining token becomes its own group of ilike tests, the groups are joined with and, and
    /// the whole is wrapped in parentheses when there is more than one token.
    /// </summary>
    public override void Visit(ContainsExpression e) {
      var values = e.SearchValue.Split()
          .Where(s => s.Length > 0)
          .Select(a => a.Trim())
          .Where(a => a != "*").ToArray();


      var pars = values.Length > 1;

      if (pars) this.s.Append('(');

      var first = true;

      // The loop variable s hides the builder field, which is therefore reached through this.s.
      foreach (var s in values) {

        if (first) first = false;
        else {
          this.s.Append(" and ");
        }

        // Single quotes are doubled before the token goes inside a literal; % and _ are passed on
        // unchanged.
        var v = s.Replace("'", "''");

        // "*abc*" gives operand ilike '%abc%'. "*abc" gives (op ilike '%abc' or op ilike '%abc
        // %').
        if (s.StartsWith("*")) { // beginning with
          v = v.Substring(1);
          if (s.EndsWith("*")) { // anywhere in
            v = v.Substring(0, v.Length - 1);

            e.Operand.Accept(this);
            this.s.Append(" ilike '%");

            this.s.Append(v);
            this.s.Append("%'");
          }
          else {
            this.s.Append("(");
            e.Operand.Accept(this);
            this.s.Append(" ilike '%");

            this.s.Append(v);
            this.s.Append("' or ");

            e.Operand.Accept(this);
            this.s.Append(" ilike '%");

            this.s.Append(v);
            this.s.Append(" %'");
            this.s.Append(")");
          }
        }
        else if (s.EndsWith("*")) { // ending with
          v = v.Substring(0, v.Length - 1);

          this.s.Append("(");
          e.Operand.Accept(this);
          this.s.Append(" ilike '");

          this.s.Append(v);
          this.s.Append("%' or ");

          e.Operand.Accept(this);
          this.s.Append(" ilike '% ");

          this.s.Append(v);
          this.s.Append("%'");
          this.s.Append(")");
        }
        else { // entire value
          this.s.Append("(");
          e.Operand.Accept(this);
          this.s.Append(" ilike '");

          this.s.Append(v);
          this.s.Append("' or ");

          e.Operand.Accept(this);
          this.s.Append(" ilike '% ");

          this.s.Append(v);
          this.s.Append(" %' or ");

          e.Operand.Accept(this);
          this.s.Append(" ilike '");

          this.s.Append(v);
          this.s.Append(" %' or ");

          e.Operand.Accept(this);
          this.s.Append(" ilike '% ");

          this.s.Append(v);
          this.s.Append("'");

          this.s.Append(")");
        }

      }

      if (pars) this.s.Append(')');
    }

    public override void Visit(StarExpression e) {
      s.Append('*');
    }

    /// <summary>
    /// Writes the operands joined by this node's operator, with parentheses when a parent operation
    /// has higher precedence. An empty operand list writes nothing.
    /// </summary>
    public override void Visit(MultinaryExpression e) {
      if (e.Operands.Any()) {
        var par = false;
        if (e.Parent is IExpressionOperation) {
          par = OperatorInfo.Precedence(((IExpressionOperation)e.Parent).Operator) > OperatorInfo.Precedence(e.Operator);
          if (e.Operands.Count == 0) {
            if (((IExpressionOperation)e.Parent).Operator == Operator.And) s.Append("true"); else s.Append("false");
            return;
          }
        }

        if (par) s.Append('(');

        e.Operands.First().Accept(this);

        foreach (var item in e.Operands.Skip(1)) {
          s.Append(GetOperator(e.Operator));
          item.Accept(this);
        }

        if (par) s.Append(')');
      }
    }

    public override void Visit(StringExpression e) {
      // The delegate writes straight into the builder and decides its own text.
      e.TextAction.Invoke(s);
    }

    /// <summary>
    /// Unless this clause is the merge's own where, the merge condition comes first and is anded
    /// with this clause's condition, and that happens for each where visited.
    /// </summary>
    public override void Visit(WhereExpression e) {
      if (Humanize) {
        s.AppendLine();
        s.Append("where ");
      }
      else s.Append(" where ");

      if(merge?.Where != null && merge.Where != e) {
        var where = Factory.And(merge.Where.Condition, e.Condition);
        where.Accept(this);
      }
      else {
        e.Condition.Accept(this);
      }

    }

    public override void Visit(HavingExpression e) {
      // Unlike the other clauses, this one is not moved to a new line by Humanize.
      s.Append(" having ");
      e.Condition.Accept(this);
    }

    /// <summary>
    /// First() requires at least one from item; more items are separated by commas.
    /// </summary>
    public override void Visit(FromExpression e) {
      if (Humanize) {
        s.AppendLine();
        s.Append("from ");
      }
      else s.Append(" from ");

      e.FromItems.First().Accept(this);

      foreach (var field in e.FromItems.Skip(1)) {
        s.Append(", ");

        field.Accept(this);
      }
    }

    /// <summary>
    /// Writes the same comma-separated list without the from keyword, for the using clause of a
    /// delete.
    /// </summary>
    public void VisitOnlyFromItems(FromExpression e) {
      e.FromItems.First().Accept(this);

      foreach (var field in e.FromItems.Skip(1)) {
        s.Append(", ");

        field.Accept(this);
      }
    }

    /// <summary>
    /// The schema is written bare, and the table name is quoted only when it is marked Quoted.
    /// </summary>
    public override void Visit(TableNameFromItemExpression e) {
      if (e.Schema != null) {
        s.Append(e.Schema);
        s.Append(".");
      }

      if (e.Quoted) {
        s.Append("\"");
        s.Append(e.TableName);
        s.Append("\"");
      }
      else {
        s.Append(e.TableName);
      }

      if (e.Alias != null) {
        s.Append(" ");
        // With AliasAsSet the alias is written bare, lower-cased if FieldsToLower. Otherwise it is
        // double-quoted unless IsAliasQuoted reports that it already carries quotes.
        s.Append(AliasAsSet ? FieldsToLower ? e.Alias.ToLower() : e.Alias : (e.IsAliasQuoted()? e.Alias : "\"" + e.Alias + "\""));
      }
    }

    /// <summary>
    /// Written as: left, then a separator, then the join keyword, then right, then on with the
    /// condition. A join type not listed writes no keyword.
    /// </summary>
    public override void Visit(JoinFromItemExpression e) {

      e.Left.Accept(this);

      if (Humanize) s.AppendLine(); else s.Append(" ");

      switch (e.JoinType) {
        case JoinType.Left: s.Append("left join " );
          break;
        case JoinType.Inner: s.Append("join ");
          break;
        case JoinType.Full: s.Append("full join ");
          break;
        case JoinType.Right: s.Append("right join ");
          break;
      }

      e.Right.Accept(this);

      if (e.Condition != null) {
        s.Append(" on ");
        e.Condition.Accept( this);
      }
    }

    public override void Visit(SubqueryFromItemExpression e) {
      // After the select, the alias is double-quoted unless it already carries quotes.
      e.Select.Accept(this);
      if (e.Alias != null) {
        s.Append(" ");
        s.Append( e.IsAliasQuoted() ? e.Alias : "\"" + e.Alias + "\"");
      }
    }

    /// <summary>
    /// With an empty Set list, only "set " is written; the loop variable s hides the builder field.
    /// </summary>
    public override void Visit(UpdateStatement e) {
      s.Append("update ");

      e.Table.Accept(this);

      s.Append(" set ");

      e.Set.FirstOrDefault()?.Accept(this);

      foreach (var s in e.Set.Skip(1)) {
        this.s.Append(", ");

        s.Accept(this);
      }

      e.From?.Accept(this);
      e.Where?.Accept(this);
    }

    /// <summary>
    /// Writes the column list, then the values rows, then an appended select, skipping each part
    /// that is empty or null.
    /// </summary>
    public override void Visit(InsertStatement e) {
      s.Append("insert into ");

      e.Table.Accept(this);

      if (e.Fields.Count > 0) {
        s.Append(" (");
        e.Fields.First().Accept(this);

        foreach (var item in e.Fields.Skip(1)) {
          s.Append(", ");
          item.Accept(this);
        }

        s.Append(")");
      }

      if (e.Values.Count > 0) {
        s.Append(" values ");

        e.Values.First().Accept(this);

        foreach (var item in e.Values.Skip(1)) {
          s.Append(", ");
          item.Accept(this);
        }
      }

      if (!(e.Select is null)) {
        s.Append(" ");
        e.Select.Accept(this);
      }

    }

    /// <summary>
    /// The rewriter runs first, as for select. Visit(FromExpression) then adds " from ", which
    /// gives "delete from t ...".
    /// </summary>
    public override void Visit(DeleteStatement e) {
      AdsExpressionRewriterVisitor rewriter = new AdsExpressionRewriterVisitor();
      e.Accept(rewriter);

      s.Append("delete");

      e.From.Accept(this);

      if (e.Using != null) {
        s.Append(" using ");

        VisitOnlyFromItems(e.Using);
      }

      e.Where?.Accept(this);
    }

    /// <summary>
    /// Written as :Name, and the node is recorded so that its value can be bound later.
    /// </summary>
    public override void Visit(ParameterExpression e) {
      s.Append(":");
      s.Append(e.Name);

      Parameters.Add(e);
    }

    /// <summary>
    /// Each field becomes :Name plus the suffix, wrapped in descend() when its direction is
    /// Backward. For example, fields A ascending and B descending with suffix _1 give (:A_1,
    /// descend(:B_1)).
    /// </summary>
    public override void Visit(FieldParametersExpression e) {
      s.Append("(");
      if (e.FieldValues.Any()) {

        var first = true;

        foreach (var fieldValue in e.FieldValues) {

          if (first) {
            first = false;
          }
          else {
            s.Append(", ");
          }

          var d = fieldValue.Field.Direction == Meta.Direction.Backward;
          if (d) s.Append("descend(");

          s.Append(":");
          s.Append(fieldValue.Field.Name);
          s.Append(e.ParameterNameSuffix);

          if (d) s.Append(")");
        }
      }
      s.Append(")");
    }

    public override void Visit(RowExpression e) {
      // A row expression cannot be written in this dialect, and visiting one throws.
      throw new NotImplementedException("Ads kent geen RowExpression.");
    }

    public override void Visit(TextExpression e) {
      // The text is written verbatim inside parentheses.
      s.Append("(");
      s.Append(e.Text);
      s.Append(")");
    }

    /// <summary>
    /// WhenList must hold at least one entry, and each when writes its own leading space.
    /// </summary>
    public override void Visit(CaseWhenExpression e) {
      s.Append("case ");
      if (e.Input != null) {
        e.Input.Accept(this);
        s.Append(" ");
      }

      e.WhenList.First().Accept(this);

      foreach (var when in e.WhenList.Skip(1)) {
        when.Accept(this);
      }

      if (e.Else != null) {
        s.Append(" else ");
        e.Else.Accept(this);
      }

      s.Append(" end");
    }

    public override void Visit(WhenExpression e) {
      s.Append(" when ");
      e.Condition.Accept(this);
      s.Append(" then ");
      e.Result.Accept(this);
    }

    /// <summary>
    /// A null or empty argument list gives "()".
    /// </summary>
    public override void Visit(TupleExpression e) {
      s.Append( "(");
      if (e.Arguments?.Any() ?? false) {
        e.Arguments.First().Accept(this);
        foreach (var argument in e.Arguments.Skip(1)) {
          s.Append(", ");
          argument.Accept(this);
        }
      }
      s.Append(")");
    }

    /// <summary>
    /// Written right after the preceding select. The select inside is not put in parentheses,
    /// because its parent is a union.
    /// </summary>
    public override void Visit(UnionExpression e) {
      s.Append(" union ");
      if (e.All) s.Append("all ");
      e.Select.Accept(this);
    }

    /// <summary>
    /// Null statements are skipped without adding a separator; every other statement ends with ";"
    /// and all but the first start on a new line.
    /// </summary>
    public override void Visit(MultiStatement e) {
      var first = true;
      foreach (var item in e.Statements) {
        if (item != null) {
          if (!first) s.AppendLine();

          first = false;

          item.Accept(this);
          s.Append(";");
        }
      }
    }

    /// <summary>
    /// Written as left between from and to, with no parentheses added.
    /// </summary>
    public override void Visit(BetweenExpression e) {
      e.Left.Accept(this);
      s.Append(" between ");
      e.From.Accept(this);
      s.Append(" and ");
      e.To.Accept(this);
    }

    /// <summary>
    /// Refers to a selected column through its alias, falling back to the field name when the
    /// aliased field is a FieldExpression.
    /// </summary>
    public override void Visit(FieldReferenceExpression e) {

      if (e.Table != null) {
        // The table alias is quoted here only when IsAliasQuoted is false.
        VisitIdentifier(e.Table.Alias, !e.Table.IsAliasQuoted(), false);
        s.Append('.');
      }

      var name = e.Field.Alias;
      if(string.IsNullOrEmpty(name)) name = (e.Field.Field as FieldExpression).FieldName;
      
      if (FieldsToLower) name = name.ToLower();

      // A name that already begins with a double quote is left as it is.
      if (FieldsQuoted && !name.StartsWith("\"")) name = "\"" + name + "\"";

      s.Append(name);
    }

    /// <summary>
    /// Written as rowid, qualified by the schema and then the table alias when they are present.
    /// </summary>
    public override void Visit(RecnoFieldExpression e) {
      if (e.Schema != null) {
        VisitIdentifier(e.Schema, false, false);
        s.Append('.');
      }

      if (e.Table != null && e.Table.Alias != null) {
        VisitIdentifier(e.Table.Alias, false, false);
        s.Append('.');
      }

      VisitIdentifier("rowid", false, false);
    }

    public override void Visit(TimeStampOperationExpression e) {
      // Only these six kinds are supported; any other kind writes nothing at all.
      switch (e.Kind) {
        case TimeStampOperationKind.Sec:
        case TimeStampOperationKind.Day:
        case TimeStampOperationKind.Min:
        case TimeStampOperationKind.Hour:
        case TimeStampOperationKind.Month:
        case TimeStampOperationKind.Year:
          break;
        default:
          return;
      }

      string kind;
      switch (e.Kind) {
        case TimeStampOperationKind.Sec:
          kind = "SQL_TSI_SECOND";
          break;
        case TimeStampOperationKind.Day:
          kind = "SQL_TSI_DAY";
          break;
        case TimeStampOperationKind.Min:
          kind = "SQL_TSI_MINUTE";
          break;
        case TimeStampOperationKind.Hour:
          kind = "SQL_TSI_HOUR";
          break;
        case TimeStampOperationKind.Month:
          kind = "SQL_TSI_MONTH";
          break;
        case TimeStampOperationKind.Year:
          kind = "SQL_TSI_YEAR";
          break;
        default:
          return;
      }

      // The first argument is written before the operand: TIMESTAMPADD(SQL_TSI_DAY, n, x).
      s.Append($"TIMESTAMPADD({kind}, ");
      e.Arguments[0].Accept(this);
      s.Append(", ");
      e.Operand.Accept(this);
      s.Append(")");
    }

    public override void Visit(RawExpression e) {
      // A null expression is written as NULL.
      s.Append(e.Expression ?? "NULL");
    }

    public override void Visit(DefaultExpression e) {
      // Writes only the wrapped default expression.
      e.Default.Accept(this);
    }
  }
}
