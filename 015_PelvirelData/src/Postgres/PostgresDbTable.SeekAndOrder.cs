/*
 * Implements seeking, order switching, scope and filter clearing, closing, batched appends and
 * disposal for a table cursor backed by PostgreSQL. The cursor position lives in the shared fields
 * record, bof, eof and scopeOffset, which the move methods set together with the paging strategy
 * that holds the current page. Exact seeks go through a seek cache taken from GetIndexCache(): a
 * hit restores the cached record and found flag, and a miss runs the strategy seek and stores its
 * outcome. When a key leaves index fields without a value, the smallest-value and biggest-value
 * helpers fill them so that a partial key still gives a complete range bound. Appended rows can be
 * gathered and then written as one INSERT script inside a transaction, and LoggedTableStrategy
 * wraps another strategy and forwards its calls, timing a few of them.
 */
#pragma warning disable 162 // unreachable code

using System;
using System.Data;
using System.Globalization;
using System.Collections.Generic;
using System.Threading;
using System.Collections.Concurrent;
using System.Linq;
using System.Text;
using NpgsqlTypes;
using Pelvirel.Data;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;
using Pelvirel.Data.Expressions;
using Pelvirel.Data.Expressions.Visitors;
using Pelvirel.Data.Parser;
using Factory = Pelvirel.Data.Parser.Factory;
using Npgsql;
using System.Collections;
using System.Data.Common;
    
namespace Pelvirel.Data.Postgres {
    public abstract partial class PostgresDbTable : IDisposable {
        public static int DbOperationsAllowedOnThisThreadId = 0;
        
        private static long Handle = 1L;

        static byte[] emptyBlob = new byte[0];

        /// <summary>
        /// Soft seeks skip the cache entirely, so a cached entry always comes from an exact seek.
        /// The key is parsed twice, once with the flag true and once with false, which gives the
        /// two lists the strategy receives as seekFields and seekFieldsNoMissingFields.
        /// </summary>
        public bool Seek(string key, bool soft, bool adsTimeStamp) {
            if (soft) {
                return Seek(ParseSeekKey(key, true), ParseSeekKey(key, false), soft, adsTimeStamp);
            }
            else {
                // The raw string, wrapped in a one-element array, is the cache key, so the same
                // text hits the same entry whatever the parsed fields would be.
                object[] keys = new object[] { key };
                SeeksCache cache = GetIndexCache()._seeksCache;
                var seekResult = cache.Find(keys);
                if (seekResult != null) {
                    return MoveToSeekCache(seekResult);
                }
                else {
                    bool result = Seek(ParseSeekKey(key, true), ParseSeekKey(key, false), soft, adsTimeStamp);
                    // On a miss the cache stores the record the seek left current, together with
                    // the result. A later hit can then restore the same position and return the
                    // same value, even when nothing was found.
                    cache.Add(keys, record, result);
                    return result;
                }
            }
        }

        /// <summary>
        /// Restores a cached seek position. A non-null record becomes current, is marked touched,
        /// and gets the strategy page realigned to it. scopeOffset goes back to -1 and both bof and
        /// eof are cleared. A null record means the original seek left no record, so the cursor
        /// moves to the empty record at end of file. The return value is the cached found flag, not
        /// whether a record is now current.
        /// </summary>
        private bool MoveToSeekCache(SeekCache seekCache) {
            record = seekCache.record;
            if (record != null) {
                record.IsTouched = true;
                // The strategy's page must follow the restored record, because no query ran and
                // the page would otherwise still show the previous position.
                strategy.SetPageToCurrentRecord(record);
                scopeOffset = -1;
                bof = false;
                eof = false;
            } else {
                _MoveToEmptyRecord(true);
            }

            return seekCache.found;
        }

        /// <summary>
        /// Same cache flow as the string overload, but the keys are parsed by ParseSeekArgs. The
        /// caller's array itself becomes the cache key for a miss.
        /// </summary>
        public bool Seek(object[] keys, bool soft, bool adsTimeStamp) {
            if (soft) {
                return Seek(ParseSeekArgs(keys, true, false), ParseSeekArgs(keys, false, false), soft, adsTimeStamp);
            }
            else {
                SeeksCache cache = GetIndexCache()._seeksCache;
                var seekResult = cache.Find(keys);
                if (seekResult != null) {
                    return MoveToSeekCache(seekResult);
                }
                else {
                    bool result = Seek(ParseSeekArgs(keys, true, false), ParseSeekArgs(keys, false, false), soft, adsTimeStamp);
                    GetIndexCache()._seeksCache.Add(keys, record, result);
                    return result;
                }
            }
        }
        
        /// <summary>
        /// CheckIndexSet runs first because index.Fields[0] is read right after. The key is passed
        /// on as a pair [first index field name, value] through the object[] overload, so exact
        /// DateTime seeks are cached as well.
        /// </summary>
        public bool Seek(DateTime key, bool soft, bool adsTimeStamp) {
            CheckIndexSet();

            // index als eerste veld van de expressie (zonder temp key)
            IndexField indexField = index.Fields[0];
            return Seek(new object[] {indexField.Name, key}, soft, adsTimeStamp);
        }
        
