/*
 * Supplies the field-selection and paging strategies a Postgres table uses to read records.
 * OnlyUsedFieldStrategy builds the select list from the fields the table's use statistics have
 * seen requested. When the current record lacks a requested field, it re-reads the record with
 * statistics turned off so every column comes back. PagingPKeyIndexTableStrategy wraps another
 * table strategy and moves over a fixed list of primary keys, fetching twenty keys at a time by
 * unnesting them into a join against the table. PagingSeekingIndexTableStrategy builds and caches
 * forward and backward offset/limit paging commands over the current index, and ResetCommands
 * disposes those cached commands when the index, fields or connection state change.
 */
using System;
using System.Buffers.Text;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using System.Threading;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Postgres.Meta;
using Pelvirel.Threading;
using Npgsql;
using NpgsqlTypes;

namespace Pelvirel.Data.Postgres;

public abstract partial class PostgresDbTable : IDisposable
{
    internal partial class OnlyUsedFieldStrategy : IFieldStrategy
    {
        /// <summary>
        /// Calculated fields keyed by alias, compared case-insensitively, so "Total" and "total"
        /// name one entry; SetCalculatedField overwrites an alias instead of adding a second.
        /// </summary>
        protected Dictionary<string, CalculatedField> calculatedFields =
            new Dictionary<string, CalculatedField>(StringComparer.InvariantCultureIgnoreCase);

        /// <summary>
        /// The use statistics start empty, so GetSelectFields returns "*" until fields have been
        /// used, unless noFieldsByNoStats is set.
        /// </summary>
        internal OnlyUsedFieldStrategy(PostgresDbTable table)
        {
            this.table = table;
            tableUseStats = new TableUseStats(table.table);
        }

        /// <summary>
        /// Fields marked External live in a separate "&lt;table&gt;_blob" table keyed by _pkey and
        /// are fetched with one scalar query for the current RecNo on every call; other memos come
        /// from the loaded record. A null or non-string result becomes an empty string on both
        /// paths.
        /// </summary>
        public string FieldGetMemo(string cField)
        {
            string result;
            if (table.table.Fields[cField].External)
            {
                result = table.ReadScalar(
                    $"select {cField} from {table.GetFromTable()}_blob where _pkey = {table.RecNo}",
                    (IEnumerable<KeyValuePair<string, object>>)null) as string ?? "";
            }
            else
            {
                result = GetValue(cField) as string ?? "";
            }

            return result;
        }

        /// <summary>
        /// With stats available (or noFieldsByNoStats set) and enabled, the list is the key,
        /// "_version" for non-temp tables, then the used fields; otherwise it is "*". E.g. key
        /// "_pkey", a non-temp table and used fields "name, city" give "_pkey, _version, name,
        /// city". Used calculated fields are appended when requested. When they are left out but
        /// the list is narrowed, the columns they depend on are appended instead, so an expression
        /// computed around this list still finds its inputs.
        /// </summary>
        public virtual string GetSelectFields(bool includeCalculated = true)
        {
            var result = "*";
            var selectAll = true;
            if ((tableUseStats.HasStats || noFieldsByNoStats) && tableUseStats.Enabled)
            {
                selectAll = false;
                var usedFields = tableUseStats.GetUsedFieldsAsSelection();
                result = table.table.PKeyFieldName + (table.table.IsTemp ? "" : ", _version") +
                         (string.IsNullOrEmpty(usedFields) ? "" : ", " + usedFields);
            }

            // The else branch also runs when includeCalculated is true but no calculated field is
            // defined; the parent lookup then returns null and nothing is appended.
            if (includeCalculated && calculatedFields.Count > 0)
            {
                var calculated = tableUseStats.GetUsedCalculatedFieldsAsSelection(calculatedFields.Values);
                if (!string.IsNullOrEmpty(calculated))
                {
                    result = result + ", " + calculated;
                }
            }
            else if (!selectAll)
            {
                var parentFields = GetCalculatedFieldsParentFields();
                if (!string.IsNullOrEmpty(parentFields))
                {
                    result = result + ", " + parentFields;
                }
            }

            return result;
        }

        /// <summary>
        /// Returns the selection text for the calculated fields the stats have registered as used,
        /// or null when no calculated field is defined.
        /// </summary>
        public virtual string GetCalculatedFields()
        {
            if (calculatedFields.Count > 0)
            {
                return tableUseStats.GetUsedCalculatedFieldsAsSelection(calculatedFields.Values);
            }

            return null;
        }

