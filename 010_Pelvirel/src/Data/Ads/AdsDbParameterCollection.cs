/*
 * Keeps the AdsDbParameter objects added to a command in a list so they can be found by name,
 * while the values themselves live in the shared AdsQuery; Clear and set-by-name act on the query
 * directly. Most members, including Count and enumeration, throw NotImplementedException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Data.Common;

namespace Pelvirel.Data.Ads;

class AdsDbParameterCollection : DbParameterCollection
{
	AdsQuery _query;
	List<AdsDbParameter> items = [];

	internal AdsDbParameterCollection(AdsQuery query)
	{
		_query = query;
	}

	public override int Count
	{
		get
		{
			throw new NotImplementedException();
		}
	}

	public override object SyncRoot
	{
		get
		{
			throw new NotImplementedException();
		}
	}

	/// <summary>
	/// Anything other than an AdsDbParameter is ignored and gives -1. Duplicate names are kept, and
	/// lookup by name returns the first one added.
	/// </summary>
	public override int Add(object value)
	{
		var parameter = value as AdsDbParameter;
		if (parameter != null)
		{
			items.Add(parameter);
			return items.Count - 1;
		}
		return -1;
	}

	public override void AddRange(Array values)
	{
		throw new NotImplementedException();
	}

	/// <summary>
	/// Clears the query's parameters but not the list, so parameter objects added earlier can still
	/// be found by name afterwards.
	/// </summary>
	public override void Clear()
	{
		_query.ClearParams();
	}

	public override bool Contains(object value)
	{
		throw new NotImplementedException();
	}

	public override bool Contains(string value)
	{
		throw new NotImplementedException();
	}

	public override void CopyTo(Array array, int index)
	{
		throw new NotImplementedException();
	}

	public override IEnumerator GetEnumerator()
	{
		throw new NotImplementedException();
	}

	public override int IndexOf(object value)
	{
		throw new NotImplementedException();
	}

	public override int IndexOf(string parameterName)
	{
		throw new NotImplementedException();
	}

	public override void Insert(int index, object value)
	{
		throw new NotImplementedException();
	}

	public override void Remove(object value)
	{
		throw new NotImplementedException();
	}

	public override void RemoveAt(int index)
	{
		throw new NotImplementedException();
	}

	public override void RemoveAt(string parameterName)
	{
		throw new NotImplementedException();
	}

	protected override DbParameter GetParameter(int index)
	{
		throw new NotImplementedException();
	}

	protected override DbParameter GetParameter(string parameterName)
	{
		return items.FirstOrDefault(i => i.ParameterName == parameterName);
	}

	protected override void SetParameter(int index, DbParameter value)
	{
		throw new NotImplementedException();
	}

	/// <summary>
	/// Sends the given parameter's value to the query under that name without adding the object to
	/// the list.
	/// </summary>
	protected override void SetParameter(string parameterName, DbParameter value)
	{

		_query.Set(parameterName, value.Value);
	}
}