        /// <summary>
        /// Goes straight to the strategy with both parsed key lists, with no seek cache lookup or
        /// store, unlike Seek.
        /// </summary>
        public bool Exists(object[] keys, bool soft, bool adsTimeStamp) {
            return strategy.Exists(ParseSeekArgs(keys, true, false), ParseSeekArgs(keys, false, false), soft, adsTimeStamp);            
        }

        /// <summary>
        /// Binds each non-constant seek field to the command parameter named field name plus
        /// suffix, where a null suffix counts as empty. The value is chosen in this order: a
        /// positive Left pads the value's text on the right to Left characters, a SeekString is
        /// turned into its text, and a null value becomes a range bound chosen by defaultValue and
        /// the field direction.
        /// </summary>
        static void _SetParameterValues(NpgsqlCommand cmd, IEnumerable<FieldValue> fields, string suffix, DefaultValue defaultValue) {
            if (fields != null) {
                if (suffix == null) {
                    suffix = String.Empty;
                }

                foreach (FieldValue f in fields) {
                    if (!f.Field.IsConstant) {
                        NpgsqlParameter p = null;
                        try {
                            // If the lookup throws ArgumentException, a new ArgumentException is
                            // raised that carries the command text and all parameter names, so the
                            // expected name can be compared with the ones the command really has.
                            p = cmd.Parameters[f.Field.Name + suffix];
                        }
                        catch (ArgumentException) {
                            StringBuilder debug = new StringBuilder();
                            debug.AppendLine(cmd.CommandText);
                            debug.AppendLine();
                            debug.Append("Parameters: ");
                            foreach (NpgsqlParameter parameter in cmd.Parameters) {
                                debug.Append($"{parameter.ParameterName}, ");
                            }
                            debug.AppendLine();
                            
                            throw new ArgumentException("Parameter '" + f.Field.Name + suffix + "' not found. \r\n" + debug.ToString());
                        }

                        object val = f.Value;

                        // Example: a value "AB" with Left 5 is bound as "AB   ", a string of five
                        // characters.
                        if (f.Left > 0) {
                            val = (val.ToString()).PadRight(f.Left);
                        }
                        else if (val is SeekString) {
                            val = val.ToString();
                        }

                        // The XOR flips the bound for descending fields. With Smallest on an
                        // ascending field, true ^ false gives the smallest value. With Smallest on
                        // a descending field, true ^ true gives the biggest value, because that
                        // field sorts the other way.
                        p.Value = val ??
                                  ((defaultValue == DefaultValue.Smallest) ^ (f.Field.Direction == Direction.Descending)
                                      ? _GetSmallestParameterValue(p)
                                      : _GetBiggestParameterValue(p, f.Field));
                    }

                }
            }
        }

        /// <summary>
        /// Pending changes are flushed before the strategy query runs. The outcome is kept in
        /// lastSeekFound as well as returned, and SeekLast never uses the seek cache.
        /// </summary>
        bool _SeekLast(IEnumerable<FieldValue> seekFields, IEnumerable<FieldValue> seekFieldsNoMissingFields, bool adsTimeStamp) {
            Flush(true, false);
            return lastSeekFound = strategy.SeekLast(seekFields, seekFieldsNoMissingFields, adsTimeStamp);
        }
        
        public bool SeekLast(object[] keys, bool adsTimeStamp) {
            return _SeekLast(ParseSeekArgs(keys, true, false), ParseSeekArgs(keys, false, false), adsTimeStamp);
        }

        public bool SeekLast(string key, bool adsTimeStamp) {
            return _SeekLast(ParseSeekKey(key, true), ParseSeekKey(key, false), adsTimeStamp);
        }
        
        /// <summary>
        /// Builds the same [first index field name, value] pair as the DateTime overload and always
        /// seeks exactly, so the result goes through the seek cache.
        /// </summary>
        public bool SeekDouble(double key) {
            return Seek(new object[] {index.Fields[0].Name, key}, false, false);
        }
        
        /// <summary>
        /// Same pair form as SeekDouble, with a long value, and always an exact and cached seek.
        /// </summary>
        public bool SeekLong(long uKey) {
            return Seek(new object[] {index.Fields[0].Name, uKey}, false, false);
        }
        
        /// <summary>
        /// Exact existence check with soft and adsTimeStamp both false; the seek cache is not used.
        /// </summary>
        public bool Exists(string key) {
            return strategy.Exists(ParseSeekKey(key, true), ParseSeekKey(key, false), false, false);
        }
        
        /// <summary>
        /// Clears the page, then sets the empty record with eof on and bof off. Unlike
        /// _MoveToEmptyRecord, it neither calls the strategy's _MoveToEmptyRecord nor resets
        /// scopeOffset.
        /// </summary>
        public void SetEof() {
            resetRecordAndPage();
            record = Record.Empty;
            eof = true;
            bof = false;
        }

        /// <summary>
        /// Order 0 drops the index and does a full reset that does not keep the current record. Any
        /// other number picks the first index with that OrderNr. With no match the empty name is
        /// passed on: for example uOrder 3 with no such index leads to SetOrderFast(""), which sets
        /// the empty index and still returns true.
        /// </summary>
        public bool SetOrder(int uOrder) {
            if (uOrder == 0) {
                setIndex(IndexBTree.Empty);
                _reset(ResetReason.SetIndex);
                return true;
            }

            IndexBTree idx = table.Indexes.GetAll().FirstOrDefault(i => i.OrderNr == uOrder);
            return SetOrder(idx != null ? idx.Name : "");
        }