        /// <summary>
        /// Collects the quoted parent columns of the calculated fields, dropping those the narrowed
        /// selection already holds; when stats are off or unavailable every parent is kept. Each
        /// field's set is filtered on its own, so parents {a,b} and {b,c} with "a" selected give
        /// "\"b\", \"b\", \"c\"". Returns null rather than an empty string when nothing is left.
        /// </summary>
        private string GetCalculatedFieldsParentFields()
        {
            if (calculatedFields.Count == 0)
            {
                return null;
            }

            var parentFieldSets = calculatedFields.Values.Select(x => x.ParentFields).ToArray();
            var any = false;
            var builder = new StringBuilder();
            foreach (var parentFields in parentFieldSets)
            {
                IEnumerable<string> fields =
                    (!tableUseStats.HasStats && !noFieldsByNoStats) || !tableUseStats.Enabled
                        ? parentFields
                        : parentFields.Where(f => !tableUseStats.ContainsSelectionField(f));

                if (fields.Any())
                {
                    if (any)
                    {
                        builder.Append(", ");
                    }

                    any = true;
                    // Any() above guarantees a non-empty sequence, which Aggregate without a seed
                    // requires.
                    builder.Append(fields.Select(x => "\"" + x + "\"").Aggregate((x, y) => x + ", " + y));
                }
            }

            return any ? builder.ToString() : null;
        }

        /// <summary>
        /// Dynamic values come first. A field absent from the record's metadata (GetOrdinal returns
        /// int.MaxValue) was left out of the narrowed select, so both strategies are told the
        /// selection changed and the record is re-read with stats disabled, which makes any select
        /// list built meanwhile "*". The ordinal is then looked up again. Names unknown to both the
        /// table and the calculated fields return null without a re-read, as does an empty record.
        /// </summary>
        public object GetValue(string fieldName)
        {
            object value = null;
            if (!table.record.IsEmpty && !table.record.TryGetDynamic(fieldName, out value))
            {
                Field field = null;
                var ordinal = table.record.Meta.GetOrdinal(fieldName);
                if (ordinal == int.MaxValue)
                {
                    if (!table.Table.Fields.ContainsKey(fieldName) && !calculatedFields.ContainsKey(fieldName))
                    {
                        return null;
                    }

                    field = table.table.GetField(fieldName);
                    // External fields skip the re-read, because their value comes from FieldGetB
                    // below and not from the record's columns.
                    if (field is null || !field.External)
                    {
                        table.strategy.OnSelectedFieldsChanged();
                        table.fieldStrategy.OnSelectedFieldsChanged();
                        tableUseStats.Enabled = false;
                        table.strategy.ReReadRecordForMissingField();
                        tableUseStats.Enabled = true;
                        ordinal = table.record.Meta.GetOrdinal(fieldName);
                    }
                }

                field ??= table.table.GetField(fieldName);
                if (field?.External == true)
                {
                    value = table.FieldGetB(fieldName);
                }
                else
                {
                    if (field is not null)
                    {
                        // The first use of a non-index field after a page load advances the stats
                        // clock by the page size, once per page: OnPageLoading arms the flag and
                        // this clears it. E.g. a page of 20 rows moves CurrentTimeStamp from 100
                        // to 120; index fields never advance it.
                        if (increaseTimeStamp && !tableUseStats.Get(field).IsInIndex)
                        {
                            increaseTimeStamp = false;
                            tableUseStats.CurrentTimeStamp += (ulong)table.GetCurrentPageSize();
                        }

                        // Registers the use with the statistics that GetUsedFieldsAsSelection
                        // draws on for later selects.
                        tableUseStats.RegisterUse(field);
                    }
                    else
                    {
                        var calculatedField = GetCalculatedField(fieldName);
                        if (calculatedField is not null)
                        {
                            tableUseStats.RegisterUse(calculatedField);
                        }
                    }

                    value = table.record[ordinal];
                }
            }

            // A DBNull from the database is returned as null, the same as a missing value.
            return value != DBNull.Value ? value : null;
        }

        /// <summary>
        /// A new index clears all use stats, seeds them from the new index's fields and clears
        /// noFieldsByNoStats, so empty stats once more mean "*".
        /// </summary>
        public virtual void OnSetIndex(IndexBTree oldIndex, IndexBTree newIndex)
        {
            tableUseStats.Reset();
            tableUseStats.SetIndexFields(newIndex);
            noFieldsByNoStats = false;
        }

        /// <summary>
        /// Permanent registrations; ResetPreSelectedFields is what clears them.
        /// </summary>
        public virtual void SetPreSelectedFields(IEnumerable<Field> fields)
        {
            foreach (var field in fields)
            {
                tableUseStats.RegisterUsePermanent(field);
            }
        }

        /// <summary>
        /// No-op in this class; GetValue still calls it on every re-read, so an override sees each
        /// widening of the selection.
        /// </summary>
        public virtual void OnSelectedFieldsChanged()
        {
        }

