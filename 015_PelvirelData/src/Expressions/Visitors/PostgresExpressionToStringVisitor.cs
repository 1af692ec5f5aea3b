using System.Globalization;

namespace Pelvirel.Data.Expressions.Visitors;

using Pelvirel;
using Data;
using Data.Common;
using Data.Meta;
using Data.Postgres;
using Data.Postgres.Meta;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Common;

/// <summary>
/// Walks an expression tree and appends PostgreSQL text to one buffer, so an instance renders one
/// statement; reusing it appends to the earlier text and keeps the earlier parameters.
/// </summary>
internal class PostgresExpressionToStringVisitor : ExpressionVisitor
{
	public bool FieldsQuoted { get; set; } = true;

	public bool IgnoreSelectedFields { get; set; }

	public bool IgnoreStarField { get; set; }

	public bool AliasAsSet { get; set; }

	public bool FieldsToLower { get; set; }

	public bool FunctionsToLower { get; set; }

	public bool Humanize { get; set; }

	/// <summary>
	/// Every ParameterExpression visited is added here in the order it is written, and a parameter
	/// used twice is added twice.
	/// </summary>
	public List<ParameterExpression> Parameters = new();

	/// <summary>
	/// When set, this query's selected fields, where condition and order by items are merged into
	/// every select rendered by this visitor, including subqueries and unions.
	/// </summary>
	private SelectStatement merge;
	protected StringBuilder s = new StringBuilder();

	private static Dictionary<string, string> functionNameTranslator;

	static PostgresExpressionToStringVisitor()
	{
		// Case-insensitive, so "TRIM" and "trim" both become btrim; names not listed are written
		// as given.
		functionNameTranslator = new Dictionary<string, string>(StringComparer.InvariantCultureIgnoreCase)
		{
			{ "trim", "btrim" },
		};
	}

	public PostgresExpressionToStringVisitor()
	{
	}

	public PostgresExpressionToStringVisitor(SelectStatement merge)
	{
		this.merge = merge;
	}

	public override void Visit(RawStatement e)
	{
		s.Append(e.Raw);
	}

