namespace Pelvirel.Data.Postgres
{
	using Npgsql;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using global::Pelvirel;
	using global::Pelvirel.Data.Common;
	using global::Pelvirel.Data.Expressions;
	using global::Pelvirel.Data.Expressions.Visitors;
	using global::Pelvirel.Data.Meta;
	using global::Pelvirel.Data.Parser;
	using global::Pelvirel.Data.Postgres.Meta;

	/// <summary>
	/// Table view over a parsed SELECT. Init either pages through a matching table index or falls
	/// back to reading the whole result at once.
	/// </summary>
	internal class PostgresDbSelectQueryTable : PostgresDbQueryTable
	{
		/// <summary>
		/// Field strategy for read-all mode. Values come straight from the current record, and
		/// calculated fields are not supported.
		/// </summary>
		private class OnlySelectQueryFieldStrategy : PostgresDbTable.IFieldStrategy
		{
			private readonly PostgresDbSelectQueryTable selectTable;

			internal OnlySelectQueryFieldStrategy(PostgresDbSelectQueryTable table)
			{
				selectTable = table;
			}

			public string FieldGetMemo(string cField)
			{
				return GetValue(cField) as string ?? "";
			}

			public string GetSelectFields(bool includeCalculated = true)
			{
				var ev = new PostgresExpressionToStringVisitor();

				selectTable.select.Selection.Accept(ev);

				// _pkey and _version are appended only when the selection lacks them. The index
				// field expressions are always added so an index-ordered read can find its keys.
				return ev.ToString() + (!selectTable.select.Selection.ContainsField("_pkey") ? ", _pkey" : "") +
					   (!selectTable.select.Selection.ContainsField("_version") ? ", _version" : "") +
					   selectTable.GetIndexFieldExpressionSelects();
			}

			public object GetValue(string fieldName)
			{
				object value = null;
				Record record = selectTable.record;
				// An empty record yields null, and DBNull is also mapped to null, so callers never
				// see DBNull.
				if (!record.IsEmpty) {
					int no = record.Meta.GetOrdinal(fieldName);
					value = record[no];
				}
				if (value != DBNull.Value) return value;
				return null;
			}

			public void OnGetPKey() {}

			public void OnPageLoading(int oldPageSize, int newPageSize) {}

			public void OnSelectedFieldsChanged() {}

			public void OnSetIndex(IndexBTree oldIndex, IndexBTree newIndex) {}

			public void SetCalculatedField(string alias, string expression, params string[] parentFields) => throw new NotSupportedException();

			public bool HasCalculatedField(string alias)
			{
				return selectTable.select.Selection.ContainsField(alias);
			}

			public bool HasCalculatedFields() => throw new NotSupportedException();

			public void SetPreSelectedFields(IEnumerable<global::Pelvirel.Data.Meta.Field> fields) {}

			public void ResetCalculatedFields() => throw new NotSupportedException();

			public string GetCalculatedFields() => throw new NotSupportedException();

			public void ResetPreSelectedFields() {}
		}

		/// <summary>
		/// Field strategy for paging mode. It selects only the fields the use statistics report,
		/// plus anything the select itself computes.
		/// </summary>
		internal class SelectQueryOnlyUsedFieldsFieldStrategy : OnlyUsedFieldStrategy
		{
			private readonly PostgresDbSelectQueryTable selectTable;
			private bool onSelectedFieldsChanged;

			internal SelectQueryOnlyUsedFieldsFieldStrategy(PostgresDbSelectQueryTable table)
				: base(table)
			{
				selectTable = table;
			}