        /// <summary>
        /// Only arms the timestamp increase for the next non-index field use; the page sizes are
        /// not used here.
        /// </summary>
        public void OnPageLoading(int oldPageSize, int newPageSize)
        {
            increaseTimeStamp = true;
        }

        /// <summary>
        /// The cast picks the Field overload of RegisterUse over the CalculatedField one, recording
        /// a key read with a null field.
        /// </summary>
        public void OnGetPKey()
        {
            tableUseStats.RegisterUse((Field)null);
        }

        /// <summary>
        /// Redefining an alias first clears its use record, so a replaced expression starts with no
        /// registered uses. parentFields are the columns the expression reads; GetSelectFields adds
        /// them to a narrowed select when calculated fields are left out.
        /// </summary>
        public void SetCalculatedField(string alias, string expression, params string[] parentFields)
        {
            tableUseStats.ResetCalculatedField(alias);
            calculatedFields[alias] = new CalculatedField
            {
                Alias = alias,
                Expression = expression,
                ParentFields = parentFields
            };
        }

        public bool HasCalculatedField(string alias)
        {
            return calculatedFields.ContainsKey(alias);
        }

        public bool HasCalculatedFields()
        {
            return calculatedFields.Any();
        }

        /// <summary>
        /// Removes only the definitions; the use stats recorded for those aliases are not touched.
        /// </summary>
        public void ResetCalculatedFields()
        {
            calculatedFields.Clear();
        }

        private CalculatedField GetCalculatedField(string alias)
        {
            return calculatedFields.TryGetValue(alias, out var calculatedField) ? calculatedField : null;
        }

        public void ResetPreSelectedFields()
        {
            tableUseStats.ResetUsePermanent();
        }
    }

    /// <summary>
    /// Moves over a fixed ordered list of primary keys and hands anything it cannot serve to the
    /// decorated strategy. Record numbers here are primary keys; their position in the list decides
    /// which page of pageSize keys is fetched.
    /// </summary>
    private class PagingPKeyIndexTableStrategy : DecoratedTableStrategy
    {
        /// <summary>
        /// Ordered primary keys; position i is the record's place in the navigation order.
        /// </summary>
        private IList<int> pkeyIndex;
        /// <summary>
        /// Reverse map from a primary key to its position in pkeyIndex, built once in the
        /// constructor.
        /// </summary>
        private Dictionary<int, int> pkeyIndexLookup;
        private string selectedFields;
        private NpgsqlCommand cmdPaging;
        /// <summary>
        /// The filter mode cmdPaging was built for; a change of mode forces a rebuild.
        /// </summary>
        private bool cmdGoto_respectFilterAndScope;


        /// <summary>
        /// Runs the base flush first, then removes the current key from the cached page; GotoDirect
        /// reuses the page only when IndexOfPKeyIndex finds the key there.
        /// </summary>
        public override void OnRecordFlushed(DataRowState rowState,
            IDictionary<string, object> updatedFields, bool movingRecordPointer)
        {
            base.OnRecordFlushed(rowState, updatedFields, movingRecordPointer);
            page.RemovePKey(page.Current.PKey);
        }

        private PKeyIndexPage page = new PKeyIndexPage();

        /// <summary>
        /// Keys per fetched page; this class has no setter, so it stays 20.
        /// </summary>
        private int pageSize = 20;

