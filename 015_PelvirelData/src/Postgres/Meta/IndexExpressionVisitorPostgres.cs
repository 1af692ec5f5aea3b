namespace Pelvirel.Data.Postgres.Meta;

using System.Linq.Expressions;
using System.Text;

using Pelvirel.Data.Common;

internal class IndexExpressionVisitorPostgres : SqlExpressionVisitor
{
	private Pelvirel.Data.Meta.IndexBase? index;
	private bool ignoreDescend;

	public IndexExpressionVisitorPostgres(Pelvirel.Data.Meta.IndexBase? index, bool ignoreDescend = false)
	{
		this.index = index;
		this.ignoreDescend = ignoreDescend;
	}

	private StringBuilder s = new StringBuilder();

	protected override Expression VisitBinary(BinaryExpression node)
	{
		s.Append("(");
		Visit(node.Left);
		switch (node.NodeType)
		{
			case ExpressionType.Subtract:
				s.Append("-");
				break;
			case ExpressionType.Add:
				// String concatenation in C# maps to the SQL || operator; numeric addition keeps
				// +.
				if (Type.GetTypeCode(node.Left.Type) == TypeCode.String)
				{
					s.Append("||");
				}
				else
				{
					s.Append("+");
				}
				break;
			case ExpressionType.NotEqual:
				s.Append("<>");
				break;
			case ExpressionType.Equal:
				s.Append("=");
				break;
			case ExpressionType.GreaterThan:
				s.Append(">");
				break;
			case ExpressionType.LessThan:
				s.Append("<");
				break;
			case ExpressionType.LessThanOrEqual:
				s.Append("<=");
				break;
			case ExpressionType.GreaterThanOrEqual:
				s.Append(">=");
				break;
			case ExpressionType.AndAlso:
				s.Append(" and ");
				break;
			case ExpressionType.OrElse:
				s.Append(" or ");
				break;
		}

		// A string constant compared with a nullable date is parsed and rendered as a date literal
		// instead of plain text.
		if ((node.Left.Type == typeof(Nullable<Date>)
#if NET6_0_OR_GREATER
			|| node.Left.Type == typeof(Nullable<DateOnly>)
#endif
			) &&
			node.Right.NodeType == ExpressionType.Constant &&
			node.Right.Type == typeof(string)
		)
		{
			VisitDateAsString((ConstantExpression)node.Right);
		}
		else
		{
			Visit(node.Right);
		}
			s.Append(")");
		return node;
	}

	private void VisitDateAsString(ConstantExpression node)
	{
		string? s = (string?)node.Value;
		Date date = Date.Parse(s);
		this.s.Append("'");
		this.s.Append(date.ToString());
		this.s.Append("'");
	}


	protected override Expression VisitMethodCall(MethodCallExpression node)
	{
		if (node.Object == null)
		{
			if (node.Method.DeclaringType == typeof(Pelvirel.Data.Meta.MetaTypeOperatorExtensions))
			{
				return VisitMetaTypeOperator(node);
			}
			else
			{
				var fname = node.Method.Name.ToLowerInvariant();

				if (fname == "trim")
				{
					fname = "btrim";
				}

				// descend/desc are unwrapped; the " desc" suffix is dropped when ignoreDescend is
				// set, as the index builder wraps in descend() itself.
				if (fname == "descend" || fname == "desc") 
				{
					Visit(node.Arguments[0]);

					if (ignoreDescend == false)
					{
						s.Append(" desc");
					}
				}
				else
				{
					s.Append(fname);
					s.Append("(");
					// Despite its name, first is true after the first argument, so commas go
					// between arguments only.
					bool first = false;
					foreach (Expression argument in node.Arguments)
					{
						if (first) s.Append(", ");
						Visit(argument);
						first = true;
					}
					s.Append(")");
				}
				return node;
			}
		}

		if (node.Object.Type == typeof(IRecordValues))
		{
			// Record value access by key becomes a quoted lower-cased column name; the key must be
			// a constant.
			s.Append("\"" + ((ConstantExpression) node.Arguments[0]).Value.ToString().ToLowerInvariant() + "\"");
			return node;
		}

		if (node.Object.Type.IsSubclassOf(typeof(Pelvirel.Data.Meta.Field)))
		{
			var memberExpression = (MemberExpression)node.Object;
			// Dit conditioneel om geen probleem te hebben met corrupte indices.
			string name = index != null ? ((System.Reflection.FieldInfo)memberExpression.Member).GetValue(index.Table)!.As<Pelvirel.Data.Meta.Field>().Name : memberExpression.Member.Name;
			s.Append("\"" + name.ToLowerInvariant() + "\"");
			return node;
		}

		return base.VisitMethodCall(node);
	}

	protected virtual Expression VisitMetaTypeOperator(MethodCallExpression node)
	{
		s.Append('(');
		Visit(node.Arguments[0]);
		if (node.Method.Name.ToLowerInvariant() == "equalsexact")
		{
			s.Append("=");
		}
		else
		{
			// Only EqualsExact is supported; any other operator throws.
			throw new ArgumentOutOfRangeException("Onbekende MetaTypeOperator: " + node.Method.Name);
		}

		Visit(node.Arguments[1]);
		s.Append(')');
		return node;
	}

	protected override Expression VisitMember(MemberExpression node)
	{
		// A static member (e.g. GlobalSettings.LocatieLengte) is written as its current value.
		if (node.Expression == null)
		{
			return VisitConstant(Expression.Constant(Expression.Lambda(node).Compile().DynamicInvoke(), node.Type));
		}

		return base.VisitMember(node);
	}

	protected override Expression VisitConstant(ConstantExpression node)
	{
		if (node.Type == typeof(string))
		{
			s.Append("'");
			// Trailing spaces are trimmed from string constants, so 'ab  ' becomes 'ab'.
			s.Append(((string)node.Value!).TrimEnd());
			s.Append("'");
		}
		else if (node.Type == typeof(char))
		{
			s.Append("'");
			s.Append(node.Value);
			s.Append("'");
		}
		else
		{
			s.Append(System.Convert.ToString(node.Value, System.Globalization.CultureInfo.InvariantCulture));
		}

		return base.VisitConstant(node);
	}

	public override string GetAsString()
	{
		return s.ToString();
	}
}