	public override void Visit(ConstExpression e)
	{
		switch (e.Type)
		{
			case DbFieldType.Bool:
				s.Append((bool)e.Value ? "true" : "false");
				break;
			case DbFieldType.String:
				if (e.Value == null)
				{
					s.Append("null");
					break;
				}

				s.Append('\'');
				string stringValue = e.Value.ToString();
				// Single quotes are doubled so the value stays one literal, e.g. O'Brien becomes
				// 'O''Brien'.
				stringValue = stringValue.Replace("'", "''");
				s.Append(stringValue);
				s.Append('\'');
				break;
			case DbFieldType.Int:
				// Written with the current culture's formatting; only Double, Decimal and unlisted types force the
				// invariant culture so the decimal separator is always a point.
				s.Append(e.Value);
				break;
			case DbFieldType.Double:
				// The invariant culture keeps 1.5 from being written as 1,5, which would read as
				// two values.
				s.Append(System.Convert.ToString(e.Value, CultureInfo.InvariantCulture.NumberFormat));
				s.Append("::double precision");
				break;
			case DbFieldType.Decimal:
				s.Append(System.Convert.ToString(e.Value, CultureInfo.InvariantCulture.NumberFormat));
				s.Append("::numeric");
				break;
			case DbFieldType.Date:
				s.Append('\'');
				// A date of any other type writes an empty literal '', which PostgreSQL rejects
				// when cast to date.
				switch (e.Value)
				{
#if NET6_0_OR_GREATER
					case DateOnly dateValue:
						// ISO form, e.g. 2024-03-07, is read the same way whatever the server's
						// DateStyle.
						s.Append(dateValue.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
						break;
#endif
					case string stringDate:
						// A string date is inserted as is, without doubling quotes, so it must
						// already be valid date text.
						s.Append(stringDate);
						break;
					case Date date:
						s.Append(((DateTime)date).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
						break;
					case DateTime dateTime:
						s.Append(dateTime.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
						break;
				}

				s.Append('\'');
				s.Append("::date");
				break;
			case DbFieldType.Time:
				s.Append('\'');
				if (e.Value is Time time)
				{
					// Only hours and minutes are kept; seconds are dropped, e.g. 13:45:30 becomes
					// '13:45'.
					s.Append(time.ToString("hh\\:mm"));
				}
				else
				{
					s.Append(e.Value is string ? (string)e.Value : ((TimeSpan)e.Value).ToString("hh\\:mm"));
				}

				s.Append('\'');
				s.Append("::time");
				break;
			case DbFieldType.DateTime:
				s.Append('\'');
				// Fractions of a second are dropped; a string value is inserted unchanged.
				s.Append(e.Value is string stringV ? stringV : ((DateTime)e.Value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
				s.Append('\'');
				s.Append("::timestamp");
				break;
			case DbFieldType.Interval:
				s.Append("'");
				// The interval is quoted but not cast, so the context has to make its type clear.
				s.Append(e.Value);
				s.Append("'");
				break;
			default:
				if (e.Value == null)
				{
					s.Append("null");
					break;
				}

				switch (e.Value)
				{
					case TimeSpan valueTimeSpan:
						s.Append("'");
						s.Append(e.Value);
						s.Append("'");
						break;

					default:
						s.Append(System.Convert.ToString(e.Value, CultureInfo.InvariantCulture));
						break;
				}

				break;
		}
	}

	public override void Visit(SelectStatement e)
	{
		// A nested select gets parentheses except as a union member without its own order by,
		// inside a tuple, or as a top-level statement of a MultiStatement; an ordered union member
		// needs them or its order by would apply to the whole union.
		bool needsParentheses = e.Parent != null
			&& (e.Parent is not UnionExpression || e.OrderBy != null)
			&& e.Parent is not TupleExpression
			&& e.Parent is not MultiStatement;
		if (needsParentheses)
		{
			s.Append("(");
		}

		s.Append("select ");
		e.Selection.Accept(this);
		e.From?.Accept(this);
		if (e.Where == null && merge?.Where != null)
		{
			merge.Where.Accept(this);
		}
		else
		{
			e.Where?.Accept(this);
		}
		e.GroupBy?.Accept(this);
		e.Having?.Accept(this);
		// The union is written before order by, offset and limit, so those clauses apply to the
		// combined result unless the member select is parenthesised.
		e.Union?.Accept(this);
		// The merged order by replaces an absent one; when both exist, the OrderByExpression
		// visitor appends the merged items after this select's items.
		if (e.OrderBy == null && merge?.OrderBy != null)
		{
			merge.OrderBy?.Accept(this);
		}
		else
		{
			e.OrderBy?.Accept(this);
		}
		if (e.Offset != null)
		{
			s.Append(" offset ");
			s.Append(e.Offset);
		}
		if (e.Limit != null)
		{
			if (Humanize)
			{
				s.AppendLine();
				s.Append("limit ");
			}
			else
			{
				s.Append(" limit ");
			}

			s.Append(e.Limit);
		}

		if (needsParentheses)
		{
			s.Append(")");
		}
	}

	public override void Visit(UnaryExpression e)
	{
		string opr = "";
		switch (e.Operator)
		{
			case Operator.Not: //unaire operator
				opr = "not ";
				break;
			case Operator.Minus: //binaire en unair
				opr = "-";
				break;
			case Operator.Exists:
				opr = "exists ";
				break;
		}

		s.Append(opr);
		e.Operand.Accept(this);
	}

	/// <summary>
	/// True only for a plain field with no alias, which is what IgnoreSelectedFields removes.
	/// </summary>
	private bool ignoreSelectedField(SelectFieldExpression sfe)
	{
		if (sfe.Field is not FieldExpression) return false;
		if (!string.IsNullOrEmpty(sfe.Alias)) return false;
		return true;
	}

	public override void Visit(SelectFieldListExpression e)
	{
		if (e.Distinct)
		{
			s.Append("distinct ");
		}

		IEnumerable<SelectFieldExpression> fields = e.Fields;

		if (IgnoreSelectedFields)
		{
			fields = fields.Where(f => !ignoreSelectedField(f));
		}
		if (IgnoreStarField)
		{
			fields = fields.Where(f => !(f.Field is Data.Expressions.StarExpression));
		}

		bool fieldWritten = fields.Any();
		if (fieldWritten)
		{
			// Wraps the fields into one row(...) value, and aliases are dropped because only the
			// inner Field is visited.
			if (e.WrapAsSingleField)
			{
				s.Append("row(");
				fields.First().Field.Accept(this);
				foreach (SelectFieldExpression fieldExpression in fields.Skip(1))
				{
					s.Append(", ");
					fieldExpression.Field.Accept(this);
				}

				s.Append(")");
			}
			else
			{
				fields.First().Accept(this);
				foreach (SelectFieldExpression fieldExpression in fields.Skip(1))
				{
					s.Append(", ");
					fieldExpression.Accept(this);
				}
			}
		}

		// The result is discarded, so this line adds nothing to the output.
		merge?.Selection?.ContainsField("");

		IEnumerable<SelectFieldExpression> fmerge = merge?.Selection?.Fields;
		if (IgnoreSelectedFields)
		{
			fmerge = merge?.Selection?.Fields.Where(f => !ignoreSelectedField(f));
		}

		// Merged fields follow a comma only when a field was already written.
		if (fmerge != null && fmerge.Any())
		{
			foreach (SelectFieldExpression fieldExpression in fmerge)
			{
				if (fieldWritten)
				{
					s.Append(", ");
				}

				fieldWritten = true;
				fieldExpression.Accept(this);
			}
		}
	}

	public override void Visit(SelectFieldExpression e)
	{
		e.Field.Accept(this);
		if (e.Alias != null)
		{
			if (e.AliasAsFieldName)
			{
				s.Append(" ");
				VisitIdentifier(e.Alias, FieldsQuoted, FieldsToLower);
			}
			else
			{
				// An alias that is not already quoted gets double quotes, which keeps its case and
				// lets it be a reserved word.
				s.Append(e.AliasQuoted ? " " + e.Alias : " \"" + e.Alias + "\"");
			}
		}
	}

	public override string ToString()
	{
		return s.ToString();
	}

	private void VisitLike(LikeExpression e)
	{
		if (e.Escape != null)
		{
			s.Append(" ESCAPE ");
			e.Escape.Accept(this);
		}
	}

	public override void Visit(BinaryExpression e)
	{
		bool needsParenthesis = false;
		if (e.ParentBinary != null)
		{
			// Parentheses when the parent binds tighter, e.g. (a or b) and c; equal precedence
			// gets them only as the right operand of -, / or %, so a - (b - c) keeps its grouping.
			needsParenthesis = OperatorInfo.Precedence(e.ParentBinary.Operator) > OperatorInfo.Precedence(e.Operator)
				|| (OperatorInfo.Precedence(e.ParentBinary.Operator) == OperatorInfo.Precedence(e.Operator)
					&& ReferenceEquals(e.ParentBinary.Right, e)
					&& (e.ParentBinary.Operator == Operator.Subtract || e.ParentBinary.Operator == Operator.Div || e.ParentBinary.Operator == Operator.Modulo));
		}
		else if (e.Parent is MultinaryExpression)
		{
			// Inside a multinary list of two or more, a binary is always wrapped so its operator
			// cannot mix with the list's.
			needsParenthesis = ((MultinaryExpression)e.Parent).Operands.Count > 1;
		}
		else if (e.Parent is UnaryExpression)
		{
			needsParenthesis = true;
		}

		if (needsParenthesis)
		{
			s.Append('(');
		}

		e.Left.Accept(this);
		string op = GetOperator(e.Operator);
		s.Append(op);
		e.Right.Accept(this);
		if (e is LikeExpression)
		{
			// ESCAPE must follow the pattern operand, so it is written after the right side.
			VisitLike(e as LikeExpression);
		}

		if (needsParenthesis)
		{
			s.Append(')');
		}
	}

	private static string GetOperator(Operator o)
	{
		string op = "";
		switch (o)
		{
			case Operator.Add:
				op = " + ";
				break;
			case Operator.And:
				op = " and ";
				break;
			case Operator.Concat:
				op = " || ";
				break;
			case Operator.Div:
				op = " / ";
				break;
			case Operator.Modulo:
				op = " % ";
				break;
			case Operator.EqualsExact:
				op = " = ";
				break;
			case Operator.Equals:
				op = " = ";
				break;
			case Operator.Gt:
				op = " > ";
				break;
			case Operator.Ge:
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
				op = " ilike ";
				break;
			case Operator.Multiply:
				op = " * ";
				break;
			case Operator.NotLike: //ontkenning
				op = " not like ";
				break;
			case Operator.Or:
				op = " or ";
				break;
			case Operator.Lt:
				op = " < ";
				break;
			case Operator.Le:
				op = " <= ";
				break;
			case Operator.Subtract:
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
			VisitIdentifier(e.Table.Alias, !e.Table.IsAliasQuoted() && !(AliasAsSet && e.Table is TableNameFromItemExpression), false);
			s.Append('.');
		}

		// FieldsQuoted forces quotes even when the field says unquoted; lowering applies only to
		// the field name, never to schema or table.
		VisitIdentifier(e.FieldName, e.Quoted || FieldsQuoted, FieldsToLower);
	}

	private void VisitIdentifier(string id, bool quoted, bool lowerCase)
	{
		// The star is never quoted, since "*" would name a column called *.
		if (quoted && id != "*")
		{
			s.Append("\"");
			s.Append(lowerCase ? id.ToLowerInvariant() : id);
			s.Append("\"");
		}
		else
		{
			s.Append(id);
		}
	}

	public override void Visit(FunctionExpression e)
	{
		// A function named convert writes nothing here at all.
		if (!e.Name.EqualsCI("convert"))
		{
			if (e.Name.EqualsCI("CURRENT_DATE") || e.Name.EqualsCI("CURDATE") || e.Name.EqualsCI("CURR_DATE"))
			{
				s.Append("current_date");
				return;
			}
			else if (e.Name.EqualsCI("CURRENT_TIME") || e.Name.EqualsCI("CURTIME"))
			{
				s.Append("current_time::time");
				return;
			}
			else if (e.Name.EqualsCI("CURRENT_TIMESTAMP"))
			{
				s.Append("current_timestamp");
				return;
			}
			else if (e.Name.EqualsCI("NOW"))
			{
				s.Append("now()");
				return;
			}
			else if (e.Name.EqualsCI("substr"))
			{
				// substr is written as public.substr, so it resolves to the one in schema public
				// whatever the search path.
				s.Append("public.");
			}

			string funcionName;
			if (!functionNameTranslator.TryGetValue(e.Name, out funcionName))
			{
				funcionName = e.Name;
			}

			s.Append(FunctionsToLower ? funcionName.ToLowerInvariant() : funcionName);
			s.Append('(');
			if (e.Arguments.Any())
			{
				// The first argument may be null and is then skipped, but the separators of later
				// arguments are still written.
				e.Arguments.First()?.Accept(this);
				foreach (Expression ea in e.Arguments.Skip(1))
				{
					s.Append(", ");
					ea.Accept(this);
				}
			}

			s.Append(')');
		}
	}

	public override void Visit(CountExpression e)
	{
		s.Append("count(");
		if (e.Distinct)
		{
			s.Append("distinct ");
		}

		e.Operand.Accept(this);
		s.Append(")");
	}

	public override void Visit(OrderByItemExpression e)
	{
		e.Expression.Accept(this);
		if (e.Direction == Direction.Desc)
		{
			s.Append(" desc");
		}
	}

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

		// Requires at least one item; an empty list throws from First.
		e.OrderByItems.First().Accept(this);
		foreach (OrderByItemExpression oe in e.OrderByItems.Skip(1))
		{
			s.Append(", ");
			oe.Accept(this);
		}

		// Merged order items are added after this select's own, unless this is the merged order by
		// itself.
		if (merge?.OrderBy?.OrderByItems != null && merge.OrderBy != e)
		{
			foreach (OrderByItemExpression oe in merge?.OrderBy?.OrderByItems)
			{
				s.Append(", ");
				oe.Accept(this);
			}
		}
	}

	public override void Visit(GroupByItemExpression e)
	{
		e.Expression.Accept(this);
	}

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
		foreach (GroupByItemExpression oe in e.GroupByItems.Skip(1))
		{
			s.Append(", ");
			oe.Accept(this);
		}
	}

	public override void Visit(CastExpression e)
	{
		s.Append("cast(");
		e.Operand.Accept(this);
		s.Append(" as ");
		switch (e.CastToType)
		{
			case DbFieldType.Date:
				s.Append("date");
				break;
			case DbFieldType.Time:
				s.Append("time");
				break;
			case DbFieldType.String:
				s.Append("text");
				break;
			case DbFieldType.Int:
				s.Append("int4");
				break;
			case DbFieldType.Double:
				s.Append("float8");
				break;
			case DbFieldType.DateTime:
				s.Append("timestamp");
				break;
			case DbFieldType.Decimal:
			case DbFieldType.Money:
				s.Append("numeric");
				break;
			case DbFieldType.Bool:
				s.Append("boolean");
				break;
			default:
				throw new PostgresDbException($"Cast naar {e.CastToType} is (nog) niet ondersteund.");
		}

		s.Append(')');
	}

	public override void Visit(ContainsExpression e)
	{
		// Splits on whitespace and drops lone stars; each remaining word must match and the words
		// are joined by and.
		string[] values = e.SearchValue
			.Split()
			.Where(s => s.Length > 0)
			.Select(a => a.Trim())
			.Where(a => a != "*")
			.ToArray();
		bool multipleContains = values.Length > 1;
		if (multipleContains)
		{
			s.Append('(');
		}

		bool flag = true;
		foreach (string x in values)
		{
			// Underscore is escaped because like treats it as a single-character wildcard; percent
			// and backslash are not escaped.
			string x1 = x.Replace("_", "\\_").Replace("'", "''");
			if (flag)
			{
				flag = false;
			}
			else
			{
				s.Append(" and ");
			}

			// A leading star lets the word be matched anywhere before; without a trailing star the
			// word has to end the text or be followed by a space.
			if (x.StartsWith("*"))
			{
				x1 = x1.Substring(1);
				if (x.EndsWith("*"))
				{
					// Both stars give a plain substring match, e.g. *ab* becomes ilike '%ab%'.
					x1 = x1.Substring(0, x1.Length - 1);
					e.Operand.Accept(this);
					s.Append(" ilike '%");
					s.Append(x1);
					s.Append("%'");
				}
				else
				{
					s.Append("(");
					e.Operand.Accept(this);
					s.Append(" ilike '%");
					s.Append(x1);
					s.Append("' or ");
					e.Operand.Accept(this);
					s.Append(" ilike '%");
					s.Append(x1);
					s.Append(" %'");
					s.Append(")");
				}
			}
			else if (x.EndsWith("*"))
			{
				// Trailing star only: the text, or a word in it after a space, has to start with
				// the prefix, e.g. ab* matches 'abc' and 'x abc'.
				x1 = x1.Substring(0, x1.Length - 1);
				s.Append("(");
				e.Operand.Accept(this);
				s.Append(" ilike '");
				s.Append(x1);
				s.Append("%' or ");
				e.Operand.Accept(this);
				s.Append(" ilike '% ");
				s.Append(x1);
				s.Append("%'");
				s.Append(")");
			}
			else
			{
				// No star: the whole word is matched, as the full text, or bounded by spaces or
				// the text's start or end.
				s.Append("(");
				e.Operand.Accept(this);
				s.Append(" ilike '");
				s.Append(x1);
				s.Append("' or ");
				e.Operand.Accept(this);
				s.Append(" ilike '% ");
				s.Append(x1);
				s.Append(" %' or ");
				e.Operand.Accept(this);
				s.Append(" ilike '");
				s.Append(x1);
				s.Append(" %' or ");
				e.Operand.Accept(this);
				s.Append(" ilike '% ");
				s.Append(x1);
				s.Append("'");
				s.Append(")");
			}
		}

		if (multipleContains)
		{
			s.Append(')');
		}
	}

	public override void Visit(StarExpression e)
	{
		s.Append('*');
	}

	public override void Visit(MultinaryExpression e)
	{
		if (e.Operands.Any())
		{
			bool needsParenthesis = false;
			// The empty-operand branch below can never run, since the outer test already requires
			// at least one operand.
			if (e.Parent is IExpressionOperation parentOperation)
			{
				needsParenthesis = OperatorInfo.Precedence(parentOperation.Operator) > OperatorInfo.Precedence(e.Operator);
				if (e.Operands.Count() == 0)
				{
					if (parentOperation.Operator == Operator.And)
					{
						s.Append("true");
						return;
					}
					else
					{
						s.Append("false");
						return;
					}
				}
			}

			if (needsParenthesis)
			{
				s.Append('(');
			}

			e.Operands.First().Accept(this);
			foreach (Expression oe in e.Operands.Skip(1))
			{
				s.Append(GetOperator(e.Operator));
				oe.Accept(this);
			}

			if (needsParenthesis)
			{
				s.Append(')');
			}
		}
		else
		{
			// An empty list is neutral: true for and, false for or.
			s.Append(e.Operator == Operator.And ? "true" : "false");
		}
	}

	public override void Visit(StringExpression e)
	{
		e.TextAction(s);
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

		if (merge?.Where != null && merge.Where != e)
		{
			// The merged condition is put in front and joined to this select's with and, so both
			// must hold.
			Factory.And(merge.Where.Condition, e.Condition).Accept(this);
		}
		else
		{
			e.Condition.Accept(this);
		}
	}

	public override void Visit(HavingExpression e)
	{
		s.Append(" having ");
		e.Condition.Accept(this);
	}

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
		foreach (FromItemExpression oe in e.FromItems.Skip(1))
		{
			s.Append(", ");
			oe.Accept(this);
		}
	}

	public void VisitOnlyFromItems(FromExpression e)
	{
		e.FromItems.First().Accept(this);
		foreach (FromItemExpression oe in e.FromItems.Skip(1))
		{
			s.Append(", ");
			oe.Accept(this);
		}
	}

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
			// With AliasAsSet the alias is written unquoted; otherwise it is quoted unless it
			// already is.
			s.Append(AliasAsSet ? (FieldsToLower ? e.Alias.ToLowerInvariant() : e.Alias) : (e.IsAliasQuoted() ? e.Alias : "\"" + e.Alias + "\""));
		}
	}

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
			case JoinType.LeftJoin:
				s.Append("left join ");
				break;
			case JoinType.Join:
				s.Append("join ");
				break;
			case JoinType.FullJoin:
				s.Append("full join ");
				break;
			case JoinType.RightJoin:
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