        /// <summary>
        /// The flush and page reset happen before the switch, so pending changes are written and no
        /// page from the old order survives; SetOrderFast skips both steps.
        /// </summary>
        public bool SetOrder(string uOrder) {
            // index change is done by:
            //  ctor, Restore, SetOrder, SetEmptyMode(RT, SS)
            Flush(false, false);
            resetRecordAndPage();
            
            return SetOrderFast(uOrder);
        }

        /// <summary>
        /// The name is compared case-insensitively, and the same name as the current index changes
        /// nothing and returns true. An empty name sets the empty index. An unknown name returns
        /// false on a temporary table, adds the version index for "_version", and throws otherwise.
        /// </summary>
        public bool SetOrderFast(string uOrder) {
            bool res = true;
            if (string.Compare(index.Name, uOrder, true) != 0) {
                if (string.IsNullOrEmpty(uOrder)) {
                    setIndex(IndexBTree.Empty);
                }
                else {
                    if (!table.Indexes.ContainsKey(uOrder)) {
                        // For temporary tables and select queries where no index could be created
                        // because the select query contains calulcated fields.
                        // Not a problem because select queries always scan the source database table forwards.
                        // The select query returns all records of the source table
                        // or the records from the appended temporary table (the order is then handled by postgresql itself).
                        if (table.IsTemp) {
                            // The index stays as it was, yet the reset below still runs, and the
                            // false result tells the caller that the order was not applied.
                            res = false;
                        }
                        else if (uOrder.EqualsCI("_version")) {
                            // AddVersion must run before the lookup on the next line, which reads
                            // table.Indexes with this same name.
                            table.AddVersion();
                            setIndex(table.Indexes[uOrder]);
                        }
                        else {
                            throw new Exception($"META: Index '{uOrder}' voor table '{GetFromTable()}' bestaat niet.");
                        }
                    }
                    else {
                        setIndex(table.Indexes[uOrder]);
                    }
                }
                // Runs only when the name differed. It keeps the current record, so the cursor
                // stays on the same row under the new order.
                _resetKeepCurrentRecord(ResetReason.SetIndex);
            }

            return res;
        }
        
        /// <summary>
        /// Duplicate numbers are removed, keeping the first of each, before the paging strategy is
        /// set: [2, 1, 2] becomes [2, 1]. A null list is passed on as null. The method always
        /// returns true.
        /// </summary>
        public bool SetOrder(IList<int> pkeyIndex) {
            SetPagingPKeyIndexStrategy(pkeyIndex == null ? null : pkeyIndex.Distinct().ToArray());
            return true;
        }

        /// <summary>
        /// Both parameters are ignored here and DBStruct is returned as it is; derived tables can
        /// override this.
        /// </summary>
        public virtual IEnumerable<Field> GetDBStruct(bool includeTextFieldLengths, bool filterValidFields = true) {
            return DBStruct;
        }

        /// <summary>
        /// descendingOrder means reading against the index's own direction. For an ascending index,
        /// ascending order means the flag is false, and for a descending index it means the flag is
        /// true. A reset, which here does not keep the current record, runs only when the flag
        /// really changes.
        /// </summary>
        public void AscendOrder() {
            if (index.Direction == Pelvirel.Data.Meta.Direction.Ascending) {
                if (descendingOrder) {
                    descendingOrder = false;
                    _reset(ResetReason.SetIndexOrder);
                }
            }
            else {
                if (!descendingOrder) {
                    descendingOrder = true;
                    _reset(ResetReason.SetIndexOrder);
                }
            }
        }
        
        public void ClearAllScopes() {
            ClearScope();
        }

        /// <summary>
        /// Clears the processed bounds, the raw bounds and the bound field lists together, so no
        /// half-cleared scope is left, and then resets the cursor.
        /// </summary>
        public void ClearScope() {
            scope_top = scope_bottom = null;
            scope_raw_top = scope_raw_bottom = null;
            scope_top_fields = scope_bottom_fields = null;
            _reset(ResetReason.ClearScope);
        }
        
        /// <summary>
        /// The strategy filter is cleared first, then the client text becomes empty and the parsed
        /// expression null. Only the commands are reset, not the cursor position, and the method
        /// always returns true.
        /// </summary>
        public virtual bool ClearFilter() {
            if (Monitored) {
                Trace("ClearFilter()");
            }

            strategy.ClearFilter();
            filter_client = string.Empty;
            filter = null;
            _resetCommands(ResetReason.ClearFilter);
            return true;
        }

        /// <summary>
        /// Marks the table unused and, while the connection is open, releases locks and strategy
        /// commands before disposing the three cached commands under the connection lock. Each
        /// field is set to null in its own finally block, and exceptions from this disposal are
        /// swallowed, so the call to conn.OnClosed and the drop of a temporary table still happen.
        /// Always returns true.
        /// </summary>
        public virtual bool Close() {
            lUsed = false;

            if (conn.IsOpen()) {
                UnlockTable();
                strategy?.ResetCommands(ResetReason.CloseTable);
                strategy?.OnTableClosed();
                using (conn.Lock("Table.Close")) {
                    try {
                        try {
                            cmdRLock?.Unprepare();
                            cmdRLock?.Dispose();
                        }
                        finally {
                            cmdRLock = null;
                        }

                        try {
                            updateCmd?.Unprepare();
                            updateCmd?.Dispose();
                        }
                        finally {
                            updateCmd = null;
                        }
                        
                        try {
                            cmdUnlock?.Unprepare();
                            cmdUnlock?.Dispose();
                        }
                        finally {
                            cmdUnlock = null;
                        }
                    }
                    catch {
                    }
                }
            }

            conn.OnClosed(this);

            if (table != null && table.IsTemp) {
                // Runs whether or not the connection was open, after conn.OnClosed has been told.
                PostgresDbFunctions.DropTemporaryTable(conn, table);
            }

            return true;
        }

