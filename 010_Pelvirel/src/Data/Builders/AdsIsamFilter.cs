/*
 * Builds ISAM filter strings for an IN test as equalities joined by or. One field gives f = a or f
 * = b; several fields give (f = a and g = b) or (f = c and g = d). Values are appended exactly as
 * given, and an empty value list gives an empty filter.
 */
using System.Collections.Generic;
using System.Text;

namespace Pelvirel.Data.Builders;

class AdsIsamFilter : IsamFilterBuilder
{
	public override IsamFilter BuildInOperator(string field, IEnumerable<string> values)
	{
		var builder = new StringBuilder();
		bool first = true;
		foreach (var value in values)
		{
			if (first)
				first = false;
			else
				builder.Append(" or ");
			builder.Append(field);
			builder.Append(" = ");
			builder.Append(value);
		}
		return new IsamFilter(builder.ToString());
	}
	public override IsamFilter BuildInOperator(IEnumerable<string> fields, IEnumerable<IEnumerable<string>> values)
	{
		var builder = new StringBuilder();
		bool first = true;
		foreach (var tuple in values)
		{
			if (first)
				first = false;
			else
				builder.Append(" or ");

			builder.Append('(');
			// The first MoveNext moves the tuple's enumerator onto its first value, and each field
			// then takes the next value, matching values to fields by position.
			var it = tuple.GetEnumerator();
			it.MoveNext();

			var first2 = true;
			foreach (var field in fields)
			{
				if (first2)
					first2 = false;
				else
					builder.Append(" and ");

				builder.Append(field);
				builder.Append(" = ");
				builder.Append(it.Current);
				it.MoveNext();
			}
			builder.Append(')');
		}
		return new IsamFilter(builder.ToString());
	}
}