	public override void Visit(SubqueryFromItemExpression e)
	{
		e.Select.Accept(this);
		if (e.Alias != null)
		{
			s.Append(" ");
			s.Append(e.IsAliasQuoted() ? e.Alias : "\"" + e.Alias + "\"");
		}
	}

	public override void Visit(UpdateStatement e)
	{
		s.Append("update ");
		e.Table.Accept(this);
		s.Append(" set ");
		e.Set.FirstOrDefault()?.Accept(this);

		foreach (Expression ex in e.Set.Skip(1))
		{
			s.Append(", ");
			ex.Accept(this);
		}

		e.From?.Accept(this);
		e.Where?.Accept(this);
		if (e.Returning != null)
		{
			s.Append(" returning ");
			e.Returning.Accept(this);
		}
	}

	public override void Visit(InsertStatement e)
	{
		s.Append("insert into ");
		e.Table.Accept(this);

		if (e.Fields.Count > 0)
		{
			s.Append(" (");
			e.Fields.First().Accept(this);
			foreach (FieldExpression ex in e.Fields.Skip(1))
			{
				s.Append(", ");
				ex.Accept(this);
			}

			s.Append(")");
		}

		if (e.Values.Count > 0)
		{
			s.Append(" values ");
			e.Values.First().Accept(this);
			foreach (Expression af in e.Values.Skip(1))
			{
				s.Append(", ");
				af.Accept(this);
			}
		}

		if (e.Select != null)
		{
			s.Append(" ");
			e.Select.Accept(this);
		}
	}

