/*
 * Supplies the Postgres pieces the entity layer asks for: wrapped connections, the query-to-SQL
 * visitor, the changes updater, a value converter, batched id allocation and an inline temporary
 * set. GetUniqueIds sends one SQL text holding one statement per request and reads one result set
 * back for each. CreateTemporaryTable returns a WITH clause that the caller places before its
 * query, so DropTemporaryTable has nothing to remove.
 */
using Pelvirel.Data.Entities;
using Pelvirel.Data.Entities.ChangeTracking;
using Pelvirel.Data.Entities.Metadata;
using Pelvirel.Data.Entities.Updating;
using Pelvirel.Data.Entities.Updating.Internal;
using Pelvirel.Data.Expressions;
using Pelvirel.Data.Expressions.Collections;
using Pelvirel.Data.Expressions.Visitors;
using Pelvirel.Data.Meta;
using Npgsql;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Pelvirel.Data.Postgres.Entity
{
	internal class PostgresEntityFrameworkProvider : IEntityFrameworkProvider
	{
		[ThreadStatic]
		private Func<System.Data.IDbConnection> _getConnection;
		private Func<System.Data.IDbConnection> _getConnectionDefault;
		private string _connectionString;

		public PostgresEntityFrameworkProvider(string connectionString)
		{
			_connectionString = connectionString;
		}

		public PostgresEntityFrameworkProvider(Func<System.Data.IDbConnection> getConnection)
		{
			if (_getConnectionDefault == null) _getConnectionDefault = getConnection;
			_getConnection = getConnection;
		}

		public bool IsPostgres()
		{
			return true;
		}

		public System.Data.IDbConnection GetDbConnection()
		{
			// The connection comes from _getConnection, then _getConnectionDefault, then a new
			// NpgsqlConnection on the connection string; a factory that returns null also falls
			// through to the string. Whatever it returns must be a
			// System.Data.Common.DbConnection, or the cast throws.
			return new Entity.DbConnection((System.Data.Common.DbConnection)(_getConnection ?? _getConnectionDefault)?.Invoke() ?? new NpgsqlConnection(_connectionString));
		}

		public ExpressionVisitor GetQueryExpressionToStringCompiler()
		{
			return new PostgresExpressionToStringEntityFrameworkVisitor { FieldsToLower = true, AliasAsSet = true, Humanize = true };
		}

		public UniqueIds GetUniqueIds(System.Data.IDbConnection connection, IEnumerable<UniqueIdRequest> uniqueIdRequests)
		{
			// A connection that is not IDbConnectionExtended counts as having no active
			// transaction.
			if (((connection as IDbConnectionExtended)?.IsInTransaction() ?? false)) throw new Exception("EF kan geen ids genereren binnen een actieve transaction.");

			var sb = new StringBuilder();
			foreach (var uniqueIdRequest in uniqueIdRequests)
			{
				var sequenceId = uniqueIdRequest.SequenceId;
				if (sequenceId.HasConfigId())
				{
					var @in = sb;
					// Configured sequences yield an int id, a range from
					// meta.get_new_config_number and the count; named sequences yield the name and
					// an array of Count nextval results, for example three values for Count 3.
					@in.AppendLine($"select {sequenceId.Id}, meta.get_new_config_number({sequenceId.Id}, {uniqueIdRequest.Count}), {uniqueIdRequest.Count};");
				}
				else
				{
					var @in = sb;
					@in.AppendLine($"SELECT '{sequenceId.Name}', (select array(SELECT nextval('{sequenceId.Name}') from generate_series(1, {uniqueIdRequest.Count})));");
				}
			}
			var result = new UniqueIds();
			using (var cmd = connection.CreateCommand())
			{
				cmd.CommandText = sb.ToString();
				using (var reader = cmd.ExecuteReader())
				{
					do
					{
						// An empty result set is skipped, and NextResult moves on to the next
						// request's statement.
						if (reader.Read())
						{
							// Column 0 being an int marks a configured-sequence row; any other
							// type is read as a named-sequence row.
							if (reader.GetFieldType(0) == typeof(int))
							{
								var id = reader.GetInt32(0);
								// Only the range's lower bound and the count are handed to the
								// result.
								var range = (NpgsqlTypes.NpgsqlRange<long>)reader.GetValue(1);
								var count = reader.GetInt32(2);
								result.Add((SequenceId)id, range.LowerBound, count);
							}
							else
							{
								var id = reader.GetString(0);
								var ids = (long[])reader.GetValue(1);
								result.Add(id, ids);
							}
						}
					} while (reader.NextResult());
				}
			}
			return result;
		}

		public void Dispose()
		{
		}

		public ChangesUpdaterQueryProvider GetChangesUpdateQueryProvider(DbContext dbcontext, EntityCompareResult compareResult)
		{
			return new PostgresChangesUpdaterQueryProvider(dbcontext, compareResult);
		}

		public IValueExpressionConverter GetValueExpressionConverter()
		{
			return Entity.ValueExpressionConverter.Instance;
		}

		public string CreateTemporaryTable(IDbTemporarySet set)
		{
			StringBuilder sb = new StringBuilder();
			EntityType entityType = set.GetEntityType();
			sb.AppendLine($"WITH {set.GetTempTableName()}");
			sb.AppendLine("AS (SELECT * FROM ( VALUES");
			var first = true;
			foreach (var row in set.GetRecords())
			{
				if (first)
				{
					first = false;
				}
				else
				{
					sb.Append(", ");
				}
				sb.Append("(");
				var firstProp = true;
				foreach (var prop in entityType.Fields)
				{
					if (firstProp)
					{
						firstProp = false;
					}
					else
					{
						sb.Append(", ");
					}
					// Every field is written as quoted text with single quotes doubled; a null
					// value becomes an empty string.
					sb.Append($"'{prop.GetValue(row)?.ToString()?.Replace("'", "''")}'");
				}
				sb.Append(")");
			}
			// With no records, one all-NULL row gives the VALUES list its shape. For two fields a
			// and b, the text ends "(NULL, NULL)) AS xxxx (a, b) WHERE FALSE)", so the set has its
			// columns but no rows.
			if (first)
			{
				sb.Append("(" + string.Join(", ", entityType.Fields.Select(f => "NULL")) + ")");
			}
			sb.AppendLine(") AS xxxx (");
			var firstProp2 = true;
			foreach (var prop in entityType.Fields)
			{
				if (firstProp2)
				{
					firstProp2 = false;
				}
				else
				{
					sb.Append(", ");
				}
				sb.Append($"{prop.MappedName}");
			}
			sb.AppendLine(first ? ") WHERE FALSE)" : "))");
			return sb.ToString();
		}

		/// <summary>
		/// The WITH clause exists only inside the statement that uses it, so there is nothing to
		/// drop.
		/// </summary>
		public string DropTemporaryTable(IDbTemporarySet set)
		{
			return string.Empty;
		}
	}
}
