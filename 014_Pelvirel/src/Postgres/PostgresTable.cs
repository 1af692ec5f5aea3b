/*
 * Implements the shared DbTable contract for PostgreSQL by forwarding almost every navigation,
 * field, filter, scope, order and locking call to the inner PostgresDbTable held in the field
 * named _. The logic kept here is small. It keeps a local list of records added to the filter,
 * checks and rounds doubles before they are written, turns field descriptors into AdsField values,
 * counts seeks in SeekStatistics, and copies rows into a local .adt file. An instance built with
 * only a name has no inner table, so only Name and GetDbConnection work on it. CreateOrder
 * replaces the inner table with a temporary copy and renames this wrapper to match. Several
 * members that belong to other storage engines are empty, return a fixed value or throw
 * LokaalException.
 */
using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Data.Linq;
using Pelvirel.Data.Postgres;
using Pelvirel.Domein;
using Pelvirel.Framework.Core.Legacy;
using Pelvirel.Framework.Core.Legacy.Diagnostics;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;

namespace Pelvirel.Postgres
{
    internal class PostgresTable : DbTable, IDbTableExtended
    {
        /// <summary>
        /// The inner table that nearly every member delegates to; it stays null when the name-only
        /// constructor is used, and CreateOrder can replace it.
        /// </summary>
        private PostgresDbTable _;
        protected PostgresConnection conn;

        internal bool Monitored;
        /// <summary>
        /// Records added through AOFAddRecords, kept in the order they were added with duplicates
        /// kept; ClearFilter and ClearFilterAOF set it back to null.
        /// </summary>
        private uint[] _AOFAddedRecords;
        /// <summary>
        /// Filled on the first read of DBStructCache and reused after that.
        /// </summary>
        private AdsField[] m_DBStructCache;
        /// <summary>
        /// Set by the constructors and overwritten by CreateOrder with the temporary table's name,
        /// so Name can differ from the name the wrapper was opened with.
        /// </summary>
        private string _name;

        internal PostgresDbTable GetDbTable()
        {
            return _;
        }

        public override IDbConnection GetDbConnection()
        {
            return this.conn;
        }

        /// <summary>
        /// Reading gives the inner table's position, but assignments are dropped; to move the
        /// cursor, use RecNo or one of the Goto methods.
        /// </summary>
        internal override int currentRecno
        {
            get { return _.RecNo; }
            set { }
        }

        public override void LogTable()
        {
            _.LogTableStrategy();
        }

        public override void ResetCache()
        {
            _.ResetCache();
        }

        // just the table name
        internal PostgresTable(PostgresConnection conn, string name)
        {
            this.conn = conn;
            _name = name;
        }

        /// <summary>
        /// The name is read from the inner table once here and is not synced if that table is
        /// renamed later, except through CreateOrder.
        /// </summary>
        internal PostgresTable(PostgresConnection conn, PostgresDbTable table)
        {
            this.conn = conn;
            this._ = table;
            _name = _.GetTableName();
        }

        public override uint[] AOFAddedRecords
        {
            get
            {
                return this._AOFAddedRecords;
            }
            set
            {
                this._AOFAddedRecords = value;
            }
        }

        public override bool Bof
        {
            get { return _.Bof; }
        }

        public override string cFileName
        {
            get { return _.TableName; }
            // Assignments are ignored because the name always comes from the inner table's
            // TableName.
            internal set { }
        }

        public override AdsField[] DBStruct
        {
            get { return GetDBStruct(false); }
        }

        /// <summary>
        /// Maps each inner field descriptor to an AdsField: the length is cast to uint and the type
        /// is converted by Convert, so the result follows whatever filtering and text-length
        /// handling the inner table applies.
        /// </summary>
        public override AdsField[] GetDBStruct(bool includeTextFieldLengths, bool filterValidFields = true)
        {
            return _.GetDBStruct(includeTextFieldLengths, filterValidFields).Select(f => new AdsField { FieldLen = (uint)f.Length, FieldName = f.Name, FieldType = Convert(f.Type), FieldDec = f.Decimals }).ToArray();
        }

        /// <summary>
        /// A plain numeric enum cast, so each DbFieldType value must have the same number as its
        /// AdsFieldType counterpart; FieldType(string) uses TypeConverter.Convert instead.
        /// </summary>
        private AdsFieldType Convert(DbFieldType type)
        {
            return (AdsFieldType)type;
        }

        public override AdsField[] DBStructCache
        {
            // The structure is built on the first read and then kept for the life of this object,
            // so later changes to the table are not reflected here.
            get { return this.m_DBStructCache ?? (this.m_DBStructCache = DBStruct); }
        }

        public override bool Deleted
        {
            // Always false, because records in this backend are never flagged as deleted and left
            // in place.
            get { return false; }
        }

        public override bool Empty
        {
            get { return _.Empty(); }
        }

        public override bool IsEmpty(bool refresh = false, bool ignoreFilter = true)
        {
            return _.IsEmpty(refresh, ignoreFilter);
        }

        public override bool Eof
        {
            get { return _.Eof; }
        }

        public override int FCount
        {
            get { return _.FCount; }
        }

        public override string FileName
        {
            get { return _.GetFileName(); }
        }

        public override string Filter
        {
            get
            {
                return _.Filter;
            }
            set
            {
                _.Filter = value;
            }
        }

