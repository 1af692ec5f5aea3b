using Pelvirel.Data;
using Pelvirel.Data.Common;
using Pelvirel.Data.Expressions;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Postgres;
using Pelvirel.Data.Postgres.Meta;
using Pelvirel.Threading;
using Npgsql;
using NpgsqlTypes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;

namespace Pelvirel.Data.Postgres;

public abstract partial class PostgresDbTable
{
    private partial class PagingSeekingIndexTableStrategy : ITableStrategy
    {
        public virtual bool _Skip(int skips)
        {
            // Marks that seek skipping is running; a page that is too old is rebuilt around the
            // current record first, so the skip counts from fresh data.
            SetSeekSkipping(true);
            if (!page.IsNotTooOld())
                ResetPageKeepCurrentRecord();
            // Pending changes are written out before moving, but only when the position really
            // changes.
            table.Flush(skips != 0);
            int position = page.Index + skips;

            if (position < 0) // terug bladeren
            {
                if (table.Eof)
                {
                    // bij Eof eerst naar het laatste record en vandaar de resterende skips uitvoeren
                    if (table.GoBottom())
                    {
                        // GoBottom already used one backward step to reach the last record, so one
                        // skip fewer is left; a single step back from Eof ends on the last record
                        // without a further Skip.
                        skips++;
                        if (skips != 0) table.Skip(skips);
                        return !table.Eof;
                    }
                }
                else if (page.Size > 0)
                {
                    using (resetCommandsLocker.Enter(2))
                    {
                        // Converts the overshoot before the top of the page into the number of
                        // records still to pass going backwards, counted from the row just above
                        // the top record: position -1 becomes 0, -2 becomes 1, so page.Index 3
                        // with skips -6 gives 2.
                        skips = -(skips + page.Index + 1);// omdat -1 -> 0, -2 -> 1, etc
                        CheckPageSize();
                        var command = GetPagingBackwardsCommand();
                        var refRecord = page.GetTopRecord();
                        // zet parameters
                        foreach (var f in table.index.Fields)
                            if (!f.IsConstant!)
                            {
                                var o = f.GetValue(refRecord);
                                if (o == null)
                                {
                                    // A page record may lack an index field value when only some
                                    // fields were selected; the record is read again and fetched
                                    // anew from the page, because the re-read can replace the
                                    // record object.
                                    ReReadRecordForMissingField();
                                    refRecord = page.GetTopRecord();
                                    o = f.GetValue(refRecord);
                                }
                                // The seek condition needs every non-constant index value; a null
                                // left after the re-read cannot be turned into a valid starting
                                // point.
                                if (o == null) throw new PostgresDbException("pageTop mist waardes voor index field '" + f.Name + "'.");
                                command.Parameters[f.Name + "_index"].Value = o;
                            }
                        // The primary key breaks ties between equal index values so the seek
                        // continues exactly after or before the reference row.
                        command.Parameters["pkey"].Value = refRecord.PKey;

                        // Whole pages are skipped in SQL through @_offset and only the remainder
                        // is walked inside the loaded page; with pageSize 50 and skips 120, set is
                        // 2, the offset is 100 and 20 skips are left.
                        var set = skips / pageSize;
                        command.Parameters["_offset"].Value = pageSize * set;
                        command.Parameters["_pagesize"].Value = pageSize;

                        skips -= set * pageSize;

                        // zet parameters voor scope fields
                        if (table.scope_top_fields != null)
                            foreach (var f in table.scope_top_fields)
                            {
                                // SeekString als string doorgeven
                                var value = (f.Value is SeekString ss) ? ss.ToString() : f.Value;

                                // Parameter names of scope fields are built in lower case,
                                // matching how the command creates them, so the case of the field
                                // name does not matter.
                                command.Parameters[f.Field.Name.ToLowerInvariant() + "_scope"].Value = value;
                            }

                        table.Read(command, this, true, false);
                        // The backwards page is read reversed, so the row just above the old top
                        // sits at the last slot; the remaining skips count back from there, so
                        // with Size 50 and 2 skips left the record lands at index 47.
                        position = page.Size - skips - 1;
                    }
                }
            }
            else if (position >= page.Size) // vooruit bladeren
            {
                if (table.eof)
                {
                    // do nothing als eof
                    return false;
                }
                else if (page.IsLastPage)
                {
                    // Forward past the bottom of the last page there is nothing further to read,
                    // so the table moves to the empty record and reports failure.
                    _MoveToEmptyRecord();
                    return false;
                }
                else
                {
                    using (resetCommandsLocker.Enter(3))
                    {
                        // Converts the overshoot past the bottom into skips counted from the first
                        // row after the bottom record: Size becomes 0, Size + 1 becomes 1, so
                        // Index 45, Size 50 and skips 8 leave 3.
                        skips -= (page.Size - page.Index); // omdat Size -> 0, Size + 1 -> 1, etc
                        NpgsqlCommand command = null;
                        if (page.Size > 0)
                        {
                            CheckPageSize();
                            command = GetPagingCommand(0);
                            var refRecord = page.GetBottomRecord();
                            // zet parameters
                            foreach (var f in table.index.Fields)
                                if (!f.IsConstant!)
                                {
                                    var o = f.GetValue(refRecord);
                                    if (o == null)
                                    {
                                        ReReadRecordForMissingField();
                                        refRecord = page.GetBottomRecord();
                                        o = f.GetValue(refRecord);
                                    }
                                    if (o == null) throw new PostgresDbException("pageBottom mist waardes voor index field '" + f.Name + "'.");
                                    command.Parameters[f.Name + "_index"].Value = o;
                                }
                            command.Parameters["pkey"].Value = refRecord.PKey;

                            {
                                var set = skips / pageSize;
                                command.Parameters["_offset"].Value = pageSize * set;
                                command.Parameters["_pagesize"].Value = pageSize;

                                skips -= set * pageSize;
                            }
                        }
                        else
                        {
                            // With an empty page there is no bottom record to seek from, so
                            // reading starts at the top of the scope and whole pages are skipped
                            // through the offset instead.
                            int nPages1 = skips / pageSize;
                            command = GetFromTopCommand(nPages1);
                            skips -= pageSize * nPages1;
                        }

                        // zet parameters voor scope fields
                        if (table.scope_bottom_fields != null)
                            foreach (var f in table.scope_bottom_fields)
                            {
                                // SeekString als string doorgeven
                                var value = (f.Value is SeekString ss) ? ss.ToString() : f.Value;

                                // Unlike the backward path, a null scope value is passed as a
                                // database null here.
                                command.Parameters[f.Field.Name.ToLowerInvariant() + "_scope"].Value = value ?? DBNull.Value;
                            }

                        table.Read(command, this, false, false);
                        // The forward page starts with the row right after the old bottom record,
                        // so the leftover skips are directly the index in the new page.
                        position = skips;
                    }
                }
            }
            MoveInPage(position);
            // Any move through the pages invalidates the cached offset within the scope.
            table.scopeOffset = -1;
            return !table.eof && !table.bof;
        }

