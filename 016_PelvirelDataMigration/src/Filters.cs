/*
 * Keeps two case-insensitive registries keyed by table name: a primary key start value per table
 * and a record filter string per table. Both can be filled from "table,value" arguments. A later
 * Add for the same table replaces the earlier entry, and Get returns null for tables never added.
 */
using System.Collections.Concurrent;

namespace Pelvirel.Data.Migration;


class TablePkeyStartValues
	{
	 										// Table		 ->		Primary key start value
	ConcurrentDictionary<string, TablePkeyStartValue> _filters = new(StringComparer.OrdinalIgnoreCase);


	public TablePkeyStartValue? Get(string tableName)
		{
		return _filters.TryGetValue(tableName, out var filter) ? filter : null;
		}


	public void Add(string tableName, int start)
		{
		// Stores one below the given start, so Add("orders", 100) keeps Start = 99.
		_filters[tableName] = new TablePkeyStartValue() { Start = start - 1 };
		}


	internal void AddFromArgument(string arg)
		{
		int pos = arg.IndexOf(",");
		string tableName = arg[..pos];
		string start = arg[(pos + 1)..];
		Add(tableName, FString.ToInt(start));
		}
	}

class TablePkeyStartValue
	{
	public int Start { get; set; }
	}



class TableRecordFilters
	{
	ConcurrentDictionary<string, TableRecordFilter> _filters = new(StringComparer.OrdinalIgnoreCase);


	public TableRecordFilter? Get(string tableName)
		{
		return _filters.TryGetValue(tableName, out var filter) ? filter : null;
		}


	public void Add(string tableName, string filter)
		{
		_filters[tableName] = new TableRecordFilter() { Filter = filter };
		}


	internal void AddFromArgument(string arg)
		{
		// Splits at the first comma only, so the filter text may itself contain commas.
		int pos = arg.IndexOf(",");
		string tableName = arg[..pos];
		string filter = arg[(pos + 1)..];
		Add(tableName, filter);
		}
	}



class TableRecordFilter
	{
	public string Filter { get; set; }
	}