        /// <summary>
        /// Gives the same inner filter text as Filter.
        /// </summary>
        public override string FilterNoAdsCommand
        {
            get
            {
                return _.Filter;
            }
        }
        public override bool Found
        {
            get { return _.Found; }
        }

        public override bool IsFilterSet
        {
            get { return _.IsFilterSet; }
        }

        public override bool IsValid
        {
            get { return _.IsValid; }
        }

        public override int LastRec
        {
            get { return _.LastRec; }
        }

        public override int RecordsAffected
        {
            get { return _.RecordsAffected; }
        }

        public override bool lZap
        {
            get { return false; }
            set { }
        }

        public override string Name
        {
            get { return _name; }
        }

        public override string OrderIndexExpression
        {
            get { return _.OrderIndexExpression; }
        }

        public override string OrderIndexName
        {
            get { return _.OrderIndexName; }
        }

        public override int OrderIndexPosition
        {
            get { return _.OrderIndexPosition; }
        }

        /// <summary>
        /// Always true in this backend.
        /// </summary>
        public override bool OrderKeyVal
        {
            get { return true; }
        }

        public override int QueryRecNo
        {
            get { return _.RecNo; }
        }

        /// <summary>
        /// Gives the inner LastRec, the same value LastRec returns.
        /// </summary>
        public override int RecCount
        {
            get { return _.LastRec; }
        }

        public override int RecNo
        {
            get
            { return _.RecNo; }
            set { _.RecNo = value; }
        }

        public override int RecNoFast
        {
            get { return _.RecNo; }
        }

        public override int RecNoFast2
        {
            get { return _.RecNo; }
        }

        public override DbTable SourceTable
        {
            get { return this; }
        }

        public override bool Used
        {
            get { return _.Used; }
        }

        /// <summary>
        /// Appends the new numbers to the existing list, converting between int and uint both ways.
        /// For example, a list of {3, 5} plus {5} becomes {3, 5, 5}; duplicates are not removed and
        /// a null list counts as empty.
        /// </summary>
        private void AddRecordsToCache(int[] addRecords)
        {
            var recordsAdded = this.AOFAddedRecords?.Select(s => (int)s).ToArray() ?? new int[0];

            var list = new List<int>(recordsAdded);

            list.AddRange(addRecords);
            this._AOFAddedRecords = list.Select(s => (uint)s).ToArray();
        }

        /// <summary>
        /// The local list is updated before the inner filter, so the list holds the record even if
        /// the inner call throws.
        /// </summary>
        public override void AOFAddRecords(int RecordToAdd)
        {
            AddRecordsToCache(new int[] { RecordToAdd });

            _.AOFAddRecords(RecordToAdd);
        }

        /// <summary>
        /// The array overloads use AddRecordsPKeyToFilter on the inner table, while the
        /// single-record overload calls the inner AOFAddRecords.
        /// </summary>
        public override void AOFAddRecords(int[] recordsToAdd)
        {
            AddRecordsToCache(recordsToAdd);

            _.AddRecordsPKeyToFilter(recordsToAdd);
        }

        public override void AOFAddRecords(uint[] recordsToAdd)
        {
            AddRecordsToCache(recordsToAdd.Select(s => (int)s).ToArray());

            _.AddRecordsPKeyToFilter(recordsToAdd);
        }

        public override void AOFRemoveRecords(uint[] recordsToRemove)
        {
            _.RemoveRecordsPKeyFromFilter(recordsToRemove);
        }

        /// <summary>
        /// The parameterless form releases locks by passing true.
        /// </summary>
        public override bool Append()
        {
            return Append(true); ;
        }

        public override bool AppendBatch()
        {
            return _.AppendBatch();
        }

        public override bool Append(bool lReleaseLocks)
        {
            return _.Append(lReleaseLocks);
        }

        public override void AscendOrder()
        {
            _.AscendOrder();
        }

        public override void AttachTrigger(params object[] field_values)
        {
        }

        public override void CacheRecords(int number)
        {
        }

        public override void ClearAllScopes()
        {
            _.ClearAllScopes();
        }

        /// <summary>
        /// Clears the local list of added records before clearing the inner filter; ClearFilterAOF
        /// does exactly the same.
        /// </summary>
        public override bool ClearFilter()
        {
            this._AOFAddedRecords = null;
            return _.ClearFilter();
        }

        public override bool ClearFilterAOF()
        {
            this._AOFAddedRecords = null;
            return _.ClearFilter();
        }

        public override void ClearScope()
        {
            _.ClearScope();
        }

        public override bool Close()
        {
            return _.Close();
        }

        public override bool Commit()
        {
            return _.Commit();
        }

        public override bool CommitAll()
        {
            return _.CommitAll();
        }

