/*
 * Holds a filter string in a mutable struct and declares the two IN-operator builders that
 * AdsIsamFilter implements.
 */
using System.Collections.Generic;

namespace Pelvirel.Data.Builders;

public struct IsamFilter(string filter)
{
	public string Filter { get; set; } = filter;
}

public abstract class IsamFilterBuilder
{
	public abstract IsamFilter BuildInOperator(string field, IEnumerable<string> values);
	public abstract IsamFilter BuildInOperator(IEnumerable<string> fields, IEnumerable<IEnumerable<string>> values);
}