	public override void Visit(DeleteStatement e)
	{
		s.Append("delete");
		// The From visitor writes its leading " from ", giving "delete from ...".
		e.From.Accept(this);

		if (e.Using != null)
		{
			s.Append(" using ");
			VisitOnlyFromItems(e.Using);
		}

		e.Where?.Accept(this);

		if (e.Returning != null)
		{
			s.Append(" returning ");
			e.Returning.Accept(this);
		}
	}

	public override void Visit(ParameterExpression e)
	{
		s.Append("@");
		s.Append(e.Name);
		Parameters.Add(e);
	}

	public override void Visit(FieldParametersExpression e)
	{
		s.Append("(");
		if (e.FieldValues.Any())
		{
			bool flag = true;
			foreach (FieldValue fv in e.FieldValues)
			{
				if (flag)
				{
					flag = false;
				}
				else
				{
					s.Append(", ");
				}

				bool descending = fv.Field.Direction == Direction.Desc;
				if (descending)
				{
					// Parameters of descending fields are wrapped in descend(...).
					s.Append("descend(");
				}

				s.Append("@");
				s.Append(fv.Field.Name);
				s.Append(e.ParameterNameSuffix);
				if (descending)
				{
					s.Append(")");
				}
			}
		}

		s.Append(")");
	}