        /// <summary>
        /// Runs only when the target ends in ".adt", compared case-insensitively. Autoincrement
        /// fields are left out of the new structure so the target can fill them itself. The file is
        /// created through a local ADS server opened on the target's folder. Then every visible row
        /// of this table, from GoTop to Eof, is appended and copied field by field by name. This
        /// moves the cursor of this table to Eof.
        /// </summary>
        public override bool CopyDB(string cTarget)
        {
            if (Path.GetExtension(cTarget).ToLower() == ".adt")
            {
                var spec = new AdsFileSpec(cTarget);
                var structure = this.DBStruct.Where(d => d.FieldType != AdsFieldType.ADS_AUTOINC).ToArray();

                var sysConn = new AdsConnection(Path.GetDirectoryName(cTarget), AdsServerType.ADS_LOCAL_SERVER);

                if (spec.Create(cTarget, structure, sysConn))
                {
                    var targetTable = sysConn.OpenTable(cTarget);

                    GoTop();
                    while (!Eof)
                    {
                        if (targetTable.Append())
                        {
                            for (var i = 0; i < structure.Length; i++)
                            {
                                // FieldGet(string) reads each value with the string field type,
                                // and FieldPut on the target receives that object.
                                targetTable.FieldPut(structure[i].FieldName, FieldGet(structure[i].FieldName));
                            }
                        }
                        // The source is advanced even when the target Append fails, so a failed
                        // append skips that row instead of stalling the loop.
                        Skip(1);
                    }

                    targetTable.Flush();
                    targetTable.Close();
                }

                sysConn.Close();
            }
            return true;
        }

        public override void CopyTo(DbTable dest)
        {
            // Copies the position and file name into the destination's setters; what they do
            // depends on the destination's type.
            dest.currentRecno = currentRecno;
            dest.cFileName = cFileName;
        }

        public override bool CreateOrder(string cOrderName, string cIndex, string cExpr)
        {
            // The inner table is swapped for its temporary form before the check, so the swap
            // holds even when false is returned.
            _ = _.AsTemporaryTable();
            if (_.Table.IsTemp)
            {
                // The wrapper takes the temporary table's name, so Name reports the new table from
                // here on.
                _name = _.Table.Name;
                _.CreateOrder(cOrderName, cIndex, cExpr);
                return true;
            }
            return false;
        }
        public override bool Delete(int deleteReden = 0, Action<string> logAction = null, bool flushen = true)
        {
            // The numeric reason is passed as a string, together with true and 20 and 200, which
            // match the RLock defaults; DeleteNoBackup passes an empty reason and false instead.
            return _.Delete(deleteReden.ToString(), true, 20, 200);
        }

        public override bool Delete(Enum deleteReden, Action<string> logAction = null, bool flushen = true)
        {
            // The (int)(object) unboxing works only for enums whose underlying type is int; any
            // other underlying type throws InvalidCastException.
            return Delete((int)(object)deleteReden, logAction, flushen);
        }

        public override void DeleteAll()
        {
            _.DeleteAll(0.ToString(), true);
        }

        public override void DeleteAllNoBackup(ProgressInfoFeedback progressFeedback)
        {
            // Count() is called to run the lazy iterator below to its end; without it nothing
            // would be deleted.
            DeleteAllNoBackupIE(progressFeedback).Count();
        }

        /// <summary>
        /// The iterator is lazy: records are deleted only as the caller enumerates. With progress
        /// feedback, the total is taken from OrderKeyCount and progress is reported about every
        /// hundredth of it. For example, 250 records gives a delta of 2, so progress is reported at
        /// 2/250 = 0.008, then 4/250 and so on. A total under 100 makes delta 1, so every record is
        /// reported.
        /// </summary>
        public override IEnumerable<int> DeleteAllNoBackupIE(ProgressInfoFeedback progressFeedback)
        {
            var counter = 0;
            var aantal = 0;
            var delta = 1;
            if (progressFeedback != null)
            {
                aantal = OrderKeyCount();
                delta = aantal / 100;
                if (delta == 0)
                    delta = 1;
            }

            foreach (var record in _.DeleteAllNoBackupIE())
            {
                yield return record;
                // The counter rises only after the caller resumes past the yield, so progress for
                // a record is reported once the caller has handled it.
                if (++counter % delta == 0 && progressFeedback != null)
                {
                    progressFeedback.OnProgressInfo((double)counter / aantal);
                }
            }

        }

        public override bool DeleteNoBackup()
        {
            return _.Delete("", false, 20, 200);
        }

        public override void DescendOrder()
        {
            _.DescendOrder();
        }
        public override void DetachTrigger()
        {
        }

        public override int FieldDec(string cFieldName)
        {
            return _.FieldDec(cFieldName);
        }

        public override bool FieldExists(string cFieldName)
        {
            return _.FieldExists(cFieldName);
        }

        public override bool HasCalculatedField(string name)
        {
            return _.HasCalculatedField(name);
        }

        public override bool HasCalculatedFields()
        {
            return _.HasCalculatedFields();
        }

        /// <summary>
        /// Uses the type stored in the AdsField; the string and index overloads below always ask
        /// the base class for a string-typed value.
        /// </summary>
        public override object FieldGet(AdsField field)
        {
            return base.FieldGet(field.FieldName, field.FieldType, default);
        }

        public override object FieldGet(int fieldIndex)
        {
            return FieldGet(FieldName(fieldIndex));
        }

        public override object FieldGet(string fieldName)
        {
            return base.FieldGet(fieldName, AdsFieldType.ADS_STRING, default);
        }

        protected override void OnUnknownField(string fieldName)
        {
        }

        public override string FieldGetAutorisatie(string cField)
        {
            return FieldGetC(cField);
        }

        public override byte[] FieldGetB(string cField)
        {
            return _.FieldGetB(cField);
        }

        public override uint FieldGetBLength(string cField)
        {
            return _.FieldGetBLength(cField);
        }

        public override string FieldGetC(string cField)
        {
            return _.FieldGetC(cField);
        }

