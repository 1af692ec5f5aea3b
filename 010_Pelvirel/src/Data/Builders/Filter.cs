/*
 * Writes SQL IN clauses. Strings are wrapped in single quotes, optionally with trailing spaces
 * removed, and longs are written bare: ("code", ["A ", "B"], true) gives code in ('A', 'B').
 */
using System.Collections.Generic;
using System.Text;

namespace Pelvirel.Data.Builders;

public static class Filter
{
	public static string BuildInOperator(string field, IEnumerable<string> values, bool trimEnd = false)
	{
		StringBuilder builder = new StringBuilder();
		builder.Append(field);
		builder.Append(" in (");
		bool first = true;
		foreach (var value in values)
		{
			if (first)
				first = false;
			else
				builder.Append(", ");
			builder.Append('\'');
			builder.Append(trimEnd ? value.TrimEnd() : value);
			builder.Append('\'');
		}
		builder.Append(')');
		return builder.ToString();
	}

	public static string BuildInOperator(string field, IEnumerable<long> values)
	{
		StringBuilder builder = new StringBuilder();
		builder.Append(field);
		builder.Append(" in (");
		bool first = true;
		foreach (var value in values)
		{
			if (first)
				first = false;
			else
				builder.Append(", ");
			builder.Append(value);
		}
		// An empty list gives field in (), with nothing between the parentheses.
		builder.Append(')');
		return builder.ToString();
	}

}
