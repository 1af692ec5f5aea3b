/*
 * Turns a tree of SQL statement and expression nodes into SQL text in a dialect that uses SQL_*
 * type names, CAST, TOP and TIMESTAMPADD. Every Visit overload appends to one shared
 * StringBuilder, writing its own keywords and calling Accept on its children in the order they
 * appear in the output. Select and delete statements are first passed through an
 * AdsExpressionRewriterVisitor. An optional merged SelectStatement adds its fields, where
 * condition and order-by items to the statement being written. Parameters found along the way are
 * collected, and ToString returns the text built so far.
 */
using System;
using Convert = System.Convert;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Pelvirel.Data.Common;
using Pelvirel.Data.Expressions;
using Pelvirel.Data.Meta;

namespace Pelvirel.Data.Expressions.Visitors;

/// <summary>
/// The buffer is never cleared, so each instance produces one text. Visiting a second tree with the
/// same instance appends to what is already there.
/// </summary>
internal class AdsExpressionToStringVisitor : ExpressionVisitor
{
    /// <summary>
    /// Drops select entries that are a bare FieldExpression with no alias, both from this query's
    /// list and from the merged list. Aliased entries and computed expressions are kept.
    /// </summary>
    public bool IgnoreSelectedFields { get; set; }
    /// <summary>
    /// Removes "*" entries from this query's own field list only. Fields from the merged query are
    /// not filtered by this setting.
    /// </summary>
    public bool IgnoreStarField { get; set; }
    /// <summary>
    /// On by default. Field names are wrapped in double quotes, except "*". A field marked Quoted
    /// is quoted even when this is off, and FieldReferenceExpression names follow this setting too.
    /// </summary>
    public bool FieldsQuoted { get; set; } = true;
    /// <summary>
    /// When set, table aliases are written bare, lowercased if FieldsToLower is on. Otherwise they
    /// are wrapped in double quotes unless they already carry them.
    /// </summary>
    public bool AliasAsSet { get; set; }
    /// <summary>
    /// Lowercases quoted field names, field-reference names and AliasAsSet table aliases.
    /// VisitIdentifier lowercases only in its quoted branch, so unquoted field names keep their
    /// case.
    /// </summary>
    public bool FieldsToLower { get; set; }
    public bool FunctionsToLower { get; set; } = false;
    /// <summary>
    /// When set, clause keywords such as from, where, group by, order by, top and joins start on a
    /// new line instead of after a space.
    /// </summary>
    public bool Humanize { get; set; }
    /// <summary>
    /// The single output buffer that every Visit method appends to.
    /// </summary>
    private readonly StringBuilder s = new StringBuilder();
    /// <summary>
    /// Set only by the second constructor. When null, nothing is merged and every merge?. access
    /// yields null.
    /// </summary>
    private SelectStatement merge;
    /// <summary>
    /// Case-insensitive map from input function names to output names. Names not in the map are
    /// written unchanged, so TRIM(x) becomes btrim(x).
    /// </summary>
    private static readonly Dictionary<string, string> functionNameTranslator;
    /// <summary>
    /// Each ParameterExpression is added in visiting order with no duplicate check, so a parameter
    /// used twice appears twice.
    /// </summary>
    public List<ParameterExpression> Parameters = new List<ParameterExpression>();

    public AdsExpressionToStringVisitor()
    {
    }

    static AdsExpressionToStringVisitor()
    {
        functionNameTranslator = new Dictionary<string, string>(StringComparer.InvariantCultureIgnoreCase) { { "trim", "btrim" } };
    }
    /// <summary>
    /// Its where, order by and selection are folded into whichever statement this instance writes.
    /// </summary>
    public AdsExpressionToStringVisitor(SelectStatement merge)
    {
        this.merge = merge;
    }

    public override void Visit(RawStatement e)
    {
        // Raw statement text is appended unchanged.
        s.Append(e.Raw);
    }