        internal PagingPKeyIndexTableStrategy(PostgresDbTable table, ITableStrategy decorated,
            IList<int> pkeyIndex) : base(table, decorated)
        {
            this.pkeyIndex = pkeyIndex;
            InitPKeyIndexLookup();
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException on a repeated key, so pkeyIndex must hold each
        /// primary key once.
        /// </summary>
        private void InitPKeyIndexLookup()
        {
            pkeyIndexLookup = new Dictionary<int, int>();
            for (var i = 0; i < pkeyIndex.Count; i++)
            {
                pkeyIndexLookup.Add(pkeyIndex[i], i);
            }
        }

        /// <summary>
        /// First tries the loaded page when it was read under the same filter mode and IsNotTooOld
        /// allows reuse. Next, for a key found in pkeyIndex, it fetches the page that contains it.
        /// Otherwise, and always for recno 0, it falls back to the decorated strategy.
        /// </summary>
        public override bool GotoDirect(int recno, bool refresh, bool respectFilterAndScope)
        {
            if (recno != 0)
            {
                var i = page.RespectFilterAndScope == respectFilterAndScope && page.IsNotTooOld()
                    ? page.IndexOfPKeyIndex(recno)
                    : -1;

                if (i >= 0)
                {
                    page.MoveTo(i);
                    table.record = page.Current;
                    SetPageToCurrentRecord(table.record);

                    // A slot whose key is 0 or whose record is invalidated is treated as no row,
                    // so the table moves to the empty record and false is returned.
                    if (table.record.PKey == 0 || table.record.Invalidated)
                    {
                        _MoveToEmptyRecord();
                        return false;
                    }

                    table.eof = false;
                    table.bof = false;
                    return true;
                }

                if (!pkeyIndexLookup.TryGetValue(recno, out var index))
                {
                    index = -1;
                }

                if (index >= 0)
                {
                    // Integer division snaps to a page boundary: with pageSize 20, position 45
                    // gives pageStart 40, so keys at positions 40 to 59 are fetched, or fewer at
                    // the end of the list.
                    var pageStart = (index / pageSize) * pageSize;
                    var cmd = GetPagingCommand(respectFilterAndScope);
                    cmd.Parameters["pkeys"].Value =
                        pkeyIndex.Skip(pageStart).Take(pageSize).ToArray();
                    if (respectFilterAndScope)
                    {
                        // Scope values are bound only when filter and scope are respected,
                        // matching the parameters GetPagingCommand creates for that mode.
                        _SetParameterValues(cmd, table.scope_top_fields, "_scopetop",
                            DefaultValue.Smallest);
                        _SetParameterValues(cmd, table.scope_bottom_fields, "_scopebottom",
                            DefaultValue.Biggest);
                    }

                    // The page is loaded through the table's Read with this strategy passed in;
                    // the filter mode is stored afterwards for the reuse check at the top.
                    table.Read(cmd, this, false, false, true);
                    page.RespectFilterAndScope = respectFilterAndScope;
                    page.MoveTo(page.IndexOfPKeyIndex(recno));
                    table.record = page.Current;
                    SetPageToCurrentRecord(table.record);

                    if (table.record.PKey == 0)
                    {
                        _MoveToEmptyRecord();
                        return false;
                    }

                    return true;
                }
            }

            return base.GotoDirect(recno, refresh, respectFilterAndScope);
        }

        private NpgsqlCommand GetPagingCommand(bool respectFilterAndScope)
        {
            var selectedFields = GetSelectFields();

            if (cmdPaging == null || this.selectedFields != selectedFields ||
                cmdGoto_respectFilterAndScope != respectFilterAndScope)
            {
                cmdGoto_respectFilterAndScope = respectFilterAndScope;
                PagingSeekingWhereExpressionBuilder wherePagingBuilder = null;
                if (respectFilterAndScope)
                {
                    wherePagingBuilder = new PagingSeekingWhereExpressionBuilder(
                        table.GetInternalFilters()) { Table = table.table,
                        ScopeBottomFields = table.scope_bottom_fields,
                        ScopeTopFields = table.scope_top_fields,
                        DescendingOrder = table.descendingOrder, Filter = table.filter};
                }

                var newCmdPaging = table.conn.CreateCommand();

                // The assignment inside the interpolation stores the new select list in
                // this.selectedFields, which the check above compares against on the next call.
                newCmdPaging.CommandText =
                    $"select {(this.selectedFields = selectedFields)}" +
                    $" from unnest(@pkeys) pkeyindex left join {table.GetFromTable()}" +
                    $" on _pkey = pkeyindex{(wherePagingBuilder != null ? " and " : "")}" +
                    $"{wherePagingBuilder?.Build()}";

                newCmdPaging.Parameters.Add("pkeys", NpgsqlDbType.Integer|NpgsqlDbType.Array);
                if (respectFilterAndScope)
                {
                    _CreateParameters(newCmdPaging, table.scope_top_fields, "_scopetop");
                    _CreateParameters(newCmdPaging, table.scope_bottom_fields,
                        "_scopebottom");
                }

                // The old command is unprepared and disposed only after its replacement is fully
                // built.
                table.UnprepareAndDispose(cmdPaging);
                cmdPaging = newCmdPaging;
            }
            else
            {
                table.Prepare(cmdPaging);
            }

            return cmdPaging;
        }
        
        /// <summary>
        /// Puts the unnested key column in front of a narrowed list; "*" over the join already
        /// includes it.
        /// </summary>
        public string GetSelectFields()
        {
            var result = table.fieldStrategy.GetSelectFields();
            if (result != "*")
            {
                result = $"pkeyindex, {result}";
            }

            return result;
        }
        
        /// <summary>
        /// Fills the page from the reader and points the table at its current record. If that
        /// record's key differs from the previous one, scopeOffset becomes -1, so the position in
        /// scope has to be worked out again. eof is set when the page is empty. With onlyIfHasRows
        /// and an empty reader nothing is loaded and true is returned; the reader is closed on both
        /// paths.
        /// </summary>
        public override bool Read(DbCommand command, DbDataReader reader, bool reversed = false,
            bool onlyIfHasRows = false)
        {
            bool result = false;
            if (!onlyIfHasRows || reader.HasRows)
            {
                var oldPageSize = page.Size;
                page.Load(command, reader, PostgresRecordReader.Instance, reversed,
                    0);
                table.fieldStrategy.OnPageLoading(oldPageSize, page.Size);
                // With no previous record the key is -1, so the first load resets scopeOffset
                // unless the loaded key is also -1.
                var pkey = table.record?.PKey ?? -1;
                table.record = page.Current;
                table.record.IsTouched = true;
                if (pkey != table.record.PKey)
                {
                    table.scopeOffset = -1;
                }

                result = !(table.eof = page.Size == 0);
            }
            else
            {
                result = true;
            }

            reader.Close();
            return result;
        }

        /// <summary>
        /// After a deletion this only brings the table's page position back into line with
        /// page.Current, without reloading.
        /// </summary>
        public override void _MoveToDeletedRecord()
        {
            SetPageToCurrentRecord(page.Current);
        }

        /// <summary>
        /// A page that also remembers whether it was read with filter and scope applied, so
        /// GotoDirect reuses it only under the same mode.
        /// </summary>
        private class PKeyIndexPage : Page
        {
            internal bool RespectFilterAndScope;
        }
    }