        /// <summary>
        /// When the strategy is a LoggedTableStrategy, its ResetCache does nothing, so only the
        /// index cache is cleared.
        /// </summary>
        public void ResetCache() {
            indexCache.ResetCache();
            strategy.ResetCache();
        }

        /// <summary>
        /// Reset all opened tables with the same name in the current connection.
        /// For example, when one has a fhscwkk.scwkk for a foreign key, and one has a fhscwkk.scwkk|rkono open.
        /// The tables are loaded independently of each other. But an update on one of the tables should also be visible on the other. 
        /// </summary>
        private void ResetCacheAllTables() {
            conn.ResetCacheAllTables(TableName);
        }
        
        /// <summary>
        /// The reset comes first so that the copied state is not wiped afterwards. The source's
        /// index, processed scope bounds with their field lists, and filter expression are copied,
        /// and then the strategy is told that a filter is set. Raw scope values, filter_client and
        /// descendingOrder are not copied.
        /// </summary>
        public void Clone(PostgresDbTable source) {
            _reset(ResetReason.Unknown);
            setIndex(source.index);
            scope_top = source.scope_top;
            scope_top_fields = source.scope_top_fields;
            scope_bottom = source.scope_bottom;
            scope_bottom_fields = source.scope_bottom_fields;
            filter = source.filter;
            strategy.OnFilterSet();
        }
        
        // SS, WS, RT, PostgreSQL, Ads, NTX, CDX
        public bool Commit() {
            if (Monitored) {
                Trace("Commit()");
            }
            // Only pending record changes are flushed; there is no transaction call here, and the
            // result is always true.
            Flush(false, false);
            return true;
        }

        // SS, WS, RT, Ads, NTX, CDX
        public bool CommitAll() {
            if (Monitored) {
                Trace("CommitAll()");
            }
            // Same effect as Commit: a flush, and always true.
            Flush(false, false);
            return true;
        }
        
        /// <summary>
        /// The mirror of AscendOrder, setting descendingOrder so that reading runs descending for
        /// either index direction. This reset keeps the current record, while AscendOrder's reset
        /// does not.
        /// </summary>
        public void DescendOrder() {
            if (index.Direction == Pelvirel.Data.Meta.Direction.Ascending) {
                if (!descendingOrder) {
                    descendingOrder = true;
                    _resetKeepCurrentRecord(ResetReason.SetIndexOrder);
                }
            }
            else {
                if (descendingOrder) {
                    descendingOrder = false;
                    _resetKeepCurrentRecord(ResetReason.SetIndexOrder);
                }
            }
        }

        protected virtual bool _Skip(int skips) {
            return strategy._Skip(skips);
        }

        // Ads, NTX
        public bool SkipUnique(int nRecordCount) {
            if (!skipUnique) {
                skipUnique = true;
                _resetKeepCurrentRecord(ResetReason.SkipUnique);
            }
            return _Skip(nRecordCount);
        }

        /// <summary>
        /// Exactly one of bof and eof is set: true places the cursor past the end, and false places
        /// it before the start.
        /// </summary>
        internal void _MoveToEmptyRecord(bool endOfFile) {
            strategy._MoveToEmptyRecord();
            record = Record.Empty;
            scopeOffset = -1;

            bof   = !endOfFile;
            eof   = endOfFile;
        }
        
        /// <summary>
        /// Setting both eof and bof is what tells the unread position apart from the empty record,
        /// where only one of them is set.
        /// </summary>
        void _MoveToUnreadRecord() {
            strategy._MoveToUnreadRecord();
            record = Record.Unread;
            scopeOffset = -1;

            eof = bof = true;
        }
        
        /// <summary>
        /// Marks the current record deleted in place instead of swapping it for another record. The
        /// record must therefore not be null, and the strategy is told only after the mark.
        /// </summary>
        void _MoveToDeletedRecord() {
            record.MarkAsDeleted();
            scopeOffset      = -1;

            strategy._MoveToDeletedRecord();
        }

        /// <summary>
        /// Gives a neutral value per parameter type: zero, the empty string, false,
        /// DateTime.MinValue, or TimeSpan.Zero for time. Any type not listed, Numeric and Uuid
        /// included, throws ArgumentOutOfRangeException with the type name.
        /// </summary>
        static object _GetDefaultParameterValue(NpgsqlParameter p) {
            switch (p.NpgsqlDbType) {
                // numeric
                case NpgsqlDbType.Integer: return 0;
                case NpgsqlDbType.Double: return 0d;
                case NpgsqlDbType.Smallint: return (short)0;
                case NpgsqlDbType.Bigint: return 0L;

                // text
                case NpgsqlDbType.Text: return string.Empty;

                // date and time
                case NpgsqlDbType.Date: return DateTime.MinValue;
                case NpgsqlDbType.Timestamp: return DateTime.MinValue;
                case NpgsqlDbType.TimestampTz: return DateTime.MinValue;

                // others
                case NpgsqlDbType.Boolean: return false;

                // postgresql return TimeSpan, not DateTime
                case NpgsqlDbType.Time: return TimeSpan.Zero;

                default: throw new ArgumentOutOfRangeException(p.NpgsqlDbType.ToString());
            }
        }

