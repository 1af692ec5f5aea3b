using Pelvirel.Data.Common;
using Pelvirel.Data.Expressions;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Parser;
using Factory = Pelvirel.Data.Expressions.Factory;
using Pelvirel.Data.Postgres.Meta;
using Npgsql;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace Pelvirel.Data.Postgres
{
    public abstract partial class PostgresDbTable : IDisposable
    {
        long handle = ++Handle;
        bool lUsed = true;

        const bool ENABLESTACKTRACE = false;

        protected int scopeOffset = -1;

        public bool TextFieldPadRight = true;
        internal ITableStrategy strategy = null;
        internal IFieldStrategy fieldStrategy = null;
        private string filter_client = string.Empty;

        protected Record record;
        protected bool bof = true;
        protected bool eof = false;

        protected IndexBTree index = IndexBTree.Empty;

        private UpdatedFields updatedFields;
        private string _name;
        protected Pelvirel.Data.Meta.Table table = null;
        internal IndexCommandsCache indexCache;

        string scope_top = null;
        string scope_bottom = null;
        object[] scope_raw_top = null;
        object[] scope_raw_bottom = null;

        protected Common.TableFilter filter;
        protected Expression indexConditionFilter;

        private FieldValue[] scope_top_fields;
        private FieldValue[] scope_bottom_fields;
        private bool descendingOrder;
        private bool skipUnique;
        protected PostgresDbConnection conn = null;
        internal bool Monitored;

        private string[] fieldsHint = null;

        private bool lastSeekFound;

        public abstract int FCount { get; }

        public abstract int LastRec { get; }

        protected abstract MetaRecord GetMetaRecord();

        public abstract IEnumerable<Pelvirel.Data.Meta.Field> DBStruct { get; }

        public PostgresDbTable()
        {
            indexCache = new IndexCommandsCache(this);
        }

        public int RecordsAffected { get; internal set; }
        public virtual string TableName
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value?.ToLowerInvariant();
            }
        }
        public Pelvirel.Data.Meta.Table Table
        {
            get
            {
                return table;
            }
        }

        protected Dictionary<string, Parameter> clientParameterValues;
        private bool isFilterExact;
        private bool rlock_implicit;
        private NpgsqlCommand updateCmd;
        private UpdatedFields updateCmdFields;
        private NpgsqlCommand insertCmd;
        private NpgsqlCommand deleteCmd;

        internal virtual CommandCache GetIndexCache()
        {
            var r = indexCache.GetOrAdd(this, index, c => {
                c.fieldStrategy = CreateFieldStrategy();
                c.fieldStrategy.OnSetIndex(null, index);
            });
            fieldStrategy = r.fieldStrategy;

            return r;
        }

        internal virtual IFieldStrategy CreateFieldStrategy() => new OnlyUsedFieldStrategy(this);

        protected IEnumerable<Expression> GetInternalFilters()
        {
            if (indexConditionFilter != null)
            {
                yield return indexConditionFilter;
            }
        }

        public void UndoChanges()
        {
            updatedFields = null;
        }

        #region set...parameters
        private void SetClientParameter(string name, object value, NpgsqlTypes.NpgsqlDbType type)
        {
            if (this.clientParameterValues == null)
                this.clientParameterValues = new Dictionary<string, Parameter>(StringComparer.InvariantCultureIgnoreCase);

            this.clientParameterValues[name] = new Parameter
            {
                Type = type,
                Value = value
            };
        }


        public void SetClientParameter(string name, string value)
        {
            SetClientParameter(name, value.TrimEnd(), NpgsqlTypes.NpgsqlDbType.Text);
        }

        public void SetClientParameter(string name, double value)
        {
            SetClientParameter(name, value, NpgsqlTypes.NpgsqlDbType.Double);
        }

        public void SetClientParameter(string name, int value)
        {
            SetClientParameter(name, value, NpgsqlTypes.NpgsqlDbType.Integer);
        }
        public void SetClientParameter(string name, short value)
        {
            SetClientParameter(name, value, NpgsqlTypes.NpgsqlDbType.Smallint);
        }

        public void SetClientParameter(string name, DateTime value)
        {
#if NET6_0_OR_GREATER
            SetClientParameter(name, new DateOnly(value.Year, value.Month, value.Day), NpgsqlTypes.NpgsqlDbType.Date);
#else
            SetClientParameter(name, value.Date, NpgsqlTypes.NpgsqlDbType.Date);
#endif
        }
        public void SetClientParameterTS(string name, DateTime value)
        {
            SetClientParameter(name, value, NpgsqlTypes.NpgsqlDbType.Timestamp);
        }

        public void SetClientParameter(string name, bool value)
        {
            SetClientParameter(name, value, NpgsqlTypes.NpgsqlDbType.Boolean);
        }

        public void SetClientParameter(string name, TimeSpan value)
        {
            SetClientParameter(name, value, NpgsqlTypes.NpgsqlDbType.Time);
        }

        public void SetClientParameter(string name, object value)
        {
            if (value == null)
                return;

            switch (value)
            {
                case bool b: SetClientParameter(name, b); break;
                case string s: SetClientParameter(name, s); break;
                case short i: SetClientParameter(name, i); break;
                case int i: SetClientParameter(name, i); break;
                case long i: SetClientParameter(name, i); break;
                case double dbl: SetClientParameter(name, dbl); break;
                case DateTime dt: SetClientParameter(name, dt); break;
                default: throw new PostgresDbException($"Unsupported value type: '{Type.GetTypeCode(value.GetType())}'");
            }
        }

        #endregion
        public void ClearClientParameters()
        {
            this.clientParameterValues?.Clear();
        }
        public virtual String GetFileName()
        {
            return this.table?.Name;
        }

        public void SetPageSize(int pageSize)
        {
            strategy.SetPageSize(pageSize);
        }

        public void SetMaxPageSize(int maxPageSize)
        {
            strategy.SetMaxPageSize(maxPageSize);
        }

        public void ResetPageSize()
        {
            strategy.ResetPageSize();
        }

        public int GetPageSize()
        {
            return strategy.GetPageSize();
        }

        internal int GetCurrentPageSize()
        {
            return strategy.GetCurrentPageSize();
        }

        protected void SetClientParameterValues(NpgsqlCommand cmd)
        {
            if (clientParameterValues != null)
            {
                foreach (var param in clientParameterValues)
                {
                    if (cmd.Parameters.Contains(param.Key) == false)
                    {
                        var p = cmd.CreateParameter();
                        p.ParameterName = param.Key;
                        p.NpgsqlDbType = param.Value.Type;

                        cmd.Parameters.Add(p);
                    }
                    cmd.Parameters[param.Key].Value = param.Value.Value;
                }
            }
        }

        internal virtual void Init(PostgresDbConnection conn, Pelvirel.Data.Meta.Table table)
        {
            this.conn = conn;
            this.table = table;
            if (table != null)
            {
                if (table?.Schema != null)
                    this.TableName = table.Schema.Name + "." + table.Name;
                else
                    this.TableName = table.Name;
            }

            Init();
        }

        internal virtual void Init()
        {
            InitTable();
            InitBase();
        }

        private void Trace(string txt)
        {
            System.Diagnostics.Trace.WriteLine("POSTGRES: " + TableName + "." + txt);
        }

        protected virtual string GetFromTable()
        {
            return this.TableName;
        }

        public bool Bof
        {
            get
            {
                _CheckRead();
                return bof;
            }
        }

        public bool Eof
        {
            get
            {
                _CheckRead();
                return eof;
            }
        }

        public string Filter
        {
            get
            {
                return filter_client;
            }
            set
            {
                SetFilter(value, false, false);
            }
        }

        public bool SetFilter(string cFilter, bool exact, bool raw, bool validate = false)
        {
            filter_client = cFilter;
            try
            {

                if (raw)
                {
                    if (!validate || ValidateFilter(cFilter))
                        SetFilter(Expression.Raw(cFilter));
                }
                else
                {
                    var expr = _ConvertFilter(filter_client, exact);
                    if (expr == null)
                    {
                        ClearFilter();
                    }
                    else
                    {
                        var visitor = new Expressions.Visitors.PostgresExpressionToStringVisitor() { FieldsToLower = true };
                        expr.Accept(visitor);
                        var filterString = visitor.ToString();
                        if (!validate || ValidateFilter(filterString))
                            SetFilter(expr);
                    }
                }
            }
            catch (ParserException e)
            {
                throw (e);

            }
            catch (Npgsql.PostgresException eSql)
            {
                throw (eSql);

            }
            catch (PostgresDbException eDb)
            {
                throw (eDb);
            }

            return true;
        }

        private bool ValidateFilter(string filter)
        {
            var result = this.ReadScalar($"select true from {this.GetFromTable()} where true or {filter} limit 1");
            return result == null || (bool)result;
        }

        public virtual void SetFilter(Expressions.Expression filter)
        {
            if (filter != null)
            {
                this.filter = new Common.TableFilter
                {
                    Expression = filter,
                    Values = this.filter?.Values,
                };
            }
            else
            {
                this.filter = null;
            }
            strategy.OnFilterSet();
        }
        public bool SetFilter(string fieldName1, string fieldName2, HashSet<Tuple<string, string>> values)
        {
            string tableNameFilter = this.GetTableName() + "_filter";
            var sql = new StringBuilder();
            sql.Append($"insert into {tableNameFilter} values ");

            bool first = true;
            foreach (var v in values)
            {
                if (first)
                    first = false;
                else
                    sql.Append(", ");
                sql.Append("(");
                sql.Append("'");
                sql.Append(v.Item1.TrimEnd().Replace("'", "''"));
                sql.Append("'");
                sql.Append(",");
                sql.Append("'");
                sql.Append(v.Item2.TrimEnd().Replace("'", "''"));
                sql.Append("'");
                sql.Append(")");
            }
            this.conn.CommandExecuteNonQuery($"drop table if exists {tableNameFilter}; " +
                $"create temp table {tableNameFilter} (item1 text, item2 text);\r\n" +
                (first ? "" : $"{sql.ToString()};\r\n") +
                $"create index {tableNameFilter}_index on {tableNameFilter} (item1, item2);");


            if (filter == null)
                filter = new TableFilter();
            filter.Values = new Expressions.FilterValuesExpression
            {
                FieldName1 = fieldName1,
                FieldName2 = fieldName2,
                FilterTableName = tableNameFilter,
            };
            strategy.OnFilterSet();

            return true;
        }

        public bool Found
        {
            get
            {
                return lastSeekFound;
            }
        }

        public bool IsFilterSet
        {
            get
            {
                return filter != null;
            }
        }

        public bool IsValid
        {
            get
            {
                return lUsed;
            }
        }
        public string OrderIndexExpression
        {
            get
            {
                return index?.GetExpressionPostgres();
            }
        }
        public string OrderIndexName
        {
            get
            {
                return index.Name;
            }
        }

        public int OrderIndexPosition
        {
            get
            {
                return index.OrderNr;
            }
        }

        public int QueryRecNo
        {
            get
            {
                return RecNo;
            }
        }
        public int RecCount
        {
            get
            {
                return LastRec;
            }
        }
        public int RecNo
        {
            get
            {
                _CheckRead();
                fieldStrategy.OnGetPKey();
                if (record.PKey <= 0)
                    return strategy.GetRecNo();
                else
                    return record.PKey;
            }
            set
            {
                Goto(value);
            }
        }

        public bool Used
        {
            get
            {
                return lUsed;
            }
        }

        public bool Goto(Int32 nRecordNumber)
        {
            return GotoDirect(nRecordNumber, true, false);
        }

        public void AOFAddRecords(Int32 RecordToAdd)
        {
            AddRecordsPKeyToFilter(new Int32[] { RecordToAdd });
        }

        public void AOFAddRecords(Int32[] recordsToAdd)
        {
            AddRecordsPKeyToFilter(recordsToAdd);
        }

        public void AOFAddRecords(UInt32[] recordsToAdd)
        {
            AddRecordsPKeyToFilter(recordsToAdd);
        }

        public void AOFRemoveRecords(uint[] recordsToRemove)
        {
            RemoveRecordsPKeyFromFilter(recordsToRemove);
        }

        private void SetPageToAppendedRecord()
        {
            this.record = this.table.NewRecord();
            long? pkey = (long)ReadScalar($@"select nextval('{GetFromTable()}__pkey_seq');");
            this.record.SetPKey((int)(pkey ?? 0));
            this.InitUpdatedFields();
            this.eof = false;
            this.bof = false;
            strategy.OnAppendedRecord(record);
            scopeOffset = -1;
        }
        public string FieldGetMemo(string cField)
        {
            fieldStrategy.FieldGetMemo(cField);

            if (table.Fields[cField].External)
                return ReadScalar($"select {cField} from {GetFromTable()}_blob where _pkey = {RecNo}") as string ?? "";
            return GetValue(cField) as string ?? "";
        }

        public string FieldGetMemo(string cField, uint maxLength)
        {
            var result = FieldGetMemo(cField);
            if (result.Length <= maxLength)
                return result;

            return result.Substring(0, (int)maxLength);
        }

        public uint FieldGetMemoLength(string cField)
        {
            int r = 0;
            if (this.table.Fields[cField].External)
                r = ReadScalar($"select length({cField}) from {GetFromTable()}_blob where _pkey = {RecNo}") is int len1 ? len1 : 0;
            else
                r = ReadScalar($"select length({cField}) from {GetFromTable()} where _pkey = {RecNo}") is int len2 ? len2 : 0;
            return (uint)r;
        }

        public virtual int FieldLen(string uFieldName)
        {
            if (!this.table.Fields.TryGetValue(uFieldName, out var r))
                return 0;

            return r.Length;
        }

        public string FieldName(int wFieldPos)
        {
            return GetMetaRecord().GetFieldName(wFieldPos - 1);
        }
        protected Common.MetaRecord GetMetaRecordDb()
        {
            return conn.GetMetaTable(table.Schema.Name, table.Name, true).GetMetaRecord();
        }

        public int FieldPos(string cFieldName)
        {
            var ord = GetMetaRecord().GetOrdinal(cFieldName);
            if (ord < int.MaxValue)
                return ord + 1;
            return 0;
        }

        public virtual DbFieldType FieldType(string uFieldName)
        {
            if (!this.table.Fields.TryGetValue(uFieldName, out var field))
                return DbFieldType.Undefined;
            else
                return field.Type;
        }

        public bool FTSFilter(string veld, string tekstTeZoeken, string extraFilter, bool exact)
        {
            filter_client = extraFilter;
            var filteringService = _ConvertFilter(extraFilter, exact);

            var visitor = new Expressions.Visitors.PostgresExpressionToStringVisitor { };
            if (filteringService == null)
            {
            }
            else
                filteringService.Accept(visitor);
            var filter = visitor.ToString();
            var newFilter = new MultinaryExpression() { Operator = Operator.And };

            foreach (var part in tekstTeZoeken.Split(' '))
            {
                if (!string.IsNullOrEmpty(part))
                {
                    string naamPart = part.Replace("*", "").Replace("_", "\\_").Replace("'", "''");

                    newFilter.Operands.Add(Expressions.Factory.Binary(Factory.Text($"\"{veld.ToLowerInvariant()}\""), Operator.ILike, Factory.Text($"'%{naamPart}%'")));
                }
            }
            if (newFilter.Operands.Count == 0) newFilter = null;

            var expr2 = Factory.And(newFilter, !string.IsNullOrEmpty(filter) ? Factory.Text(filter) : null);

            this.filter = expr2 == null ? null : new TableFilter { Expression = expr2 };
            strategy.OnFilterSet();

            return this.filter != null;
        }

        public int GetNewIDValue()
        {
            conn.BeginTransaction();
            Object obj;
            try
            {
                ReadScalar($@"set local lock_timeout = '{10 * 1000}'; lock table {GetFromTable()} in share mode");
                obj = ReadScalar($"select max(id) + 1 from {GetFromTable()}");
            }
            finally
            {
                conn.CommitTransaction();
            }

            if (obj is long)
            {
                long integer1;

                integer1 = ((long)obj);
                return (Convert.ToInt32(integer1));
            }
            else if (obj is int)
            {
                int integer2;

                integer2 = ((Int32)obj);
                return (integer2);
            }

            return (-1);
        }

        public void CopyFrom(string fromFile)
        {
            var cmd = conn.CreateCommand();
            cmd.CommandText = $"COPY {GetFromTable()} FROM '{fromFile?.Replace("'", "''")}'";
            ReadNonQuery(cmd);
        }
        public void CopyTo(string toFile)
        {
            var cmd = conn.CreateCommand();
            cmd.CommandText = $"COPY {GetFromTable()} TO '{toFile?.Replace("'", "''")}' with (FORMAT CSV, header)";
            ReadNonQuery(cmd);
        }

        public void CopyTableContentsTo(PostgresDbTable destination)
        {
            if (this.conn == destination.conn)
            {
                // filter all fields that aren't on the destination table
                var tableDest = destination.DBStruct.ToLookup(k => k.NameLower);
                var fieldsToCopy = new List<Pelvirel.Data.Meta.Field>();
                foreach (var field in this.DBStruct)
                {
                    var fieldDest = tableDest[field.NameLower].FirstOrDefault();
                    if (fieldDest != null && fieldDest.Type != DbFieldType.Identifier && fieldDest.Type != DbFieldType.Autoincrement)
                        fieldsToCopy.Add(field);
                }

                // create where-clause from filters
                var where = new PagingSeekingWhereExpressionBuilder(GetInternalFilters())
                {
                    Table = this.table,
                    Filter = this.filter,
                    ScopeTopFields = this.scope_top_fields,
                    ScopeBottomFields = this.scope_bottom_fields,
                };

                string sql = $"INSERT INTO { destination.table.Schema.Name}.\"{destination.table.Name}\" " +
                    $"SELECT {string.Join(", ", fieldsToCopy.Select(a => "\"" + a.NameLower + "\""))} " +
                    $"FROM { this.table.Schema.Name}.\"{ this.table.Name}\" " +
                    $"WHERE { where.Build()}";

                conn.CommandExecuteNonQuery(sql);
            }
            else
            {
                throw new NotSupportedException("Alleen kopieren tussen tabellen in dezelfde database is op dit moment ondersteund.");
            }
        }

        public string GetOrder()
        {
            return this.index.Name;
        }

        public object[] GetRecord()
        {
            _CheckRead();

            return record.Data;
        }

        public Record GetCurrentRecord()
        {
            _CheckRead();

            return record;
        }

        public bool GoBottom()
        {
            return strategy.GoBottom();
        }

        public bool GotoDirect(int nRecordNumber, bool refreshRecord, bool respectFilterAndScope)
        {
            if (nRecordNumber == 0 && record.RowState == System.Data.DataRowState.Added)
                return true;

            if (record.PKey != nRecordNumber
                || (refreshRecord && record.RowState != System.Data.DataRowState.Added))
            {
                Flush(movingRecordPointer: !(record.PKey == nRecordNumber), false);
                return (strategy.GotoDirect(nRecordNumber, refreshRecord, respectFilterAndScope));
            }
            return (true);

        }

        public bool HasOrder()
        {
            return (this.index != null && this.index != IndexBTree.Empty);
        }

        public bool HasRecordsInFilter()
        {
            return !Bof && !Eof;
        }

        public virtual bool OrderKeyGoto(Int32 tableOffset)
        {
            if (tableOffset < 0)
                tableOffset = 0;

            bool fb = tableOffset > 0;

            tableOffset--;

            if (tableOffset < 0)
            {

                _MoveToEmptyRecord(false);
                return false;
            }

            if (tableOffset != this.scopeOffset)
            {
                Flush(true, false);
                fb = strategy.OrderKeyGoto(tableOffset);
                if (fb)
                {
                    scopeOffset = tableOffset;
                }
                else
                {
                    // A failed goto leaves the pointer on the empty record, which has no offset
                    // to skip from (the strategy already set -1 for it).
                    scopeOffset = -1;
                }
            }
            return (fb);
        }

        public Int32 OrderKeyNo()
        {
            if (_CheckRead())
                return scopeOffset + 1;
            if (record.RowState == System.Data.DataRowState.Added
                || index.ContainsUsedField(updatedFields)
                || (filter?.ContainsUsedFields(updatedFields) ?? false)

                )
            {
                Flush(false, false);
            }

            if (this.record != null && !this.record.IsEmpty)
            {
                var retVal = strategy.OrderKeyNo();
                scopeOffset = retVal - 1;
                return retVal;
            }
            else if (eof)
                return OrderKeyCount();

            return 0;
        }

        private bool HasScopeBottom()
        {
            return (scope_bottom_fields != null);
        }

        private bool HasScopeTop()
        {
            return (scope_top_fields != null);
        }

        public int IndexOrd()
        {
            if (this.index == null)
                return 0;

            return this.index.OrderNr;
        }

        public bool IsRecordLocked(uint recno)
        {
            if (recno == 0)
            {
                _CheckRead();
                recno = (uint)record.PKey;
            }
            return IsRLockedAdvisory((int)recno) == Lock.LockedByThisHandle;
        }

        Lock IsRLockedAdvisory(int pkey)
        {
            return GetRLockStatus(new AdvisoryLockKey(GetFromTable(), pkey));
        }


        private Lock GetRLockStatus(AdvisoryLockKey key)
        {
            if (record.PKey == key.PKey && record.RowState == System.Data.DataRowState.Added)
                return Lock.LockedByThisHandle;

            bool parameterExists = conn.advisoryLocks.TryGetValue(key, out long rowVersionAtLockTime);
            if (parameterExists && rowVersionAtLockTime == this.handle)
            {
                return Lock.LockedByThisHandle;
            }

            if (!parameterExists)
                return Lock.None;

            return Lock.LockedByOtherHandle;
        }

        public bool OrderScope(bool top, object uValue)
        {
            if (Monitored)
                Trace("OrderScope(DbTable.SCOPE kScope, object uValue)");

            this._reset(ResetReason.SetScope);
            if (top)
            {
                scope_top = uValue.ToString();
                scope_top_fields = ParseScopeTop(false).ToArray();
            }
            else
            {
                scope_bottom = uValue.ToString();
                scope_bottom_fields = ParseScopeBottom(false).ToArray();
            }
            return true;
        }

        public bool OrderScopeBottomRaw(bool timestamp, params object[] args)
        {
            this._reset(ResetReason.SetScope);
            this.scope_raw_bottom = args;
            scope_bottom_fields = ParseScopeBottom(false).ToArray();
            return true;
        }

        public bool OrderScopeRaw(bool timeStamp, params object[] args)
        {
            this._reset(ResetReason.SetScope);
            this.scope_raw_top = args;
            scope_top_fields = ParseScopeTop(false).ToArray();

            this.scope_raw_bottom = args;
            scope_bottom_fields = ParseScopeBottom(false).ToArray();
            return true;
        }

        public bool OrderScopeTopRaw(bool timeStamp, params object[] args)
        {
            this._reset(ResetReason.SetScope);
            this.scope_raw_top = args;
            this.scope_top_fields = ParseScopeTop(false).ToArray();
            return true;
        }

        public int RecnoFromRowId(string last6OfRowid)
        {
            if (!int.TryParse(last6OfRowid, out int res))
            {
                return 0;
            }
            return res;
        }

        public void Pack()
        {
            ReadScalar($"vacuum full {GetFromTable()}");
        }

        public bool RLock()
        {
            return RLock(0, 20, 200);
        }

        public bool FLock()
        {
            var result = LockTableAdvisory(20, 200);
            if (result)
            {
                var toUnlock = conn.advisoryLocks.GetKeys(k => k.PKey != 0).Where(k => conn.advisoryLocks.Get(k) == handle);
                foreach (var parameter in toUnlock)
                {
                    UnlockAdvisory(parameter.PKey);
                }
            }
            return result;
        }

        private NpgsqlCommand cmdRLock;

        #region updateCommand
        private void Prepare(NpgsqlCommand cmd)
        {
            if (cmd != null && cmd.IsPrepared == false)
            {
                using (conn.Lock("PREPARE"))
                {
                    cmd.Prepare();
                }
            }
        }

        internal void UnprepareAndDispose(NpgsqlCommand cmd)
        {
            if (cmd != null && cmd.IsPrepared)
            {
                using (conn.Lock("UNPREPARE"))
                {
                    cmd.Unprepare();
                    cmd.Dispose();
                }
            }
        }
        internal void UnprepareAndDispose(IEnumerable<NpgsqlCommand> cmds)
        {
            using (conn.Lock("UNPREPARE"))
            {

                foreach (var cmd in cmds)
                {
                    if (cmd != null)
                    {
                        try
                        {
                            if (cmd.IsPrepared == false)
                                continue;

                            cmd.Unprepare();
                            cmd.Dispose();
                        }
                        catch (ObjectDisposedException)
                        {
                        }
                    }
                }
            }

        }
        #endregion

        long lastLockAdvisoryRowVersion = 0;

        private NpgsqlCommand cmdUnlock;

        private AppendingBatch appendingBatch;

        protected void InitBase()
        {
            record = Record.Unread;
        }

        protected void SetPagingSeekingIndexStrategy(int pageSize = -1)
        {
            strategy = new PagingSeekingIndexTableStrategy(this);
            if (pageSize >= 0)
                strategy.SetPageSize(pageSize);

        }
        protected void SetPagingPKeyIndexStrategy(IList<int> index)
        {
            if (index != null && index.Count > 0)
            {
                var s = strategy;
                if (s is PagingPKeyIndexTableStrategy pStrategy)
                    s = pStrategy.decorated;
                strategy = new PagingPKeyIndexTableStrategy(this, s, index);
            }
            else if (strategy is PagingPKeyIndexTableStrategy pStrategy)
                strategy = pStrategy.decorated;
        }

        public void LogTableStrategy()
        {
            if (strategy is ITableStrategyLogged || ((strategy is PagingSeekingIndexTableStrategy pgi) == false))
                return;

            strategy = new PagingSeekingIndexTableStrategy.Logger(strategy as PagingSeekingIndexTableStrategy);
        }

        System.Diagnostics.StackTrace stackTraceLastFieldPut;

        protected void SetOnlyUsedFieldStrategy(IEnumerable<Pelvirel.Data.Meta.Field> preSelectedFields = null)
        {
            fieldStrategy = new OnlyUsedFieldStrategy(this);
            if (preSelectedFields != null)
                fieldStrategy.SetPreSelectedFields(preSelectedFields);
        }

        protected virtual void InitTable()
        {

        }

        private bool disposedValue;
    }
}