    private partial class PagingSeekingIndexTableStrategy : ITableStrategy
    {
        /// <summary>
        /// Moves through the table in index order using offset/limit pages. table is set only by
        /// the internal constructor; the parameterless constructor leaves it and the locker null,
        /// so methods touching either need the other constructor.
        /// </summary>
        private PostgresDbTable table;
        /// <summary>
        /// pageSize starts at 1 from here and changes only through SetPageSize; maxPageSize holds
        /// MAXPAGESIZEDEFAULT, 512.
        /// </summary>
        private int defaultPageSize = 1;
        private int maxPageSize = MAXPAGESIZEDEFAULT;

        private int pageSize;

        const int MAXPAGESIZEDEFAULT = 512;

        private string selectedFields;
        private string calculatedFields;
        private string selectedFieldsSeek;
        private string selectedFieldsGoto;
        private string selectedFieldsGotoRespectFilterAndScope;
        private PreventMultiThreadingLocker resetCommandsLocker;

        /// <summary>
        /// Disposal times and flags that ResetCommands records for the backwards, goto and
        /// filtered-goto commands it drops.
        /// </summary>
        private DateTime cmdPaging_disposedOn;

        private NpgsqlCommand cmdPagingBackwards;
        private DateTime cmdPagingBackwards_disposedOn;
        private bool cmdPaging_disposedOn_resetCommands;
        private bool cmdPagingBackwards_disposedOn_resetCommands;
        private bool cmdGoto_disposedOn_resetCommands;
        private bool cmdGoto_RespectFilterAndScope_disposedOn_resetCommands;
        private NpgsqlCommand cmdOrderKeyNo;

        private NpgsqlCommand
            cmdCount;

        private NpgsqlCommand cmdCountEstimated;

        private NpgsqlCommand
            cmdEmpty;

        private NpgsqlCommand cmdEmptyNoFilter;

        private NpgsqlCommand
            cmdGoto;

        private NpgsqlCommand cmdGoto_selectAll;
        private DateTime cmdGoto_disposedOn;

        private NpgsqlCommand cmdGoto_RespectFilterAndScope;
        private DateTime cmdGoto_RespectFilterAndScope_disposedOn;

        private NpgsqlCommand
            cmdGoTop;

        private NpgsqlCommand cmdGoBottom;
        private NpgsqlCommand cmdSeekLast;

        private bool? isEmptyCached;

        protected Page page = new Page();
        /// <summary>
        /// Lowercased names of the indexes with seek skipping on, compared case-insensitively.
        /// </summary>
        private HashSet<string> _seekSkippingIndex = new(StringComparer.OrdinalIgnoreCase);
        internal PagingSeekingIndexTableStrategy(PostgresDbTable table)
        {
            this.table = table;
            pageSize = defaultPageSize;
            resetCommandsLocker = new PreventMultiThreadingLocker();
        }

        public PagingSeekingIndexTableStrategy()
        {
        }

        public int CommandTimeout { get; set; }

        public void SetPageSize(int pageSize)
        {
            this.pageSize = pageSize;
        }