        /// <summary>
        /// Picks the bound for a key field that has no value, based on the reading direction. ==
        /// binds tighter than ^, so the test is descendingOrder ^ (field is descending). Example: a
        /// reversed read on a descending field gives true ^ true = false, which is negated to true,
        /// so the smallest value is used.
        /// </summary>
        static object _GetSeekingParameterValue(PostgresDbTable table, IndexField f, NpgsqlParameter p) {
            if (!(table.descendingOrder ^ f.Direction == Direction.Descending)) {
                return _GetSmallestParameterValue(p);
            }
            else {
                return _GetBiggestParameterValue(p, f);
            }
        }
        
        /// <summary>
        /// Lowest values per type. Double uses double.MinValue, the most negative finite value
        /// rather than negative infinity, and text uses the empty string, which sorts before any
        /// other string.
        /// </summary>
        static object _GetSmallestParameterValue(NpgsqlParameter p) {
            switch (p.NpgsqlDbType) {
                // numeric
                case NpgsqlDbType.Integer: return int.MinValue;
                case NpgsqlDbType.Smallint: return short.MinValue;
                case NpgsqlDbType.Bigint: return long.MinValue;
                case NpgsqlDbType.Double: return double.MinValue;                           // 8 bytes
                case NpgsqlDbType.Numeric: return decimal.MinValue;

                // date and time
                case NpgsqlDbType.Date: return DateTime.MinValue;
                case NpgsqlDbType.Timestamp: return DateTime.MinValue;
                case NpgsqlDbType.TimestampTz: return DateTime.MinValue;
                // postgresql return TimeSpan, not DateTime
                case NpgsqlDbType.Time: return TimeSpan.Zero;

                // others
                case NpgsqlDbType.Boolean: return false;
                case NpgsqlDbType.Uuid: return Guid.Empty;

                // text
                case NpgsqlDbType.Text: return string.Empty;

                default: throw new ArgumentOutOfRangeException(p.NpgsqlDbType.ToString());
            }
        }

        /// <summary>
        /// Highest values per type. Time uses 24:00:00, since PostgreSQL time is read as a
        /// TimeSpan. Uuid has no case here, unlike the smallest-value switch, so it throws.
        /// </summary>
        static object _GetBiggestParameterValue(NpgsqlParameter p, IndexField indexField) {
            switch (p.NpgsqlDbType) {
                // numeric
                case NpgsqlDbType.Integer: return int.MaxValue;
                case NpgsqlDbType.Smallint: return short.MaxValue;
                case NpgsqlDbType.Bigint: return long.MaxValue;
                case NpgsqlDbType.Double: return double.MaxValue;                           // 8 bytes
                case NpgsqlDbType.Numeric: return decimal.MaxValue;

                // date and time
                case NpgsqlDbType.Date: return DateTime.MaxValue;
                case NpgsqlDbType.Timestamp: return DateTime.MaxValue;
                case NpgsqlDbType.TimestampTz: return DateTime.MaxValue;
                // postgresql return TimeSpan, not DateTime
                case NpgsqlDbType.Time: return new TimeSpan(24, 00, 00);

                // others
                case NpgsqlDbType.Boolean: return true;

                // text
                case NpgsqlDbType.Text: return new string('\xF000', indexField.Length);

                default: throw new ArgumentOutOfRangeException(p.NpgsqlDbType.ToString());
            }
        }

        /// <summary>
        /// Turns a client filter string into an expression tree. Null, empty or token-less input
        /// returns null, and isFilterExact is left unchanged in those cases. The tree is parsed and
        /// checked for leftover tokens, and then the translator visitor walks it with the exactness
        /// flag; the tree is returned as the visitor leaves it.
        /// </summary>
        Expression _ConvertFilter(string adsFilterExpression, bool exact) {

            if (!string.IsNullOrEmpty(adsFilterExpression)) {
                TokenList tl = Tokenizer.TokenizeAds(adsFilterExpression);

                if (tl.Eof) {
                    return null;
                }

                Expression ast = null;
                
                try {
                    ast = Factory.ExpressionParser.Parse(tl);
                }
                catch (Exception e) {
                    // Any parse failure becomes a ParserException that carries the tokenizer
                    // position where parsing stopped and the original filter text.
                    throw new ParserException(e.ToString()) {Location = tl.CurrentIndex, SQL = adsFilterExpression};
                }

                ParserFunctions.ValidateEnd(tl);

                PostgresFilterExpressionTranslatorVisitor visitor = new PostgresFilterExpressionTranslatorVisitor(table, exact);
                ast.Accept(visitor);

                // isFilterExact is recorded only after validation and translation have succeeded,
                // so a failed conversion leaves the previous value.
                isFilterExact = exact;

                return ast;
            }

            return null;
        }

        public override int GetHashCode() {
            // The hash comes from the per-instance handle, not from table name or contents, so two
            // cursors on the same table hash differently.
            return handle.GetHashCode();
        }

