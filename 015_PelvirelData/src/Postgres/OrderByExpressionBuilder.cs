/*
 * Builds a Postgres ORDER BY list from index fields: Build renders each non-constant field through
 * GetIndexFieldExpression, then ends with the table's primary key field as the last sort key.
 * Descending picks "using >" for every term, otherwise "using <".
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Postgres.Meta;

namespace Pelvirel.Data.Postgres
{
	internal class OrderByExpressionBuilder
	{
		public Table Table { get; set; }
		public IEnumerable<IndexField> OrderFields { get; set; }
		public bool Descending { get; set; }

		public string Build()
		{
			string result = null;
			// With no OrderFields the result stays null, with no key term either.
			if (OrderFields != null) {
				var sb = new StringBuilder();
				var seperator = false;
				foreach (var field in OrderFields) {
					if (!field.IsConstant) {
						if (seperator)
							sb.Append(", ");
						seperator = true;
						sb.Append(GetIndexFieldExpression(field));
					}
				}

				// True only once a field was written; e.g. ascending fields a and b give "a using
				// <, b using <, " before the key term.
				if (seperator) {
					sb.Append(", ");
				}
				sb.Append(Table.PKeyFieldName + " using " + (Descending ? ">" : "<"));

				result = sb.ToString();
			}
			return result;
		}

		private string GetIndexFieldExpression(IndexField field)
		{
			string expr = "";
			if (field.IsConstant) {
				// constant fields must be treated with normal string compare
				if (field.Type == DbFieldType.TEXT) {
					// Swapping double quotes for single quotes makes the expression a literal,
					// which is then cast to text.
					expr = field.GetOrderByExpression().Replace('"', '\'') + "::text";
				}
			} else {
				if (field.Type == DbFieldType.TEXT) {
					expr = field.GetOrderByExpression();
				} else {
					expr = field.GetOrderByExpression();
				}
			}

			expr += " using " + (Descending ? ">" : "<");

			return expr;
		}
	}
}