        /// <summary>
        /// For each string field declared with length 0, takes the length from that field's column
        /// in the loaded page; approximation is not consulted.
        /// </summary>
        public void SetMissingFieldProperties(List<Field> fields, bool approximation)
        {
            foreach (Field field in fields.Where(f => f.Type == DbFieldType.String && f.Length == 0))
            {
                var page = GetPage();
                var fOrdinal = page.Meta.GetOrdinal(field.Name);
                field.Length = page.GetStringFieldLength(fOrdinal);
            }
        }

        public MetaRecord GetMetaRecord()
        {
            return page.Meta;
        }


        /// <summary>
        /// Returns null in this strategy whatever the names.
        /// </summary>
        public MetaRecord GetMetaRecordTable(IEnumerable<string> fieldNames)
        {
            return null;
        }
        
       /// <summary>
       /// Moves to position tableOffset in index order. If the position is unknown (scopeOffset
       /// &lt; 0) and the current record is valid for paging, OrderKeyNo gives its rank and 1 is
       /// subtracted. With a known position this is a relative skip: scopeOffset 10 and tableOffset
       /// 15 call _Skip(5). Otherwise the page holding the offset is read from the top.
       /// </summary>
       public virtual bool OrderKeyGoto(int tableOffset)
        {

            if (table.scopeOffset < 0 && page.Current.ValidForPaging)
            {
                table.scopeOffset = OrderKeyNo(page.Current) - 1;
            }

            bool ret;
            if (table.scopeOffset < 0)
            {
                using (resetCommandsLocker.Enter(5))
                {
                    // E.g. pageSize 20 and tableOffset 45 give pageIndex 2; the page starting at
                    // row 40 is read, then MoveInPage(5).
                    var pageIndex = tableOffset / pageSize;
                    var cmd = GetFromTopCommand(pageIndex);
                    var offsetWithinPage = tableOffset - pageSize * pageIndex;
                    if (table.scope_bottom_fields != null)
                    {
                        foreach (var fv in table.scope_bottom_fields)
                        {
                            // Parameter names follow the lowercase "<field>_scope" pattern used
                            // when paging commands are built from scope_bottom_fields.
                            cmd.Parameters[fv.Field.Name.ToLowerInvariant()+"_scope"].Value = fv.Value;
                        }
                    }
                    table.Read(cmd, this, false, false, true);
                    ret = MoveInPage(offsetWithinPage);
                }
            }
            else
            {
                ret = _Skip(tableOffset - table.scopeOffset);
            }

            return ret;
        }

        /// <summary>
        /// The command lives in the table's per-index cache entry, with separate slots for a "*"
        /// select and a narrowed one. A changed select list or calculated-field text forces a
        /// rebuild, stored back through indexCache.Set; a reused command is only prepared again. A
        /// pageSize of 0 falls back to the strategy's page size.
        /// </summary>
        private NpgsqlCommand GetPagingCommand(int pageSize = 0)
        {
            var sf = GetSelectFields(false);
            var cf = GetCalculatedFields();
            if (pageSize == 0)
                pageSize = this.pageSize;

            CommandCache entry = table.GetIndexCache();

            var selectAll = sf == "*";

            var newCmdPaging = selectAll ? entry.cmdPagingSelectAll : entry.cmdPaging;

            if (newCmdPaging == null || entry.SelectedFields != sf ||
                entry.CalculatedFields != cf)
            {

                newCmdPaging = table.conn.CreateCommand();

                var whereExpressionBuilder = new OrderByExpressionBuilder
                {
                    Table = table.table,
                    OrderFields = table.index.Fields,
                    Descending = table.descendingOrder
                };
                // Bottom scope values go in ScopeFields and top values in ScopeFieldsSecond; the
                // backwards command swaps them.
                var wherePagingBuilder = new PagingSeekingWhereExpressionBuilder(table.GetInternalFilters())
                {
                    Table = table.table,
                    SeekFields = table.index.Fields,
                    ScopeFields = table.scope_bottom_fields,
                    ScopeFieldsSecond = table.scope_top_fields,
                    DescendingOrder = table.descendingOrder,
                    Filter = table.filter,
                    UniqueSeekFields = table.skipUnique
                };

                // With skipUnique, DistinctExpressionBuilder gets the index fields, and the where
                // builder above has UniqueSeekFields set as well.
                var distinctHelper = new DistinctExpressionBuilder
                    { SeekFields = table.skipUnique ? table.index.Fields : null };
                // The window is given as @_offset and @_pagesize parameters, so a single prepared
                // command serves every page.
                var q =
                    $"select {distinctHelper.Build()} {sf}" +
                    $" from {table.GetFromTable()} where {wherePagingBuilder.Build()} " +
                    $"order by {whereExpressionBuilder.Build()}" +
                    " offset @_offset limit @_pagesize";

                var query = new StringBuilder();
                // Calculated expressions go in an outer select over the page query, aliased with
                // the table name, so they can refer to the inner columns, e.g. "select *, <expr>
                // from (<page query>) <table>".
                if (!string.IsNullOrEmpty(cf))
                {
                    query.Append("select *, ");
                    query.Append(cf);
                    query.Append(" from (");
                    query.Append(q);
                    query.Append(") ");
                    query.Append(table.Table.Name);
                    q = query.ToString();
                }

                newCmdPaging.CommandText = q;

                // One lowercase "<field>_index" parameter per non-constant index field, for the
                // where clause built from SeekFields.
                foreach (var fld in table.index.Fields)
                {
                    if (!fld.IsConstant)
                        newCmdPaging.Parameters.Add((fld.Name + "_index").ToLowerInvariant(),
                            Convert.ToNpgsqlDbType(fld.Type));
                }

                if (table.scope_bottom_fields != null)
                {
                    foreach (var fld in table.scope_bottom_fields.Select(a => a.Field))
                    {
                        newCmdPaging.Parameters.Add(fld.Name.ToLowerInvariant()+"_scope",
                            Convert.ToNpgsqlDbType(fld.Type));
                    }
                }

                newCmdPaging.Parameters.Add("pkey", NpgsqlDbType.Integer);
                newCmdPaging.Parameters.Add("_offset", NpgsqlDbType.Integer);
                newCmdPaging.Parameters["_offset"].Value = 0;
                newCmdPaging.Parameters.Add("_pagesize", NpgsqlDbType.Integer);

                // Set returns the entry to use; the new command goes in the slot that matches the
                // select kind.
                entry = table.indexCache.Set(entry, table, table.index, sf, null, cf, table.fieldStrategy);
                if (selectAll)
                {
                    entry.cmdPagingSelectAll = newCmdPaging;
                }
                else
                {
                    entry.cmdPaging = newCmdPaging;
                }
            }
            else
            {
                table.Prepare(newCmdPaging);
            }


            return newCmdPaging;
        }