        public void SetCalculatedField(string alias, string expression, params string[] parentFields) {
            fieldStrategy.SetCalculatedField(alias, expression, parentFields);
        }

        public bool HasCalculatedField(string alias) {
            return fieldStrategy.HasCalculatedField(alias);
        }
        
        public bool HasCalculatedFields() {
            return fieldStrategy.HasCalculatedFields();
        }

        public IEnumerable<IndexBTree> GetIndexes() {
            return table.Indexes.GetAll();
        }
        
        #region temporary tables and views

        /// <summary>
        /// Nothing is written to the database here. The current field changes join the batch and a
        /// fresh change set starts, and FlushBatch writes the whole batch later. Always returns
        /// true.
        /// </summary>
        public bool AppendBatch() {
            if (appendingBatch == null) {
                appendingBatch = new AppendingBatch();
            }
            appendingBatch.Add(updatedFields);
            // new UpdatedFields() without changing anything is an indicator that the in-memory record must be created new.
            // Otherwise some property values will be gone. Eg the ExpressionTables, that store the row id of the parentfield.
            updatedFields = new UpdatedFields();
            record = null;
            return true;
        }

        /// <summary>
        /// Without a batch this does nothing. The current change set is added last, so the row
        /// filled in after the final AppendBatch is included. A change set with no fields produces
        /// no statement, for example the fresh empty set that AppendBatch leaves when nothing more
        /// was filled in.
        /// </summary>
        public void FlushBatch() {
            if (appendingBatch == null) return;
            appendingBatch.Add(updatedFields);

            StringBuilder batch = new StringBuilder();

            foreach (UpdatedFields fields in appendingBatch.Appends) {
                if (fields.Any()) {
                    batch.Append($"INSERT INTO {TableName} (");

                    bool first = true;
                    // Columns and values come from two loops over the same collection, so the nth
                    // value always lines up with the nth column name.
                    foreach (var kvp in fields) {
                        if (first) {
                            first = false;
                        }
                        else {
                            batch.Append(',');
                        }

                        batch.Append(kvp.Key);
                    }

                    batch.Append(") values (");

                    first = true;
                    foreach (var kvp in fields) {
                        string value = "";
                        if (kvp.Value == null) {
                            // A null value is written as DEFAULT, so PostgreSQL uses the column
                            // default. Example: code 5 and an unset name field give INSERT INTO t
                            // (code,name) values (5,DEFAULT);.
                            value = "DEFAULT";
                        }
                        else {
                            switch (table.GetField(kvp.Key).Type) {
                                case DbFieldType.Integer:
                                case DbFieldType.Smallint:
                                case DbFieldType.Bigint:
                                case DbFieldType.AutoIncrement:
                                case DbFieldType.RowVersion: {
                                    value = kvp.Value.ToString();
                                    break;
                                }
                                case DbFieldType.Text:
                                case DbFieldType.Char: {
                                    // Single quotes are doubled inside the literal: the value it's
                                    // becomes 'it''s'.
                                    value = "'" + kvp.Value.ToString().Replace("'","''") + "'";
                                    break;
                                }
                                case DbFieldType.Date: {
                                    value = "'" + ((DateTime) kvp.Value).ToString("yyyy-MM-dd") + "'";
                                    break;
                                }
                                case DbFieldType.Guid: {
                                    value = "'" + kvp.Value + "'";
                                    break;
                                }
                                case DbFieldType.Decimal:
                                case DbFieldType.Double: {
                                    // Decimal values pass through double and are formatted with
                                    // the invariant culture, so the decimal separator is always
                                    // '.' whatever the current culture.
                                    value = System.Convert.ToDouble(kvp.Value).ToString(CultureInfo.InvariantCulture);
                                    break;
                                }
                                case DbFieldType.Logical: {
                                    value = (bool) kvp.Value ? "true" : "false";
                                    break;
                                }
                                case DbFieldType.DateTime:
                                case DbFieldType.Timestamp: {
                                    value = "'" + ((DateTime) kvp.Value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
                                    break;
                                }
                                case DbFieldType.Time: {
                                    // The colons are escaped because the TimeSpan custom format
                                    // requires literal characters to be escaped.
                                    value = "'" + ((TimeSpan) kvp.Value).ToString("hh\\:mm\\:ss") + "'";
                                    break;
                                }
                            }
                        }

                        if (first) {
                            first = false;
                        }
                        else {
                            batch.Append(',');
                        }

                        batch.Append(value);
                    }

                    batch.AppendLine(");");
                }
            }

            // The whole script runs in one transaction, so either every row of the batch is
            // inserted or none is.
            conn.BeginTransaction();
            try {
                ReadNonQuery(batch.ToString(),null);
                conn.CommitTransaction();
            }
            catch {
                conn.RollbackTransaction();
                throw;
            }
            finally {
                // The batch and the change set are cleared on success and on failure alike, so a
                // failed batch is dropped rather than kept for another try.
                appendingBatch = null;
                updatedFields = null;
            }
        }

        /// <summary>
        /// Only a temporary table accepts a new order. The index is built from cExpr under the name
        /// cOrderName, added to the table's metadata so SetOrder can find it, and then created in
        /// the database. Any other table throws PostgresDbException.
        /// </summary>
        public virtual bool CreateOrder(string cOrderName, string cIndex, string cExpr) {
            if (table.IsTemp) {
                IndexBTree index = IndexAds.CreateIndex(table, cOrderName, cExpr, null);
                table.Add(index);
                PostgresDbFunctions.CreateIndex(conn, index, false, "");
                return true;
            }
            else {
                throw new PostgresDbException("Only supported on a static select query result.");
            }
        }

        /// <summary>
        /// This base implementation always throws; select query tables override it.
        /// </summary>
        public virtual PostgresDbTable AsTemporaryTable() {
            throw new PostgresDbException("Only supported on a select query table.");
        }

        public virtual string GetTableName() {
            // The metadata name is preferred, and TableName is used when Table is null or has no
            // name.
            return Table?.Name ?? TableName;
        }
        #endregion

        /// <summary>
        /// Online or offline, both the table and its "fhisbak" counterpart are reindexed, in that
        /// order. Always returns true.
        /// </summary>
        public bool Reindex(bool online) {
            if (online) {
                PostgresDbFunctions.ReindexOnline(conn, table);
                PostgresDbFunctions.ReindexOnline(conn, table, "fhisbak");
            }
            else {
                PostgresDbFunctions.Reindex(conn, table);
                PostgresDbFunctions.Reindex(conn, table, "fhisbak");
            }

            return true;
        }

        public void ResetCalculatedFields() {
            fieldStrategy.ResetCalculatedFields();
        }

        public void MarkAsThreadSafe() {
            strategy.MarkAsThreadSafe();
        }

        #region IDisposable Support
        /// <summary>
        /// disposedValue makes OnDispose run at most once, however often Dispose is called. A call
        /// with disposing false only sets the flag.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            if (!disposedValue) {
                if (disposing) {
                    OnDispose();
                }

                disposedValue = true;
            }
        }