        /// <summary>
        /// Adapts the page size to the last page: if every record was touched the size grows four
        /// times up to maxPageSize, otherwise it shrinks four times down to defaultPageSize. With
        /// default 50 and max 800 the steps are 50, 200, 800 and back. Pages smaller than the
        /// default leave the size alone.
        /// </summary>
        private void CheckPageSize()
        {
            // bij te weinig records -> verklein, bij te veel records -> vergroot
            // echter, nooit kleiner dan default en nooit groter dan max
            //
            // deze methode wordt binnen resetCommandsLocker lock's aangeroepen
            if (page.Size >= defaultPageSize)
            {
                var nRecordsReadLastTime = page.GetNrOfTouchedRecords();
                if (nRecordsReadLastTime >= pageSize)
                {
                    pageSize = Math.Min(maxPageSize, pageSize * 4);
                    return;
                }
                if (nRecordsReadLastTime < pageSize)
                    pageSize = Math.Max(defaultPageSize, pageSize / 4);
            }
        }
        /// <summary>
        /// Moves within the loaded page only; an offset outside it ends on the empty record,
        /// signalling Eof for offsets at or past the end and Bof for negative ones.
        /// </summary>
        protected bool MoveInPage(int offset)
        {
            var pe = false;
            if (offset >= 0 && offset < page.Size)
            {
                page.MoveTo(offset);
                table.record = page.Current;
                table.record.IsTouched = true;
                pe = true;
                table.eof = table.bof = false;
            }
            else
                table._MoveToEmptyRecord(offset >= 0);
            return pe;
        }
        private NpgsqlCommand GetFromTopCommand(int pagesToSkip)
        {
            NpgsqlCommand command = GetPagingCommand(0);

            if (table.HasScopeTop())
            {
                // A scope top replaces the index start values; missing values take the smallest
                // possible value, or the biggest in descending order, so the first row of the
                // scope is included. Pkey 0 places the seek before every real key.
                _SetParameterValues(command, table.ParseScopeTop(true), "_index", !table.descendingOrder ? DefaultValue.Smallest : DefaultValue.Biggest);
                command.Parameters["pkey"].Value = 0;

                command.Parameters["_offset"].Value = pageSize * pagesToSkip;
                command.Parameters["_pagesize"].Value = pageSize;
            }
            else
            {
                foreach (var f in table.index.Fields)
                    if (!f.IsConstant!)
                    {
                        var p = command.Parameters[f.Name + "_index"];
                        p.Value = _GetSeekingParameterValue(table, f, p);
                    }
                command.Parameters["pkey"].Value = 0;

                command.Parameters["_offset"].Value = pageSize * pagesToSkip;
                command.Parameters["_pagesize"].Value = pageSize;
            }
            return command;
        }
        public void _MoveToEmptyRecord()
        {
            page.Reset();
            table.eof = true;
            table.bof = true;
            table.record = Record.Empty;
            table.scopeOffset = -1;
        }