        /// <summary>
        /// Builds the same query shape with the order reversed, the top and bottom scopes swapped
        /// and Backwards set. It is cached on this strategy, not in the index cache. selectedFields
        /// and calculatedFields are updated inside the expressions that build the query, and the
        /// rebuild check compares against them.
        /// </summary>
        private NpgsqlCommand GetPagingBackwardsCommand()
        {
            var sf = GetSelectFields(false);
            var cf = GetCalculatedFields();

            if (cmdPagingBackwards == null || selectedFields != sf ||
                calculatedFields != cf)
            {
                var newCmdPaging = table.conn.CreateCommand();

                var whereExpressionBuilder = new OrderByExpressionBuilder
                {
                    Table = table.table,
                    OrderFields = table.index.Fields,
                    Descending = !table.descendingOrder
                };
                var wherePagingBuilder = new PagingSeekingWhereExpressionBuilder(table.GetInternalFilters())
                {
                    Table = table.table,
                    SeekFields = table.index.Fields,
                    ScopeFields = table.scope_top_fields,
                    ScopeFieldsSecond = table.scope_bottom_fields,
                    Backwards = true,
                    DescendingOrder = table.descendingOrder,
                    Filter = table.filter
                };

                var distinctHelper = new DistinctExpressionBuilder
                    { SeekFields = table.skipUnique ? table.index.Fields : null };
                var q =
                    $"select {distinctHelper.Build()} {selectedFields = sf}" +
                    $" from {table.GetFromTable()} where {wherePagingBuilder.Build()} " +
                    $"order by {whereExpressionBuilder.Build()}" +
                    " offset @_offset limit @_pagesize";


                var query = new StringBuilder();
                if (!string.IsNullOrEmpty(calculatedFields = cf))
                {
                    query.Append("select *, ");
                    query.Append(cf);
                    query.Append(" from (");
                    query.Append(q);
                    query.Append(") ");
                    query.Append(table.Table.Name);
                    q = query.ToString();
                }

                newCmdPaging.CommandText = q;

                foreach (var fld in table.index.Fields)
                {
                    if (!fld.IsConstant)
                        newCmdPaging.Parameters.Add((fld.Name + "_index").ToLowerInvariant(),
                            Convert.ToNpgsqlDbType(fld.Type));
                }

                if (table.scope_top_fields != null)
                {
                    foreach (var fld in table.scope_top_fields.Select(a => a.Field))
                    {
                        newCmdPaging.Parameters.Add(fld.Name.ToLowerInvariant()+"_scope",
                            Convert.ToNpgsqlDbType(fld.Type));
                    }
                }

                newCmdPaging.Parameters.Add("pkey", NpgsqlDbType.Integer);
                newCmdPaging.Parameters.Add("_offset", NpgsqlDbType.Integer);
                newCmdPaging.Parameters["_offset"].Value = 0;
                newCmdPaging.Parameters.Add("_pagesize", NpgsqlDbType.Integer);

                table.UnprepareAndDispose(cmdPagingBackwards);
                cmdPagingBackwards = newCmdPaging;
            }
            else
            {
                table.Prepare(cmdPagingBackwards);
            }


            return cmdPagingBackwards;
        }