        public override AdsFieldEncoding FieldGetCEncoding(string fieldName)
        {
            // Returns the same fixed encoding value for every field.
            return (AdsFieldEncoding)2;
        }

        public override DateTime FieldGetD(string cField)
        {
            return _.FieldGetD(cField);
        }

        public override DateTime FieldGetDTime(string datumveld, string tijdveld)
        {
            // Adds the time read from the time field to the date read from the date field.
            return this.FieldGetD(datumveld) + this.FieldGetTC(tijdveld);
        }

        public override DateTime FieldGetD_Fast(string cField)
        {
            return _.FieldGetD(cField);
        }

        public override double FieldGetF(string cField)
        {
            return _.GetValueDouble(cField);
        }

        public override int FieldGetI(string cField)
        {
            return _.GetValueInt(cField);
        }

        public override bool FieldGetL(string cField)
        {
            return _.GetValueBoolean(cField);
        }

        public override long FieldGetLI(string cField)
        {
            return _.GetValueLong(cField);
        }

        public override string FieldGetMemo(string cField)
        {
            return _.FieldGetMemo(cField);
        }

        public override string FieldGetMemo(string cField, uint maxLength)
        {
            return _.FieldGetMemo(cField, maxLength);
        }

        public override uint FieldGetMemoLength(string cField)
        {
            return _.FieldGetMemoLength(cField);
        }

        public override short FieldGetSI(string cField)
        {
            return _.GetValueShort(cField);
        }

        public override TimeSpan FieldGetT(string cField)
        {
            return _.FieldGetT(cField);
        }

        public override DateTime FieldGetTS(string cField)
        {
            return _.FieldGetTS(cField);
        }

        public override bool FieldIsEmpty(string fieldname)
        {
            return _.FieldIsEmpty(fieldname);
        }

        public override int FieldLen(string uFieldName)
        {
            return _.FieldLen(uFieldName);
        }

        public override string FieldName(int wFieldPos)
        {
            return _.FieldName(wFieldPos);
        }

        public override int FieldPos(string cFieldName)
        {
            return _.FieldPos(cFieldName);
        }

        /// <summary>
        /// NaN and infinity are rejected with an exception that names the table, column and value.
        /// When the field has decimals and FsMath.decimals is not negative, the value is rounded. A
        /// two-decimal field uses FsMath.decimals instead of 2, capped at 5. Examples: field 2 with
        /// FsMath 4 rounds to 4; field 3 with FsMath 4 rounds to 3; field 2 with FsMath 7 rounds to
        /// 5. A negative FsMath.decimals turns rounding off.
        /// </summary>
        public override double FieldPut(string uFieldName, double uNewValue)
        {
            if (double.IsInfinity(uNewValue) || double.IsNaN(uNewValue))
                throw new Exception("Ongeldige waarde in tabel: " + cFileName + " kolom: " + uFieldName + " waarde: " + uNewValue.ToString());

            if (FieldDec(uFieldName) != 0 && FsMath.decimals >= 0)
            {
                var decimals = this.FieldDec(uFieldName);
                if (FsMath.decimals != 2 && decimals == 2)
                    decimals = FsMath.decimals;
                uNewValue = FsMath.Round(uNewValue, Math.Min(5, decimals));
            }
            return _.SetValue(uFieldName, uNewValue);
        }

        public override int FieldPut(int uFieldName, int uNewValue)
        {
            return _.SetValue(uFieldName, uNewValue);
        }

        public override object FieldPut(int uFieldName, object uNewValue)
        {
            return _.SetValue(uFieldName, uNewValue);
        }

        public override string FieldPut(int uFieldName, string uNewValue)
        {
            return _.SetValue(uFieldName, uNewValue);
        }

        /// <summary>
        /// Goes through the name-based overload, so writing by position gets the same checks and
        /// rounding as writing by name.
        /// </summary>
        public override double FieldPut(int wFieldPos, double uNewValue)
        {
            return FieldPut(FieldName(wFieldPos), uNewValue);
        }

        public override DateTime FieldPut(int uFieldName, DateTime uNewValue)
        {
            return _.SetValue(uFieldName, uNewValue);
        }

        public override Guid FieldPut(string uFieldName, Guid uNewValue)
        {
            return _.SetValue(uFieldName, uNewValue);
        }

        public override bool FieldPut(int uFieldName, bool uNewValue)
        {
            return _.SetValue(uFieldName, uNewValue);
        }

        public override int FieldPut(string uFieldName, int uNewValue)
        {
            return _.SetValue(uFieldName, uNewValue);
        }

        public override bool FieldPut(string uFieldName, bool uNewValue)
        {
            return _.SetValue(uFieldName, uNewValue);
        }

        public override byte[] FieldPut(string cField, byte[] b)
        {
            return _.SetValue(cField, b);
        }

        public override DateTime FieldPut(string uFieldName, DateTime uNewValue)
        {
            return _.SetValue(uFieldName, uNewValue);
        }

        public override TimeSpan FieldPut(string uFieldName, TimeSpan uNewValue)
        {
            return _.SetValue(uFieldName, uNewValue);
        }

        public override TimeSpan FieldPut(int uFieldName, TimeSpan uNewValue)
        {
            return _.SetValue(uFieldName, uNewValue);
        }