        public void _MoveToUnreadRecord()
        {
            page.Reset();

            // lege record en eof wordt pas ingesteld wanneer read is uitgevoerd
        }

        public void _MoveToDeletedRecord()
        {
            SetPageToCurrentRecord();
        }

        /// <summary>
        /// Shrinks the page to the one given record, or the current one, so later paging seeks from
        /// it.
        /// </summary>
        public void SetPageToCurrentRecord(Record record = null)
        {
            var r = record ?? page.Current;
            page.Reset();
            page.Add(r);
            page.MoveTo(0);
        }
        /// <summary>
        /// Drops the temporary tables that hold added and removed primary keys for the filter; the
        /// names are cleared in finally so a failed drop is never retried on a stale name.
        /// </summary>
        private void DropRecnoFilterTables()
        {
            if (table.filter != null)
            {
                try
                {
                    string sql = "";
                    if (table.filter.RemovedPKeysTempTableName != null) sql += $"drop table if exists {table.filter.RemovedPKeysTempTableName};";
                    if (table.filter.AddedPKeysTempTableName != null) sql += $"drop table if exists {table.filter.AddedPKeysTempTableName};";

                    if (sql.Length > 0)
                    using (table.conn.Lock("DropRecnoFilterTables"))
                    {
                        table.conn.CommandExecuteNonQuery(sql);
                    }
                }
                finally
                {
                    table.filter.RemovedPKeysTempTableName = null;
                    table.filter.AddedPKeysTempTableName = null;
                }
            }
        }
        /// <summary>
        /// Runs under the connection lock because prepared commands are released; the time stamp is
        /// set in finally so the paging commands are seen as outdated even when the cache reset
        /// fails.
        /// </summary>
        public void ClearFilter()
        {
            using (table.conn.Lock("UNPREPARE; PREPARE"))
            {
                DropRecnoFilterTables();
                try
                {
                    table.indexCache.Reset();
                }
                finally
                {
                    cmdPaging_disposedOn = DateTime.Now;
                }
                try
                {
                    cmdCount?.Unprepare();
                    cmdCount?.Dispose();
                }
                finally
                {
                    cmdCount = null;
                }
            }
            // The current record is kept as the only page record and marked unusable for paging,
            // so the next skip starts again from it under the new conditions.
            SetPageToCurrentRecord();
            table.scopeOffset = -1;
            table.record.ValidForPaging = false;
        }
        /// <summary>
        /// With onlyIfHasRows and no rows the current page and record are left as they are and true
        /// is returned. The reader is always closed and the cached emptiness cleared.
        /// </summary>
        public bool Read(DbCommand command, DbDataReader reader, bool reversed = false, bool onlyIfHasRows = false)
        {
            var pe = false;
            if (!onlyIfHasRows || reader.HasRows)
            {
                var oldSize = page.Size;
                page.Load(command, reader, PostgresRecordReader.Instance, reversed);
                table.fieldStrategy.OnPageLoading(oldSize, page.Size);
                var oldOrderKeyCount = table.record?.PKey;
                table.record = page.Current;
                table.record.IsTouched = true;
                // The scope offset is only kept when the read landed on the same primary key as
                // before.
                if (oldOrderKeyCount != table.record.PKey) table.scopeOffset = -1;
                table.bof = false;
                // Eof is set exactly when the loaded page is empty, and the result is the
                // opposite.
                pe = (table.eof = page.Size == 0) == false;
            }
            else
            {
                pe = true;
            }
            reader.Close();

            isEmptyCached = null;
            return pe;
        }
        public void ResetRecordAndPage()
        {
            page.Reset();
        }