			public override string GetSelectFields(bool includeCalculated = true)
			{
				string fields = "";
				bool respectIndexFields = false;
				if (tableUseStats.HasStats && tableUseStats.Enabled) {
					fields = tableUseStats.GetUsedFieldsAsSelection();
				} else {
					// Without stats, nothing is selected here until the selected fields have
					// changed. After that every column is read.
					fields = onSelectedFieldsChanged ? "*" : "";
					respectIndexFields = onSelectedFieldsChanged;
				}

				var ev = new PostgresExpressionToStringVisitor { IgnoreSelectedFields = true, IgnoreStarField = true };
				selectTable.select.Selection.Accept(ev);
				string f = ev.ToString();
				fields += string.IsNullOrEmpty(f) ? "" : (fields.Length > 0 ? ", " : "") + f;

				if (!respectIndexFields) {
					// _pkey and _version are required for paging, so they are always appended. "*"
					// stands in when nothing else was gathered.
					return (string.IsNullOrEmpty(fields) ? "*" : fields) + ", _pkey, _version";
				} else {
					// The star case keeps the computed select expressions gathered above and adds
					// the index order key columns.
					return fields + selectTable.GetIndexFieldExpressionSelects();
				}
			}

			public override void OnSelectedFieldsChanged()
			{
				onSelectedFieldsChanged = true;
			}
		}

		/// <summary>
		/// Paging stays true only while no nested SELECT (subquery) is met. The root statement
		/// itself is still walked.
		/// </summary>
		private class DetermineQueryStrategyIsPagingVisitor : VisitAllExpressionVisitor
		{
			private readonly Statement root;
			public bool Paging = true;

			internal DetermineQueryStrategyIsPagingVisitor(Statement root)
			{
				this.root = root;
			}

			/// <summary>
			/// Overridden with an empty body so CONTAINS operands are not walked.
			/// </summary>
			public override void Visit(ContainsExpression e) {}

			public override void Visit(SelectFieldExpression e)
			{
				_ = e.Alias;
			}

			public override void Visit(SelectStatement e)
			{
				if (e != root) {
					Paging = false;
				} else {
					base.Visit(e);
				}
			}
		}

		private class ReadAllSelectQueryTableStrategy :
			ReadAllQueryTableStrategy<PostgresDbSelectQueryTable>
		{
			internal ReadAllSelectQueryTableStrategy(
				PostgresDbSelectQueryTable table,
				NpgsqlCommand command,
				bool executionPlan)
				: base(table, command, executionPlan) {}

			internal ReadAllSelectQueryTableStrategy(PostgresDbSelectQueryTable table, NpgsqlDataReader reader)
				: base(table, reader) {}

			public override void OnSetIndex(IndexBTree oldIndex, IndexBTree newIndex)
			{
				// Read-all keeps the ORDER BY of grouped queries. Otherwise the ORDER BY is
				// dropped whenever an index is set.
				if (table.select.GroupBy == null) {
					table.select.OrderBy = null;
				}
			}
		}

		private SelectStatement select;

		private bool Paging;

		private List<global::Pelvirel.Data.Meta.Field> dbstruct;

		private MetaRecord metaRecord;

		public string Sql { get; }

		public override QueryType Type => QueryType.SELECT;

		internal PostgresDbSelectQueryTable(PostgresDbConnection conn, string sql, SelectStatement select, bool executionPlan)
		{
			Sql = sql;
			this.select = select;
			statement = select;
			ExecutionPlan = executionPlan;
			this.Init(conn, null);
		}

		internal PostgresDbSelectQueryTable(PostgresDbConnection conn, NpgsqlCommand cmd)
		{
			Sql = cmd.CommandText;
			SetReadAllStrategy(cmd);
			SetOnlySelectQueryFieldStrategy();
			base.Init(conn, null);
		}

		internal PostgresDbSelectQueryTable(PostgresDbConnection conn, NpgsqlDataReader reader, NpgsqlBatch batch)
		{
			// Only the last command of the batch is kept as Sql, matching the reader's final
			// result set.
			Sql = batch.BatchCommands[batch.BatchCommands.Count - 1].CommandText;
			this.SetReadAllStrategy(reader);
			this.SetOnlySelectQueryFieldStrategy();
			base.Init(conn, null);
			// Reads at once because the reader is already open.
			this._CheckRead();
		}

		/// <summary>
		/// Returns the strategy that Init chose rather than creating a new one.
		/// </summary>
		internal override PostgresDbTable.IFieldStrategy CreateFieldStrategy()
		{
			return fieldStrategy;
		}