        /// <summary>
        /// The length check runs only in debug builds. A null string always throws, so use
        /// FieldPutSetEmpty to clear a field.
        /// </summary>
        public override string FieldPut(string uFieldName, string uNewValue)
        {
            if (RuntimeGuards.IsDebug)
                CheckFieldPutLength(uFieldName, uNewValue);

            if (uNewValue == null)
                throw new ArgumentNullException("uNewValue");

            return _.SetValue(uFieldName, uNewValue);
        }

        public override void FieldPut(string fieldName, string value, bool unicode = false)
        {
            // The unicode flag is ignored, and the call goes through the checked string overload.
            FieldPut(fieldName, value);
        }

        /// <summary>
        /// Has the same NaN and infinity check, but rounds to maxDecimals for any field with
        /// decimals, whatever the field's own precision or FsMath.decimals.
        /// </summary>
        public override double FieldPutF(string uFieldName, double uNewValue, int maxDecimals = 5)
        {
            if (double.IsInfinity(uNewValue) || double.IsNaN(uNewValue))
                throw new Exception("Ongeldige waarde in tabel: " + cFileName + " kolom: " + uFieldName + " waarde: " + uNewValue.ToString());

            if (FieldDec(uFieldName) != 0)
            {
                uNewValue = FsMath.Round(uNewValue, maxDecimals);
            }
            return _.SetValue(uFieldName, uNewValue);
        }

        public override void FieldPutSetEmpty(string uFieldName)
        {
            // Writes a null through the generic SetValue, which skips the null check in
            // FieldPut(string, string).
            _.SetValue<string>(uFieldName, null);
        }

        public override void FieldPutT(string uFieldName, DateTime uNewValue)
        {
            // Stores only the time of day; the date part is dropped.
            _.SetValue(uFieldName, uNewValue.TimeOfDay);
        }

        public override void FieldPutT(string uFieldName, TimeSpan uNewValue)
        {
            _.SetValue(uFieldName, uNewValue);
        }

        public override void FieldPutTimestamp(string uFieldName, DateTime uNewValue)
        {
            _.SetValue(uFieldName, uNewValue);
        }

        public override void FieldPutTS(string uFieldName, DateTime uNewValue)
        {
            _.SetValue(uFieldName, uNewValue);
        }

        /// <summary>
        /// Both UTF-8 variants write the string as given, with no conversion and no null check.
        /// </summary>
        public override string FieldPutUTF8(string uFieldName, string uNewValue)
        {
            return _.SetValue(uFieldName, uNewValue);
        }

        public override string FieldPutUTF8IfNeeded(string uFieldName, string uNewValue)
        {
            return _.SetValue(uFieldName, uNewValue);
        }

        public override AdsFieldType FieldType(string uFieldName)
        {
            return Data.Common.TypeConverter.Convert(_.FieldType(uFieldName));
        }