        public int GetPageSize()
        {
            return pageSize;
        }
        public int GetCurrentPageSize()
        {
            return page?.Size ?? pageSize;
        }
        /// <summary>Bepaal het plek-nr v.h. huidige record binnen de gesorteerde set op basis van de index</summary>
        public int OrderKeyNo()
        {
            return OrderKeyNo(table.record);
        }
        /// <summary>
        /// Returns the one-based position of the record in the sorted, filtered set by counting the
        /// rows before it. If the record is outside the filter the query yields -1, so the result
        /// becomes 0.
        /// </summary>
        private int OrderKeyNo(Record record)
        {
            NpgsqlCommand command; int pkey;
            using (resetCommandsLocker.Enter(9))
            {
                command = GetOrderKeyNoCommand();

                foreach (var f in table.index.Fields)
                    if (!f.IsConstant!)
                    {
                        var o = f.GetValue(record);
                        if (o == null)
                        {
                            ReReadRecordForMissingField();
                            record = page.Current;
                            o = f.GetValue(record);
                        }
                        if (o == null) throw new PostgresDbException("Current record mist waardes voor index field '" + f.Name + "'.");
                        command.Parameters[f.Name + "_index"].Value = o;
                    }
                command.Parameters["pkey"].Value = record.PKey;

                if (table.HasScopeTop())
                    foreach (var f in table.scope_top_fields)
                    {
                        if (f.Value == null)
                            _GetDefaultParameterValue(command.Parameters[f.Field.Name]);
                        command.Parameters[f.Field.Name + "_scope"].Value = f.Value ?? _GetDefaultParameterValue(command.Parameters[f.Field.Name]);

                    }
                // count(*) comes back as a long and is cast down to int.
                pkey = (int)(long)table.ReadScalar(command, null);
            }
            return pkey + 1;
        }
        private NpgsqlCommand GetOrderKeyNoCommand()
        {
            if (cmdOrderKeyNo == null)
            {
                var command = table.conn.CreateCommand();
                var expr = new OrderByExpressionBuilder { Table = table.table, OrderFields = table.index.Fields, Descending = table.descendingOrder };
                var wexpr = new PagingSeekingWhereExpressionBuilder(table.GetInternalFilters())
                {
                    Table = table.table, SeekFields = table.index.Fields, ScopeFields = table.scope_top_fields,
                    ScopeFieldsSecond = table.scope_bottom_fields, Backwards = true, DescendingOrder = table.descendingOrder, Filter = table.filter, IncludeSeekValues = false
                };
                var wexprOff = new PagingSeekingWhereExpressionBuilder(table.GetInternalFilters())
                    { Table = table.table, ScopeFields = table.scope_top_fields, ScopeFieldsSecond = table.scope_bottom_fields,
                        DescendingOrder = table.descendingOrder,
                        Filter = table.filter }.Build();
                string sqlOff = $"select * from {table.GetFromTable()} where _pkey = @pkey{(string.IsNullOrEmpty(wexprOff) ? "" : " and " + wexprOff)}";
                string sql = $"select count(*) from {table.GetFromTable()} where {wexpr.Build()}";
                // The existence check first tests whether the key lies in the filtered set, so a
                // record outside it gives -1 instead of a count that would fake a position.
                command.CommandText = $"select case when (select not exists ({sqlOff})) then -1 else ({sql}) end";

                // defineer parameters
                foreach (var f in table.index.Fields)
                    if (!f.IsConstant!)
                        command.Parameters.Add((f.Name + "_index").ToLowerInvariant(), Utils.Convert.ToNpgsqlDbType(f.Type));

                if (table.scope_top_fields != null)
                    foreach (var f in table.scope_top_fields.Select(a => a.Field))
                        command.Parameters.Add(f.Name.ToLowerInvariant() + "_scope", Utils.Convert.ToNpgsqlDbType(f.Type));

                command.Parameters.Add("pkey", NpgsqlDbType.Integer);

                // The old command is released before the new one replaces it, so no prepared
                // statement is left behind.
                table.UnprepareAndDispose(cmdOrderKeyNo);
                cmdOrderKeyNo = command;
            }
            else table.Prepare(cmdOrderKeyNo);
            return cmdOrderKeyNo;
        }
        public int OrderKeyCount()
        {
            using (resetCommandsLocker.Enter(8))
            {
                var command = GetCountCommand();

                _SetParameterValues(command, table.scope_top_fields, "_scopetop", DefaultValue.Smallest);
                _SetParameterValues(command, table.scope_bottom_fields, "_scopebottom", DefaultValue.Biggest);
                _SetParameterValuesPKeyScope(command, table.descendingOrder);

                return (int)(long)table.ReadScalar(command, null);
            }
        }
        public int OrderKeyCountEstimated()
        {
            using (resetCommandsLocker.Enter(8))
            {
                var command = GetCountEstimatedCommand();
                if (command != null)
                {
                    _SetParameterValues(command, table.scope_top_fields, "_scopetop", DefaultValue.Smallest);
                    _SetParameterValues(command, table.scope_bottom_fields, "_scopebottom", DefaultValue.Biggest);
                    _SetParameterValuesPKeyScope(command, table.descendingOrder);
                    // The estimate is read as a value that casts straight to int, unlike the exact
                    // count that comes back as a long.
                    return (int)table.ReadScalar(command, null);
                }
                else return 0;
            }
        }
        /// <summary>
        /// Pkey bounds cover every key so the pkey scope never narrows the count; in descending
        /// order top and bottom swap.
        /// </summary>
        private static void _SetParameterValuesPKeyScope(NpgsqlCommand cmd, bool descending)
        {
            cmd.Parameters["_pkey_scopetop"].Value = descending ? int.MaxValue : 0;
            cmd.Parameters["_pkey_scopebottom"].Value = descending ? 0 : int.MaxValue;
        }
        private NpgsqlCommand GetCountCommand()
        {
            if (cmdCount == null)
            {
                var command = table.conn.CreateCommand();
                var wexpr = new PagingSeekingWhereExpressionBuilder(table.GetInternalFilters())
                    { Table = table.table, Filter = table.filter, ScopeTopFields = table.scope_top_fields, ScopeBottomFields = table.scope_bottom_fields };
                command.CommandText = $"select count(*) from {table.GetFromTable()} where {wexpr.Build()}";

                _CreateParameters(command, table.scope_top_fields, "_scopetop");
                _CreateParameters(command, table.scope_bottom_fields, "_scopebottom");
                command.Parameters.Add("_pkey_scopetop", NpgsqlDbType.Integer);
                command.Parameters.Add("_pkey_scopebottom", NpgsqlDbType.Integer);

                cmdCount = command;
            }
            else table.Prepare(cmdCount);
            return cmdCount;
        }
        /// <summary>
        /// Uses the database function count_estimate only when it exists; otherwise null is
        /// returned and the estimated count becomes 0. The query text is rebuilt on every call so
        /// it follows the current filter and scope.
        /// </summary>
        private NpgsqlCommand GetCountEstimatedCommand()
        {
            if (cmdCountEstimated == null && PostgresDbFunctions.ExistsFunction(table.conn, "count_estimate(text)"))
            {
                var command = table.conn.Conn.CreateCommand();
                command.CommandText = $"select count_estimate(@query)";

                _CreateParameters(command, table.scope_top_fields, "_scopetop");
                _CreateParameters(command, table.scope_bottom_fields, "_scopebottom");
                command.Parameters.Add("query", NpgsqlDbType.Text);
                command.Parameters.Add("_pkey_scopetop", NpgsqlDbType.Integer);
                command.Parameters.Add("_pkey_scopebottom", NpgsqlDbType.Integer);

                command.Prepare();
                cmdCountEstimated = command;
            }

            if (cmdCountEstimated != null)
            {
                var wexpr = new PagingSeekingWhereExpressionBuilder(table.GetInternalFilters())
                    { Table = table.table, Filter = table.filter, ScopeTopFields = table.scope_top_fields, ScopeBottomFields = table.scope_bottom_fields };
                cmdCountEstimated.Parameters["query"].Value = $"select 1 from {table.GetFromTable()} where {wexpr.Build()}";
                return cmdCountEstimated;
            }
            else
            {
                return null;
            }
        }
        private NpgsqlCommand GetEmptyCommand()
        {
            if (cmdEmpty == null)
            {
                var command = table.conn.CreateCommand();
                var wexpr = new PagingSeekingWhereExpressionBuilder(table.GetInternalFilters())
                    { Table = table.table, Filter = table.filter, ScopeTopFields = table.scope_top_fields, ScopeBottomFields = table.scope_bottom_fields };
                command.CommandText = $"select true from {table.GetFromTable()} where {wexpr.Build()} limit 1";

                _CreateParameters(command, table.scope_top_fields, "_scopetop");
                _CreateParameters(command, table.scope_bottom_fields, "_scopebottom");
                command.Parameters.Add("_pkey_scopetop", NpgsqlDbType.Integer);
                command.Parameters.Add("_pkey_scopebottom", NpgsqlDbType.Integer);

                cmdEmpty = command;
            }
            return cmdEmpty;
        }
        private NpgsqlCommand GetEmptyNoFilterCommand()
        {
            if (cmdEmptyNoFilter == null)
            {
                var command = table.conn.CreateCommand();
                var wexpr = new PagingSeekingWhereExpressionBuilder(table.GetInternalFilters()) { Table = table.table };
                command.CommandText = $"select true from {table.GetFromTable()} limit 1";
                table.UnprepareAndDispose(cmdEmptyNoFilter);
                cmdEmptyNoFilter = command;
            }
            else table.Prepare(cmdEmptyNoFilter);
            return cmdEmptyNoFilter;
        }
        /// <summary>
        /// Record number 0 means no record and moves to the empty record. A record already in a
        /// fresh page is reached without a query, and the scope offset moves by the same distance.
        /// </summary>
        public bool GotoDirect(int nRecordNumber, bool refresh, bool respectFilterAndScope)
        {
            if (nRecordNumber == 0)
            {
                _MoveToEmptyRecord();
                return false;
            }

            int position = page.IsNotTooOld() ? page.IndexOf(nRecordNumber) : -1;

            if (position >= 0)
            {
                var oldIndex = page.Index;
                page.MoveTo(position);
                table.record = page.Current;
                if (table.scopeOffset >= 0)
                    table.scopeOffset += page.Index - oldIndex;
                return true;
            }

            NpgsqlCommand command;

            using (resetCommandsLocker.Enter(4))
            {
                command = respectFilterAndScope ? GetGotoCommandRespectFilterAndScope() : GetGotoCommand();

                command.Parameters["pkey"].Value = nRecordNumber;
                // Version 0 accepts any stored version, so the record is always read.
                command.Parameters["version"].Value = 0L;

                if (respectFilterAndScope)
                {
                    _SetParameterValues(command, table.scope_top_fields, "_scopetop", DefaultValue.Smallest);
                    _SetParameterValues(command, table.scope_bottom_fields, "_scopebottom",
                        DefaultValue.Biggest);
                    _SetParameterValuesPKeyScope(command, false);


                    return table.Read(command, this, false, false);
                }
                else
                {
                    return table.Read(command, this, false, false);
                }
            }
        }
        /// <summary>
        /// Two cached commands are kept, one selecting all fields and one for a field list; the
        /// field-list command is rebuilt when the selected fields change. Temporary tables have no
        /// version column, so the version condition is left out for them.
        /// </summary>
        private NpgsqlCommand GetGotoCommand()
        {
            var selectedFieldsNew = GetSelectFields(true);
            var selectAll = selectedFieldsNew == "*";

            var command = selectAll ? cmdGoto_selectAll : cmdGoto;

            if (command == null || (!selectAll && selectedFieldsGoto != selectedFieldsNew))
            {
                if (!selectAll)
                    selectedFieldsGoto = selectedFieldsNew;

                PagingSeekingWhereExpressionBuilder wexpr = null;

                var oldCommand = command;
                command = table.conn.CreateCommand();

                string versionQuery = table.table.IsTemp ? "" : "and _version > @version ";

                command.CommandText =
                    $@"select {selectedFieldsNew} from {table.GetFromTable()} where {table.table.PKeyFieldName} = @pkey {versionQuery} {(wexpr != null ? "and " + wexpr.Build() : "")}";

                command.Parameters.Add("pkey", NpgsqlDbType.Integer);
                command.Parameters.Add("version", NpgsqlDbType.Bigint);

                table.UnprepareAndDispose(oldCommand);

                if (selectAll)
                    cmdGoto_selectAll = command;
                else
                    cmdGoto = command;
            }
            else table.Prepare(command);

            return command;
        }
        private NpgsqlCommand GetGotoCommandRespectFilterAndScope()
        {
            var selectedFieldsNew = GetSelectFields(true);

            if (cmdGoto_RespectFilterAndScope == null || selectedFieldsGotoRespectFilterAndScope != selectedFieldsNew)
            {
                selectedFieldsGotoRespectFilterAndScope = selectedFieldsNew;

                PagingSeekingWhereExpressionBuilder wexpr = null;
                wexpr = new PagingSeekingWhereExpressionBuilder(table.GetInternalFilters())
                {
                    Table = table.table,
                    ScopeBottomFields = table.scope_bottom_fields,
                    ScopeTopFields = table.scope_top_fields,
                    DescendingOrder = table.descendingOrder,
                    Filter = table.filter
                };

                var command = table.conn.CreateCommand();

                string versionQuery = table.table.IsTemp ? "" : "and _version > @version ";
                command.CommandText =
                    $"select {selectedFieldsNew} from {table.GetFromTable()} where {table.table.PKeyFieldName} = @pkey {versionQuery} {(wexpr != null ? "and " + wexpr.Build() : "")}";

                command.Parameters.Add("pkey", NpgsqlDbType.Integer);
                command.Parameters.Add("version", NpgsqlDbType.Bigint);
                _CreateParameters(command, table.scope_top_fields, "_scopetop");
                _CreateParameters(command, table.scope_bottom_fields, "_scopebottom");
                command.Parameters.Add("_pkey_scopetop", NpgsqlDbType.Integer);
                command.Parameters.Add("_pkey_scopebottom", NpgsqlDbType.Integer);

                table.UnprepareAndDispose(cmdGoto_RespectFilterAndScope);
                cmdGoto_RespectFilterAndScope = command;
            }
            else table.Prepare(cmdGoto_RespectFilterAndScope);

            return cmdGoto_RespectFilterAndScope;
        }

