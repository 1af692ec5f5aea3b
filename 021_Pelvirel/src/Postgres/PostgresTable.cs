/*
 * Wraps a PostgresDbTable (held in the field named _) in the DbTable API that callers use for
 * record navigation, field reads and writes, filters, scopes, seeks and locks. Nearly every member
 * forwards straight to that wrapped object, so the cursor, the filter and the buffered record all
 * live there. This class keeps only a little state of its own: the table name, a cached field
 * structure, the record numbers added to the filter, and one ISAM filter builder shared by all
 * instances. Double writes are checked and rounded here before they are forwarded, and some
 * members are no-ops or throw LokaalException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq.Expressions;
using System.Text;
using System.Collections;
using System.IO;
using Npgsql;

using System.ComponentModel.Design;
using Pelvirel.Linq;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Postgres;
using Pelvirel.Data.Common;
using Pelvirel.Data.Builders;
using Pelvirel.Data.Linq;



namespace Pelvirel.Postgres
{
    /// <summary>
    /// Adapter from the generic DbTable contract to the Postgres table object; it also implements
    /// IDbTableExtended. It is internal, so other assemblies only reach it through DbTable.
    /// </summary>
    internal class PostgresTable : DbTable, IDbTableExtended
    {
        /// <summary>
        /// The wrapped Postgres table that receives almost every call. The second constructor sets
        /// it, and CreateOrder replaces it with its temporary-table form.
        /// </summary>
        PostgresDbTable _;
        /// <summary>
        /// Kept so that GetDbConnection can hand back the owning connection as an IDbConnection.
        /// </summary>
        protected PostgresConnection conn;
        internal bool Monitored = false;

        /// <summary>
        /// Value returned by Name. It comes from the constructor argument or the wrapped table's
        /// name, and CreateOrder overwrites it with the temporary table's name.
        /// </summary>
        private string _name;
        /// <summary>
        /// Static, so one PostgresIsamFilter is shared by every PostgresTable. It is created on the
        /// first read of IsamFilterBuilder.
        /// </summary>
        private static PostgresIsamFilter isamFilterBuilder;

        // Delegate methods

        internal PostgresDbTable GetDbTable()
        {
            return _;
        }

        override public IDbConnection GetDbConnection()
        {
            return conn;
        }

        /// <summary>
        /// Record numbers passed to the AOFAddRecords overloads, in the order they were added. It
        /// stays null until the first addition, and ClearFilter and ClearFilterAOF set it back to
        /// null.
        /// </summary>
        private uint[] _AOFAddedRecords = null;
        /// <summary>
        /// Reads the wrapped table's RecNo. The setter discards its value, so a new position must
        /// be set through RecNo, Goto or GotoDirect.
        /// </summary>
        internal override int currentRecno { get =>_.RecNo; set { } }

        /// <summary>
        /// Holds the structure once DBStructCache has read it. Only that getter assigns it, and
        /// ResetCache leaves it as it is.
        /// </summary>
        private Pelvirel.AdsField[] m_DBStructCache = null;

        /// <summary>
        /// Stores only the connection and the name; the wrapped table stays null here.
        /// </summary>
        internal PostgresTable(PostgresConnection conn, string name)
        {
            this.conn = conn;
            this._name = name;
        }

        /// <summary>
        /// The name is read from the wrapped table, so Name and the table agree from the start.
        /// </summary>
        internal PostgresTable(PostgresConnection conn, PostgresDbTable table)
        {
            this.conn = conn;
            this._ = table;
            _name = _.GetTableName();
        }

        override public void LogTable()
        {
            _.LogTableStrategy();
        }

        public override void ResetCache()
        {
            _.ResetCache();
        }

        public override uint[] AOFAddedRecords
        {
            get
            {
                return _AOFAddedRecords;
            }
            set
            {
                _AOFAddedRecords = value;
            }
        }

        override public bool Bof { get { return _.Bof; } }

        /// <summary>
        /// The setter ignores its value, so CopyTo pointed at a PostgresTable cannot change that
        /// table's file name.
        /// </summary>
        override public string cFileName { get { return _.TableName; } internal set { } }

        override public AdsField[] DBStruct
        {
            get
            {
                // Each read builds a new array from the wrapped table, without text field lengths
                // and keeping only valid fields; DBStructCache avoids repeating this.
                return this.GetDBStruct(false, true);
            }
        }

        public override AdsField[] GetDBStruct(bool includeTextFieldLengths, bool filterValidFields=true)
        {
            // Maps each field of the wrapped structure to an AdsField: the length is cast to uint,
            // the type goes through Convert, and the decimals are copied. The flags are passed
            // through unchanged.
            return _.GetDBStruct(includeTextFieldLengths, filterValidFields).Select(f => new AdsField() { FieldLen = (uint)f.Length, FieldName = f.Name, FieldType = this.Convert(f.Type), FieldDec = f.Decimals }).ToArray();
        }

        /// <summary>
        /// Every DbFieldType falls to the default branch and is cast by its numeric value. The
        /// conversion therefore holds only while the two enums share the same numbers.
        /// </summary>
        AdsFieldType Convert(DbFieldType type)
        {
            switch (type)
            {
                default:
                    return (AdsFieldType)type;
            }
        }

        /// <summary>
        /// Gecachete versie van de structuur. Het cachen wordt opgelost door het veld automatisch uit te lezen bij het returnen van de resultaat maar vanaf dan behoilt hij resultaat en gaat hij niet nogmaals de structuur uitlezen van de db.
        /// </summary>
        override public AdsField[] DBStructCache
        {
            get
            {
                // The first read fills m_DBStructCache from DBStruct; later reads return that same
                // array even if the table structure changes.
                return m_DBStructCache ?? (m_DBStructCache = this.DBStruct);
            }
        }

        /// <summary>
        /// Always false: this wrapper never reports a record as deleted.
        /// </summary>
        override public bool Deleted { get { return false; } }

        override public bool Empty => _.Empty();

        override public bool IsEmpty(bool refresh=false, bool ignoreFilter=true) => _.IsEmpty(refresh, ignoreFilter);

        override public bool Eof { get { return _.Eof; } }

        override public int FCount { get { return _.FCount; } }

        override public string FileName
        {
            get
            {
                return _.GetFileName();
            }
        }

        override public string Filter { get { return _.Filter; } set {
                        _.Filter = value;
                    } }

        /// <summary>
        /// Returns the same text as Filter; there is no separate command to strip here.
        /// </summary>
        override public string FilterNoAdsCommand { get { return _.Filter; } }

        override public bool Found { get { return _.Found; } }

        override public bool IsFilterSet { get { return _.IsFilterSet; } }

        override public bool IsValid { get { return _.IsValid; } }

        override public int LastRec { get { return _.LastRec; } }

        override public int RecordsAffected { get { return _.RecordsAffected; } }

        /// <summary>
        /// Always false, and the setter ignores its value.
        /// </summary>
        override public bool lZap { get { return false; } set { } }

        override public string Name { get { return _name; } }

        override public string OrderIndexExpression { get { return _.OrderIndexExpression; } }

        override public string OrderIndexName { get { return _.OrderIndexName; } }

        override public int OrderIndexPosition { get { return _.OrderIndexPosition; } }

        /// <summary>
        /// Always true, whatever the current record or order.
        /// </summary>
        override public bool OrderKeyVal { get { return true; } }

        override public int QueryRecNo { get { return _.RecNo; } }

        /// <summary>
        /// Same value as LastRec.
        /// </summary>
        override public int RecCount { get { return _.LastRec; } }

        /// <summary>
        /// Van geen nut in (my)Sql. In goed ontworpen programma zou deze functie nooit 
        /// gebruikt moeten worden, rechstreekse toegang kan via 
        /// OrderKeyGoto() of Seek()
        /// </summary>
        override public int RecNo { get { return _.RecNo; } set { _.RecNo = value; } }

        /// <summary>
        /// Zelfde als Recno per database.
        /// </summary>
        override public int RecNoFast { get { return _.RecNo; } }
        /// <summary>
        /// Zelfde als Recno per database.
        /// </summary>
        override public int RecNoFast2 { get { return _.RecNo; } }

        /// <summary>
        /// This table is its own source table; GetRoot also returns this.
        /// </summary>
        override public DbTable SourceTable { get { return this; } }

        /// <summary>
        /// Returns true when the table is used
        /// </summary>
        override public bool Used { get { return _.Used; } }

        /// <summary>
        /// Appends the new numbers after the ones already cached, keeping duplicates and order. For
        /// example, a cache of {3, 5} plus {5, 7} becomes {3, 5, 5, 7}. The values are converted
        /// between int and uint with plain casts on the way in and out.
        /// </summary>
        void AddRecordsToCache(int[] addRecords)
        {
            var current = this.AOFAddedRecords?.Select(s => (int)s).ToArray();
            if (current == null)
            {
                current = new int[] { };
            }
            List<int> records = new List<int>(current);
            records.AddRange(addRecords);
            _AOFAddedRecords = records.Select(s => (uint)s).ToArray();
        }

        /// <summary>
        /// A single record goes to the wrapped AOFAddRecords, while the array overloads below use
        /// AddRecordsPKeyToFilter. In both cases the local cache is updated first.
        /// </summary>
        override public void AOFAddRecords(int RecordToAdd)
        {
            AddRecordsToCache(new[] { RecordToAdd });
            _.AOFAddRecords(RecordToAdd);
        }
        override public void AOFAddRecords(int[] recordsToAdd)
        {
            AddRecordsToCache(recordsToAdd);
            _.AddRecordsPKeyToFilter(recordsToAdd);
        }

        /// <summary>
        /// The cache receives an int copy of the array, but the wrapped filter receives the
        /// original uint array.
        /// </summary>
        override public void AOFAddRecords(uint[] recordsToAdd)
        {
            AddRecordsToCache(recordsToAdd.Select(s=>(int)s).ToArray());
            _.AddRecordsPKeyToFilter(recordsToAdd);
        }

        override public void AOFRemoveRecords(uint[] recordsToRemove)
        {
            _.RemoveRecordsPKeyFromFilter(recordsToRemove);
        }

        override public bool Append()
        {
            // The parameterless Append releases locks, as Append(true) does.
            return this.Append(true);
        }

        override public bool AppendBatch()
        {
            return _.AppendBatch();
        }

        override public bool Append(bool lReleaseLocks)
        {
            return _.Append(lReleaseLocks);
        }

        override public void AscendOrder()
        {
            _.AscendOrder();
        }

        /// <summary>
        /// Triggers are not used here; AttachTrigger, DetachTrigger and CacheRecords accept their
        /// arguments and do nothing.
        /// </summary>
        override public void AttachTrigger(params object[] field_values)
        {
        }

        override public void CacheRecords(int number)
        {

        }

        override public void ClearAllScopes()
        {
            _.ClearAllScopes();
        }

        public override bool ClearFilter()
        {
            // The cached AOF record list is dropped together with the filter, so AOFAddedRecords
            // does not keep records from a filter that no longer exists.
            this._AOFAddedRecords = null;
            return  _.ClearFilter();
        }

        /// <summary>
        /// Does exactly what ClearFilter does.
        /// </summary>
        override public bool ClearFilterAOF()
        {
            this._AOFAddedRecords = null;
            return _.ClearFilter();
        }

        override public void ClearScope()
        {
            _.ClearScope();
        }

        override public bool Close()
        {
            return _.Close();
        }

        override public bool Commit() { return _.Commit(); }

        override public bool CommitAll() { return _.CommitAll();}

        /// <summary>
        /// Zelfde als SqlCopyTable
        /// API equivalent of the Advantage COPY TABLE command. Whereas both the VFPCopyTable() function and the COPY TABLE command only support copying Visual FoxPro tables, this function enables you to create a copy of a Visual FoxPro, Advantage, dBASE, Clipper, FoxPro FPT, and/or FoxPro CDX table using the Advantage-specific table type.
        /// </summary>
        override public bool CopyDB( string cTarget)
        {
            // Only a target with the ".adt" extension is handled, compared after ToLower so ".ADT"
            // matches too. Any other extension copies nothing.
            var extenion = Path.GetExtension(cTarget).ToLower();
            switch (extenion)
            {
                case ".adt":
                    AdsFileSpec targetSpec = new AdsFileSpec(cTarget);
                    // Timestamp fields are left out of both the new table's structure and the
                    // per-field copy loop.
                    var testStruct = DBStruct.Where(d => d.FieldType != AdsFieldType.Timestamp).ToArray();

                    // The target table is opened on an ADT connection rooted at the target's
                    // directory.
                    AdsConnection targetCon = new AdsConnection(Path.GetDirectoryName(cTarget), AdsServerType.ADT);
                    if (targetSpec.Create(cTarget, testStruct, targetCon))
                    {
                        
                        var targetTable = targetCon.OpenTable(cTarget);
                        // Walks this table from GoTop to Eof through its current order and filter,
                        // so afterwards this table's cursor is at Eof.
                        GoTop();
                        while(!Eof)
                        {
                            // Fields are written only when the target Append succeeds. Skip(1)
                            // runs either way, so a failed append skips that source record.
                            if (targetTable.Append())
                            {
                                for (int i = 0; i < testStruct.Length; i++)
                                {
                                    targetTable.FieldPut(testStruct[i].FieldName, FieldGet(testStruct[i].FieldName));
                                }
                            }
                            Skip(1);
                        }
                        // The target is flushed and closed before its connection is closed.
                        targetTable.Flush();
                        targetTable.Close();
                    }
                    targetCon.Close();
                    break;
            }
            return true;
        }

        public override void CopyTo(DbTable dest)
        {
            // Copies only the record position and the file name; in both cases the destination's
            // setters decide whether the values take effect.
            dest.currentRecno = this.currentRecno;
            dest.cFileName = this.cFileName;
        }

        override public bool CreateOrder( string cOrderName, string cIndex, string cExpr)
        {
            // The wrapped table is first swapped for its temporary-table form. The order is
            // created only if that form reports IsTemp, and in that case Name switches to the
            // temporary table's name.
            this._ = this._.AsTemporaryTable();
            if (_.Table.IsTemp)
            {
                this._name = _.Table.Name;
                _.CreateOrder(cOrderName, cIndex, cExpr);
                return true;
            }
            return false;
        }

        override public bool Delete(DeleteRedenen deleteReden = 0, Action<string> logAction = null, bool flushen = true)
        {
            // The delete reason travels as its numeric value in text form; logAction and flushen
            // are not passed on. The 20 and 200 match the default counter and sleep values of
            // RLock.
            return _.Delete(((int)deleteReden).ToString(), true, 20, 200);
        }

        override public void DeleteAll()
        {
            // Deletes all records with reason "0" and the flag set to true, the same flag that
            // Delete passes.
            _.DeleteAll(0.ToString(), true);
        }

        public override void DeleteAllNoBackup(Pelvirel.Domein.ProgressInfoFeedback progressFeedback)
        {
            // Count() drives the lazy iterator to its end; without a full enumeration the deletion
            // would stop wherever the caller stopped reading.
            this.DeleteAllNoBackupIE(progressFeedback).Count();
        }

        /// <summary>
        /// Deletion is lazy: records are removed only as the caller enumerates. With feedback,
        /// aantal is the current OrderKeyCount and a report is sent every aantal/100 records, but
        /// at least every record. For example, 250 records give delta 2 and reports of 0.008, 0.016
        /// and so on; 50 records give 50/100 = 0, which is raised to 1. Progress for a record is
        /// sent after it is yielded, once the caller asks for the next one.
        /// </summary>
        public override IEnumerable<int> DeleteAllNoBackupIE(Pelvirel.Domein.ProgressInfoFeedback progressFeedback)
        {
            int counter = 0;
            int aantal = 0;
            int delta = 1;
            if (progressFeedback != null)
            {
                aantal = this.OrderKeyCount();
                delta = (aantal / 100);
                if (0 == delta) delta = 1;
            }

            foreach (int currentRecord in _.DeleteAllNoBackupIE())
            {
                yield return currentRecord;
                counter++;
                if (counter % delta == 0 && progressFeedback != null)
                    progressFeedback.OnProgressInfo((double)counter / (double)aantal);
            }
        }

        override public bool DeleteNoBackup()
        {
            // Unlike Delete, this passes an empty reason and false for the flag.
            return _.Delete( "", false, 20, 200);
        }

        override public void DescendOrder()
        {
            _.DescendOrder();
        }

        override public void DetachTrigger()
        {
        }

        override public int FieldDec(string cFieldName)
        {
            return _.FieldDec(cFieldName);
        }

        override public bool FieldExists(string cFieldName)
        {
            return _.FieldExists(cFieldName);
        }

        override public bool HasCalculatedField(string name)
        {
            return _.HasCalculatedField(name);
        }

        override public bool HasCalculatedFields()
        {
            return _.HasCalculatedFields();
        }

        override public object FieldGet(Pelvirel.AdsField field)
        {
            // Passes the field's own type to the base reader; the name-only overload below passes
            // 0 as the type instead.
            return base.FieldGet(field.FieldName, field.FieldType, false);
        }

        public override object FieldGet(int fieldIndex)
        {
            // The field index is turned into a name first, so this overload reads fields the same
            // way as the string overload.
            return FieldGet(FieldName(fieldIndex));
        }

        public override object FieldGet(string fieldName)
        {
            return base.FieldGet(fieldName, 0, false);
        }

        /// <summary>
        /// Unknown fields are ignored here instead of being reported.
        /// </summary>
        protected override void OnUnknownField(string fieldName)
        {
        }

        /// <summary>
        /// Authorization fields are read as plain character fields.
        /// </summary>
        override public string FieldGetAutorisatie(string cField)
        {
            return this.FieldGetC(cField);
        }

        override public byte[] FieldGetB(string cField)
        {
            return _.FieldGetB(cField);
        }

        public override uint FieldGetBLength(string cField)
        {
            return _.FieldGetBLength(cField);
        }

        override public string FieldGetC(string cField)
        {
            return _.FieldGetC(cField);
        }

        public override AdsFieldEncoding FieldGetCEncoding(string fieldName)
        {
            // Every character field reports UTF8, whatever its name.
            return AdsFieldEncoding.UTF8;
        }

        override public DateTime FieldGetD(string cField)
        {
            return _.FieldGetD(cField);
        }

        override public DateTime FieldGetDTime(string datumveld, string tijdveld)
        {
            // Adds the time field's value to the date field. For example, a date at midnight plus
            // a stored time of 13:30 gives 13:30 on that date.
            return FieldGetD(datumveld) + this.FieldGetTC(tijdveld);
        }

        /// <summary>
        /// Same read as FieldGetD; there is no separate fast path here.
        /// </summary>
        override public DateTime FieldGetD_Fast(string cField)
        {
            return _.FieldGetD(cField);
        }

        override public double FieldGetF(string cField)
        {
            return _.GetValueDouble(cField);
        }

        override public int FieldGetI(string cField)
        {
            return _.GetValueInt(cField);
        }

        override public bool FieldGetL(string cField)
        {
            return _.GetValueBoolean(cField);
        }

        override public long FieldGetLI(string cField)
        {
            return _.GetValueLong(cField);
        }

        override public string FieldGetMemo(string cField)
        {
            var result = _.FieldGetMemo(cField);

            return result;
        }
        override public string FieldGetMemo(string cField, uint maxLength)
        {
            var result = _.FieldGetMemo(cField, maxLength);

            return result;
        }

        override public uint FieldGetMemoLength(string cField)
        {
            return _.FieldGetMemoLength(cField);
        }

        override public short FieldGetSI(string cField)
        {
            return _.GetValueShort(cField);
        }

        override public TimeSpan FieldGetT(string cField)
        {
            return _.FieldGetT(cField);
        }

        override public DateTime FieldGetTS(string cField)
        {

            var result = _.FieldGetTS(cField);

            return result;
        }

        override public bool FieldIsEmpty(string fieldname)
        {
            return _.FieldIsEmpty(fieldname);
        }

        override public int FieldLen(string uFieldName)
        {
            return _.FieldLen(uFieldName);
        }

        override public string FieldName(int wFieldPos)
        {
            return _.FieldName(wFieldPos);
        }

        override public int FieldPos(string cFieldName)
        {
            return _.FieldPos(cFieldName);
        }

        override public double FieldPut(string uFieldName, double uNewValue)
        {
            // NaN and infinite values are rejected before any rounding or write, and the message
            // names the table, column and value.
            if (double.IsInfinity(uNewValue) || double.IsNaN(uNewValue))
            {
                throw new Exception($"Ongeldige waarde in tabel: {this.cFileName} kolom: {uFieldName} waarde: {uNewValue}");
            }
            // Rounds only when the field has decimals and FsMath.decimals is not negative. A
            // 2-decimal field uses FsMath.decimals when that differs from 2, and every other field
            // uses its own count, capped at 5. For example, a 2-decimal field with FsMath.decimals
            // 3 rounds to 3 places, a 4-decimal field rounds to 4, and an 8-decimal field rounds
            // to 5.
            if (FieldDec(uFieldName) != 0 && FsMath.decimals >= 0)
            {
                int c = FieldDec(uFieldName);
                if (FsMath.decimals != 2 && c == 2)
                {
                    c = FsMath.decimals;
                }
                uNewValue = FsMath.Round(uNewValue, Math.Min(5, c));
            }
            return _.SetValue(uFieldName, uNewValue);

        }

        override public int FieldPut(int uFieldName, int uNewValue)
        {
            return _.SetValue(uFieldName, uNewValue);
        }

        override public object FieldPut(int uFieldName, object uNewValue)
        {
            return _.SetValue(uFieldName, uNewValue);
        }

        override public string FieldPut(int uFieldName, string uNewValue)
        {
            return _.SetValue(uFieldName, uNewValue);
        }

        override public double FieldPut(int wFieldPos, double uNewValue)
        {
            // This positional double write goes through the name-based overload, so it gets the
            // same check and rounding. The other positional overloads write directly.
            return this.FieldPut(FieldName(wFieldPos), uNewValue);
        }

        override public DateTime FieldPut(int uFieldName, DateTime uNewValue)
        {
            return _.SetValue(uFieldName, uNewValue);
        }

        override public Guid FieldPut(string uFieldName, Guid uNewValue)
        {
            return _.SetValue(uFieldName, uNewValue);
        }

        override public bool FieldPut(int uFieldName, bool uNewValue)
        {
            return _.SetValue(uFieldName, uNewValue);
        }

        override public int FieldPut(string uFieldName, int uNewValue)
        {
            return _.SetValue(uFieldName, uNewValue);
        }

        override public bool FieldPut(string uFieldName, bool uNewValue)
        {

            return _.SetValue(uFieldName, uNewValue);
        }

        override public byte[] FieldPut(string cField, byte[] b)
        {
            return _.SetValue(cField, b);
        }

        override public DateTime FieldPut(string uFieldName, DateTime uNewValue)
        {
            //  Deze functies zijn sowieso hetzelfde.

            return _.SetValue(uFieldName, uNewValue);
        }

        override public TimeSpan FieldPut(string uFieldName, TimeSpan uNewValue)
        {
            return _.SetValue(uFieldName, uNewValue);
        }

        override public TimeSpan FieldPut(int uFieldName, TimeSpan uNewValue)
        {
            return _.SetValue(uFieldName, uNewValue);
        }

        override public string FieldPut(string uFieldName, string uNewValue)
        {
            // The base length check runs before the null check, so it receives the value even when
            // it is null. A null is then rejected; FieldPutSetEmpty is the way to write an empty
            // value.
            base.CheckFieldPutLength(uFieldName, uNewValue);
            if (uNewValue == null) throw new ArgumentNullException("uNewValue");
            return _.SetValue(uFieldName, uNewValue);
        }
        public override void FieldPut(string fieldName, string value, bool unicode = false)
        {
            // The unicode flag is ignored; the value goes through the ordinary string write with
            // its checks.
            this.FieldPut(fieldName, value);
        }

        /// <summary>
        /// The same NaN and infinity guard as FieldPut applies. When the field has any decimals,
        /// the value is rounded to maxDecimals, ignoring both the field's decimal count and
        /// FsMath.decimals. With the default, a 2-decimal field is rounded to 5 places, not 2.
        /// </summary>
        override public double FieldPutF(string uFieldName, double uNewValue, int maxDecimals = 5)
        {
            if (double.IsInfinity(uNewValue) || double.IsNaN(uNewValue))
            {
                throw new Exception($"Ongeldige waarde in tabel: {this.cFileName} kolom: {uFieldName} waarde: {uNewValue}");
            }
            if (FieldDec(uFieldName) != 0)
            {
                uNewValue = FsMath.Round(uNewValue, maxDecimals);
            }
           return _.SetValue(uFieldName, uNewValue);

        }

        override public void FieldPutSetEmpty(string uFieldName)
        {
            // Emptying a field is a write of a null string. SetEmpty does the same, and both avoid
            // the null rejection in FieldPut(string, string).
            _.SetValue(uFieldName, (string) null);
        }

        override public void FieldPutT(string uFieldName, DateTime uNewValue)
        {
            // Only the time of day is stored; the date part of the argument is dropped.
            _.SetValue(uFieldName, uNewValue.TimeOfDay);
        }

        override public void FieldPutT(string uFieldName, TimeSpan uNewValue)
        {
           _.SetValue(uFieldName, uNewValue);
        }

        override public void FieldPutTimestamp(string uFieldName, DateTime uNewValue)
        {
            _.SetValue(uFieldName, uNewValue);
        }

        override public void FieldPutTS(string uFieldName, DateTime uNewValue)
        {
            _.SetValue(uFieldName, uNewValue);
        }

        override public string FieldPutUTF8(string uFieldName, string uNewValue)
        {

            // Writes the string unchanged and, unlike FieldPut(string, string), skips the length
            // check and the null check; FieldPutUTF8IfNeeded does the same.
            return _.SetValue(uFieldName,uNewValue);
        }
        override public string FieldPutUTF8IfNeeded(string uFieldName, string uNewValue)
        {
            return _.SetValue(uFieldName, uNewValue);
        }

        override public AdsFieldType FieldType(string uFieldName)
        {
            return _.FieldType(uFieldName);
        }

        override public void Flush()
        {
            // Flushes without allowing the auto-increment value to be set; the overload below lets
            // the caller allow it.
            _.Flush(false, false);
        }

        public override void Flush(bool allowSetAutoInc)
        {
            _.Flush(false, allowSetAutoInc);
        }
        public override void UndoChanges()
        {
            _.UndoChanges();
        }

        override public void FlushBatch()
        {
            _.FlushBatch();
        }

        /// <summary>
        /// Optimaliseerde functie voor het filteren op tekst met eventuele meerdere woorden en een lengtelimiet.
        /// 
        /// De functie wordt gefilterd op de eerste 246 bytes van een opgegeven veld.
        /// Als je een extra filter wilt toevoegen op bijv het "CS" veld, dan zet je dus CS = "1" and veld = @TekstTeZoeken 
        /// </summary>
        override public bool FTSFilter(string veld, string tekstTeZoeken, string extraFilter, bool exact=false)
        {
            return _.FTSFilter(veld, tekstTeZoeken, extraFilter, exact);
        }

        /// <summary>
        /// Builds one entry per requested name, in the same order, with Index -1, an empty
        /// description, and type, length and decimals read from the wrapped table's field
        /// definition.
        /// </summary>
        override public AdsField[] GetAdsStructByFieldNames(string[] fieldNames)
        {
            AdsField[] result = new AdsField[fieldNames.Length];
            // A single af is reused for every entry. AdsField must be a struct, since the method
            // below assigns the fields of an unassigned local, so each result[i] = af stores a
            // separate copy.
            AdsField af = new AdsField();
            for (int i = 0; i < fieldNames.Length; i++)
            {
                af.FieldName = fieldNames[i];
                af.Index = -1;
                Field veld = _.Table.GetField(af.FieldName);
                af.FieldType = Convert(veld.Type);
                af.FieldLen = (uint)veld.Length;
                af.FieldDec = veld.Decimals ;
                af.FieldDescription = "";
                result[i] = af;
            }
            return result;
        }

        override public AdsField[] GetDBStructByFieldNames(string[] fieldNames, bool includeTextFieldLengths = false)
        {
            AdsField[] result = new AdsField[fieldNames.Length];
            AdsField af;
            for (int i = 0; i < fieldNames.Length; i++)
            {
                // The stored name is FString.SubStr(name, 0, 10), but the field definition is
                // looked up by the full name.
                af.FieldName = FString.SubStr(fieldNames[i], 0, 10);
                af.Index = -1;
                Field veld = _.Table.GetField(fieldNames[i]);
                af.FieldType = Convert(veld.Type);
                af.FieldLen = (uint)veld.Length;
                af.FieldDec = veld.Decimals;
                af.FieldDescription = "";
                result[i] = af;
            }
            return result;
        }

        override public string GetFilterAOF()
        {
            // Returns the whole current filter; there is no separate AOF part here.
            return _.Filter;
        }

        override public int GetLastValue(string cKey, string cField)
        {
            Int32 iResult = 0;
            // An empty key returns 0 without seeking. Otherwise the last matching key is sought,
            // and 0 is returned when nothing is found.
            if (cKey.Length > 0 && this.Seek(cKey, false, true))
            {
                iResult = FieldGetI(cField);
            }
            return iResult;
        }

        /// <summary>
        /// Create key and value arraylists for filling up a combobox.
        /// </summary>
        override public ArrayList GetLookUpTable(int nMaxRows, string cDisplayFieldID, string cValueFieldID,
                                                        object uSearchValue)
        {

            // Each row becomes an object[] holding the display value and then the lookup value.
            // Reading starts at the top, or at the seek position when a search value is given, and
            // continues to Eof. The two field types are looked up once, before the loop.
            ArrayList result = new ArrayList();
            this.GoTop();

            if (uSearchValue != null)
            {
                Seek(uSearchValue);
            }
            var displayType = this.FieldType(cDisplayFieldID);
            var valueType = this.FieldType(cValueFieldID);
            while (!this.Eof)
            {
                result.Add(new object[] { FieldGet(cDisplayFieldID, displayType, false), FieldGet(cValueFieldID, valueType, false) });

                this.Skip();
            }

            return result;
        }

        override public int GetNewIDValue()
        {
            return _.GetNewIDValue();
        }

        override public string GetOrder()
        {
            return _.GetOrder();
        }

        /// <summary>
        /// If both a filter and a scope is specified, the scope will be preferred by Advantage.
        /// Disable this by using SetFilterRespectScope/GotoRespectFilterAndScope 
        /// </summary>
        override public bool GoBottom()
        {
            return _.GoBottom();

        }

        /// <summary>
        /// If both a filter and a scope is specified, the scope will be preferred by Advantage.
        /// Disable this by using SetFilterRespectScope
        /// </summary>
        override public bool Goto(int nRecordNumber)
        {
            return _.Goto(nRecordNumber);
        }

        override public bool GotoRespectFilterAndScope(int nRecordNumber)
        {
            // Unlike GotoDirect, this turns on the respect-filter-and-scope flag, and it does not
            // refresh the record.
            return _.GotoDirect(nRecordNumber, false, true);
        }

        override public bool GotoDirect(int nRecordNumber)
        {
            // Default direct goto: no record refresh, and filter and scope are not respected.
            return GotoDirect(nRecordNumber, false);
        }
        override public bool GotoDirect(int nRecordNumber, bool refreshRecord)
        {
            return _.GotoDirect(nRecordNumber, refreshRecord, false);
        }

        override public bool GotoDirectRespectFilterAndScope(int nRecordNumber, bool refreshRecord)
        {
            return _.GotoDirect(nRecordNumber, refreshRecord, true);
        }

        override public bool GoTop()
        {
            var result = _.GoTop();
            return result;
        }

        override public bool HasOrder()
        {
            return _.HasOrder();
        }

        override public bool HasRecordsInFilter()
        {
            return _.HasRecordsInFilter();
        }

        override public int IndexOrd()
        {
            return _.IndexOrd();
        }

        override public bool Info(int kInfoType, object uNewSetting)
        {
            bool result = false;
            if (kInfoType == 20)
            {

            }

            return result;
        }

        override public bool IsRecordLocked(uint recno)
        {
            return _.IsRecordLocked(recno);
        }

        internal override void IsRecordGelockt(bool heletable = false, bool expliciet = false)
        {
        }

        override public bool Locate(string cForCondition)
        {
            return _.Locate(cForCondition);
        }

        override public int OrderCount()
        {
            return _.OrderCount();
        }

        override public object OrderInfo(DbTable.DBOI kInfoType)
        {
            // Returns the current index name whatever kInfoType asks for.
            var result = _.OrderIndexName;

            return result;
        }

        override public int OrderKeyCount()
        {
            return _.OrderKeyCount();
        }

        override public int OrderKeyCountFast()
        {
            // Same count as OrderKeyCount.
            return _.OrderKeyCount();
        }

        override public bool OrderKeyGoto(int tableOffset)
        {
            return _.OrderKeyGoto(tableOffset);
        }

        override public bool OrderKeyGotoDBF(int iRowNo)
        {
            // This DBF-specific positioning is not supported here and throws LokaalException, as
            // PutRecordConvertDBF, Recall and RecallAll also do.
            throw new LokaalException();
        }

        override public int OrderKeyNo()
        {
            return _.OrderKeyNo();
        }

        override public bool OrderScope(object uValue)
        {
            // Sets the top and bottom scope to the same value, so only keys equal to uValue stay
            // visible. Because && short-circuits, the bottom scope is set only if the top one
            // succeeded.
            return this.OrderScope(SCOPE._FIRST, uValue) &&
                          this.OrderScope(SCOPE._LAST, uValue);
        }

        override public bool OrderScope(DbTable.SCOPE kScope, object uValue)
        {
            // _FIRST maps to true (top scope); every other SCOPE value maps to false (bottom
            // scope).
            return _.OrderScope(kScope == SCOPE._FIRST, uValue);
        }

        override public bool OrderScopeBottomRaw(params object[] args)
        {
            // The raw scope overloads without a flag pass false for the timestamp flag.
            return OrderScopeBottomRaw(false, args);
        }

        override public bool OrderScopeBottomRaw(bool timestamp, params object[] args)
        {
            return _.OrderScopeBottomRaw(timestamp, args);
        }

        override public bool OrderScopeRaw(params object[] args)
        {
            return OrderScopeRaw(false, args);
        }

        override public bool OrderScopeRaw(bool timeStamp, params object[] args)
        {
            return _.OrderScopeRaw(timeStamp, args);
        }

        override public bool OrderScopeTopRaw(params object[] args)
        {
            return OrderScopeTopRaw(false, args);
        }

        override public bool OrderScopeTopRaw(bool timeStamp, params object[] args)
        {
            return _.OrderScopeTopRaw(timeStamp, args);
        }

        override public void Pack()
        {
            _.Pack();
        }

        override public void PutRecordConvertDBF(object[] aContents, string[] Velden, Func<string, Exception, bool> exceptionHandler=null)
        {
            throw new LokaalException();
        }

        override public bool Recall()
        {
            throw new LokaalException();
        }

        override public bool RecallAll()
        {
            throw new LokaalException();

        }

        override public int RecnoFromRowId(string last6OfRowid)
        {
            return _.RecnoFromRowId(last6OfRowid);
        }

        override public void RefreshRecord()
        {
            // Refreshes the current record with true; RefreshCalculatedFields passes false
            // instead.
            _.RefreshRecord(true);
        }

        override public void RefreshTable()
        {
            // Refreshing the table only refreshes the current record.
            this.RefreshRecord();
        }

        override public bool ReindexPageSize1024()
        {
            // No page size is passed; this is the same as Reindex(false).
            return _.Reindex(false);
        }

        override public bool Reindex(bool online)
        {
            return _.Reindex(online);
        }

        override public void Reset()
        {

        }

        override public void ResetNotification()
        {
        }

        override public void ResetRecnoCache()
        {
        }

        override public void ResetRecordModified()
        {
        }

        override public bool RLock()
        {
            return _.RLock();
        }
        override public bool RLockAdvisory()
        {
            // Passes record 0, false, 20 and 200, the same 20 and 200 that Delete and the RLock
            // defaults use.
            return _.RLockAdvisory(0, false, 20, 200);
        }
        public bool RUnlockAdvisory()
        {
            return _.RUnlockAdvisory(0);
        }
        override public bool RLock(uint nRecordNumber, int counter = 20, int sleep = 200)
        {
            return _.RLock((int)nRecordNumber, counter, sleep);
        }

        override public bool RLockFast()
        {
            // The 0s are placed where the RLock overload above puts the record number, counter and
            // sleep, so this lock call is given no retries and no wait.
            return _.RLock(0,0,0);
        }
        override public bool RLockVerify(bool lHeldLock)
        {
            // Both RLockVerify overloads check the advisory lock, the same way RLockVerifyAdvisory
            // does.
            return _.RLockVerifyAdvisory(0, lHeldLock);
        }

        override public bool RLockVerifyAdvisory(bool lHeldLock)
        {
            return _.RLockVerifyAdvisory(0, lHeldLock);
        }

        override public bool RLockVerify(uint iRecNo, bool lHeldLock)
        {
            return _.RLockVerifyAdvisory((int)iRecNo, lHeldLock);
        }

        override public bool RUnlock()
        {
            // Pending changes are committed before the record lock is released, and the result of
            // Commit is not checked.
            Commit(); return _.RUnlock(0);
        }

        /// <summary>
        /// Locks the entire table for update.
        /// </summary>
        /// <returns>False = unable to set lock, True = lock set.</returns>
        override public bool FLock()
        {
            return _.FLock();
        }

        override public bool Seek(object uKey)
        {
            return this.Seek(uKey, false, false);
        }

        /// <summary>
        /// Zoekt de eerste de beste waarvan bepaalde velden overeenkomen.
        /// De velden waarop geindexeerd wordt moeten geselecteerd zijn...
        /// </summary>
        override public bool Seek(params object[] args)
        {

            // A single argument is converted to its string first, so even a DateTime reaches the
            // string seek path. Several arguments go to a forward, non-last multi-key seek.
            if (args.Length == 1)
                return Seek(args[0].ToString());
            else
                return Seek(false, args);
        }

        override public bool Seek(bool last, params object[] args)
        {
            // The seek is counted in the statistics before anything else, even when there are no
            // keys.
            SeekStatistics.UpdateSeekStatistics(this.Name, this.OrderIndexName);
            // Seeking with no keys falls back to GoTop.
            if (args == null || args.Length == 0)
            {
                return GoTop();
            }
            else
            {
                if (last)
                {
                    return _.SeekLast(args, false);
                }
                else
                {
                    return _.Seek(args, false, false);
                }
            }
        }

       private object ConvertSeekValue(AdsFieldType type, object value)
        {

            switch (type)
            {
                case AdsFieldType.String:
                case AdsFieldType.Character:
                case AdsFieldType.CISString:
                    {
                        return (value as string)?.TrimEnd();
                    }
            }

            return value;
        }

        override public bool Seek(object key, bool lSoftSeek, bool lLast)
        {
            SeekStatistics.UpdateSeekStatistics(this.Name, this.OrderIndexName);

            // Only a forward DateTime seek uses the typed overload. A last-seek on a DateTime, and
            // every other key type, is sent as key.ToString().
            if (key is DateTime && !lLast)
            {
                return _.Seek((DateTime)key, lSoftSeek, false);
            }
            else
            {
                if (lLast)
                {
                    return _.SeekLast(key.ToString(), false);
                }
                else
                {
                    return _.Seek(key.ToString(), lSoftSeek, false);
                }
            }

        }

        override public bool SeekDouble(Double key)
        {
            SeekStatistics.UpdateSeekStatistics(this.Name, this.OrderIndexName);
            return _.SeekDouble(key);
        }

        override public bool SeekLast(object uKey)
        {
            // Same as Seek(uKey, false, true): an exact seek for the last match.
            return this.Seek(uKey, false, true);
        }

        override public bool SeekLong(long uKey)
        {
            SeekStatistics.UpdateSeekStatistics(this.Name, this.OrderIndexName);
            return _.SeekLong(uKey);
        }

        /// <summary>
        /// Zoekt de eerste de beste waarvan bepaalde velden overeenkomen als deze strings zijn.
        /// </summary>
        override public bool SeekSoft(object uKey)
        {
            // Soft, forward seek on a single key.
            return this.Seek(uKey, true, false);
        }
        override public bool SeekSoft(params object[] args)
        {
            return SeekSoft(false, args);
        }

        override public bool SeekSoft(bool adsTimeStamp, params object[] args)
        {
            // The multi-key soft seek passes adsTimeStamp through and does not update the seek
            // statistics.
            return _.Seek(args, true, adsTimeStamp);
        }

        [Obsolete]
        override public void SetEmpty(string fieldname)
        {
            _.SetValue(fieldname, (string)null);
        }

        override public void SetEof()
        {
            _.SetEof();
        }

        /// <summary>
        /// Als de filter op true staat dan moeten de Seek opdrachten
        /// in hele gevallen exact werken en dus niet een approximate seek
        /// geven als dit beter uitkomt voor vdbmysql.
        /// </summary>
        override public void SetExact(bool exact)
        {
        }

        override public bool SetFilter(System.Linq.IQueryable filter, bool exact = false, bool raw = false)
        {
            // The LINQ expression is translated by PostgresFilterFormatter. The exact and raw
            // flags are passed through, and validation is off.
            return _.SetFilter(PostgresFilterFormatter.Format(filter.Expression), exact, raw, false);
        }

        override public bool SetFilter(string cFilter, bool exact = false, bool validate = false)
        {
            // String filters are never raw; only the validate flag is passed on.
            return _.SetFilter(cFilter, exact, false, validate);
        }
        public bool SetFilter(string fieldName1, string fieldName2, HashSet<Tuple<string,string>> values)
        {
            return _.SetFilter(fieldName1, fieldName2, values);
        }

        /// <summary>
        /// Dit is de Filter excl. de JetGroup- en jetProcessed- scope.
        /// </summary>
        override public bool SetFilterAOF(string cFilter, bool exact = false)
        {
            // SetFilterAOF, SetFilterAOF_Dynamic and SetFilterNOTAOF all make this same call.
            return _.SetFilter(cFilter, exact, false, false);
        }

        override public bool SetFilterAOF_Dynamic(string cFilter, bool exact = false)
        {
            return _.SetFilter(cFilter, exact, false, false);
        }

        override public bool SetFilterNOTAOF(string cFilter, bool exact = false)
        {
            return _.SetFilter(cFilter, exact, false, false);
        }

        override public bool SetOrder(int uOrder)
        {
            return _.SetOrder(uOrder);
        }

        override public bool SetOrder(string uOrder)
        {
            return _.SetOrder(uOrder);
        }

        override public bool SetOrderFast(string uOrder)
        {
            return _.SetOrderFast(uOrder);
        }

        override public bool SetOrder(IList<int> recnoList)
        {
            return _.SetOrder(recnoList);
        }
        override public bool SetOrder(IEnumerable<int> recnoList)
        {
            // The sequence is turned into a list first, then handled by the IList overload.
            return _.SetOrder(recnoList.ToList());
        }

        override public bool Skip()
        {
            return _.Skip(1);
        }

        override public bool Skip(int skip)
        {
            return _.Skip(skip);
        }

        override public bool SkipUnique(int nRecordCount)
        {
            return _.SkipUnique(nRecordCount);
        }

        override public void SuspendNotification()
        {
        }

        override public bool Unlock()
        {
            return Unlock(0);
        }

        override public bool Unlock(int nRecordNumber)
        {
            // Record number 0 unlocks the whole table and reports true without checking; any other
            // number releases only that record's lock.
            if (nRecordNumber == 0)
            {
                UnLockTable();
                return true;
            }
            return _.RUnlock(nRecordNumber);
        }
        override public void UnLockTable()
        {
            _.UnlockTable();
        }

        override public bool Zap()
        {
            return _.Zap();
        }

        public void SetFieldsHint(string[] fieldsHint)
        {
            _.SetFieldsHint(fieldsHint);
        }

        override public bool Exists(object uKey)
        {
            // The key is sent in its string form; the params overload passes the arguments as they
            // are.
            return _.Exists(uKey.ToString());
        }
        override public bool Exists(params object[] args)
        {
            return _.Exists(args, false, false);
        }

        public void SetCalculatedField(string alias, string expression, params string[] parentFields)
        {
            _.SetCalculatedField(alias, expression, parentFields);
        }

        public override IEnumerable<IndexBTree> GetIndexes()
        {
            return _.GetIndexes();
        }

        public override bool CanDeleteManyRecords()
        {
            return true;
        }

        public void ResetCalculatedFields()
        {
            _.ResetCalculatedFields();
        }
        public override bool RefreshCalculatedFields()
        {
            // A record refresh happens only when calculated fields exist, and the return value
            // tells the caller whether one happened.
            if(this.HasCalculatedFields())
            {
                _.RefreshRecord(false);
                return true;
            }
            return false;
        }

        public void SetMaxReadAheadPageSize(int maxPageSize)
        {
            _.SetMaxPageSize(maxPageSize);
        }

        /// <summary>
        /// Each null argument leaves that setting unchanged; only the maximum size and the current
        /// page size are forwarded.
        /// </summary>
        public void SetReadAhead(int? maxPageSize=null, int? currentPageSize = null, int? growthRate = null)
        {
            if (maxPageSize != null)
                _.SetMaxPageSize(maxPageSize.Value);

            if (currentPageSize != null)
                _.SetPageSize(currentPageSize.Value);
        }

        public override IsamFilterBuilder IsamFilterBuilder => isamFilterBuilder ?? (isamFilterBuilder = new PostgresIsamFilter());

        public override bool SetFilter(IsamFilter cFilter, bool exact = false)
        {
            // ISAM filters are always sent as raw filters, without validation.
            return _.SetFilter(cFilter.Filter, exact, true, false);
        }

        /// <summary>
        /// A blank value gives Guid.Empty. A value the Guid constructor rejects is traced, with the
        /// table name and record number, and also gives Guid.Empty, so callers cannot tell the two
        /// cases apart.
        /// </summary>
        public override Guid FieldGetGuid(string cField)
        {
            try
            {
                var s = FieldGetC(cField);

                if (string.IsNullOrWhiteSpace(s))
                {
                    return Guid.Empty;
                }

                return new Guid(s);
            }
            catch (Exception ex)
            {
                FTrace.WriteLine($"Ongeldige GUID in tabel {this.Name} op recordnumber {this.RecNo}");
                FTrace.WriteLine(ex.Message);
                return Guid.Empty;
            }
        }

        public override Guid FieldPutGuid(string uFieldName, Guid uNewValue)
        {
            // The "N" format writes 32 hex digits without hyphens, a format that the Guid parsing
            // in FieldGetGuid reads back.
            this.FieldPut(uFieldName, uNewValue.ToString("N"));
            return uNewValue;
        }

        public override DbTable MarkAsThreadSafe()
        {
            // Returns this table so that the call can be chained.
            _.MarkAsThreadSafe();
            return this;
        }

        public override int GetRecordSize()
        {
            throw new NotImplementedException("Record size function is not supported by Postgres, but also not needed");
        }

        override public DbTable GetRoot() => this;

        internal int GetMaxRecno()
        {
            return _.GetMaxRecno();
        }

        public void SetTextPadRight(bool padright)
        {
            _.TextFieldPadRight = padright;
        }

        /// <summary>
        /// Reads the value as a typed Guid from the wrapped table, unlike FieldGetGuid, which
        /// parses the character value.
        /// </summary>
        public override Guid FieldGetG(string cField)
        {
            return _.GetValueGuid(cField);
        }

        public override long GetNextPrimaryKeyValue()
        {
            return _.GetNextPrimaryKeyValue();
        }
    }
}
