/*
 * Adapts an AdsQuery to the DbCommand contract. SQL text, timeout, preparation and cancellation
 * pass straight to the query, and parameters go through a collection bound to that same query.
 * Execution returns either a record count or a data reader over the resulting table. Ads errors
 * are rethrown as AdsDbException with the SQL attached, except for one lock error. Disposing the
 * command closes the query.
 */
using Pelvirel.Data.Entities;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Linq;

namespace Pelvirel.Data.Ads;

[DesignerCategory("code")]
public class AdsDbCommand : DbCommand
{
	AdsDbConnection _conn;
	AdsQuery _query;
	DbTable _table;
	AdsDbParameterCollection _parameters;

	internal AdsDbCommand(AdsDbConnection conn, AdsQuery dbQuery)
	{
		_conn = conn;
		_query = dbQuery;
		_parameters = new AdsDbParameterCollection(_query);
	}

	public override string CommandText
	{
		get
		{
			return _query.SQL;
		}
		set
		{
			_query.SQL = value;
		}
	}
	/// <summary>
	/// The query is closed only when disposing is true, not on the finalizer path.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		base.Dispose(disposing);
		if (disposing)
		{
			_query.Close();
		}
	}

	public override int CommandTimeout
	{
		get => _query.CommandTimeout;
		set => _query.CommandTimeout = value;
	}

	/// <summary>
	/// Always reports Text, and assignments are ignored, so any other command type a caller sets
	/// has no effect.
	/// </summary>
	public override CommandType CommandType
	{
		get => CommandType.Text;
		set { }
	}
	public override bool DesignTimeVisible
	{
		get => false;
		set { }
	}


	public override UpdateRowSource UpdatedRowSource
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
	protected override System.Data.Common.DbConnection DbConnection
	{
		get
		{
			return _conn;
		}
		set
		{
			_conn = value as AdsDbConnection;
		}
	}

	protected override DbParameterCollection DbParameterCollection
	{
		get
		{
			return _parameters;
		}
	}

	protected override DbTransaction DbTransaction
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

	public override void Cancel()
	{
		_query.Cancel();
	}

	/// <summary>
	/// Runs the query and returns the result table's RecCount, closing that table before returning.
	/// </summary>
	public override int ExecuteNonQuery()
	{
		try
		{
			var t = _query.Execute();
			var count = t.RecCount;
			t.Close();
			return count;
		}
		catch (AdsException ex)
		{
			// This error code, together with this native error text, is raised as
			// DbUpdateConcurrencyException, so code that handles concurrency failures also
			// receives lock timeouts; any other Ads error is rethrown with the SQL attached.
			if (ex.ErrorCode == 7200 && ex.Message.Contains("NativeError = 5035;"))
				throw new DbUpdateConcurrencyException("Lock timeout");
			throw new AdsDbException(ex.ErrorCode, ex.Message)
			{
				Sql = _query.SQL
			};
		}
	}

#pragma warning disable CS8764
	public override object ExecuteScalar()
	{
		throw new NotImplementedException();
	}
#pragma warning restore CS8764

	public override void Prepare()
	{
		_query.Prepare();
	}

	protected override global::System.Data.Common.DbParameter CreateDbParameter()
	{
		return new AdsDbParameter(_query);
	}

	protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
	{
		try
		{
			// The table is kept in _table and also passed to the reader, and closing the reader
			// closes the table.
			_table = _query.Execute();
			return new AdsDbDataReader(_table);
		}
		catch (AdsException ex)
		{
			throw new AdsDbException(ex.ErrorCode, ex.Message)
			{
				Sql = _query.SQL
			};
		}
	}
}
