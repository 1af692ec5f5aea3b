/*
 * Wraps an AdsConnection as a DbConnection. State depends on whether the wrapped connection is
 * still alive, Open does nothing, and Close acts only when the wrapper was created as closeable.
 * Transactions and commands are created on the wrapped connection. The wrapper also caches, per
 * table name, the fixed leading part of that table's row ids.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;

namespace Pelvirel.Data.Ads;

[DesignerCategory("code")]
public class AdsDbConnection : System.Data.Common.DbConnection, IDbConnectionExtended
{
	AdsConnection _conn;
	bool _closeable;
	AdsDbTransaction _tx;

	/// <summary>
	/// Case-insensitive, so table names that differ only in case share one cached prefix.
	/// </summary>
	Dictionary<string, string> _rowIdPrefixPerTable = new(StringComparer.InvariantCultureIgnoreCase);

	public AdsDbConnection(AdsConnection conn, bool closeable = true)
	{
		_conn = conn;
		_closeable = closeable;
	}

	internal AdsConnection Connection => _conn;

	public override string ConnectionString
	{
		get => throw new NotImplementedException();
		set => throw new NotImplementedException();
	}

	public override string Database => throw new NotImplementedException();

	/// <summary>
	/// On a cache miss, reads one rowid from the table and keeps its first 12 characters. The table
	/// must have at least one row, with a rowid of at least 12 characters. The prefix followed by
	/// ToRowId's six characters forms a full row id.
	/// </summary>
	internal string GetRowIdPrefix(string tableName)
	{
		string? prefix = null;
		if (!_rowIdPrefixPerTable.TryGetValue(tableName, out prefix))
		{
			var query = _conn.CreateQuery();
			var rdr = query.DirectSQL($"select top 1 rowid from {tableName}");
			prefix = rdr.FieldGetC("rowid")[..12];
			rdr.Close();
			query.Close();

			_rowIdPrefixPerTable[tableName] = prefix;
		}
		return prefix;
	}

	public override string DataSource => throw new NotImplementedException();

	public override string ServerVersion => throw new NotImplementedException();

	public override ConnectionState State
	{
		get
		{
			if (!_conn.IsConnectionAlive())
				return ConnectionState.Closed;
			return ConnectionState.Open;
		}
	}


	public override void ChangeDatabase(string databaseName)
	{
		throw new NotImplementedException();
	}

	/// <summary>
	/// With closeable false, which Config uses for connections it gets from a callback, Close
	/// leaves the shared AdsConnection open.
	/// </summary>
	public override void Close()
	{
		if (_closeable)
			_conn.Close();
	}

	public bool IsInTransaction()
	{
		return _tx != null && _conn.InTransaction;
	}

	public override void Open()
	{
	}

	protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
	{
		_conn.BeginTransaction();
		// The transaction is remembered; IsInTransaction also asks the connection whether it
		// is still open, since it is never cleared after Commit or Rollback.
		return _tx = new AdsDbTransaction(this, _conn);
	}

	protected override DbCommand CreateDbCommand()
	{
		return new AdsDbCommand(this, (AdsQuery)_conn.CreateQuery());
	}
}