		internal override void Init(PostgresDbConnection conn, global::Pelvirel.Data.Meta.Table table)
		{
			// Parses Sql when the constructor received no parsed statement, as with the command
			// and reader paths.
			if (select == null) {
				var tokens = Tokenizer.Tokenize(Sql);
				select = global::Pelvirel.Data.Parser.Factory.SelectParser.Parse(tokens, true);
				statement = select;
			}

			// Always translate the select for Postgres. The following conditions for generating better sql queries:
			// Replace date functions, replace '+' with '||' if string concat, case insensitive searches, lowercase, etc.
			PostgresExpressionTranslatorVisitor.Translate(select, select.GetFromItems(), conn.Database);

			// Only a plain table-name first FROM item gives a TableName. Otherwise TableName stays
			// null, and with no meta table paging is never used.
			if (this.select.From.FromItems.First() is TableNameFromItemExpression) {
				TableName = (this.select.From.FromItems.First() as TableNameFromItemExpression).TableName;
			}

			if (table == null) {
				table = TableName != null ? conn.GetMetaTable(null, TableName) : null;
			}
			base.Init(conn, table);

			// calculate the strategy we have to follow: if false don't do paging and execute plain select
			bool IsPaging = !ExecutionPlan && table != null && !table.IsView && DetermineQueryStrategyIsPaging();

			if (IsPaging) {
				// find an index for the order by items
				if (select.OrderBy?.OrderByItems.Count > 0) {
					var symbolTable = SymbolTable.GetFrom(select);

					// Order keys are named index_1, index_2, … so they can be filtered out of
					// DBStruct later.
					int indexFieldCounter = 1;
					// Build an index with given field order
					var orderby_index = new IndexBTree(null, -1)
					{
						Fields = select.OrderBy.OrderByItems.Select(o =>
					{
						var orderByToString = new PostgresExpressionToStringVisitor
						{
							FieldsQuoted = true,
							FieldsToLower = true,
							FunctionsToLower = true
						};
						o.Expression.Accept(orderByToString);

						var typeChecker = new TypeExtractorExpressionVisitor(conn.Database.Public, symbolTable, table);
						o.Expression.Accept(typeChecker);

						return IndexField.NewExp(
							index,
							orderByToString.ToString(),
							typeChecker.Type,
							typeChecker.Length,
							o.Direction,
							"index_" + (indexFieldCounter++)
						);
					}).ToList()
					};


					// Find a table index that suits
					bool descend = false;
					var found_index = FindTableIndexFor(orderby_index, out descend);
					if (found_index != null) {
						index = found_index;
						if (descend) {
							DescendOrder();
						}
					} else {
						// No index found, we cannot page but we can add a pkey (rownumber)
						IsPaging = false;

						// and add postgres RowNumber for dbReccount etc.
						this.RecNoIsPKey = true;
					}
				}
			}

			if (IsPaging) {
				this.Paging = true;

				this.SetPagingSeekingIndexStrategy(-1);

				// remove where condition if exists

				if (select.Where != null) {
					SetFilter(null);
				}

				this.fieldStrategy = new SelectQueryOnlyUsedFieldsFieldStrategy(this);
				// Called on the new strategy so it learns the chosen index before any fields are
				// selected.
				fieldStrategy.OnSetIndex(null, index);
				this.fieldStrategy.SetPreSelectedFields(
					select.Selection.Fields.Where(sfe =>
						sfe.Alias == null && sfe.Field is FieldExpression).Select(sfe =>
					{
						// Only unaliased plain field references are preselected. Expressions and
						// aliased fields are handled by the selection itself.
						return table.GetFieldNoNull((sfe.Field as FieldExpression).FieldName);
					}));
			} else {
				this.SetReadAllStrategy(null, executionPlan: ExecutionPlan);
				this.SetOnlySelectQueryFieldStrategy();
			}
		}