    /// <summary>
    /// Renders a literal according to its declared DbFieldType, not its runtime type. For example,
    /// the string O'Brien becomes 'O''Brien'.
    /// </summary>
    public override void Visit(ConstExpression e)
    {
        switch (e.Type)
        {
            case DbFieldType.Bool:
                // The value must be a bool for this cast to succeed.
                s.Append((bool)e.Value ? "true" : "false");
                break;
            case DbFieldType.String:
                // A null string becomes the bare null keyword, without quotes.
                if (e.Value == null) { s.Append("null"); break; }

                s.Append('\'');
				string str = e.Value.ToString();
				// Each single quote is doubled so the literal cannot end early.
				str = str.Replace("'", "''");
				s.Append(str);
                s.Append('\'');
                break;
            case DbFieldType.Int:
                // Appended through its own ToString, whereas LongInt is formatted with the
                // invariant number format.
                s.Append(e.Value);
                break;
            case DbFieldType.LongInt:
                s.Append(Convert.ToString(e.Value, CultureInfo.InvariantCulture.NumberFormat));
                break;
            case DbFieldType.Date:
                s.Append("CAST(");
                s.Append('\'');
                // A string value is assumed to be already formatted and passes through. Otherwise
                // the value is converted through Date to DateTime and written as year-month-day
                // inside CAST(... as SQL_DATE).
                s.Append(e.Value is string ? (string)e.Value : ((DateTime)(Date)e.Value).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
                s.Append('\'');
                s.Append(" as SQL_DATE)");
                break;
            case DbFieldType.Time:
                s.Append("CAST(");
                s.Append('\'');
                // Only hours and minutes are kept. A TimeSpan of 9:05:30 becomes CAST('09:05' as
                // SQL_TIME), so seconds and any day part are dropped.
                s.Append(e.Value is string ? (string)e.Value : ((TimeSpan)e.Value).ToString(@"hh\:mm"));
                s.Append('\'');
                s.Append(" as SQL_TIME)");
                break;
            case DbFieldType.DateTime:
                s.Append("CAST(");
                s.Append('\'');
                // Uses 24-hour HH with seconds and no fractional part.
                s.Append(e.Value is string ? (string)e.Value : ((DateTime)e.Value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                s.Append('\'');
                s.Append(" as SQL_TIMESTAMP)");
                break;
            default:
                // Null becomes null. Other values use invariant culture, so decimals are written
                // with a '.' separator.
                s.Append(e.Value == null ? "null" : Convert.ToString(e.Value, CultureInfo.InvariantCulture));
                break;
        }
    }
    /// <summary>
    /// The rewriter runs before any text is written, so the SQL reflects the statement as that
    /// visitor leaves it.
    /// </summary>
    public override void Visit(SelectStatement e)
    {
        var rw = new AdsExpressionRewriterVisitor();
        e.Accept(rw);
        // Parentheses are added only for a statement nested under another node. A top-level
        // statement, or one inside a union, tuple or multi-statement, is written bare.
        var addParent = e.Parent != null && e.Parent is not UnionExpression && e.Parent is not TupleExpression && e.Parent is not MultiStatement;
        if (addParent)
            s.Append("(");
        s.Append("select ");
        // A limit of 10 is written right after select as "top 10 ", before any distinct or field
        // list.
        if (e.Limit.HasValue)
        {
            if (Humanize)
            {
                s.AppendLine();
                s.Append("top ");
            }
            else
            {
                s.Append(" top ");
            }
            s.Append(e.Limit.Value);
            s.Append(" ");
        }
        // Clause order is fixed: selection, from, where, group by, having, union, order by,
        // offset.
        e.Selection.Accept(this);
        e.From?.Accept(this);
        // The merged query's where is written on its own when this statement has none.
        if (e.Where != null || merge?.Where == null)
            e.Where?.Accept(this);
        else
            merge.Where.Accept(this);
        // A union is written before order by and offset, so those end the whole combined text.
        e.GroupBy?.Accept(this);
        e.Having?.Accept(this);
        e.Union?.Accept(this);
        // Mirrors the where handling. When only the merged query has an order by, that one is
        // written. When both exist, Visit(OrderByExpression) appends the merged items after this
        // statement's own.
        if (e.OrderBy != null || merge?.OrderBy == null)
            e.OrderBy?.Accept(this);
        else
            merge.OrderBy.Accept(this);
        if (e.Offset.HasValue)
        {
            s.Append(" offset ");
            s.Append(e.Offset.Value);
        }
        if (addParent)
            s.Append(")");
    }

    /// <summary>
    /// Operators outside the switch produce no prefix, so only the operand is written.
    /// </summary>
    public override void Visit(UnaryExpression e)
    {
        var op = "";

        switch (e.Operator)
        {
            case Operator.Not:
                op = "not ";
                break;
            case Operator.UnaryMinus:
                op = "-";
                break;
            case Operator.Exists:
                op = "exists ";
                break;
        }

        s.Append(op);
        e.Operand.Accept(this);
    }

    /// <summary>
    /// True for a plain column reference without an alias, which IgnoreSelectedFields removes.
    /// </summary>
    bool ignoreSelectedField(SelectFieldExpression sfe) =>
        sfe.Field is FieldExpression && string.IsNullOrEmpty(sfe.Alias);
    /// <summary>
    /// The filters are lazy Where calls, so flds is re-evaluated by each Any, First and Skip call.
    /// </summary>
    public override void Visit(SelectFieldListExpression e)
    {
        if (e.Distinct) s.Append("distinct ");
        IEnumerable<SelectFieldExpression> flds = e.Fields;

        if (IgnoreSelectedFields) flds = flds.Where(f => !ignoreSelectedField(f));
        if (IgnoreStarField) flds = flds.Where(f => f.Field is not StarExpression);

        if (flds.Any())
        {
            // All fields are folded into one text column joined by '¶'. For fields a and b this
            // gives CONVERT("a", SQL_CHAR) + '¶' + CONVERT("b", SQL_CHAR). The inner Field is
            // visited directly, so aliases are not written here.
            if (e.WrapAsSingleField)
            {
                s.Append("CONVERT(");
                flds.First().Field.Accept(this);
                s.Append(", SQL_CHAR)");
                foreach (var field in flds.Skip(1))
                {

                    s.Append(" + '¶' + CONVERT(");
                    field.Field.Accept(this);
                    s.Append(", SQL_CHAR)");
                }
            }
            else
            {
                // Visiting the SelectFieldExpression itself writes its alias as well.
                flds.First().Accept(this);
                foreach (var field in flds.Skip(1))
                {
                    s.Append(", ");
                    field.Accept(this);
                }
            }
        }
        merge?.Selection?.ContainsField("");
        // Fields of the merged query are appended after this query's own fields, each after a
        // comma when a field precedes it, whatever the WrapAsSingleField setting is.
        IEnumerable<SelectFieldExpression> mergedFields = merge?.Selection
            ?.Fields;
        // Only IgnoreSelectedFields is applied to the merged fields, not IgnoreStarField.
        if (IgnoreSelectedFields) mergedFields = merge?.Selection?
            .Fields.Where(f => !ignoreSelectedField(f));
        if (mergedFields != null && mergedFields.Any())
        {
            // If this query's own list is empty after filtering, the first merged field gets no
            // leading comma.
            var needComma = flds.Any();
            foreach (var field in mergedFields)
            {
                if (needComma) s.Append(", ");
                needComma = true;
                field.Accept(this);
            }
        }
    }

    /// <summary>
    /// No "as" keyword is written. The alias follows a space and is double-quoted unless
    /// AliasQuoted is set, for example "a" "total".
    /// </summary>
    public override void Visit(SelectFieldExpression e)
    {
        e.Field.Accept(this);
        if (e.Alias != null) 
            s.Append(e.AliasQuoted ? " " + e.Alias : " \"" + e.Alias + "\"");
    }

    /// <summary>
    /// Returns everything accumulated since construction.
    /// </summary>
    public override string ToString()
    {
        return s.ToString();
    }

    /// <summary>
    /// Called after the right operand of a like, so the ESCAPE clause follows the pattern.
    /// </summary>
    void VisitLike(LikeExpression e)
    {
        if (e.Escape != null)
        {
            s.Append(" ESCAPE ");
            e.Escape.Accept(this);
        }
    }

    /// <summary>
    /// Parentheses are added when the parent binary operator has a higher precedence than this one,
    /// per OperatorInfo.Precedence. Equal precedence adds none. Any binary under a multinary or
    /// unary parent is always wrapped, so not (a = b) keeps its grouping.
    /// </summary>
    public override void Visit(BinaryExpression e)
    {
        var addParent = false;
        if (e.ParentBinary != null)
        {
            addParent = OperatorInfo.Precedence(e.ParentBinary.Operator) > OperatorInfo.Precedence(e.Operator);
        }
        else if (e.Parent is MultinaryExpression {  })
        {
            addParent = true;
        }
        else if (e.Parent is UnaryExpression {  })
        {
            addParent = true;
        }

        if (addParent)
            s.Append('(');
        // Tuple-to-tuple comparisons cannot use a single operator, so they are expanded into
        // scalar comparisons.
        if (e.Left is TupleExpression && e.Right is TupleExpression)
        {
            VisitTupleComparison(e);
        }
        else
        {
            e.Left.Accept(this);
            var op = GetOperator(e.Operator);
            s.Append(op);
            e.Right.Accept(this);
            if (e is LikeExpression)
                VisitLike(e as LikeExpression);
        }
        if (addParent)
            s.Append(')');
    }

    /// <summary>
    /// (a1, a2) &gt;= (b1, b2) expands to (a1 &gt; b1 or (a1 = b1 and a2 &gt;= b2)). Every column
    /// but the last uses a strict &gt; with an equality fallback. Only the last column uses the
    /// requested operator, and one "))" per earlier column closes the nesting at the end.
    /// </summary>
    private void VisitTupleComparison(BinaryExpression e)
    {
        var tl = e.Left as TupleExpression;
        var tr = e.Right as TupleExpression;
        if (e.Operator == Operator.Greater ||
            e.Operator == Operator.GreaterEqual)
        {
            // Both tuples must have the same length for the element-wise expansion. Only > and >=
            // check this.
            if (tl.Arguments.Count != tr.Arguments.Count) throw new ArgumentOutOfRangeException("Tuples in een Compare moeten een gelijk aantal items hebben.");
            var op = " > ";
            string endParant = GetOperator(e.Operator);

            var tupleEndParant = new StringBuilder();

            for (int i = 0; i < tl.Arguments.Count; i++)
            {
                if (i < tl.Arguments.Count - 1)
                {
                    s.Append("(");
                    tl.Arguments[i].Accept(this);
                    s.Append(op);
                    tr.Arguments[i].Accept(this);
                    s.Append(" or (");
                    tl.Arguments[i].Accept(this);
                    s.Append(" = ");
                    tr.Arguments[i].Accept(this);
                    s.Append(" and ");
                    tupleEndParant.Append("))");
                }
                else
                {
                    tl.Arguments[i].Accept(this);
                    s.Append(endParant);
                    tr.Arguments[i].Accept(this);
                }
            }
            s.Append(tupleEndParant.ToString());
        }
        else if (e.Operator == Operator.In)
        {
            // (a, b) in ((1, 2), (3, 4)) becomes ((a = 1 and b = 2) or (a = 3 and b = 4)). Each
            // right-hand argument must be a tuple with at least as many items as the left tuple.
            s.Append("(");
            s.Append("(");

            for (int i = 0; i < tr.Arguments.Count; i++)
            {
                if (i > 0)
                    s.Append(") or (");
                var trt = tr.Arguments[i] as TupleExpression;
                for (int j = 0; j < tl.Arguments.Count; j++)
                {
                    if (j > 0)
                        s.Append(" and ");
                    tl.Arguments[j].Accept(this);
                    s.Append(" = ");
                    trt.Arguments[j].Accept(this);
                }
            }
            s.Append(")");
            s.Append(")");

        }
        else
        {
            // Any other operator between two tuples throws NotSupportedException.
            throw new NotSupportedException("Alleen de operators '>' en '>=' zijn geïmplementeerd.");
        }
    }

    /// <summary>
    /// Add and Concat both map to " + ", and ILike and NotILike map to like and not like. An
    /// operator outside the switch returns an empty string, so its operands are written side by
    /// side.
    /// </summary>
    static string GetOperator(Operator o)
    {
        var op = "";

        switch (o)
        {
            case Operator.Add:
                op = " + ";
                break;
            case Operator.And:
                op = " and ";
                break;
            case Operator.Concat:
                op = " + ";
                break;
            case Operator.Divide:
                op = " / ";
                break;
            case Operator.Modulo:
                op = " % ";
                break;
            case Operator.Equals:
                op = " = ";
                break;
            case Operator.Greater:
                op = " > ";
                break;
            case Operator.GreaterEqual:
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
            case Operator.ILike:
                op = " like ";
                break;
            case Operator.Multiply:
                op = " * ";
                break;
            case Operator.NotILike:
                op = " not like ";
                break;
            case Operator.Or:
                op = " or ";
                break;
            case Operator.Smaller:
                op = " < ";
                break;
            case Operator.SmallerEqual:
                op = " <= ";
                break;
            case Operator.Subtract:
                op = " - ";
                break;
            case Operator.NotEqual:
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
    /// The prefix is the schema, then the table name if set, otherwise the table alias. Schema and
    /// alias are written unquoted, and the table name is quoted per QuotedTableName.
    /// </summary>
    public override void Visit(FieldExpression e)
    {
        if (e.Schema != null)
        {
            VisitIdentifier(e.Schema, false, false);
            s.Append('.');
        }
        if (e.TableName != null)
        {
            VisitIdentifier(e.TableName, e.QuotedTableName, false);
            s.Append('.');
        }
        else if (e.Table != null && e.Table.Alias != null)
        {
            VisitIdentifier(e.Table.Alias,false,false);
            s.Append('.');
        }

		// The name is quoted if either the field or the FieldsQuoted setting asks for it.
		// Lowercasing takes effect only together with quoting.
		VisitIdentifier(e.FieldName, e.Quoted || FieldsQuoted, FieldsToLower);
    }

	/// <summary>
	/// "*" is never quoted, so t.* stays a wildcard rather than a column named *.
	/// </summary>
	void VisitIdentifier(string id, bool quoted, bool lowerCase)
	{
        if (quoted && id != "*")
		{
			s.Append("\"");
			s.Append(lowerCase ? id.ToLower() : id);
			s.Append("\"");
		}
		else
		{
			s.Append(id);
		}
	}

    /// <summary>
    /// The current-date and current-time names map to niladic keywords without parentheses. NOW is
    /// the exception and keeps its ().
    /// </summary>
    public override void Visit(FunctionExpression e)
    {
        if (e.Name.EqualsCI("convert"))
        {
        }
        else if (e.Name.EqualsCI("CURRENT_DATE") ||
                 e.Name.EqualsCI("CURDATE") ||
                 e.Name.EqualsCI("CURR_DATE"))
        {
            s.Append("current_date");
        }
        else if (e.Name.EqualsCI("CURRENT_TIME") ||
                 e.Name.EqualsCI("CURTIME"))
        {
            s.Append("current_time");
        }
        else if (e.Name.EqualsCI("CURRENT_TIMESTAMP"))
        {
            s.Append("current_timestamp");
        }
        else if (e.Name.EqualsCI("NOW"))
        {
            s.Append("now()");
        }
        else
        {
            // Only substr gets the public. schema prefix. The translated name is then lowercased
            // when FunctionsToLower is on.
            if (e.Name.EqualsCI("substr"))
                s.Append("public.");
            if (!functionNameTranslator.TryGetValue(e.Name, out string funcName))
                funcName = e.Name;
            s.Append(FunctionsToLower ? funcName.ToLower() : funcName);
            s.Append('(');
            // Arguments are visited in order and separated by commas. An empty argument list gives
            // name().
            if (e.Arguments.Any())
            {
                e.Arguments.First()?.Accept(this);
                foreach (var arg in e.Arguments.Skip(1))
                {
                    s.Append(", ");
                    arg.Accept(this);
                }
            }
            s.Append(')');
        }
    }

    /// <summary>
    /// Writes count(distinct x) when Distinct is set, otherwise count(x).
    /// </summary>
    public override void Visit(CountExpression e)
    {
        s.Append("count(");
        if (e.Distinct)
		    s.Append("distinct ");
        e.Operand.Accept(this);
        s.Append(")");
    }

    /// <summary>
    /// Only desc is written. Ascending is left implicit.
    /// </summary>
    public override void Visit(OrderByItemExpression e)
    {
        e.Expression.Accept(this);
        if (e.Direction == Direction.Desc)
            s.Append(" desc");
    }

    /// <summary>
    /// At least one item is required, because First throws on an empty list.
    /// </summary>
    public override void Visit(OrderByExpression e)
    {
        if (Humanize)
        {
            s.AppendLine();
            s.Append("order by ");
        }
        else
        {
            s.Append(" order by ");
        }
        e.OrderByItems.First().Accept(this);
        foreach (var orderBy in e.OrderByItems.Skip(1))
        {
            s.Append(", ");
            orderBy.Accept(this);
        }

        // Merged items are appended after this statement's own. The check against e stops them
        // being written twice when Visit(SelectStatement) is already visiting the merged order by
        // in place of its own.
        if (merge?.OrderBy?.OrderByItems != null && merge.OrderBy != e)
        {
            foreach (var orderBy in merge?.OrderBy?.OrderByItems)
            {
                s.Append(", ");
                orderBy.Accept(this);
            }
        }
    }

    public override void Visit(GroupByItemExpression e)
    {
        e.Expression.Accept(this);
    }

    /// <summary>
    /// As with order by, an empty item list throws in First.
    /// </summary>
    public override void Visit(GroupByExpression e)
    {
        if (Humanize)
        {
            s.AppendLine();
            s.Append("group by ");
        }
        else
        {
            s.Append(" group by ");
        }

        e.GroupByItems.First().Accept(this);
        foreach (var groupBy in e.GroupByItems.Skip(1))
        {
            s.Append(", ");
            groupBy.Accept(this);
        }
    }

    /// <summary>
    /// LongInt maps to SQL_DOUBLE, and Decimal and Money both map to SQL_NUMERIC. Any type not
    /// listed writes the literal text ???.
    /// </summary>
    public override void Visit(CastExpression e)
    {
        s.Append("cast(");
        e.Operand.Accept(this);
        s.Append(" as ");
        switch (e.CastToType)
        {
            case DbFieldType.Date:
                s.Append("SQL_DATE");
                break;
            case DbFieldType.Time:
                s.Append("SQL_TIME");
                break;
            case DbFieldType.String:
                s.Append("SQL_CHAR");
                break;
            case DbFieldType.Int:
                s.Append("SQL_INTEGER");
                break;
            case DbFieldType.LongInt:
                s.Append("SQL_DOUBLE");
                break;
            case DbFieldType.DateTime:
                s.Append("SQL_TIMESTAMP");
                break;
            case DbFieldType.Decimal:
            case DbFieldType.Money:
                s.Append("SQL_NUMERIC");
                break;
            default:
                s.Append("???");
                break;
        }
        s.Append(')');
    }

    /// <summary>
    /// Split() breaks the search value on whitespace, and empty pieces and lone "*" words are
    /// dropped. Each remaining word becomes an ilike group on the operand, and groups are joined
    /// with and. Outer parentheses are added only when there are two or more words, and no words
    /// writes nothing.
    /// </summary>
    public override void Visit(ContainsExpression e)
    {
        var parts = e.SearchValue.Split()
            .Where(s => s.Length > 0)
            .Select(a => a.Trim())
            .Where(a => a != "*")
            .ToArray();

        bool useParenthesis = parts.Length > 1;
        if (useParenthesis) s.Append('(');
        bool first = true;
        foreach (var arg in parts)
        {
            if (first) first = false;
            else s.Append(" and ");
            // Quotes are doubled in arg2, while the star tests below use the original arg.
            var arg2 = arg.Replace("'", "''");

            //contains-links verwijdert leading wildcard waar geen wildcard in mag, en verwijdert
            //ook een "*" die dan blijft over in sommige woordgroepen. Hieronder vangen we dat af als kennelijk niet
            //de bedoeling is met de omringende wildcards
            if (arg.StartsWith("*"))
            {
                // With stars on both ends the word is a plain substring match. *abc* becomes col
                // ilike '%abc%'.
                arg2 = arg2.Substring(1);
                if (arg.EndsWith("*"))
                {
                    arg2 = arg2.Substring(0, arg2.Length - 1);
                    e.Operand!.Accept(this);
                    s.Append(" ilike '%");
                    s.Append(arg2);
                    s.Append("%'");
                }
                else
                {
                    // Leading star only: matches text ending in the word, either at the end of the
                    // value ('%abc') or before a space ('%abc %').
                    s.Append("(");
                    e.Operand!.Accept(this);
                    s.Append(" ilike '%");
                    s.Append(arg2);
                    s.Append("' or ");
                    e.Operand!.Accept(this);
                    s.Append(" ilike '%");
                    s.Append(arg2);
                    s.Append(" %'");
                    s.Append(")");
                }
            }
            else if (arg.EndsWith("*"))
            {
                // Trailing star only: matches a prefix of the whole value ('abc%') or of any
                // space-separated word ('% abc%').
                arg2 = arg2.Substring(0, arg2.Length - 1);
                s.Append("(");
                e.Operand!.Accept(this);
                s.Append(" ilike '");
                s.Append(arg2);
                s.Append("%' or ");
                e.Operand!.Accept(this);
                s.Append(" ilike '% ");
                s.Append(arg2);
                s.Append("%'");
                s.Append(")");
            }
            else
            {
                // No stars: whole-word match in four cases. The word is the entire value,
                // surrounded by spaces, at the start followed by a space, or at the end after a
                // space.
                s.Append("(");
                e.Operand!.Accept(this);
                s.Append(" ilike '");
                s.Append(arg2);
                s.Append("' or ");
                e.Operand!.Accept(this);
                s.Append(" ilike '% ");
                s.Append(arg2);
                s.Append(" %' or ");
                e.Operand!.Accept(this);
                s.Append(" ilike '");
                s.Append(arg2);
                s.Append(" %' or ");
                e.Operand!.Accept(this);
                s.Append(" ilike '% ");
                s.Append(arg2);
                s.Append("'");
                s.Append(")");
            }

        }
        if (useParenthesis)
            s.Append(')');
    }

    public override void Visit(StarExpression e)
    {
        s.Append('*');
    }
    /// <summary>
    /// Operands are joined with the multinary operator, and an empty operand list writes nothing.
    /// Parentheses are added when the parent operation binds more tightly per
    /// OperatorInfo.Precedence.
    /// </summary>
    public override void Visit(MultinaryExpression e)
    {
        if (e.Operands.Any())
        {
            bool addParent = false;
            if (e.Parent is IExpressionOperation inner)
            {
                addParent = OperatorInfo.Precedence(inner.Operator) > OperatorInfo.Precedence(e.Operator);
                if (e.Operands.Count == 0)
                {
                    if (inner.Operator == Operator.And)
                        s.Append("true");
                    else
                        s.Append("false");

                    return;

                }
            }
            if (addParent)
                s.Append('(');
            e.Operands!.First().Accept(this);
            foreach (Expression op in e.Operands.Skip(1))
            {
                s.Append(GetOperator(e.Operator));
                op.Accept(this);
            }
            if (addParent)
                s.Append(')');
        }
    }

    /// <summary>
    /// The node supplies a delegate that writes straight into the shared buffer.
    /// </summary>
    public override void Visit(StringExpression e)
    {
        e.TextAction.Invoke(s);
    }
    

    public override void Visit(WhereExpression e)
    {
        if (Humanize)
        {
            s.AppendLine();
            s.Append("where ");
        }
        else
        {
            s.Append(" where ");
        }
        // The merged query's condition is ANDed in front of this statement's condition, except
        // when the merged where is itself the one being visited.
        if (merge?.Where != null && merge.Where != e)
        {
            Pelvirel.Data.Expressions.Factory.And(merge.Where.Condition, e.Condition).Accept(this);
        }
        else
        {
            e.Condition.Accept(this);
        }

    }
    /// <summary>
    /// Unlike the other clauses, having gets no line break in Humanize mode.
    /// </summary>
    public override void Visit(HavingExpression e)
    {
        s.Append(" having ");
        e.Condition.Accept(this);
    }
    /// <summary>
    /// Items are comma-separated. A join is itself a single item, so joined tables produce no comma
    /// between them.
    /// </summary>
    public override void Visit(FromExpression e)
    {
        if (Humanize)
        {
            s.AppendLine();
            s.Append("from ");
        }
        else
        {
            s.Append(" from ");
        }
        e.FromItems.First().Accept(this);
        foreach (var fromItem in e.FromItems.Skip(1))
        {
            s.Append(", ");
            fromItem.Accept(this);
        }
    }
    /// <summary>
    /// Same comma-separated listing without the from keyword. Delete uses it for its using clause.
    /// </summary>
    public void VisitOnlyFromItems(FromExpression e)
    {
        e.FromItems.First().Accept(this);
        foreach (var fromItem in e.FromItems.Skip(1))
        {
            s.Append(", ");
            fromItem.Accept(this);
        }
    }

    /// <summary>
    /// The schema is written bare. Alias t is written as "t" unless AliasAsSet is on or the alias
    /// already carries its quotes.
    /// </summary>
    public override void Visit(TableNameFromItemExpression e)
    {
        if (e.Schema != null)
        {
            s.Append(e.Schema);
            s.Append(".");
        }
        if (e.Quoted)
        {
            s.Append("\"");
            s.Append(e.TableName);
            s.Append("\"");
        }
        else
        {
            s.Append(e.TableName);
        }

        if (e.Alias != null)
        {
            s.Append(" ");
            s.Append(AliasAsSet
              ? (FieldsToLower ? e.Alias.ToLower() : e.Alias)
              : (e.IsAliasQuoted() ? e.Alias : "\"" + e.Alias + "\""));
        }

    }

    /// <summary>
    /// Written as left, join keyword, right, then on and the condition if one exists. An inner join
    /// uses the bare join keyword.
    /// </summary>
    public override void Visit(JoinFromItemExpression e)
    {
        e.Left.Accept(this);
        if (Humanize)
        {
            s.AppendLine();
        }
        else
        {
            s.Append(" ");
        }
        switch (e.JoinType)
        {
            case JoinType.Left:
                s.Append("left join ");
                break;
            case JoinType.Inner:
                s.Append("join ");
                break;
            case JoinType.Full:
                s.Append("full join ");
                break;
            case JoinType.Right:
                s.Append("right join ");
                break;
        }
        e.Right.Accept(this);
        if (e.Condition != null)
        {
            s.Append(" on ");
            e.Condition.Accept(this);
        }
    }

    /// <summary>
    /// The subquery's alias is double-quoted unless it already carries its quotes.
    /// </summary>
    public override void Visit(SubqueryFromItemExpression e)
    {
        e.Select.Accept(this);
        if (e.Alias != null)
        {
            s.Append(" ");
            s.Append(e.IsAliasQuoted() ? e.Alias : "\"" + e.Alias + "\"");
        }
    }

    /// <summary>
    /// Set items are comma-separated. An empty set list leaves nothing after " set ", and the from
    /// and where clauses follow the set list.
    /// </summary>
    public override void Visit(UpdateStatement e)
    {
        s.Append("update ");
        e.Table.Accept(this);
        s.Append(" set ");
        e.Set.FirstOrDefault()?.Accept(this);
        foreach (var se in e.Set.Skip(1))
        {
            s.Append(", ");
            se.Accept(this);
        }
        e.From?.Accept(this);
        e.Where?.Accept(this);
    }

    /// <summary>
    /// The column list and values are each written only when non-empty. A select, when present,
    /// follows for insert ... select.
    /// </summary>
    public override void Visit(InsertStatement e)
    {
        s.Append("insert into ");
        e.Table.Accept(this);
        if (e.Fields.Count > 0)
        {
            s.Append(" (");
            e.Fields.First().Accept(this);
            foreach (var field in e.Fields.Skip(1))
            {
                s.Append(", ");
                field.Accept(this);
            }
            s.Append(")");
        }
        if (e.Values.Count > 0)
        {
            s.Append(" values ");
            e.Values.First().Accept(this);
            foreach (var value in e.Values.Skip(1))
            {
                s.Append(", ");
                value.Accept(this);
            }
        }
        if (e.Select != null)
        {
            s.Append(" ");
            e.Select.Accept(this);
        }
    }

    /// <summary>
    /// The rewriter runs first, as for select. Visiting From adds " from ", so the text reads
    /// "delete from t".
    /// </summary>
    public override void Visit(DeleteStatement e)
    {
        var rw = new AdsExpressionRewriterVisitor();
        e.Accept(rw);
        s.Append("delete");
        e.From.Accept(this);
        if (e.Using != null)
        {
            s.Append(" using ");
            VisitOnlyFromItems(e.Using);
        }
        e.Where?.Accept(this);
    }

    /// <summary>
    /// Written as :name and recorded in Parameters for the caller to bind.
    /// </summary>
    public override void Visit(ParameterExpression e)
    {
        s.Append(":");
        s.Append(e.Name);
        Parameters.Add(e);
    }

    /// <summary>
    /// Fields a (ascending) and b (descending) with suffix _1 give (:a_1, descend(:b_1)). These
    /// names are not added to Parameters.
    /// </summary>
    public override void Visit(FieldParametersExpression e)
    {
        s.Append("(");
        if (e.FieldValues.Any())
        {
            var first = true;
            foreach (var fld in e.FieldValues)
            {
                if (first) first = false;
                else s.Append(", ");
                var isDesc = fld.Field.Direction == Direction.Desc;
                if (isDesc)
                    s.Append("descend(");
                s.Append(":");
                s.Append(fld.Field.Name);
				s.Append(e.ParameterNameSuffix);
                if (isDesc)
                    s.Append(")");
            }
        }

        s.Append(")");
    }

    /// <summary>
    /// Row expressions are not supported and always throw.
    /// </summary>
    public override void Visit(RowExpression e)
    {
        throw new NotImplementedException("Ads kent geen RowExpression.");
    }

    /// <summary>
    /// The text is inserted verbatim, wrapped in parentheses.
    /// </summary>
    public override void Visit(TextExpression e)
    {
        s.Append("(");
        s.Append(e.Text);
        s.Append(")");
    }

    /// <summary>
    /// A present Input gives the simple "case x when" form. At least one when is required because
    /// of First, and each when writes its own leading space.
    /// </summary>
    public override void Visit(CaseWhenExpression e)
    {
        s.Append("case ");
        if (e.Input != null)
        {
            e.Input.Accept(this);
            s.Append(" ");
        }
        e.WhenList.First().Accept(this);
        foreach (var item in e.WhenList.Skip(1))
        {
            item.Accept(this);
        }
        if (e.Else != null)
        {
            s.Append(" else ");
            e.Else.Accept(this);
        }
        s.Append(" end");
    }

    public override void Visit(WhenExpression e)
    {
        s.Append(" when ");
        e.Condition.Accept(this);
        s.Append(" then ");
        e.Result.Accept(this);
    }

    public override void Visit(TupleExpression e)
    {
        //https://www.sqlshack.com/how-to-use-the-sql-tuple-constructor/
        s.Append("(");
        if (e.Arguments?.Any() == true)
        {
            e.Arguments.First().Accept(this);
            foreach (var ap in e.Arguments.Skip(1))
            {
                s.Append(", ");
                ap.Accept(this);
            }
        }
        s.Append(")");
    }

    /// <summary>
    /// Appended after the left select's clauses. Its select has a UnionExpression parent, so it
    /// gets no parentheses.
    /// </summary>
    public override void Visit(UnionExpression e)
    {
        s.Append(" union ");
        if (e.All) s.Append("all ");
        e.Select.Accept(this);
    }

    /// <summary>
    /// Null statements are skipped. Each written statement ends with ';', and a new line separates
    /// consecutive ones, for example "a;" newline "b;".
    /// </summary>
    public override void Visit(MultiStatement e)
    {
        var head = true;
        foreach (var statement in e.Statements)
        {
            if (statement != null)
            {
                if (!head)
                {
                    s.AppendLine();
                }
                head = false;
                statement.Accept(this);
                s.Append(";");
            }
        }
    }

    /// <summary>
    /// Written as x between lo and hi, with no parentheses added.
    /// </summary>
    public override void Visit(BetweenExpression e)
    {
        e.Left.Accept(this);
        s.Append(" between ");
        e.From.Accept(this);
        s.Append(" and ");
        e.To.Accept(this);
    }

    /// <summary>
    /// The table alias is quoted only when it does not already carry quotes. The column is the
    /// select field's alias, or, when that is empty, the field name of the underlying
    /// FieldExpression, which it must then be.
    /// </summary>
    public override void Visit(FieldReferenceExpression e)
    {

        if (e.Table != null)
        {
            VisitIdentifier(e.Table.Alias, e.Table.IsAliasQuoted() == false, false);
            s.Append('.');
        }
        var n = e.Field.Alias;
        if (string.IsNullOrEmpty(n))
            n = (e.Field.Field as FieldExpression).FieldName;
        if (FieldsToLower)
            n = n.ToLower();
        // A name that already starts with a double quote is not quoted again.
        if (FieldsQuoted && !n.StartsWith("\""))
            n = "\"" + n + "\"";
        s.Append(n);
    }

    
    /// <summary>
    /// Refers to the row identifier under the name rowid, prefixed by an unquoted schema and table
    /// alias when present.
    /// </summary>
    public override void Visit(RecnoFieldExpression e)
    {
        if (e.Schema != null)
        {
            VisitIdentifier(e.Schema, false, false);
            s.Append('.');
        }
        if (e.Table != null && e.Table.Alias != null)
        {
            VisitIdentifier(e.Table.Alias, false, false);
            s.Append('.');
        }

        VisitIdentifier("rowid", false, false);
    }

    /// <summary>
    /// Kinds outside the switch return before writing anything. For Day the text is
    /// TIMESTAMPADD(SQL_TSI_DAY, argument 0, operand).
    /// </summary>
    public override void Visit(TimeStampOperationExpression e)
    {
        var kind = "";
        switch (e.Kind)
        {
            case TimeStampOperationKind.Second:
                kind = "SQL_TSI_SECOND";
                break;
            case TimeStampOperationKind.Day:
                kind = "SQL_TSI_DAY";
                break;
            case TimeStampOperationKind.Minute:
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
        s.Append($"TIMESTAMPADD({kind}, ");
        e.Arguments[0].Accept(this);
        s.Append(", ");
        e.Operand.Accept(this);
        s.Append(")");
    }

    /// <summary>
    /// A null raw expression is written as NULL.
    /// </summary>
    public override void Visit(RawExpression e)
    {
        s.Append(e.Expression ?? "NULL");
    }

    /// <summary>
    /// Only the wrapped value is written.
    /// </summary>
    public override void Visit(DefaultExpression e)
    {
        e.Value.Accept(this);
    }

}
