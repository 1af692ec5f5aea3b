/*
 * Implements the read paths of a paging, seek-based table strategy on PostgreSQL: go to top or
 * bottom, seek the last match, test existence, locate by condition and test emptiness. Cached
 * Npgsql commands (cmdGoTop, cmdGoBottom, cmdSeekLast) are built once and re-prepared on reuse.
 * Public readers take resetCommandsLocker, get a command, bind scope and key parameters to
 * smallest or biggest defaults by sort direction, then pass it to table.Read, which loads the
 * record. Event hooks reset scopeOffset and page validity, and OnFilterSet copies added or removed
 * primary keys into temp tables. Also holds a forwarding Logger wrapper, a short-lived seek cache
 * and the field-update containers used for appends.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Expressions;
using Pelvirel.Data.Meta;
using Npgsql;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using Field = Pelvirel.Data.Meta.Field;

namespace Pelvirel.Data.Postgres
{
    public abstract partial class PostgresDbTable : IDisposable
    {
        private partial class PagingSeekingIndexTableStrategy : ITableStrategy
        {
            /// <summary>
            /// Returns cmdGoTop with _pagesize bound to pageSize. The select list is either the
            /// primary key plus _version (when noFieldSelection) or the full list with calculated
            /// fields. The command is rebuilt only when none exists or the list differs from
            /// selectedFieldsSeek; otherwise the cached one is re-prepared. Scope parameters are
            /// left unbound here and are filled by the caller.
            /// </summary>
            private NpgsqlCommand GetGoTopCommand(int pageSize = 1, bool noFieldSelection = false)
            {
                // If PKeyFieldName were "id", the minimal list would be "id, _version".
                var selectedFields = noFieldSelection ? table.table.PKeyFieldName + ", _version" :
                    GetSelectFields(true);

                // selectedFieldsSeek is also read by GetGoBottomCommand, so switching between the
                // minimal and full list here forces a rebuild.
                if (cmdGoTop == null || selectedFieldsSeek != selectedFields)
                {
                    // Recorded before building, so the next call with the same list takes the
                    // reuse branch.
                    selectedFieldsSeek = selectedFields;
                    var command = table.conn.CreateCommand();
                    // Rows come out in index order in the table's current direction, so the first
                    // row returned is the top of the scope.
                    var orderBy = new OrderByExpressionBuilder()
                    {
                        Table = table.table,
                        OrderFields = table.index.Fields,
                        Descending = table.descendingOrder
                    };

                    // SeekFields is left at default, so unlike GetSeekLastCommand no index key
                    // values are passed. The query starts from the beginning of the scope rather
                    // than from a key.
                    var whereExpression = new PagingSeekingWhereExpressionBuilder(table.GetInternalFilters())
                    {
                        Table = table.table,
                        SeekFields = default,
                        DescendingOrder = table.descendingOrder,
                        ScopeTopFields = table.scope_top_fields,
                        ScopeBottomFields = table.scope_bottom_fields,
                        Filter = table.filter,
                        SeekExact = null
                    };

                    // The limit is a parameter, so changing the page size only rebinds _pagesize
                    // and keeps the cached command.
                    command.CommandText = $"select {selectedFieldsSeek} from {table.GetFromTable()}" +
                        $" where {whereExpression.Build()} order by {orderBy.Build()}" +
                        $" limit @_pagesize";

                    // Scope field parameters take the suffixes "_scopetop" and "_scopebottom", and
                    // the primary-key scope bounds are bigint. Their values are bound later by
                    // _SetParameterValues and _SetParameterValuesPKeyScope.
                    _CreateParameters(command, table.scope_top_fields, "_scopetop");
                    _CreateParameters(command, table.scope_bottom_fields, "_scopebottom");
                    command.Parameters.Add("_pkey_scopetop", NpgsqlTypes.NpgsqlDbType.Bigint);
                    command.Parameters.Add("_pkey_scopebottom", NpgsqlTypes.NpgsqlDbType.Bigint);
                    command.Parameters.Add("_pagesize", NpgsqlTypes.NpgsqlDbType.Bigint);

                    // The old command is unprepared and disposed only after the replacement is
                    // fully built, and then the field is swapped.
                    table.UnprepareAndDispose(cmdGoTop);
                    cmdGoTop = command;
                }
                else
                    table.Prepare(cmdGoTop);

                // Bound on every call, because the reused command may still hold the size from an
                // earlier call.
                cmdGoTop.Parameters["_pagesize"].Value = pageSize;
                return cmdGoTop;
            }

            /// <summary>
            /// Reads the first page from the top of the scope. It uses pageSize when positive, else
            /// defaultPageSize. Unset scope bounds span the whole range: ascending binds the top to
            /// Smallest and the bottom to Biggest, and descending swaps them.
            /// </summary>
            public bool CheckRead()
            {
                // The locker is held across building, binding and reading the cached command. The
                // argument (10 here, 11 and 12 in the other readers) is what each path passes to
                // Enter.
                using (resetCommandsLocker.Enter(10))
                {
                    var command = GetGoTopCommand(pageSize > 0 ? pageSize : defaultPageSize);
                    _SetParameterValues(command, table.scope_top_fields, "_scopetop",
                        table.descendingOrder ? DefaultValue.Biggest : DefaultValue.Smallest);
                    _SetParameterValues(command, table.scope_bottom_fields, "_scopebottom",
                        table.descendingOrder ? DefaultValue.Smallest : DefaultValue.Biggest);
                    _SetParameterValuesPKeyScope(command, table.descendingOrder);

                    return table.Read(command, this);
                }
            }

            /// <summary>
            /// Reads the last record in scope. Scope bounds are bound exactly as in CheckRead
            /// because the scope limits do not depend on read direction; only the ORDER BY inside
            /// GetGoBottomCommand is reversed.
            /// </summary>
            public bool CheckReadBottom()
            {
                using (resetCommandsLocker.Enter(11))
                {
                    var command = GetGoBottomCommand();
                    _SetParameterValues(command, table.scope_top_fields, "_scopetop",
                        table.descendingOrder ? DefaultValue.Biggest : DefaultValue.Smallest);
                    _SetParameterValues(command, table.scope_bottom_fields, "_scopebottom",
                        table.descendingOrder ? DefaultValue.Smallest : DefaultValue.Biggest);
                    _SetParameterValuesPKeyScope(command, table.descendingOrder);

                    return table.Read(command, this);
                }
            }

            /// <summary>
            /// Builds the bottom query by flipping the ORDER BY (Descending = !descendingOrder) and
            /// taking one row. With an ascending index on a name field, the query orders by name
            /// descending, limit 1, and returns the greatest name inside the scope and filter.
            /// Backwards tells the where builder that the read runs in reverse.
            /// </summary>
            private NpgsqlCommand GetGoBottomCommand(int pageSize = 1, bool noFieldSelection = false)
            {
                var selectedFields = noFieldSelection ? table.table.PKeyFieldName + ", _version" :
                    GetSelectFields(true);

                // The rebuild test compares against selectedFieldsSeek, the list last recorded by
                // GetGoTopCommand.
                if (cmdGoBottom == null || (selectedFieldsSeek != selectedFields))
                {
                    var command = table.conn.CreateCommand();
                    var orderBy = new OrderByExpressionBuilder()
                    {
                        Table = table.table,
                        OrderFields = table.index.Fields,
                        Descending = !table.descendingOrder
                    };

                    var whereExpression = new PagingSeekingWhereExpressionBuilder(table.GetInternalFilters())
                    {
                        Table = table.table,
                        SeekFields = default,
                        Backwards = true,
                        DescendingOrder = table.descendingOrder,
                        ScopeTopFields = table.scope_top_fields,
                        ScopeBottomFields = table.scope_bottom_fields,
                        Filter = table.filter
                    };

                    // The query always returns at most one row and always uses the full select
                    // list.
                    command.CommandText = $"select {GetSelectFields(true)} from {table.GetFromTable()}" +
                        $" where {whereExpression.Build()}" +
                        $" order by {orderBy.Build()} limit 1";

                    // No _pagesize parameter is created because the limit is the literal 1.
                    _CreateParameters(command, table.scope_top_fields, "_scopetop");
                    _CreateParameters(command, table.scope_bottom_fields, "_scopebottom");
                    command.Parameters.Add("_pkey_scopetop", NpgsqlTypes.NpgsqlDbType.Bigint);
                    command.Parameters.Add("_pkey_scopebottom", NpgsqlTypes.NpgsqlDbType.Bigint);

                    table.UnprepareAndDispose(cmdGoBottom);
                    cmdGoBottom = command;
                }
                else
                    table.Prepare(cmdGoBottom);

                return cmdGoBottom;
            }

            /// <summary>
            /// Builds cmdSeekLast once, while it is null, and later only re-prepares it. It
            /// combines index-field seek values with Backwards and a reversed ORDER BY, limit 1, to
            /// return the last row in index order that the seek condition admits.
            /// </summary>
            private NpgsqlCommand GetSeekLastCommand()
            {
                if (cmdSeekLast == null)
                {
                    var command = table.conn.CreateCommand();
                    var orderBy = new OrderByExpressionBuilder()
                    {
                        Table = table.table,
                        OrderFields = table.index.Fields,
                        Descending = !table.descendingOrder
                    };

                    var whereExpression = new PagingSeekingWhereExpressionBuilder(table.GetInternalFilters())
                    {
                        Table = table.table,
                        SeekFields = table.index.Fields,
                        Backwards = true,
                        DescendingOrder = table.descendingOrder,
                        ScopeTopFields = table.scope_top_fields,
                        ScopeBottomFields = table.scope_bottom_fields,
                        Filter = table.filter
                    };

                    command.CommandText = $"select {GetSelectFields(true)} from {table.GetFromTable()}" +
                        $" where {whereExpression.Build()}" +
                        $" order by {orderBy.Build()} limit 1";

                    // Creates one typed parameter per non-constant index field, named from the
                    // lower-cased field name plus "_index"; a field "CustNo" gives "custno_index".
                    // Constant index fields get no parameter.
                    foreach (var field in table.index.Fields)
                        if (!field.IsConstant)
                            command.Parameters.Add($"{field.Name.ToLowerInvariant()}_index", Convert.ToNpgsqlDbType(field.Type));

                    // "pkey" holds the primary-key bound that orders rows with equal index keys.
                    command.Parameters.Add("pkey", NpgsqlTypes.NpgsqlDbType.Bigint);
                    _CreateParameters(command, table.scope_top_fields, "_scopetop");
                    _CreateParameters(command, table.scope_bottom_fields, "_scopebottom");
                    command.Parameters.Add("_pkey_scopetop", NpgsqlTypes.NpgsqlDbType.Bigint);
                    command.Parameters.Add("_pkey_scopebottom", NpgsqlTypes.NpgsqlDbType.Bigint);

                    table.UnprepareAndDispose(cmdSeekLast);
                    cmdSeekLast = command;
                }
                else
                    table.Prepare(cmdSeekLast);

                return cmdSeekLast;
            }

            /// <summary>
            /// Tests for a matching row with a scalar query and does not load a record. In soft
            /// mode the no-missing list is not built. In strict mode an empty list moves to the
            /// empty record and returns false without querying. Key parameters take the seek
            /// values, and null values are replaced by a range extreme.
            /// </summary>
            public bool Exists(IEnumerable<FieldValue> seekFields, IEnumerable<FieldValue> seekFieldsNoMissingFields, bool soft, bool adsTimeStamp)
            {
                FieldValue[] seekFieldsNoMissing = soft ? null : seekFieldsNoMissingFields.ToArray();

                if (seekFieldsNoMissing != null && seekFieldsNoMissing.Length == 0)
                {
                    _MoveToEmptyRecord();
                    return false;
                }

                var command = GetSeekCommand(1, seekFieldsNoMissing, true);
                foreach (var seekField in seekFields)
                {
                    var parameter = command.Parameters[seekField.Field.Name + "_index"];
                    // The XOR is true when exactly one of the table order and the field order is
                    // descending. Then a null key takes the biggest value, otherwise the smallest.
                    // With both ascending, a null key becomes the smallest value, so the seek
                    // starts at the bottom of that key.
                    parameter.Value = seekField.Value ??
                        (table.descendingOrder ^ (seekField.Field.Direction == Data.Meta.Direction.Descending) ?
                            _GetBiggestParameterValue(parameter, seekField.Field) : _GetSmallestParameterValue(parameter));
                }

                // For equal keys the pkey bound sits at the start in read direction: 0 when
                // ascending, int.MaxValue when descending. SeekLast uses the opposite values.
                command.Parameters["pkey"].Value = table.descendingOrder ? int.MaxValue : 0;
                _SetParameterValues(command, table.scope_top_fields, "_scopetop",
                    table.descendingOrder ? DefaultValue.Biggest : DefaultValue.Smallest);
                _SetParameterValues(command, table.scope_bottom_fields, "_scopebottom",
                    table.descendingOrder ? DefaultValue.Smallest : DefaultValue.Biggest);
                _SetParameterValuesPKeyScope(command, table.descendingOrder);

                // The connection lock is keyed by the command text and held only for the scalar
                // call. Any non-null result means a row matched.
                using (table.conn.Lock(command.CommandText))
                    return table.conn.CommandExecuteScalar(command) != null;
            }

            /// <summary>
            /// Seeks the last record whose keys match, reads it, then checks it against the
            /// no-missing fields. A mismatch moves to the empty record and returns false. Null keys
            /// and the pkey bound take the extremes opposite to Exists, so the search starts from
            /// the upper end of each key.
            /// </summary>
            public bool SeekLast(IEnumerable<FieldValue> seekFields, IEnumerable<FieldValue> seekFieldsNoMissingFields,
                bool adsTimeStamp)
            {
                using (resetCommandsLocker.Enter(12))
                {
                    var command = GetSeekLastCommand();

                    foreach (var seekField in seekFields)
                    {
                        var parameter = command.Parameters[seekField.Field.Name + "_index"];
                        var value = seekField.Value;

                        // Left marks a prefix seek on a string. Padding with 'Z' lifts the key
                        // above the bare prefix: "AB" with Left 2 becomes "ABZZ".
                        if (seekField.Left > 0)
                        {
                            if (value != null && value is string)
                                value = (string)value + new string('Z', seekField.Left);
                        }

                        // Mirror of Exists: a true XOR gives the smallest value, otherwise the
                        // biggest. With both orders ascending, a null key becomes the biggest
                        // value, so the backward seek starts from the top of that key.
                        parameter.Value = value ??
                            (table.descendingOrder ^ (seekField.Field.Direction == Data.Meta.Direction.Descending) ?
                                _GetSmallestParameterValue(parameter) : _GetBiggestParameterValue(parameter, seekField.Field));
                    }

                    // int.MaxValue when ascending makes the last of several rows with equal keys
                    // the one returned.
                    command.Parameters["pkey"].Value = table.descendingOrder ? 0 : int.MaxValue;
                    _SetParameterValues(command, table.scope_top_fields, "_scopetop",
                        table.descendingOrder ? DefaultValue.Biggest : DefaultValue.Smallest);
                    _SetParameterValues(command, table.scope_bottom_fields, "_scopebottom",
                        table.descendingOrder ? DefaultValue.Smallest : DefaultValue.Biggest);
                    _SetParameterValuesPKeyScope(command, table.descendingOrder);

                    // The backward seek can land on a preceding non-matching row, so the loaded
                    // record is checked. Fields with Left 0 must satisfy object.Equals exactly,
                    // and boxed values of different types, such as int 5 and long 5, do not match.
                    // Prefix fields must start with the seek string.
                    bool found = table.Read(command, this);

                    if (found)
                        foreach (var seekFieldNoMissingFields in seekFieldsNoMissingFields)
                        {
                            if (seekFieldNoMissingFields.Left == 0)
                            {
                                if (!Equals(seekFieldNoMissingFields.Field.GetValue(table.record), seekFieldNoMissingFields.Value))
                                {
                                    found = false;
                                    _MoveToEmptyRecord();
                                    break;
                                }
                            }
                            else if (!((string)seekFieldNoMissingFields.Field.GetValue(table.record)).StartsWith((string)seekFieldNoMissingFields.Value))
                            {
                                {
                                    found = false;
                                    _MoveToEmptyRecord();
                                    break;
                                }
                            }
                        }

                    return found;
                }
            }

            /// <summary>
            /// Tests whether any row satisfies cForCondition within the current filter. The table
            /// filter expression and the converted condition are ANDed into a temporary
            /// TableFilter, and a "select true ... limit 1" query is passed to table.Read.
            /// </summary>
            public bool Locate(string cForCondition)
            {
                var whereExpression = new PagingSeekingWhereExpressionBuilder(table.GetInternalFilters())
                {
                    Table = table.table,
                    Filter = new TableFilter()
                    {
                        Expression = Factory.Binary(table.filter?.Expression, Operator.And, table._ConvertFilter(cForCondition, false))
                    }
                };

                return table.Read(
                    $"select true from {table.GetFromTable()} where {whereExpression.Build()} limit 1", this);
            }

            /// <summary>
            /// Delegates to the table's field strategy. Every cached command text in this class
            /// embeds this list.
            /// </summary>
            public string GetSelectFields(bool includeCalculated = true)
            {
                return table.fieldStrategy.GetSelectFields(includeCalculated);
            }

            public string GetCalculatedFields()
            {
                return table.fieldStrategy.GetCalculatedFields();
            }

            /// <summary>
            /// Changing the index invalidates the scope offset (-1) and marks the current page
            /// entry unusable for paging, so the next move re-reads rather than stepping within the
            /// old order.
            /// </summary>
            public void OnSetIndex(IndexBTree oldIndex, IndexBTree newIndex)
            {
                table.scopeOffset = -1;
                page.Current.ValidForPaging = false;
            }

            /// <summary>
            /// The cached commands embed the select list in their text, so they are reset.
            /// </summary>
            public void OnSelectedFieldsChanged()
            {
                ResetCommands(ResetReason.SelectedFieldsChanged);
            }

            /// <summary>
            /// Pending changes are flushed first, so the top read sees them. The record is then
            /// marked unread and re-read through _CheckRead; the result is true unless the read
            /// ended at eof.
            /// </summary>
            public bool GoTop()
            {
                table.Flush(true, false);

                table._MoveToUnreadRecord();
                table._CheckRead();

                return !table.eof;
            }

            public void ResetPageSize()
            {
                pageSize = defaultPageSize;
            }

            /// <summary>
            /// The seek-cache entry is saved before _RefreshRecord replaces table.record and is
            /// then re-linked in both directions to the new record. Unflushed edits in
            /// updatedFields are reapplied afterwards; without this step the re-read would discard
            /// them.
            /// </summary>
            public void ReReadRecordForMissingField()
            {
                var cache = table.record.Cache;

                _RefreshRecord(false);

                if (cache != null)
                {
                    cache.record = table.record;
                    cache.record.Cache = cache;
                }

                if (table.updatedFields != null)
                    foreach (var updateField in table.updatedFields)
                        table.record.SetValueOrAdd(updateField.Key, updateField.Value);
            }

            public Data.Meta.Table GetMetaTable()
            {
                return table.Table;
            }

            /// <summary>
            /// A new filter changes the WHERE clause of every cached command, so the offset, the
            /// page validity and the commands are reset. Added and removed primary keys are then
            /// copied into per-handle temp tables. RemovedPKeys {3, 7}, for example, become
            /// "array[3, 7]" unnested into an indexed id column.
            /// </summary>
            public void OnFilterSet()
            {
                table.scopeOffset = -1;
                SetPageToCurrentRecord();
                page.Current.ValidForPaging = false;
                ResetCommands(ResetReason.FilterSet);

                if (table.filter.RemovedPKeys?.Any() == true)
                {
                    // The name includes table.handle so each handle has its own table. The
                    // drop-first step lets repeated filter sets replace the previous contents.
                    table.filter.RemovedPKeysTempTableName = "removed_pkeys_" + table.handle.ToString();
                    table.conn.CommandExecuteNonQuery(
                        $"drop table if exists {table.filter.RemovedPKeysTempTableName}; create temp table {table.filter.RemovedPKeysTempTableName} as (" +
                        $"select id from unnest(array[{string.Join(", ", table.filter.RemovedPKeys.Select(a => a.ToString()))}]) as id); " +
                        $"create index {table.filter.RemovedPKeysTempTableName}_index on {table.filter.RemovedPKeysTempTableName} (id);");
                }
                else
                {
                    // With no removed keys, a table left by an earlier filter is dropped and the
                    // name cleared, so later queries stop referring to it.
                    if (table.filter.RemovedPKeysTempTableName != null)
                        table.conn.CommandExecuteNonQuery($"drop table if exists {table.filter.RemovedPKeysTempTableName}");
                    table.filter.RemovedPKeysTempTableName = null;
                }

                if (table.filter.AddedPKeys?.Any() == true)
                {
                    // Same handling as the removed keys, with the "added_pkeys_" prefix.
                    table.filter.AddedPKeysTempTableName = "added_pkeys_" + table.handle.ToString();
                    table.conn.CommandExecuteNonQuery(
                        $"drop table if exists {table.filter.AddedPKeysTempTableName}; create temp table {table.filter.AddedPKeysTempTableName} as (" +
                        $"select id from unnest(array[{string.Join(", ", table.filter.AddedPKeys.Select(a => a.ToString()))}]) as id); " +
                        $"create index {table.filter.AddedPKeysTempTableName}_index on {table.filter.AddedPKeysTempTableName} (id);");
                }
                else
                {
                    if (table.filter.AddedPKeysTempTableName != null)
                        table.conn.CommandExecuteNonQuery($"drop table if exists {table.filter.AddedPKeysTempTableName}");
                    table.filter.AddedPKeysTempTableName = null;
                }
            }

            /// <summary>
            /// An insert, or an update touching a field the index uses, may move the record in
            /// index order, so the page is re-anchored on it. The scope offset is discarded only
            /// when the pointer is moving. The current page entry is always marked invalid for
            /// paging.
            /// </summary>
            public void OnRecordFlushed(DataRowState rowState, IDictionary<string, object> updatedFields, bool movingRecordPointer)
            {
                if (rowState == DataRowState.Added || table.index.ContainsUsedField(updatedFields))
                {
                    if (movingRecordPointer)
                        table.scopeOffset = -1;
                    SetPageToCurrentRecord();
                }

                page.Current.ValidForPaging = false;
            }

            /// <summary>
            /// Anchors the page on the newly appended record.
            /// </summary>
            public void OnAppendedRecord(Record record)
            {
                SetPageToCurrentRecord(record);
            }

            public void CancelReading()
            {
            }

            public Page GetPage()
            {
                return page;
            }

            /// <summary>
            /// Mirror of GoTop: flushes, marks the record unread, reads the bottom via
            /// _CheckReadBottom and returns false at eof.
            /// </summary>
            public bool GoBottom()
            {
                table.Flush(true, false);

                table._MoveToUnreadRecord();
                table._CheckReadBottom();

                return !table.eof;
            }

            /// <summary>
            /// Shrinks the page to the current entry alone, at row and page index 0. When the
            /// current entry is empty, both the record and the page are fully reset instead.
            /// </summary>
            public void ResetPageKeepCurrentRecord()
            {
                if (!page.Current.IsEmpty)
                {
                    var current = page.Current;
                    page.Reset();
                    page.Add(current);
                    current.RowIndex = 0;
                    page.Index = 0;
                }
                else
                    ResetRecordAndPage();
            }

            /// <summary>
            /// A negative value restores MAXPAGESIZEDEFAULT. Any other value, zero included, is
            /// raised to at least defaultPageSize; with defaultPageSize 50, a request of 20 gives
            /// 50.
            /// </summary>
            public void SetMaxPageSize(int maxPageSize)
            {
                if (maxPageSize < 0)
                    this.maxPageSize = MAXPAGESIZEDEFAULT;
                else
                    this.maxPageSize = Math.Max(defaultPageSize, maxPageSize);
            }

            /// <summary>
            /// Names which of three cached commands cmd is, whether ResetCommands or its own getter
            /// disposed it, and when. Any other command gives "Unknown command".
            /// </summary>
            public string GetInfoAboutDisposedCommand(NpgsqlCommand cmd)
            {
                if (cmdGoto_RespectFilterAndScope == cmd)
                    return GetCommandDisposedText("cmdGoto_RespectFilterAndScope " + (cmdGoto_RespectFilterAndScope_disposedOn_resetCommands ? "ResetCommands()" : "GetGotoCommandRespectFilterAndScope()"),
                        cmdGoto_RespectFilterAndScope_disposedOn);

                if (cmdGoto == cmd)
                    return GetCommandDisposedText("cmdGoto " + (cmdGoto_disposedOn_resetCommands ? "ResetCommands()" : "GetGotoCommand()"),
                        cmdGoto_disposedOn);

                if (cmdPagingBackwards == cmd)
                    return GetCommandDisposedText("cmdPagingBackwards " + (cmdPagingBackwards_disposedOn_resetCommands ? "ResetCommands()" : "GetPagingBackwardsCommand()"),
                        cmdPagingBackwards_disposedOn);

                return "Unknown command";
            }

            /// <summary>
            /// The timestamp is printed to microseconds.
            /// </summary>
            private string GetCommandDisposedText(string name, DateTime disposedOn)
            {
                return name + " disposed on " + disposedOn.ToString("yyyy-MM-dd HH:mm:ss.ffffff");
            }

            public void MarkAsThreadSafe()
            {
            }

            /// <summary>
            /// Scope bounds are fixed at Smallest for the top and Biggest for the bottom whatever
            /// the direction, unlike CheckRead. A null scalar counts as false, so the result is
            /// "empty".
            /// </summary>
            private bool IsEmptyFiltered()
            {
                var command = GetEmptyCommand();
                _SetParameterValues(command, table.scope_top_fields, "_scopetop", DefaultValue.Smallest);
                _SetParameterValues(command, table.scope_bottom_fields, "_scopebottom", DefaultValue.Biggest);
                _SetParameterValuesPKeyScope(command, table.descendingOrder);
                return !(bool)(table.ReadScalar(command) ?? false);
            }

            private bool IsEmptyUnfiltered()
            {
                var command = GetEmptyNoFilterCommand();
                return !(bool)(table.ReadScalar(command) ?? false);
            }

            /// <summary>
            /// A refresh always recomputes, filtered or unfiltered, and leaves isEmptyCached
            /// unchanged. A filtered check is never cached. Only the case without refresh that
            /// ignores the filter uses isEmptyCached, filling it on the first call.
            /// </summary>
            public bool IsEmpty(bool refresh, bool ignoreFilter)
            {
                if (refresh || !ignoreFilter)
                    return ignoreFilter ? IsEmptyUnfiltered() : IsEmptyFiltered();

                if (!isEmptyCached.HasValue)
                    return (bool)(isEmptyCached = IsEmptyUnfiltered());

                return isEmptyCached.Value;
            }

            /// <summary>
            /// This strategy has no record numbers and always reports 0.
            /// </summary>
            public int GetRecNo()
            {
                return 0;
            }

            /// <summary>
            /// Wraps a strategy and forwards calls to it. GotoDirect and the OrderKey members go
            /// through Log, which times each call.
            /// </summary>
            internal class Logger : ITableStrategyLogged
            {
                private PagingSeekingIndexTableStrategy inner;

                /// <summary>
                /// One stopwatch is restarted for each logged call, so it only ever holds the last
                /// call's time.
                /// </summary>
                private Stopwatch stopwatch = new Stopwatch();

                internal Logger(PagingSeekingIndexTableStrategy strategy)
                {
                    inner = strategy;
                }

                public int CommandTimeout { get => inner.CommandTimeout; set => inner.CommandTimeout = value; }

                public bool CheckRead()
                {
                    return inner.CheckRead();
                }

                public bool CheckReadBottom()
                {
                    return inner.CheckReadBottom();
                }

                public void SetMissingFieldProperties(List<Field> fields, bool approximation)
                {
                    return;
                }

                public MetaRecord GetMetaRecord()
                {
                    return inner.GetMetaRecord();
                }

                public MetaRecord GetMetaRecordTable(IEnumerable<string> fieldNames)
                {
                    return inner.GetMetaRecordTable(fieldNames);
                }

                public void ClearFilter()
                {
                    inner.ClearFilter();
                }

                public int GetPageSize()
                {
                    return inner.GetPageSize();
                }

                public int GetCurrentPageSize()
                {
                    return inner.GetCurrentPageSize();
                }

                public bool GotoDirect(int recno, bool refresh, bool respectFilterAndScope)
                {
                    // The message holds the recno, its position in the current page and the page
                    // age, taken before the call runs.
                    return Log($"GotoDirect({recno}, {refresh}); in page = " + inner.page.IndexOf(recno) + ", age = " + inner.page.GetAge().ToString("N0"),
                        () => inner.GotoDirect(recno, refresh, respectFilterAndScope));
                }

                /// <summary>
                /// Restarts the stopwatch, runs func, stops the stopwatch and returns func's result
                /// unchanged.
                /// </summary>
                private T Log<T>(string text, Func<T> func)
                {
                    stopwatch.Restart();
                    var result = func();
                    stopwatch.Stop();

                    return result;
                }

                public bool GoTop()
                {
                    return inner.GoTop();
                }

                public bool Locate(string cForCondition)
                {
                    return inner.Locate(cForCondition);
                }

                public void OnSelectedFieldsChanged()
                {
                    inner.OnSelectedFieldsChanged();
                }

                public void OnSetIndex(IndexBTree oldIndex, IndexBTree newIndex)
                {
                    inner.OnSetIndex(oldIndex, newIndex);
                }

                public int OrderKeyCount()
                {
                    return Log($"OrderKeyCount();", () => inner.OrderKeyCount());
                }

                public int OrderKeyCountEstimated()
                {
                    return Log($"OrderKeyCountEstimated();", () => inner.OrderKeyCountEstimated());
                }

                public bool OrderKeyGoto(int tableOffset)
                {
                    return Log($"OrderKeyGoto({tableOffset});", () => inner.OrderKeyGoto(tableOffset));
                }

                public int OrderKeyNo()
                {
                    return Log($"OrderKeyNo();", () => inner.OrderKeyNo());
                }

                public bool Read(DbCommand command, DbDataReader reader, bool reversed = false, bool onlyIfHasRows = false)
                {
                    return inner.Read(command, reader, reversed, onlyIfHasRows);
                }

                public void RefreshRecord(bool onlyIfChanged = true)
                {
                    inner.RefreshRecord(onlyIfChanged);
                }

                public void ResetCommands(ResetReason reason)
                {
                    inner.ResetCommands(reason);
                }

                public void ResetPageSize()
                {
                    inner.ResetPageSize();
                }

                public void ResetRecordAndPage()
                {
                    inner.ResetRecordAndPage();
                }

                public bool Seek(IEnumerable<FieldValue> seekFields, IEnumerable<FieldValue> seekFieldsNoMissingFields, bool soft,
                    bool adsTimeStamp)
                {
                    return inner.Seek(seekFields, seekFieldsNoMissingFields, soft, adsTimeStamp);
                }

                public bool SeekLast(IEnumerable<FieldValue> seekFields, IEnumerable<FieldValue> seekFieldsNoMissingFields, bool adsTimeStamp)
                {
                    return inner.SeekLast(seekFields, seekFieldsNoMissingFields, adsTimeStamp);
                }

                public void SetPageSize(int pageSize)
                {
                    inner.SetPageSize(pageSize);
                }

                public void _MoveToEmptyRecord()
                {
                    inner._MoveToEmptyRecord();
                }

                public void _MoveToUnreadRecord()
                {
                    inner._MoveToUnreadRecord();
                }

                public void _MoveToDeletedRecord()
                {
                    inner._MoveToDeletedRecord();
                }

                public bool _Skip(int skips)
                {
                    return inner._Skip(skips);
                }

                public void ReReadRecordForMissingField()
                {
                    inner.ReReadRecordForMissingField();
                }

                public Data.Meta.Table GetMetaTable()
                {
                    return inner.GetMetaTable();
                }

                public bool Exists(IEnumerable<FieldValue> seekFields, IEnumerable<FieldValue> seekFieldsNoMissingFields, bool soft, bool adsTimeStamp)
                {
                    return inner.Exists(seekFields, seekFieldsNoMissingFields, soft, adsTimeStamp);
                }

                public void OnFilterSet()
                {
                    inner.OnFilterSet();
                }

                public void OnRecordFlushed(DataRowState rowState, IDictionary<string, object> updatedFields, bool movingRecordPointer)
                {
                    inner.OnRecordFlushed(rowState, updatedFields, movingRecordPointer);
                }

                public void OnAppendedRecord(Record record)
                {
                    inner.OnAppendedRecord(record);
                }

                public void CancelReading()
                {
                    inner.CancelReading();
                }

                public Page GetPage()
                {
                    return inner.GetPage();
                }

                public bool GoBottom()
                {
                    return inner.GoBottom();
                }

                public void ResetPageKeepCurrentRecord()
                {
                    inner.ResetPageKeepCurrentRecord();
                }

                public void SetMaxPageSize(int maxPageSize)
                {
                    inner.SetMaxPageSize(maxPageSize);
                }

                public void SetPageToCurrentRecord(Record? record = null)
                {
                    inner.SetPageToCurrentRecord(record);
                }

                public string GetInfoAboutDisposedCommand(NpgsqlCommand cmd)
                {
                    return inner.GetInfoAboutDisposedCommand(cmd);
                }

                public void MarkAsThreadSafe()
                {
                    inner.MarkAsThreadSafe();
                }

                public bool IsEmpty(bool refresh, bool ignoreFilter)
                {
                    return inner.IsEmpty(refresh, ignoreFilter);
                }

                public int GetRecNo()
                {
                    return inner.GetRecNo();
                }

                public void OnTableClosed()
                {

                }

                public void ResetCache()
                {
                    inner.ResetCache();
                }
            }


            /// <summary>
            /// On close, the recno filter tables are dropped.
            /// </summary>
            public void OnTableClosed()
            {
                DropRecnoFilterTables();
            }

            /// <summary>
            /// Setting LoadedOn to DateTime.MinValue makes the page as old as possible to anything
            /// that measures its age from LoadedOn.
            /// </summary>
            public void ResetCache()
            {
                if (page != null)
                    page.LoadedOn = DateTime.MinValue;
            }
        }

        /// <summary>
        /// Recent seek results in a FIFO of at most 32 entries. A lookup matches only entries used
        /// within the last 500 ms, and a hit renews the entry's age, so a key used often stays
        /// valid.
        /// </summary>
        internal class SeeksCache
        {
            private Queue<SeekCache> _seeks = new Queue<SeekCache>(32);

            public SeekCache Find(string key)
            {
                // Wraps a single string key so it matches entries added with a one-element key
                // array.
                return Find(new object[] { key });
            }

            public SeekCache Find(object[] keys)
            {
                if (_seeks.Count == 0)
                    return null;
                var now = DateTime.UtcNow;
                foreach (var seek in _seeks)
                {
                    // Stale entries are skipped, not removed; they leave only by eviction in Add
                    // or by Reset.
                    if ((now - seek.age).TotalMilliseconds > 500)
                        continue;

                    if (seek.keys.Length != keys.Length) continue;

                    var equal = true;
                    // Keys compare element by element with object.Equals, so {"A", 1} matches
                    // {"A", 1} but not {"A", 1L}.
                    for (int i = 0; i < keys.Length; i++)
                        if (!Equals(seek.keys[i], keys[i]))
                        {
                            equal = false;
                            break;
                        }

                    if (equal)
                    {
                        seek.age = now;
                        return seek;
                    }
                }

                return null;
            }

            public void Reset()
            {
                _seeks.Clear();
            }

            /// <summary>
            /// When full, the oldest entry is evicted before adding. An empty record is stored as
            /// null while found is kept. Re-adding the same keys does not replace the earlier
            /// entry, and Find returns the first fresh match from the oldest end.
            /// </summary>
            public void Add(object[] keys, Record record, bool found)
            {
                if (_seeks.Count >= 32)
                    _seeks.Dequeue();

                var seek = new SeekCache()
                {
                    keys = keys,
                    found = found,
                    record = !record.IsEmpty ? record : null,
                    age = DateTime.UtcNow
                };
                // The back-reference lets ReReadRecordForMissingField re-link the entry to a
                // refreshed record.
                if (!record.IsEmpty)
                    record.Cache = seek;

                _seeks.Enqueue(seek);
            }
        }

        /// <summary>
        /// Field-name-to-value map with case-insensitive key lookup.
        /// </summary>
        private class UpdatedFields : Dictionary<string, object>
        {
            public UpdatedFields() : base(StringComparer.InvariantCultureIgnoreCase)
            {
            }

            /// <summary>
            /// Compares key sequences in enumeration order with default string equality. "Name" vs
            /// "NAME" or the same names in another order compare unequal, even though lookups
            /// ignore case.
            /// </summary>
            public bool EqualFieldNames(UpdatedFields updatedFields)
            {
                return updatedFields.Keys.SequenceEqual(Keys);
            }
        }

        /// <summary>
        /// Collects field maps for a batch of appends, and Add ignores null maps.
        /// </summary>
        private class AppendingBatch
        {
            public List<UpdatedFields> Appends = new List<UpdatedFields>();            

            public void Add(UpdatedFields append)
            {
                if (append != null)
                    Appends.Add(append);
            }
        }
    }
}
