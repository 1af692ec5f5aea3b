/*
 * Renders index metadata as Postgres SQL text: B-tree key lists, trigram full-text entries,
 * partial-index conditions and order-by keys. A field's lambda is translated once by
 * IndexExpressionVisitorPostgres and cached on the IndexField, in Expression for key text and in
 * orderByExpression for order text, so later calls reuse the string. Descending keys are wrapped
 * in descend() here, which is why the visitor is created with ignoreDescend set.
 */
namespace Pelvirel.Data.Postgres.Meta;

using System.Linq;

using Pelvirel.Data.Meta;

using static StringExtensions;

internal static class IndexExtensions
{
	public static string GetExpressionPostgres(this IndexBTree index)
	{
		// At least one non-constant field is required, because Aggregate without a seed throws on
		// an empty sequence.
		var expression =
			index.Fields.Where(f => f.IsConstant == false)
			.Select(a => GetExpressionPostgresForIndex(a).ToLowerInvariant())
			.Aggregate((a, b) => a + ", " + b);

		// Non-unique indexes on tables that have a key column get that column as a final key, so
		// fields a and b become "a", "b", followed by the key column's name.
		if (index.Unique == false && index.Table.NoPkeyField == false)
		{
			expression += ", " + index.Table.PKeyFieldName;
		}
		return expression;
	}

	public static string GetExpressionPostgresForIndex(this IndexField indexField)
	{
		return GetExpressionPostgres(indexField, true);
	}

	public static string GetExpressionPostgres(this IndexField indexField)
	{
		return GetExpressionPostgres(indexField, false);
	}

	private static string GetExpressionPostgres(this IndexField indexField, bool operatorClass)
	{
		if (indexField.Expression == null && indexField._Expression != null)
		{
			var visitor = new IndexExpressionVisitorPostgres(indexField.Index, true);
			visitor.Visit(indexField._Expression.Body);
			indexField.Expression = visitor.GetAsString();
		}

		string expression = indexField.Expression ?? "\"" + indexField.fieldName!.ToLowerInvariant() + "\"";
		// Example: a descending Int field amount gives descend("amount") int4desc_op; without an
		// operator class it gives descend("amount") followed by a trailing space.
		if (indexField.Direction == Direction.Descending)
		{
			expression =
				"descend(" + expression + ") " +
				(operatorClass && OPERATORCLASS_ENABLED ? GetIndexFieldDescendingOperatorClass(indexField) : "");
		}
		return expression;
	}

	/// <summary>
	/// Mutable switch; when false, descending keys are written without an operator class name.
	/// </summary>
	internal static bool OPERATORCLASS_ENABLED = true;

	private static string GetIndexFieldDescendingOperatorClass(IndexField indexField)
	{
		switch (indexField.Type)
		{
			case Common.DbFieldType.Date:
				return "datedesc_op";
			case Common.DbFieldType.Double:
				return "float8desc_op";
			case Common.DbFieldType.Int:
				return "int4desc_op";
			case Common.DbFieldType.Bool:
				return "booldesc_op";
			case Common.DbFieldType.Long:
				return "int8desc_op";
			case Common.DbFieldType.Short:
				return "int2desc_op";
			case Common.DbFieldType.Time:
				return "timedesc_op";
			case Common.DbFieldType.DateTime:
			case Common.DbFieldType.DateTime2:
				return "timestampdesc_op";
			case Common.DbFieldType.String:
			case Common.DbFieldType.Text:
				return "textdesc_op";
			case Common.DbFieldType.Money:
				return "int8desc_op";
			case Common.DbFieldType.Decimal:
				// Decimals of length 8 use the 8-byte operator class and all other decimals use
				// the 4-byte one; Money always uses the 8-byte class.
				return (indexField.Length == 8) ? "int8desc_op" : "int4desc_op";
			default:
				throw new Exception($"Onbekend descending type: '{indexField.Type}'.");
		}
	}


	public static string GetExpressionPostgres(this IndexFTS index)
	{
		return
			index.FieldName + ' ' + "gin_trgm_ops";
	}

	/// <summary>
	/// Returns null when the index has no condition. The visitor gets the index so that Field
	/// members resolve to the names of the fields on its table.
	/// </summary>
	public static string GetConditionExpressionPostgres(this IndexBase index)
	{
		if (index.ConditionExpression != null)
		{
			var indexExpressionVisitorPostgres = new IndexExpressionVisitorPostgres(index);
			indexExpressionVisitorPostgres.Visit(index.ConditionExpression.Expression.Body);
			return indexExpressionVisitorPostgres.GetAsString();
		}
		return null!;
	}

	/// <summary>
	/// Unlike key text, order text never carries an operator class and has no trailing space after
	/// descend().
	/// </summary>
	public static string GetOrderByExpression(this IndexField indexField)
	{
		if (indexField.orderByExpression == null && indexField._Expression != null)
		{
			var visitor = new IndexExpressionVisitorPostgres(indexField.Index, true);
			visitor.Visit(indexField._Expression.Body);
			indexField.orderByExpression = visitor.GetAsString();
		}
		else if (indexField.orderByExpression == null && indexField.Expression != null)
		{
			indexField.orderByExpression = indexField.Expression;
		}
		string expression = indexField.orderByExpression ?? (indexField.fieldName != null ? "\"" + indexField.fieldName.ToLowerInvariant() + "\"" : indexField.Expression);
		if (indexField.Direction == Direction.Descending)
		{
			return "descend(" + expression + ")";
		}
		return expression;
	}

}
