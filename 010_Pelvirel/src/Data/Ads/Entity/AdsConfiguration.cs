/*
 * Plugs the Ads data layer into the entity framework configuration. Configure registers a Config
 * built either from a data path and server type, which builds a new connection on each request, or
 * from a callback whose connection is unwrapped, cached and never closed by its wrapper. Config
 * supplies the expression-to-SQL visitor, allocates blocks of unique ids from the CONFIG table
 * through per-connection table providers, and writes the scripts that create, fill and drop
 * temporary tables.
 */
using Pelvirel.Data.Common.Extensions;
using Pelvirel.Data.Entities;
using Pelvirel.Data.Entities.Updating;
using Pelvirel.Data.Entities.Updating.Internal;
using Pelvirel.Data.Entities.Updating.SqlGeneration;
using Pelvirel.Data.Expressions;
using Pelvirel.Domein;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using CFG = Pelvirel.Data.Config;
using Dll = Pelvirel.Data.Meta;

namespace Pelvirel.Data.Ads.Entity;

public static class Configuration
{
	public static void Configure(string dataPath, AdsServerType serverType)
	{
		Pelvirel.Data.Entities.Configuration.Set(new Config(dataPath, serverType));
	}
	public static void Configure(Func<IDbConnection> connection)
	{
		Pelvirel.Data.Entities.Configuration.Set(new Config(connection));
	}
}

class Config : IEntityFrameworkProvider, IDisposable
{
	string _dataPath;
	AdsServerType _serverType;
	AdsDbConnection? _conn;
	Func<IDbConnection>? _getConnection;
	/// <summary>
	/// Keyed by reference identity rather than equality, so each AdsConnection object gets its own
	/// table provider.
	/// </summary>
	ConcurrentDictionary<AdsConnection, DbTableProvider> _tableProvider = new (ReferenceEqualityComparer.Instance);

	public Config(string dataPath, AdsServerType serverType)
	{
		_dataPath = dataPath;
		_serverType = serverType;
	}
	public Config(Func<IDbConnection> getConnection)
	{
		_getConnection = getConnection;
	}

	public bool IsPostgres()
	{
		return false;
	}

	/// <summary>
	/// With a callback, the first call wraps the connection as non-closeable and reuses that
	/// wrapper on every later call. With a data path nothing is cached, so each call builds a new
	/// AdsConnection.
	/// </summary>
	public System.Data.IDbConnection GetDbConnection()
	{
		if (_conn == null && _getConnection != null)
		{
			_conn = new AdsDbConnection((AdsConnection)_getConnection().GetUndecoratedConnection(), closeable: false);
		}
		return _conn ?? new AdsDbConnection(new AdsConnection(_dataPath, _serverType, "ADSSYS", Pelvirel.DbConnection.GetBriwenPassword()));
	}

	public Pelvirel.Data.Expressions.ExpressionVisitor GetQueryExpressionToStringCompiler()
	{
		return new Pelvirel.Data.Expressions.Visitors.AdsExpressionToStringVisitor()
		{
			FieldsToLower = true,
			AliasAsSet = true,
			Humanize = true
		};
	}

	public UniqueIds GetUniqueIds(System.Data.IDbConnection connection, IEnumerable<UniqueIdRequest> uniqueIdRequests)
	{
		var adsConn = (AdsDbConnection)connection;
		var tabo = _tableProvider.GetOrAdd(adsConn.Connection, c => new DbTableProvider(c)).GetTable("CONFIG");

		var ids = new UniqueIds();
		foreach (var request in uniqueIdRequests)
		{
			// The returned value is treated as the last of Count new numbers, so the block starts
			// at last - (Count - 1): a Count of 3 with 107 returned gives ids 105, 106 and 107.
			var last = CFG.GetNewNumberLong(tabo, request.SequenceId.Id!.Value, 0, request.Count);
			ids.Add(request.SequenceId, last - (request.Count - 1), request.Count);
		}
		// In data-path mode every context opens a new connection, so its provider is closed and
		// dropped here instead of being kept until Dispose.
		if (_getConnection == null && _tableProvider.TryRemove(adsConn.Connection, out var provider))
			provider.Close();
		return ids;
	}

	/// <summary>
	/// Any exception while closing the providers is swallowed, and the dictionary is then dropped.
	/// </summary>
	public void Dispose()
	{
		try
		{
			foreach (var conn in _tableProvider.Values)
				conn.Close();
			_tableProvider = null;
		}
		catch
		{ }
	}