        public override void Flush()
        {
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

        public override void FlushBatch()
        {
            _.FlushBatch();
        }

        public override bool FTSFilter(string veld, string tekstTeZoeken, string extraFilter, bool exact = false)
        {
            return _.FTSFilter(veld, tekstTeZoeken, extraFilter, exact);
        }

        /// <summary>
        /// Looks up each name in the inner table's field list and fills the type, length and
        /// decimals, with Index set to -1 and an empty description. AdsField is a struct, so each
        /// assignment into the array copies f, and reusing f across the loop is safe.
        /// </summary>
        public override AdsField[] GetAdsStructByFieldNames(String[] fieldNames)
        {
            var fields = new AdsField[fieldNames.Length];
            var f = new AdsField();
            for (var i = 0; i < fieldNames.Length; i++)
            {
                f.FieldName = fieldNames[i];
                f.Index = -1;
                var field = _.Table.GetField(f.FieldName);
                f.FieldType = Convert(field.Type);
                f.FieldLen = (uint)field.Length;
                f.FieldDec = field.Decimals;
                f.FieldDescription = "";
                fields[i] = f;
            }

            return fields;
        }

        public override AdsField[] GetDBStructByFieldNames(String[] fieldNames, bool includeTextFieldLengths = false)
        {
            var fields = new AdsField[fieldNames.Length];

            AdsField f;
            for (var i = 0; i < fieldNames.Length; i++)
            {
                // The stored name is the result of FString.SubStr with 0 and 10, while the field
                // lookup below uses the full name.
                f.FieldName = FString.SubStr(fieldNames[i], 0, 10);
                f.Index = -1;

                var field = _.Table.GetField(fieldNames[i]);
                f.FieldType = Convert(field.Type);
                f.FieldLen = (uint)field.Length;
                f.FieldDec = field.Decimals;
                f.FieldDescription = "";
                fields[i] = f;
            }

            return fields;
        }

        public override string GetFilterAOF()
        {
            return _.Filter;
        }

        /// <summary>
        /// An empty key returns 0 without moving the cursor. Otherwise it seeks the last record
        /// matching the key and returns its integer field, or 0 when there is no match. For
        /// example, GetLastValue("A1", "Nr") with three "A1" rows reads Nr from the last one.
        /// </summary>
        public override int GetLastValue(string cKey, string cField)
        {
            var nResult = 0;

            if (cKey.Length > 0 && Seek(cKey, false, true))
            {
                nResult = FieldGetI(cField);
            }

            return nResult;
        }

        /// <summary>
        /// Starts at the top, or at the Seek position when a search value is given. It then
        /// collects a [display, value] pair for each row through to Eof, reading each field with
        /// its real type. The cursor ends at Eof.
        /// </summary>
        public override ArrayList GetLookUpTable(int nMaxRows, string cDisplayFieldID, string cValueFieldID, object uSearchValue)
        {
            var oResult = new ArrayList();

            GoTop();

            if (uSearchValue != null)
            {
                Seek(uSearchValue);
            }

            var displayField = FieldType(cDisplayFieldID);
            var valueField = FieldType(cValueFieldID);
            while (!Eof)
            {
                oResult.Add(new[] { FieldGet(cDisplayFieldID, displayField, false), FieldGet(cValueFieldID, valueField, false) });
                Skip();
            }

            return oResult;
        }

        public override int GetNewIDValue()
        {
            return _.GetNewIDValue();
        }

        public override string GetOrder()
        {
            return _.GetOrder();
        }

        public override bool GoBottom()
        {
            return _.GoBottom();
        }

        public override bool Goto(int nRecordNumber)
        {
            return _.Goto(nRecordNumber);
        }

        public override bool GotoRespectFilterAndScope(int nRecordNumber)
        {
            // Passes false for refreshing the record and true for respecting the filter and scope;
            // the GotoDirect overloads pass false for respecting filter and scope.
            return _.GotoDirect(nRecordNumber, false, true);
        }

        public override bool GotoDirect(int nRecordNumber)
        {
            return this.GotoDirect(nRecordNumber, false);
        }

        public override bool GotoDirect(int nRecordNumber, bool refreshRecord)
        {
            return _.GotoDirect(nRecordNumber, refreshRecord, false);
        }

        public override bool GotoDirectRespectFilterAndScope(int nRecordNumber, bool refreshRecord)
        {
            return _.GotoDirect(nRecordNumber, refreshRecord, true);
        }

        public override bool GoTop()
        {
            return _.GoTop();
        }

        public override bool HasOrder()
        {
            return _.HasOrder();
        }

        public override bool HasRecordsInFilter()
        {
            return _.HasRecordsInFilter();
        }

        public override int IndexOrd()
        {
            return _.IndexOrd();
        }

        public override bool Info(int kInfoType, object uNewSetting)
        {
            return false;
        }

        public override bool IsRecordLocked(uint recno)
        {
            return _.IsRecordLocked(recno);
        }

        public override bool Locate(string cForCondition)
        {
            return _.Locate(cForCondition);
        }

        public override int OrderCount()
        {
            return _.OrderCount();
        }

        /// <summary>
        /// Returns the current index name for every kInfoType.
        /// </summary>
        public override object OrderInfo(DBOI kInfoType)
        {
            return _.OrderIndexName;
        }

        public override int OrderKeyCount()
        {
            return _.OrderKeyCount();
        }

        public override int OrderKeyCountEstimated()
        {
            return _.OrderKeyCountEstimated();
        }

        public override int OrderKeyCountFast()
        {
            // Returns the same count as OrderKeyCount.
            return _.OrderKeyCount();
        }

        public override bool OrderKeyGoto(int tableOffset)
        {
            return _.OrderKeyGoto(tableOffset);
        }

        /// <summary>
        /// This and the DBF conversion, Recall and RecallAll members throw LokaalException because
        /// the inner table has no matching operation.
        /// </summary>
        public override bool OrderKeyGotoDBF(int iRowNo)
        {
            throw new LokaalException();
        }

        public override int OrderKeyNo()
        {
            return _.OrderKeyNo();
        }

        public override bool OrderScope(object uValue)
        {
            // Sets top and bottom to the same value, so only keys equal to it stay in scope;
            // because of &&, the bottom is not set when the top call fails.
            return OrderScope(SCOPE.SCOPE_TOP, uValue) && OrderScope(SCOPE.SCOPE_BOTTOM, uValue);
        }

        public override bool OrderScope(SCOPE kScope, object uValue)
        {
            return _.OrderScope(kScope == SCOPE.SCOPE_TOP, uValue);
        }

        public override bool OrderScopeBottomRaw(params object[] args)
        {
            return OrderScopeBottomRaw(false, args);
        }

        public override bool OrderScopeBottomRaw(bool timestamp, params object[] args)
        {
            return _.OrderScopeBottomRaw(timestamp, args);
        }

        public override bool OrderScopeRaw(params object[] args)
        {
            return OrderScopeRaw(false, args);
        }

        public override bool OrderScopeRaw(bool timeStamp, params object[] args)
        {
            return _.OrderScopeRaw(timeStamp, args);
        }

        public override bool OrderScopeTopRaw(params object[] args)
        {
            return OrderScopeTopRaw(false, args);
        }

        public override bool OrderScopeTopRaw(bool timeStamp, params object[] args)
        {
            return _.OrderScopeTopRaw(timeStamp, args);
        }

        public override void Pack()
        {
            _.Pack();
        }

        public override void PutRecordConvertDBF(object[] aContents, string[] Velden, Func<string, Exception, bool> exceptionHandler = null)
        {
            throw new LokaalException();
        }

        public override bool Recall()
        {
            throw new LokaalException();
        }

        public override bool RecallAll()
        {
            throw new LokaalException();
        }

        public override int RecnoFromRowId(string last6OfRowid)
        {
            return _.RecnoFromRowId(last6OfRowid);
        }

        public override void RefreshRecord()
        {
            _.RefreshRecord(true);
        }

        public override void RefreshTable()
        {
            // Refreshing the table only refreshes the current record.
            RefreshRecord();
        }

        public override bool ReindexPageSize1024()
        {
            return _.Reindex(false);
        }

        public override bool Reindex(bool online)
        {
            return _.Reindex(online);
        }

        public override void Reset()
        {
        }

        public override void ResetNotification()
        {
        }

        public override void ResetRecnoCache()
        {
        }

        public override void ResetRecordModified()
        {
        }

        public override bool RLock()
        {
            return _.RLock();
        }

        public override bool RLockAdvisory()
        {
            return _.RLockAdvisory(0, false, 20, 200);
        }

        public bool RUnlockAdvisory()
        {
            return _.RUnlockAdvisory(0);
        }

        public override bool RLock(uint nRecordNumber, int counter = 20, int sleep = 200)
        {
            return _.RLock((int)nRecordNumber, counter, sleep);
        }

        /// <summary>
        /// Passes zero for both counter and sleep, unlike the 20 and 200 defaults of RLock(uint,
        /// int, int).
        /// </summary>
        public override bool RLockFast()
        {
            return _.RLock(0, 0, 0);
        }

        /// <summary>
        /// Both RLockVerify overloads and RLockVerifyAdvisory use the advisory check on the inner
        /// table.
        /// </summary>
        public override bool RLockVerify(bool lHeldLock)
        {
            return _.RLockVerifyAdvisory(0, lHeldLock);
        }

        public override bool RLockVerifyAdvisory(bool lHeldLock)
        {
            return _.RLockVerifyAdvisory(0, lHeldLock);
        }

        public override bool RLockVerify(uint iRecNo, bool lHeldLock)
        {
            return _.RLockVerifyAdvisory((int)iRecNo, lHeldLock);
        }

        public override bool RUnlock()
        {
            // Pending changes are committed before the lock is released.
            Commit();
            return _.RUnlock(0);
        }

        public override bool FLock()
        {
            return _.FLock(); ;
        }

        public override bool Seek(object uKey)
        {
            return this.Seek(uKey, false, false);
        }

        /// <summary>
        /// A single argument is turned into a string and goes through Seek(object), which counts
        /// the seek and does an exact match for the first key. Zero or several arguments go to
        /// Seek(bool, object[]).
        /// </summary>
        public override bool Seek(params object[] args)
        {
            if (args.Length != 1)
                return Seek(false, args);

            return Seek((object)(args[0].ToString()));
        }

        public override bool Seek(bool last, params object[] args)
        {
            // Every call is counted under the table name and current index name, including calls
            // that end up at GoTop.
            SeekStatistics.UpdateSeekStatistics(Name, OrderIndexName);

            // With no keys the cursor goes to the top instead of searching.
            if (args == null || args.Length == 0)
            {
                return GoTop();
            }

            if (!last)
            {
                return _.Seek(args, false, false);
            }

            return _.SeekLast(args, false);
        }

        /// <summary>
        /// A DateTime key keeps its type for a forward seek; any other key is searched as its
        /// ToString() text. When lLast is true, a DateTime is also converted to text, and lSoftSeek
        /// is not passed to SeekLast.
        /// </summary>
        public override bool Seek(object key, bool lSoftSeek, bool lLast)
        {
            SeekStatistics.UpdateSeekStatistics(Name, OrderIndexName);
            if (key is DateTime && !lLast)
                return _.Seek((DateTime)key, lSoftSeek, false);
            if (!lLast)
            {
                return _.Seek(key.ToString(), lSoftSeek, false);
            }

            return _.SeekLast(key.ToString(), false);
        }

        public override bool SeekDouble(double key)
        {
            SeekStatistics.UpdateSeekStatistics(Name, OrderIndexName);

            return _.SeekDouble(key);
        }

        public override bool SeekLast(object uKey)
        {
            return this.Seek(uKey, false, true);
        }

        public override bool SeekLong(long uKey)
        {
            SeekStatistics.UpdateSeekStatistics(Name, OrderIndexName);

            return _.SeekLong(uKey);
        }

        public override bool SeekSoft(object uKey)
        {
            return this.Seek(uKey, true, false);
        }

        public override bool SeekSoft(params object[] args)
        {
            return SeekSoft(false, args);
        }

        public override bool SeekSoft(bool adsTimeStamp, params object[] args)
        {
            // Goes straight to the inner Seek, so it is not counted in SeekStatistics.
            return _.Seek(args, true, adsTimeStamp);
        }

        [Obsolete]
        public override void SetEmpty(string fieldname)
        {
            _.SetValue<string>(fieldname, null);
        }

        public override void SetEof()
        {
            _.SetEof();
        }

        public override void SetExact(bool exact)
        {
        }

        public override bool SetFilter(IQueryable filter, bool exact = false, bool raw = false)
        {
            // The LINQ expression tree is turned into filter text by PostgresFilterFormatter; the
            // IsamFilter overload passes true for raw and this one passes false.
            return _.SetFilter(PostgresFilterFormatter.Format(filter.Expression), exact, raw, false);
        }

        public override bool SetFilter(string cFilter, bool exact = false, bool validate = false)
        {
            return _.SetFilter(cFilter, exact, false, validate);
        }

        public bool SetFilter(string fieldName1, string fieldName2, HashSet<Tuple<string, string>> values)
        {
            return _.SetFilter(fieldName1, fieldName2, values);
        }

        /// <summary>
        /// SetFilterAOF, SetFilterAOF_Dynamic and SetFilterNOTAOF make the same inner call with
        /// validate set to false.
        /// </summary>
        public override bool SetFilterAOF(string cFilter, bool exact = false)
        {
            return _.SetFilter(cFilter, exact, false, false);
        }

        public override bool SetFilterAOF_Dynamic(string cFilter, bool exact = false)
        {
            return _.SetFilter(cFilter, exact, false, false);
        }

        public override bool SetFilterNOTAOF(string cFilter, bool exact = false)
        {
            return _.SetFilter(cFilter, exact, false, false);
        }

        public override bool SetOrder(int uOrder)
        {
            return _.SetOrder(uOrder);
        }

        public override bool SetOrder(string uOrder)
        {
            return _.SetOrder(uOrder);
        }

        public override bool SetOrderFast(string uOrder)
        {
            return _.SetOrderFast(uOrder);
        }

        public override bool SetOrder(IList<int> recnoList)
        {
            return _.SetOrder(recnoList);
        }

        public override bool SetOrder(IEnumerable<int> recnoList)
        {
            // The sequence is turned into a list first so the inner table gets an IList.
            return _.SetOrder(recnoList.ToList());
        }

        public override bool Skip()
        {
            return _.Skip(1);
        }

        public override bool Skip(int skip)
        {
            return _.Skip(skip);
        }

        public override bool SkipUnique(int nRecordCount)
        {
            return _.SkipUnique(nRecordCount);
        }

        public override void SuspendNotification()
        {
        }

        public override bool Unlock()
        {
            return this.Unlock(0);
        }

        public override bool Unlock(int nRecordNumber)
        {
            // Record 0 unlocks the whole table and always returns true; any other number unlocks
            // just that record.
            if (nRecordNumber == 0)
            {
                UnLockTable();
                return true;
            }

            return _.RUnlock(nRecordNumber);
        }

        public override void UnLockTable()
        {
            _.UnlockTable();
        }

        public override bool Zap()
        {
            return _.Zap();
        }

        public void SetFieldsHint(string[] fieldsHint)
        {
            this._.SetFieldsHint(fieldsHint);
        }

        internal override void IsRecordGelockt(bool heletable = false, bool expliciet = false)
        {
        }

        public override bool Exists(object uKey)
        {
            // The key is compared as its ToString() text.
            return _.Exists(uKey.ToString());
        }

        public override bool Exists(params object[] args)
        {
            return _.Exists(args, false, false);
        }

        public void SetCalculatedField(string alias, string expression, params string[] parentFields)
        {
            _.SetCalculatedField(alias, expression, parentFields);
        }

        public override IEnumerable<Data.Meta.IndexBTree> GetIndexes()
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

        /// <summary>
        /// Refreshes the current record, passing false, only when calculated fields exist;
        /// RefreshRecord passes true.
        /// </summary>
        public override bool RefreshCalculatedFields()
        {
            if (HasCalculatedFields())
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
        /// A null argument leaves that setting unchanged.
        /// </summary>
        public void SetReadAhead(int? maxPageSize = null, int? currentPageSize = null, int? growthRate = null)
        {
            if (maxPageSize != null)
                _.SetMaxPageSize(maxPageSize.Value);

            if (currentPageSize != null)
                _.SetPageSize(currentPageSize.Value);
        }

        /// <summary>
        /// A static field, so one builder is created on first use and shared by every
        /// PostgresTable.
        /// </summary>
        private static Data.Builders.PostgresIsamFilter isamFilterBuilder;
        public override Data.Builders.IsamFilterBuilder IsamFilterBuilder
        {
            get { return isamFilterBuilder ?? (isamFilterBuilder = new Data.Builders.PostgresIsamFilter()); }
        }

        public override bool SetFilter(Data.Builders.IsamFilter cFilter, bool exact = false)
        {
            return _.SetFilter(cFilter.Filter, exact, true, false);
        }

        /// <summary>
        /// The value is read as text. Null or whitespace gives Guid.Empty. Text that the Guid
        /// constructor cannot parse is traced with the table name and record number, and Guid.Empty
        /// is returned instead of an exception.
        /// </summary>
        public override Guid FieldGetGuid(string cField)
        {
            try
            {   // required for weird data (malformed guids)
                var guidValue = this.FieldGetC(cField);

                if (string.IsNullOrWhiteSpace(guidValue))
                    return Guid.Empty;

                return new Guid(guidValue);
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
            // The "N" format writes 32 hex digits with no hyphens or braces, which FieldGetGuid
            // can parse again.
            this.FieldPut(uFieldName, uNewValue.ToString("N"));
            return uNewValue;
        }

        public override DbTable MarkAsThreadSafe()
        {
            // Returns this wrapper so the call can be chained.
            _.MarkAsThreadSafe();
            return this;
        }

        public override int GetRecordSize()
        {
            throw new NotImplementedException("Record size function is not supported by Postgres, but also not needed");
        }

        public override DbTable GetRoot()
        {
            return this;
        }

        internal int GetMaxRecno()
        {
            return _.GetMaxRecno();
        }

        public void SetTextPadRight(bool padright)
        {
            this._.TextFieldPadRight = padright;
        }

        /// <summary>
        /// Unlike FieldGetGuid, the typed inner read is used and no blank or malformed value is
        /// turned into Guid.Empty here.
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