        protected virtual void OnDispose() {
        }

        /// <summary>
        /// An empty key list returns without running a command, which also keeps Aggregate from
        /// being called on an empty sequence. The keys are joined with ", ", so keys 4, 7 and 9
        /// give where _pkey in (4, 7, 9), after the prefix that _GetFhisbakValues returns. The list
        /// is cleared only after the command has run.
        /// </summary>
        private void RunBatchedDelete(ref BatchedDelete batch) {
            if (!batch.pkeys.Any()) {
                return;
            }

            batch.cmd.CommandText = $"{_GetFhisbakValues(batch.cmd, "", false)} delete from {GetFromTable()} where _pkey in ({batch.pkeys.Select(f => f.ToString()).Aggregate((i, b) => i + ", " + b)})";
            ReadNonQuery(batch.cmd, null);
            batch.pkeys.Clear();
        }

        public void Dispose() {
            // Do not change this code. Put optional cleanup code in OnDispose() above.
            Dispose(true);
        }
        #endregion

        // SS, WS, RT, PostgreSQL, Ads, NTX, CDX
        public bool Empty() {
            // Refreshes and respects the filter, that is IsEmpty(true, false).
            return strategy.IsEmpty(true, false);
        }

        public bool IsEmpty(bool refresh, bool ignoreFilter) {
            return strategy.IsEmpty(refresh, ignoreFilter);
        }

        // WS, Ads, NTX, CDX
        public int GetMaxRecno() {
            // Trailing underscores are removed from the table name before the lookup, so orders__
            // is looked up as orders.
            return PostgresDbFunctions.GetMaxPKey(conn, table.Name.TrimEnd('_'), true);
        }

        public long GetNextPrimaryKeyValue() {
            return PostgresDbFunctions.GetNextPrimaryKeyValue(conn, table.Name);
        }

        /// <summary>
        /// Wraps another strategy and forwards calls to it unchanged. GotoDirect, OrderKeyCount,
        /// OrderKeyCountEstimated, OrderKeyGoto and OrderKeyNo are run through Log, which times
        /// them with the shared stopwatch. SetMissingFieldProperties, OnTableClosed and ResetCache
        /// have empty bodies and do not reach the inner strategy.
        /// </summary>
        class LoggedTableStrategy : ITableStrategyLogged {
            private ITableStrategy inner;
            private System.Diagnostics.Stopwatch stopwatch = new System.Diagnostics.Stopwatch();

            internal LoggedTableStrategy(ITableStrategy strategy) {
                inner = strategy;
            }

            public MetaRecord GetMetaRecord() {
                return inner.GetMetaRecord();
            }
            public void SetMissingFieldProperties(List<Field> fields, bool approximation) {
            }

            public MetaRecord GetMetaRecordTable(IEnumerable<string> fieldNames) {
                return inner.GetMetaRecordTable(fieldNames);
            }

            public int CommandTimeout {
                get { return inner.CommandTimeout; }
                set { inner.CommandTimeout = value; }
            }

            public bool CheckRead() {
                return inner.CheckRead();
            }

            public bool CheckReadBottom() {
                return inner.CheckReadBottom();
            }

            public void ClearFilter() {
                inner.ClearFilter();
            }

            public int GetPageSize() {
                return inner.GetPageSize();
            }
            public int GetCurrentPageSize() {
                return inner.GetCurrentPageSize();
            }        