	public ChangesUpdaterQueryProvider GetChangesUpdateQueryProvider(DbContext dbcontext, Entities.ChangeTracking.EntityCompareResult compareResult)
	{
		throw new AdvantageDatabaseServerIsNotSupportedException();
	}

	public IValueExpressionConverter GetValueExpressionConverter()
	{
		return ValueExpressionConverter.Instance;
	}

	/// <summary>
	/// Builds one script: a CREATE TABLE with one column per field, then one INSERT per record. Int
	/// maps to integer, Logical to logical, and Double and BigInt to double with the field's
	/// decimals. Values are read by position from the entity type's Fields, so Fields must line up
	/// with the order of GetAllFields.
	/// </summary>
	public string CreateTemporaryTable(IDbTemporarySet set)
	{
		var builder = new System.Text.StringBuilder();
		var et = set.GetEntityType();
		var descriptors = et.GetTable().GetAllFields().ToArray();

		builder.AppendLine($"CREATE TABLE {set.GetTempTableName()}");
		builder.Append(" (");
		bool first = true;
		foreach (var des in descriptors)
		{
			if (first)
				first = false;
			else
				builder.Append(", ");
			builder.Append($"{des.Name} ");
			// Field types not listed fall back to varchar(20); a Char keeps its own length.
			string type = "varchar(20)";
			switch (des.Type)
			{
				case Pelvirel.Data.Common.DbFieldType.Char:
					type = $"varchar({des.Length})";
					break;
				case Pelvirel.Data.Common.DbFieldType.Double:
					type = $"double({des.Decimals})";
					break;
				case Pelvirel.Data.Common.DbFieldType.Int:
					type = "integer";
					break;
				case Pelvirel.Data.Common.DbFieldType.BigInt:
					type = $"double({des.Decimals})";
					break;
				case Pelvirel.Data.Common.DbFieldType.Logical:
					type = "logical";
					break;
			}
			builder.Append($" {type}");
		}
		builder.AppendLine(");");


		foreach (var entity in set.GetRecords())
		{
			builder.Append($"INSERT INTO {set.GetTempTableName()} VALUES (");
			bool first2 = true;

			for (var p = 0; p < descriptors.Length; p++)
			{
				var prop = et.Fields[p];
				if (first2)
					first2 = false;
				else
					builder.Append(", ");

				// Char values are quoted with their single quotes doubled. Other values are
				// written as NULL, as quoted dates, or in the invariant culture.
				var value = prop.GetValue(entity);
				// A Char value O'Brien is written as 'O''Brien', and a null Char becomes '' rather
				// than NULL.
				if (descriptors[p].Type == Pelvirel.Data.Common.DbFieldType.Char)
					builder.Append($"'{value?.ToString()?.Replace("'", "''")}'");
				else if (value == null)
					builder.Append("NULL");
				else if (value is DateTime dt)
					builder.Append($"'{dt.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)}'");
				else
					builder.Append(Convert.ToString(value, CultureInfo.InvariantCulture));
			}
			builder.AppendLine(");");
		}

		return builder.ToString();
	}

	public string DropTemporaryTable(IDbTemporarySet set)
	{
		return "DROP TABLE " + set.GetTempTableName() + ";";
	}
}

class ValueExpressionConverter : IValueExpressionConverter
{
	static ValueExpressionConverter? _instance;
	/// <summary>
	/// Created on first use of Instance and reused after that.
	/// </summary>
	internal static ValueExpressionConverter Instance
	{
		get => _instance ?? (_instance = new ValueExpressionConverter());
	}

	/// <summary>
	/// As an iterator, it opens the context's connection only when enumeration starts. It fetches
	/// the table's 12-character prefix once, then appends ToRowId's six characters for each record
	/// number. Each element is cast to int, so a boxed value of any other type throws.
	/// </summary>
	public System.Collections.IEnumerable ConvertToRecnos(DbContext dbcontext, RecnoFieldExpression recnoField, System.Collections.IEnumerable recnos)
	{
		var tablename = ((TableNameFromItemExpression)recnoField.Table).TableName;

		var adsconn = (AdsDbConnection)dbcontext.OpenConnection();
		var prefix = adsconn.GetRowIdPrefix(tablename);

		foreach (int recno in recnos)
		{
			yield return prefix + AdsChangesUpdaterQueryProvider.ToRowId(recno);
		}
	}
}