		/// <summary>
		/// Finds an index in current table that has a matching pattern to give field order (and optionally accompanying filter)
		/// </summary>
		/// <param name="orderby_index">an index instance that is created with the provided orderby expressions during selection</param>
		/// <param name="descend">sort order descending or ascending</param>
		/// <returns>a found index that matches field requirements for orderby expression. if not found returns null</returns>
		private IndexBTree FindTableIndexFor(IndexBTree orderby_index, out bool descend)
		{
			// check order parameters and indexes for possible optimisations.
			foreach (var index in table.GetAllIndexes()) {
				if (index.Fields.Count == 0) continue;

				// we can skip field that are constant in filter to try to find an index

				// this skips constant fields
				int idxi = 0;
				// Leading index fields that are constant under the filter don't affect order, so
				// matching starts after them. For example, index (a=const, b, c) matches ORDER BY
				// b, c.
				for (; idxi < index.Fields.Count; idxi++) {
					if (!index.Fields[idxi].IsConstant) {
						break;
					}
				}

				//start search
				bool? direction = null;
				int i;
				for (i = 0; i < orderby_index.Fields.Count; i++) {
					if (idxi + i >= index.Fields.Count)
						break;

					// The comparison uses the rendered expression text, which is why the ORDER BY
					// side is built quoted and lowercased.
					if (index.Fields[idxi + i].GetOrderByExpression() != orderby_index.Fields[i].Expression)
						break;

					// The first field decides whether the whole order is reversed relative to the
					// index. Every later field must follow the same relation: all equal, or all
					// opposite.
					if (direction == null)
						direction = index.Fields[idxi + i].Direction != orderby_index.Fields[i].Direction;

					if (direction.Value && index.Fields[idxi + i].Direction == orderby_index.Fields[i].Direction) break;
					if (!direction.Value && index.Fields[idxi + i].Direction != orderby_index.Fields[i].Direction) break;
				}

				// Every ORDER BY item must be matched. The index may have more fields, which are
				// ignored.
				if (i >= orderby_index.Fields.Count) {
					descend = direction ?? false;
					return index;
				}
			}

			descend = false;
			return null;
		}

		protected void SetReadAllStrategy(NpgsqlCommand command = null, bool executionPlan = false)
		{
			strategy = new ReadAllSelectQueryTableStrategy(this, command, executionPlan) { CommandTimeout = CommandTimeout };
		}

		protected void SetReadAllStrategy(NpgsqlDataReader reader)
		{
			strategy = new ReadAllSelectQueryTableStrategy(this, reader) { CommandTimeout = CommandTimeout };
		}

		protected void SetOnlySelectQueryFieldStrategy()
		{
			fieldStrategy = new OnlySelectQueryFieldStrategy(this);
		}

		public override void Execute()
		{
			this.CheckThreadsafeConnection();
			this._reset(PostgresDbTable.ResetReason.Unknown);

			// Only read-all queries with a positive timeout read eagerly here. Paging reads
			// lazily.
			if (CommandTimeout > 0 && strategy is ReadAllSelectQueryTableStrategy) {
				strategy.CommandTimeout = CommandTimeout;
				_CheckRead();
			}
		}

		public override void Cancel()
		{
			(strategy as PostgresDbTable.IQueryTableStrategy)?.CancelReading();
		}

		protected override void InitTable()
		{
			// this table has no name.
		}

		private bool DetermineQueryStrategyIsPaging()
		{
			// DISTINCT, aggregates, GROUP BY, UNION, joins and LIMIT all stop paging, because the
			// rows no longer map one-to-one onto a single indexed table.
			if (select.Static || select.Selection.Distinct || select.Selection.IsAggregate() ||
				select.GroupBy != null || select.Union != null || select.From.IsJoined() ||
				select.Limit != null)
			{
				return false;
			}

			// Check for Query edge cases. SelectStatements that contain subqueries/joins/unions.
			var visitor = new DetermineQueryStrategyIsPagingVisitor(select);
			select.Accept(visitor);
			return visitor.Paging;
		}