            public bool GotoDirect(int recno, bool refresh, bool respectFilterAndScope) {
                return Log($"GotoDirect({recno}, {refresh});", () => inner.GotoDirect(recno, refresh, respectFilterAndScope));
            }
            /// <summary>
            /// Restarts the stopwatch, runs the call, stops the stopwatch and returns the call's
            /// result unchanged.
            /// </summary>
            private T Log<T>(string text, Func<T> func) {
                stopwatch.Restart();
                T result = func();
                stopwatch.Stop();
                return result;
            }
            public bool GoTop() {
                return inner.GoTop();
            }

            public bool Locate(string cForCondition) {
                return inner.Locate(cForCondition);
            }

            public void OnSelectedFieldsChanged() {
                inner.OnSelectedFieldsChanged();
            }

            public void OnSetIndex(IndexBTree oldIndex, IndexBTree newIndex) {
                inner.OnSetIndex(oldIndex, newIndex);
            }

            public int OrderKeyCount() {
                return Log("OrderKeyCount();", () => inner.OrderKeyCount());
            }

            public int OrderKeyCountEstimated() {
                return Log("OrderKeyCountEstimated();", () => inner.OrderKeyCountEstimated());
            }

            public bool OrderKeyGoto(int tableOffset) {
                return Log($"OrderKeyGoto({tableOffset});", () => inner.OrderKeyGoto(tableOffset));
            }

            public int OrderKeyNo() {
                return Log("OrderKeyNo();", () => inner.OrderKeyNo());
            }

            public bool Read(DbCommand command, DbDataReader reader, bool reversed = false, bool onlyIfHasRows = false) {
                return inner.Read(command, reader, reversed, onlyIfHasRows);
            }

            public void RefreshRecord(bool onlyIfChanged = true) {
                inner.RefreshRecord(onlyIfChanged);
            }
            public void ResetCommands(ResetReason reason) {
                inner.ResetCommands(reason);
            }

            public void ResetPageSize() {
                inner.ResetPageSize();
            }

            public void ResetRecordAndPage() {
                inner.ResetRecordAndPage();
            }

            public bool Seek(IEnumerable<FieldValue> seekFields, IEnumerable<FieldValue> seekFieldsNoMissingFields, bool soft, bool adsTimeStamp) {
                return inner.Seek(seekFields, seekFieldsNoMissingFields, soft, adsTimeStamp);
            }

            public bool SeekLast(IEnumerable<FieldValue> seekFields, IEnumerable<FieldValue> seekFieldsNoMissingFields, bool adsTimeStamp) {
                return inner.SeekLast(seekFields, seekFieldsNoMissingFields, adsTimeStamp);
            }

            public void SetPageSize(int pageSize) {
                inner.SetPageSize(pageSize);
            }

            public void _MoveToEmptyRecord() {
                inner._MoveToEmptyRecord();
            }

            public void _MoveToUnreadRecord() {
                inner._MoveToUnreadRecord();
            }

            public void _MoveToDeletedRecord() {
                inner._MoveToDeletedRecord();
            }

            public bool _Skip(int skips) {
                return inner._Skip(skips);
            }

            public void ReReadRecordForMissingField() {
                inner.ReReadRecordForMissingField();
            }

            public bool Exists(IEnumerable<FieldValue> seekFields, IEnumerable<FieldValue> seekFieldsNoMissingFields, bool soft, bool adsTimeStamp) {
                return inner.Exists(seekFields, seekFieldsNoMissingFields, soft, adsTimeStamp);
            }

            public void OnFilterSet() {
                inner.OnFilterSet();
            }

            public void OnRecordFlushed(DataRowState rowState, IDictionary<string, object> updatedFields, bool movingRecordPointer) {
                inner.OnRecordFlushed(rowState, updatedFields, movingRecordPointer);
            }

            public void OnAppendedRecord(Record record) {
                inner.OnAppendedRecord(record);
            }

            public void CancelReading() {
                inner.CancelReading();
            }

            public Page GetPage() {
                return inner.GetPage();
            }

            public bool GoBottom() {
                return inner.GoBottom();
            }

            public void ResetPageKeepCurrentRecord() {
                inner.ResetPageKeepCurrentRecord();
            }

            public void SetMaxPageSize(int maxPageSize) {
                inner.SetMaxPageSize(maxPageSize);
            }

            public void SetPageToCurrentRecord(Record record = null) {
                inner.SetPageToCurrentRecord(record);
            }

            public string GetInfoAboutDisposedCommand(NpgsqlCommand cmd) {
                return inner.GetInfoAboutDisposedCommand(cmd);
            }

            public void MarkAsThreadSafe() {
                inner.MarkAsThreadSafe();
            }

            public bool IsEmpty(bool refresh, bool ignoreFilter) {
                return inner.IsEmpty(refresh, ignoreFilter);
            }

            public int GetRecNo() {
                return inner.GetRecNo();
            }
            /// <summary>
            /// Does not forward, so the inner strategy is never told that the table closed through
            /// this wrapper.
            /// </summary>
            public void OnTableClosed() {
            }
            /// <summary>
            /// Does not forward, so PostgresDbTable.ResetCache clears no strategy cache while this
            /// wrapper is in use.
            /// </summary>
            public void ResetCache() {
            }
        }

        internal partial class OnlyUsedFieldStrategy : IFieldStrategy {
            protected PostgresDbTable table;

            protected Pelvirel.Data.Meta.TableUseStats tableUseStats;
            
            private bool noFieldsByNoStats = false;
            private bool increaseTimeStamp = false;

        }
    }
}