        public void RefreshRecord(bool onlyIfChanged = true)
        {
            using (resetCommandsLocker.Enter(6))
            {
                _RefreshRecord(onlyIfChanged);
            }
        }
        /// <summary>
        /// Without onlyIfChanged the record is always read again. With it, a record with cache data
        /// or a page loaded under 500 ms ago is skipped, and the version condition returns the row
        /// only when its stored version is newer.
        /// </summary>
        private void _RefreshRecord(bool onlyIfChanged)
        {
            if (table.record.PKey != 0)
            {
                if (onlyIfChanged)
                {
                    if (table.record.Cache != null ||
                        (DateTime.UtcNow - page.LoadedOn).TotalMilliseconds < 500) return;
                }

                NpgsqlCommand command = GetGotoCommand();
                command.Parameters["pkey"].Value = table.record.PKey;
                command.Parameters["version"].Value = onlyIfChanged ? table.record.Version : 0L;

                table.Read(command, this, onlyIfHasRows: true);
            }
        }

        /// <summary>
        /// Two null lists count as equal; one null and one list never do.
        /// </summary>
        private bool AreEqual(IEnumerable<FieldValue> a, IEnumerable<FieldValue> b)
        {
            if (a == null && b == null) return true;
            if (a == null && b != null) return false;
            if (a != null && b == null) return false;
            return a.SequenceEqual(b, FieldValueEqualityComparerField.Default);
        }
        /// <summary>
        /// The cached seek command is reused only when the selected fields and the exact seek
        /// values match the index cache; otherwise a new one is built and the cache entry replaced.
        /// The page size is set on every call because it varies per seek.
        /// </summary>
        private NpgsqlCommand GetSeekCommand(int pageSize = 1, IEnumerable<FieldValue> seekExactFieldsIE = null,
            bool noFieldSelection = false)
        {
            // With noFieldSelection only key and version are read, enough to locate rows without
            // loading their fields.
            string selectedFields = noFieldSelection ? $"{table.table.PKeyFieldName}, _version" : GetSelectFields(true);
            bool selectAll = selectedFields == "*";

            var cache = table.GetIndexCache();

            var command = selectAll ? cache.cmdSeekSelectAll : cache.cmdSeek;

            if (command == null || cache.SelectedFields != selectedFields ||
                !AreEqual(cache.FieldValues, seekExactFieldsIE))
            {
                var seekExact = seekExactFieldsIE?.ToList();

                command = table.conn.CreateCommand();

                var expr = new OrderByExpressionBuilder { Table = table.table, OrderFields = table.index.Fields, Descending = table.descendingOrder };

                var wexpr = new PagingSeekingWhereExpressionBuilder(table.GetInternalFilters())
                {
                    Table = table.table,
                    SeekFields = table.index.Fields,
                    DescendingOrder = table.descendingOrder,
                    ScopeTopFields = table.scope_top_fields,
                    ScopeBottomFields = table.scope_bottom_fields,
                    Filter = table.filter,
                    SeekExact = seekExact
                };

                command.CommandText =
                    $"select {selectedFields} from {table.GetFromTable()} where {wexpr.Build()} order by {expr.Build()} limit @_pagesize";

                // defineer parameters
                foreach (var f in table.index.Fields)
                    if (!f.IsConstant!)
                        command.Parameters.Add((f.Name + "_index").ToLowerInvariant(), Utils.Convert.ToNpgsqlDbType(f.Type));

                command.Parameters.Add("pkey", NpgsqlDbType.Integer);

                _CreateParameters(command, table.scope_top_fields, "_scopetop");
                _CreateParameters(command, table.scope_bottom_fields, "_scopebottom");
                command.Parameters.Add("_pkey_scopetop", NpgsqlDbType.Integer);
                command.Parameters.Add("_pkey_scopebottom", NpgsqlDbType.Integer);

                command.Parameters.Add("_pagesize", NpgsqlDbType.Integer);

                // remove unprepared index cache, create new index cache
                cache = table.indexCache.Set(cache, table, table.index, selectedFields, seekExact, null,
                    table.fieldStrategy);

                if (selectAll)
                    cache.cmdSeekSelectAll = command;
                else
                    cache.cmdSeek = command;
            }
            else table.Prepare(command);
            command.Parameters["_pagesize"].Value = pageSize;

            return command;
        }
    }
}