        /// <summary>
        /// Does nothing while the connection is closed, leaving the cached commands in place. For
        /// SetIndex and SelectedFieldsChanged the index cache and both goto commands are kept; the
        /// other cached commands are dropped for every reason. Each field is nulled in a finally
        /// even if its Unprepare or Dispose throws, although anything but a NullReferenceException
        /// then ends the remaining resets. The disposal time and a flag are recorded for the
        /// backwards, goto and filtered-goto commands.
        /// </summary>
        public void ResetCommands(ResetReason reason)
        {
            using (resetCommandsLocker.Enter(1))
            {
                if (table.conn.IsOpen())
                {
                    using (table.conn.Lock("ResetCommands"))
                    {
                        var now = DateTime.UtcNow;
                        try
                        {
                            if (reason != ResetReason.SetIndex &&
                                reason != ResetReason.SelectedFieldsChanged)
                            {
                                table.indexCache.Reset();
                            }

                            try
                            {
                                Reset(cmdPagingBackwards);
                            }
                            finally
                            {
                                cmdPagingBackwards = null;
                                cmdPagingBackwards_disposedOn = now;
                                cmdPagingBackwards_disposedOn_resetCommands = true;
                            }


                            try
                            {
                                Reset(cmdOrderKeyNo);
                            }
                            finally
                            {
                                cmdOrderKeyNo = null;
                            }

                            try
                            {
                                Reset(cmdCount);
                            }
                            finally
                            {
                                cmdCount = null;
                            }

                            try
                            {
                                Reset(cmdEmpty);
                            }
                            finally
                            {
                                cmdEmpty = null;
                            }

                            if (reason != ResetReason.SetIndex &&
                                reason != ResetReason.SelectedFieldsChanged)
                            {
                                try
                                {
                                    Reset(cmdGoto);
                                }
                                finally
                                {
                                    cmdGoto = null;
                                    cmdGoto_disposedOn = now;
                                    cmdGoto_disposedOn_resetCommands = true;
                                }
                            }

                            if (reason != ResetReason.SetIndex &&
                                reason != ResetReason.SelectedFieldsChanged)
                            {
                                try
                                {
                                    Reset(cmdGoto_selectAll);
                                }
                                finally
                                {
                                    cmdGoto_selectAll = null;
                                }
                            }

                            try
                            {
                                Reset(cmdGoto_RespectFilterAndScope);
                            }
                            finally
                            {
                                cmdGoto_RespectFilterAndScope = null;
                                cmdGoto_RespectFilterAndScope_disposedOn = now;
                                cmdGoto_RespectFilterAndScope_disposedOn_resetCommands = true;
                            }

                            try
                            {
                                Reset(cmdGoTop);
                            }
                            finally
                            {
                                cmdGoTop = null;
                            }

                            try
                            {
                                Reset(cmdGoBottom);
                            }
                            finally
                            {
                                cmdGoBottom = null;
                            }

                            try
                            {
                                Reset(cmdSeekLast);
                            }
                            finally
                            {
                                cmdSeekLast = null;
                            }
                        }
                        catch (NullReferenceException)
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unprepares only a prepared command and disposes it even when Unprepare throws; a null
        /// command is ignored.
        /// </summary>
        private void Reset(NpgsqlCommand cmd)
        {
            if (cmd != null)
            {
                try
                {
                    if (cmd.IsPrepared)
                        cmd.Unprepare();
                }
                finally
                {
                    cmd.Dispose();
                }
            }
        }

        /// <summary>
        /// Works on the table's current index unless one is given. The flag is kept by index name
        /// across index changes, so returning to an index brings its setting back.
        /// </summary>
        private void SetSeekSkipping(bool value, IndexBTree index = null)
        {
            if (index == null)
                index = table.index;
            if (value)
            {
                _seekSkippingIndex.Add(index.NameLower);
            }
            else
            {
                _seekSkippingIndex.Remove(index.NameLower);
            }
        }

        /// <summary>
        /// Reports the seek-skipping flag for the table's current index.
        /// </summary>
        private bool GetSeekSkipping()
        {
            return _seekSkippingIndex.Contains(table.index.NameLower);
        }
    }
}
