/*
 * A DbParameter that sends its value to the owning AdsQuery at the moment Value is set, picking
 * the query setter by the value's runtime type. Type, direction, nullability and name are plain
 * stored properties, and Size and the source-column members throw.
 */
using System;
using System.Data;
using System.Data.Common;

namespace Pelvirel.Data.Ads;

class AdsDbParameter : DbParameter
{
	AdsQuery _query;
	object _value;

	public override DbType DbType { get; set; }

	public override ParameterDirection Direction { get; set; }

	public override bool IsNullable { get; set; }

	public override string ParameterName { get; set; }

	public AdsDbParameter(AdsQuery query)
	{
		_query = query;
	}


	public override int Size
	{
		get
		{
			throw new NotImplementedException();
		}
		set
		{
			throw new NotImplementedException();
		}
	}

	public override string SourceColumn
	{
		get
		{
			throw new NotImplementedException();
		}
		set
		{
			throw new NotImplementedException();
		}
	}

	public override bool SourceColumnNullMapping
	{
		get
		{
			throw new NotImplementedException();
		}
		set
		{
			throw new NotImplementedException();
		}
	}

	public override object Value
	{
		get
		{
			return _value;
		}
		// ParameterName must be set before Value, because this setter uses it to address the query
		// parameter. A value whose type matches no case below, such as decimal, float or a null
		// reference, is stored here but never sent to the query.
		set
		{
			_value = value;

			switch (_value)
			{
				case long l:
					_query.Set(ParameterName, l);
					break;
				case string s:
					_query.Set(ParameterName, s);
					break;
				case int i:
					_query.Set(ParameterName, i);
					break;
				case double d:
					_query.Set(ParameterName, d);
					break;
				case DateTime t:
					_query.SetTimeStamp(ParameterName, t);
					break;
				case Pelvirel.Data.Common.Date d:
					_query.SetDate(ParameterName, d);
					break;
				case bool b:
					_query.Set(ParameterName, b);
					break;
				case TimeSpan ts:
					_query.Set(ParameterName, ts);
					break;
				case short si:
					_query.Set(ParameterName, si);
					break;
				case DBNull:
					_query.SetEmpty(ParameterName);
					break;
			}
		}
	}

	public override void ResetDbType()
	{
		throw new NotImplementedException();
	}
}