		protected override string GetFromTable()
		{
			var ev = new PostgresExpressionToStringVisitor();
			ev.VisitOnlyFromItems(select.From);
			return ev.ToString();
		}

		/// <summary>
		/// Determines whether a field exists within the current result set. THis is different to the usual fieldExist
		/// since in a select, fields can be aliased.
		/// </summary>
		/// <param name="cFieldName"></param>
		/// <returns></returns>
		public override bool FieldExists(string cFieldName)
		{
			_CheckRead();

			// Before any row is read, the select's meta is used so aliases resolve, and the table's
			// meta is still consulted when there is one.
			MetaRecord meta = !record.IsEmpty ? record.Meta : GetMetaRecord();

			// GetOrdinal signals a missing field with int.MaxValue.
			return (meta != null && meta.GetOrdinal(cFieldName) != int.MaxValue) ||
				(record.IsEmpty && this.table != null && this.table.GetMetaRecord().GetOrdinal(cFieldName) != int.MaxValue);
		}


		public override void SetFilter(Expression filter)
		{
			// create a condition from select and add provided expression in a logical and
			// (to be used only with IndexedTables! not DBtables)
			this.filter = new TableFilter
			{
				Expression = global::Pelvirel.Data.Expressions.Factory.And(select.Where?.Condition, filter),
			};
		}

		public override IEnumerable<global::Pelvirel.Data.Meta.Field> DBStruct
		{
			get
			{
				if (dbstruct == null) {
					dbstruct = new List<global::Pelvirel.Data.Meta.Field>();
					_CheckRead();

					// based on selection
					var meta = GetMetaRecord();
					{
						for (int i = 0; i < meta.FieldCount; i++) {

							// Don't want index fields, PKEY, VERSION.
							string fieldname = meta.GetFieldName(i);
							if (!fieldname.StartsWith("index_") && !fieldname.EqualsCI("_pkey") &&
								!fieldname.EqualsCI("_version")) {
								// Check if the underlying Meta field is available to retrieve the decimal count
								global::Pelvirel.Data.Meta.Field tablefield = this.table?.GetField(fieldname);

								DbFieldType type = meta.GetDbFieldType(i, TypeConverter.Convert);
								int len = tablefield?.Length ?? 0;
								// fix string fields without meta length
								if (len == 0 && type == DbFieldType.TEXT) {
									// Text fields without a meta length take the longest value on
									// the current page, at least 1.
									len = Math.Max(1, strategy.GetPage().GetStringFieldLength(i)); // spec: minimum 1
								}

								// A missing table field gives -1, which the cast to ushort turns
								// into 65535.
								ushort dec = (ushort)(tablefield?.Decimals ?? -1);

								dbstruct.Add(new global::Pelvirel.Data.Meta.Field(meta.GetFieldName(i),
									type)
								{
									Length = len,
									Decimals = dec
								});
							}
						}
					}
				}
				return dbstruct;
			}
		}


		/// <summary>
		/// Gets the metadata of the current select.
		/// </summary>
		/// <returns></returns>
		protected override MetaRecord GetMetaRecord()
		{
			// For execution plans the meta comes from the base table, minus _pkey and _version,
			// and is cached.
			if (ExecutionPlan) {
				if (metaRecord == null) {
					var meta = base.GetMetaRecord();
					metaRecord = meta.CloneWithoutPKeyVersion();
				}
				return metaRecord;
			}

			// we must get metadata from the resultset itself.
			if (metaRecord == null) {
				this._CheckRead();
				metaRecord = strategy.GetMetaRecordTable(
					select.Selection.ContainsStar() ? null : select.Selection.Fields.Select(f =>
					{
						// Aliases or plain field names, with quotes stripped. A non-field
						// expression without an alias has no name here.
						return (f.Alias ?? (f.Field as FieldExpression)?.FieldName).Trim('"');
					}));
				// If the result set gives no meta, it is rebuilt from the dictionary for "*", or
				// else from typed selection expressions.
				if (metaRecord == null) {
					if (select.Selection.ContainsStar()) {
						var dictTable = conn.GetDictionary().GetTable(table.Schema.Name, table.Name);
						var meta = dictTable.GetMetaRecord();
						metaRecord = meta.CloneWithoutPKeyVersion();
					} else {
						var meta = new MetaRecord();
						var symbolTable = SymbolTable.GetFrom(select);
						foreach (var field in select.Selection.Fields) {
							DbFieldType type = ((Expression)field).Type;
							if (type == DbFieldType.NONE) {
								type = TypeExtractorExpressionVisitor.ExtractFrom(
									field.Field, conn.Database.Public, symbolTable, null).Type;
							}
							meta.Add((field.Alias ?? (field.Field as FieldExpression)?.FieldName).Trim('"'),
								null, type);
						}
						metaRecord = meta;
					}
				}
			}
			return metaRecord;
		}