	public override void Visit(RowExpression e)
	{
		s.Append("(");
		if (e.FieldValues.Any())
		{
			bool flag = true;
			foreach (FieldValue fv in e.FieldValues)
			{
				if (flag)
				{
					flag = false;
				}
				else
				{
					s.Append(", ");
				}

				// A field with Left set is cut with left(...).
				if (fv.Left > 0)
				{
					s.Append("left(");
				}

				s.Append(fv.Field.GetExpressionPostgres());
				if (fv.Left > 0)
				{
					s.Append($", {fv.Left})");
				}
			}
		}

		s.Append(")");
	}

	public override void Visit(TextExpression e)
	{
		s.Append("(");
		s.Append(e.Text);
		s.Append(")");
	}

	public override void Visit(CaseWhenExpression e)
	{
		s.Append("case ");
		if (e.Input != null)
		{
			e.Input.Accept(this);
			s.Append(" ");
		}

		e.WhenList.First().Accept(this);
		foreach (WhenExpression we in e.WhenList.Skip(1))
		{
			we.Accept(this);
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
		s.Append("(");
		if (e.Arguments?.Any() == true)
		{
			e.Arguments.First().Accept(this);
			foreach (Expression ex in e.Arguments.Skip(1))
			{
				s.Append(", ");
				ex.Accept(this);
			}
		}

		s.Append(")");
	}

	public override void Visit(UnionExpression e)
	{
		s.Append(" union ");
		if (e.All)
		{
			s.Append("all ");
		}

		e.Select.Accept(this);
	}

	public override void Visit(MultiStatement e)
	{
		bool first = true;
		foreach (Statement statement in e.Statements)
		{
			if (statement != null)
			{
				if (!first)
				{
					s.AppendLine();
				}

				first = false;

				statement.Accept(this);
				s.Append(";");
			}
		}
	}

	public override void Visit(BetweenExpression e)
	{
		e.Left.Accept(this);
		s.Append(" between ");
		e.From.Accept(this);
		s.Append(" and ");
		e.To.Accept(this);
	}

	public override void Visit(FieldReferenceExpression e)
	{
		if (e.Table != null)
		{
			VisitIdentifier(e.Table.Alias, !e.Table.IsAliasQuoted(), false);
			s.Append('.');
		}

		string alias = e.Field.Alias;

		if (string.IsNullOrEmpty(alias))
		{
			alias = (e.Field.Field as FieldExpression)?.FieldName;
		}
		if (FieldsToLower)
		{
			alias = alias.ToLowerInvariant();
		}
		// Quotes are added unless the alias already starts with one; a null alias, e.g. from a
		// non-field without alias, throws here.
		if (FieldsQuoted && !alias.StartsWith("\""))
		{
			alias = "\"" + alias + "\"";
		}
		s.Append(alias);
	}

	public override void Visit(RecnoFieldExpression e)
	{
		if (e.Schema != null)
		{
			VisitIdentifier(e.Schema, false, false);
			s.Append('.');
		}

		if (e.Table != null && e.Table.Alias != null)
		{
			VisitIdentifier(e.Table.Alias, !e.Table.IsAliasQuoted() && !(AliasAsSet && e.Table is TableNameFromItemExpression), false);
			s.Append('.');
		}

		// This always writes the column _pkey, after the table alias written as the from clause
		// writes it.
		VisitIdentifier("_pkey", false, false);
	}

	public override void Visit(TimeStampOperationExpression e)
	{
		string s1;
		switch (e.Kind)
		{
			case TimeStampOperationKind.Seconds:
				s1 = "seconds";
				break;
			case TimeStampOperationKind.Days:
				s1 = "days";
				break;
			case TimeStampOperationKind.Minutes:
				s1 = "minutes";
				break;
			case TimeStampOperationKind.Hours:
				s1 = "hours";
				break;
			case TimeStampOperationKind.Months:
				s1 = "months";
				break;
			case TimeStampOperationKind.Years:
				s1 = "years";
				break;
			case TimeStampOperationKind.DayOfWeek:
				s.Append("EXTRACT(DOW FROM ");
				e.Operand.Accept(this);
				s.Append(")");
				return;
			default:
				throw new NotImplementedException($"TimeStampOperationExpression kind '{e.Kind}' not implemented.");
		}

		s.Append("(");
		e.Operand.Accept(this);
		s.Append(" + ");
		s.Append("(");
		// Adds the first argument as an interval, e.g. operand d and argument 3 with Days give (d
		// + (3 || ' days')::interval).
		e.Arguments[0].Accept(this);
		s.Append($" || ' {s1}')::interval");
		s.Append(")");
	}

	public override void Visit(RawExpression e)
	{
		s.Append(e.Expression);
	}

	public override void Visit(DefaultExpression e)
	{
		s.Append("default");
	}
}
