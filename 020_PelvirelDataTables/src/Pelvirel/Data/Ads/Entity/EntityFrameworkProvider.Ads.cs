/*
 * Supplies an entity framework with what it needs for an Ads database: a connection, a
 * query-to-string visitor, blocks of unique ids and SQL text for temporary tables. Connections
 * come either from a supplied factory, wrapped once and cached, or from a data path and server
 * type, built anew on every call. Unique ids are drawn from the CONFIG table through a table
 * provider cached per connection object. In data-path mode that provider is closed right after
 * use; otherwise all cached providers are closed on Dispose.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.Common;
using System.Data;
using System.Linq;
using System.Globalization;

using System.Text;

using Pelvirel.Data.Entities;
using Pelvirel.Data.Entities.ChangeTracking;
using Pelvirel.Data.Entities.Expressions.Internal;
using Pelvirel.Data.Entities.Metadata;
using Pelvirel.Data.Entities.Query.Expressions;
using Pelvirel.Data.Entities.Updating;
using Pelvirel.Data.Entities.Updating.Internal;
using Pelvirel.Data.Expressions.Visitors;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Tables;


namespace Pelvirel.Data.Ads.Entity
{
	class Config : Entities.IEntityFrameworkProvider, IDisposable
    {
		private string _dataPath;
		private AdsServerType _serverType;
        AdsDbConnection _conn = null;
		private Func<IDbConnection> _getConnection;
        /// <summary>
        /// Keyed by reference identity, so two connection objects that compare equal still get
        /// separate table providers; Dispose sets it to null.
        /// </summary>
        private ConcurrentDictionary<AdsConnection, Domein.AdsTableProvider> _tableProvider = new ConcurrentDictionary<AdsConnection, Domein.AdsTableProvider>(ReferenceEqualityComparer.Instance);

		public Config(string dataPath, AdsServerType serverType)
        {
            _dataPath = dataPath;
            _serverType = serverType;
        }

        /// <summary>
        /// With a factory, the first GetDbConnection call unwraps the factory's connection, wraps
        /// it in an AdsDbConnection and caches that for later calls.
        /// </summary>
        public Config(Func<IDbConnection> getConnection)
        {
            _getConnection = getConnection;
        }
		public bool IsPostgres()
		{
			return false;
		}
		public System.Data.IDbConnection GetDbConnection()
        {
			// _conn is only set in factory mode; in data-path mode it stays null, so each call
			// falls through to a new AdsDbConnection that owns its connection.
			if (_conn == null && _getConnection != null)
			{
				_conn = new AdsDbConnection((AdsConnection)_getConnection().GetUndecoratedConnection());
			}
            return _conn ?? new AdsDbConnection(new AdsConnection(_dataPath, _serverType, "ADSSYS", DbConnection.GetBriwenPassword(), AdsServerOption.ADS_DEFAULT), connectionOwner:true);
        }

		public ExpressionVisitor GetQueryExpressionToStringCompiler()
        {
            return new AdsExpressionToStringVisitor() { FieldsToLower = true, AliasAsSet = true, Humanize = true };
        }

		public UniqueIds GetUniqueIds(System.Data.IDbConnection connection, IEnumerable<UniqueIdRequest> uniqueIdRequests)
		{
			var ansiConn = connection as AdsDbConnection;
            // GetOrAdd reuses the provider already made for this exact connection object, or
            // creates one on first use.
            var tableProvider = _tableProvider.GetOrAdd(ansiConn.Connection, c => new Domein.AdsTableProvider(c));
			var configTable = tableProvider.GetTable<CONFIG>();

			UniqueIds uniqueIds = new UniqueIds();

			foreach (UniqueIdRequest uniqueIdRequest in uniqueIdRequests)
			{
				long newId = Pelvirel.Data.Config.GetNewNumberLong(configTable, uniqueIdRequest.SequenceId.Id!.Value, 0, uniqueIdRequest.Count);
				// The returned number is treated as the last id of a block of Count; e.g. newId
				// 110 with Count 5 records ids starting at 106, covering 106 to 110.
				uniqueIds.Add(uniqueIdRequest.SequenceId, (newId - (uniqueIdRequest.Count - 1)), uniqueIdRequest.Count);
			}
			// In data-path mode every context opens a new connection, so its provider is closed and
			// dropped here instead of being kept until Dispose.
			if (_getConnection == null && _tableProvider.TryRemove(ansiConn.Connection, out _))
				tableProvider.Close();

			return uniqueIds;
		}
        public void Dispose()
        {
            // Any exception is swallowed; if a Close throws, the remaining providers stay open and
            // the dictionary is not set to null.
            try
            {
                foreach (var tableProvider in _tableProvider.Values)
                {
                    tableProvider.Close();
                }
                _tableProvider = null;
            }
            catch { }
        }

		public ChangesUpdaterQueryProvider GetChangesUpdateQueryProvider(DbContext dbcontext, EntityCompareResult compareResult)
		{
			return new AdsChangesUpdaterQueryProvider(dbcontext, compareResult);
		}

		public IValueExpressionConverter GetValueExpressionConverter()
		{
			return ValueExpressionConverter.Instance;
		}
        
		/// <summary>
		/// Returns one script: a CREATE TABLE with a column per meta field, then one INSERT per
		/// record, each statement ended by a semicolon; e.g. a String field Code of length 10
		/// yields "Code  varchar(10)".
		/// </summary>
		public string CreateTemporaryTable(IDbTemporarySet set)
		{
			var sb = new StringBuilder();
			EntityType entityTyp = set.GetEntityType();
			Table metatable = entityTyp.GetTable();
			Field[] metaFields = metatable.GetAllFields().ToArray();
			sb.AppendLine($"CREATE TABLE {set.GetTempTableName()}");
			sb.Append(" (");
			var first = true;
			foreach (var field in metaFields)
			{
				if (first)
				{
					first = false;
				}
				else
					sb.Append($", ");
				sb.Append($"{field.Name} ");
				// Any type not listed below becomes varchar(20); a String keeps its own length.
				string typename = "varchar(20)";
				switch (field.Type)
				{
					case Common.DbFieldType.String:
						typename = $"varchar({field.Length})";
						break;
					case Common.DbFieldType.Integer:
						typename = "integer";
						break;
					case Common.DbFieldType.Logical:
						typename = "logical";
						break;
					case Common.DbFieldType.Double:
					// Long is mapped like Double, to double with the field's Decimals.
					case Common.DbFieldType.Long:
						typename = $"double({field.Decimals})";
						break;
				}
				sb.Append($" {typename}");
			}
			sb.AppendLine($");");
			foreach (object r in set.GetRecords())
			{
				sb.Append($"INSERT INTO {set.GetTempTableName()} VALUES (");
				var firstval = true;
				// Values are matched by position: metaFields[i] and entityTyp.Fields[i] must
				// describe the same column in the same order, and Fields needs at least as many
				// entries as metaFields.
				for (var i = 0; i < metaFields.Length; i++)
				{
					Property entityField = entityTyp.Fields[i];
					if (firstval)
						firstval = false;
					else
						sb.Append($", ");
					if (metaFields[i].Type == Common.DbFieldType.String)
					{
						// Quotes inside the value are doubled, so O'Neil becomes 'O''Neil'; a null
						// string value is written as '' rather than NULL.
						sb.Append($"'{entityField.GetValue(r)?.ToString()?.Replace("'", "''")}'");
					}
					else
					{
						// Non-string values are written with the invariant culture. A null becomes NULL.
						object value = entityField.GetValue(r);
						// E.g. 2.5 is written as 2.5 in any locale, never as 2,5.
						sb.Append(value == null ? "NULL" : Convert.ToString(value, CultureInfo.InvariantCulture));
					}
				}
				sb.AppendLine($");");
			}
			return sb.ToString();
		}

		public string DropTemporaryTable(IDbTemporarySet set)
		{
			// Only builds the statement text; running it is left to the caller.
			return $"DROP TABLE {set.GetTempTableName()};";
		}
    }
}