		public override int LastRec
		{
			get
			{
				// The record count is the number of order keys.
				return OrderKeyCount();
			}
		}

		public override int FCount
		{
			get
			{
				return GetMetaRecord().FieldCount;
			}
		}

		protected override void OnAfterFirstRead()
		{
			if (metaRecord == null && select != null) {
				// we need to rebuild metarecord based on the select fields
				var fieldnames = select.Selection.ContainsStar() ? null :
					select.Selection.Fields.Select(f => { return (f.Alias ?? (f.Field as FieldExpression)?.FieldName).Trim('"'); });

				if (fieldnames == null) {
					metaRecord = strategy.GetMetaRecord().CloneWithoutPKeyVersion();
				} else {
					metaRecord = strategy.GetMetaRecord().CloneUsingFields(fieldnames);
				}
			}
		}

		/// <summary>
		/// Creates a temporary isam table from the current query
		/// </summary>
		/// <returns></returns>
		public override PostgresDbTable AsTemporaryTable()
		{
			var tempTable = PostgresDbFunctions.CreateTemporaryIsamTable(conn, Sql);
			foreach (var field in MetaFieldExtractor.ExtractFieldsFromSelect(conn.Database.Public, select)) {
				tempTable.Add(field);
			}
			return new PostgresDbISAMTable(conn, tempTable);
		}

		public override IEnumerable<global::Pelvirel.Data.Meta.Field> GetDBStruct(bool includeTextFieldLengths, bool filterValidFields = true)
		{
			// The cache is rebuilt only when text lengths are newly requested. A later call
			// without lengths reuses the richer cache.
			if (dbstruct == null || (!this._includeTextFieldLengths && includeTextFieldLengths)) {
				dbstruct = new List<global::Pelvirel.Data.Meta.Field>();
				_includeTextFieldLengths = includeTextFieldLengths;
				_CheckRead();
				var meta = GetMetaRecord();
				if (meta != null) {
					for (int i = 0; i < meta.FieldCount; i++) {
						string fieldname = meta.GetFieldName(i);
						if (!filterValidFields || IsFieldNameValidForDBStruct(fieldname)) {
							DbFieldType type = TypeConverter.Convert(meta.GetFieldType(i));
							global::Pelvirel.Data.Meta.Field tablefield = this.table?.GetField(fieldname);
							// blob to text fix
							if (tablefield != null && tablefield.Type == DbFieldType.BLOB) {
								dbstruct.Add(new global::Pelvirel.Data.Meta.Field(meta.GetFieldName(i), DbFieldType.BLOB));
							} else {
								int len = tablefield?.Length ?? 0;
								// Decimal and logical fields get 5 decimals. All other types get
								// 0.
								ushort dec = type == DbFieldType.DECIMAL || type == DbFieldType.LOGICAL ? (ushort)5 : (ushort)0;
								dbstruct.Add(new global::Pelvirel.Data.Meta.Field(meta.GetFieldName(i), type)
								{
									Length = len, Decimals = dec
								});
							}
						}
					}
					strategy.SetMissingFieldProperties(dbstruct, !includeTextFieldLengths);
				}
			}

			return dbstruct;
		}
	}
}
