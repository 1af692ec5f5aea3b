/*
 * Wraps an existing DbTable and forwards each overridden property and method to it, so the wrapper
 * can be passed wherever a DbTable is expected while the wrapped table does the actual work. The
 * wrapped instance is set once in the constructor and is the only state the overrides use, and
 * every call goes through in the order the caller makes it. A number of members, such as the
 * record position, field reads by name, Goto, lock checks, order-key counts and Flush, first take
 * the inner result. They then pass it with a text description of the call to Trace and return that
 * same value unchanged. AsString turns values into C#-literal-style text.
 */
using Pelvirel.Data.Builders;
using Pelvirel.Data.Meta;
using Pelvirel.Domein;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Pelvirel.Data.Diagnostics
{
    /// <summary>
    /// Because this derives from DbTable, any DbTable member that is not overridden here runs the
    /// base implementation against this wrapper's own base state rather than against the wrapped
    /// table, so a DbTable member only reaches the inner table once it has a forwarding override in
    /// this class.
    /// </summary>
    public class UnitTestBuildingDbTable : DbTable
    {
        /// <summary>
        /// Holds the table given to the constructor, and every override below reads or writes
        /// through it; being protected, a subclass can call it directly, which bypasses the Trace
        /// calls made by the overrides.
        /// </summary>
        protected DbTable decorator;

        public string PrefixIdentifier = "partij";

        /// <summary>
        /// Stores the reference without checking it, so a null argument is accepted here and the
        /// first forwarded member then throws NullReferenceException. No copy is made, so the
        /// wrapper and any other holder of the same table share its cursor, filter, scopes and
        /// locks.
        /// </summary>
        public UnitTestBuildingDbTable(DbTable decorated)
        {
            this.decorator = decorated;
        }

        public override bool Bof => decorator.Bof;

        /// <summary>
        /// The internal setter writes straight into the wrapped table, so code in this assembly
        /// that assigns cFileName through the wrapper changes the inner table's value as seen by
        /// every holder of it.
        /// </summary>
        public override string cFileName { get => decorator.cFileName; internal set => decorator.cFileName = value; }

        public override AdsField[] DBStruct => decorator.DBStruct;

        /// <summary>
        /// Both flags are passed through unchanged; the wrapper keeps no struct cache of its own,
        /// so this call, DBStruct and DBStructCache all report whatever the inner table holds.
        /// </summary>
        public override AdsField[] GetDBStruct(bool includeTextFieldLengths, bool filterValidFields)
        {
            return decorator.GetDBStruct(includeTextFieldLengths, filterValidFields);
        }

        public override AdsField[] DBStructCache => decorator.DBStructCache;

        public override bool Deleted
        {
            get
            {
                // The inner property is read exactly once and that one value is both traced and
                // returned, so the traced and returned flags can't differ even if the inner
                // property is recomputed on every read.
                var result = decorator.Deleted;
                Trace("result = Deleted", result);
                return result;
            }
        }

        public override bool Empty => decorator.Empty;

        /// <summary>
        /// Defaults declared on this override apply only when the caller's static type is this
        /// class; through a DbTable reference the base declaration's defaults are bound at compile
        /// time. Either way the values are forwarded explicitly, so the inner table's own declared
        /// defaults are never used.
        /// </summary>
        public override bool IsEmpty(bool refresh = false, bool ignoreFilter = true)
        {
            return decorator.IsEmpty(refresh, ignoreFilter);
        }

        public override bool Eof => decorator.Eof;

        public override int FCount => decorator.FCount;

        /// <summary>
        /// Assigning here sets the inner table's Feedback, so a handler attached through the
        /// wrapper is also seen by code that holds the inner table directly.
        /// </summary>
        public override AdsModifyFeedback Feedback
        {
            get => decorator.Feedback;
            set => decorator.Feedback = value;
        }

        public override string FileName => decorator.FileName;

        /// <summary>
        /// Reads and writes go to the inner table, so a filter set through the wrapper also narrows
        /// every other user of that same instance.
        /// </summary>
        public override string Filter
        {
            get => decorator.Filter;
            set => decorator.Filter = value;
        }

        public override string FilterNoAdsCommand => decorator.FilterNoAdsCommand;

        public override bool Found => decorator.Found;

        public override bool IsFilterSet => decorator.IsFilterSet;

        public override bool IsValid => decorator.IsValid;

        public override int LastRec => decorator.LastRec;

        public override bool lZap
        {
            get => decorator.lZap;
            set => decorator.lZap = value;
        }

        public override string Name => decorator.Name;

        public override string OrderIndexExpression => decorator.OrderIndexExpression;

        public override string OrderIndexName => decorator.OrderIndexName;

        public override int OrderIndexPosition
        {
            get
            {
                // Single read of the inner value, traced under the label "OrderIndexPosition" and
                // then returned as is.
                var result = decorator.OrderIndexPosition;
                Trace("OrderIndexPosition", result);
                return result;
            }
        }

        public override bool OrderKeyVal => decorator.OrderKeyVal;

        public override int QueryRecNo => decorator.QueryRecNo;

        public override int RecCount => decorator.RecCount;

        public override int RecNo
        {
            get
            {
                // Only the getter is traced; assigning RecNo moves the inner cursor without any
                // Trace call, while a move through Goto is traced.
                var result = decorator.RecNo;
                Trace("RecNo", result);
                return result;
            }

            set => decorator.RecNo = value;
        }

        public override int RecNoFast => decorator.RecNoFast;

        public override int RecNoFast2 => decorator.RecNoFast2;

        public override DbTable SourceTable => decorator.SourceTable;

        public override bool Used => decorator.Used;

        public override uint[] AOFAddedRecords
        {
            get => decorator.AOFAddedRecords;
            set => decorator.AOFAddedRecords = value;
        }

        /// <summary>
        /// Internal override, so only code in this assembly can read or set the inner table's
        /// currentRecno through the wrapper.
        /// </summary>
        internal override int currentRecno
        {
            get => decorator.currentRecno;
            set => decorator.currentRecno = value;
        }

        /// <summary>
        /// Each AOFAddRecords overload forwards with the same static argument type, so a uint[]
        /// reaches the inner uint[] overload, an int[] the int[] overload and a single int the
        /// single-record overload; no conversion happens in between.
        /// </summary>
        public override void AOFAddRecords(uint[] recordsToAdd)
        {
            decorator.AOFAddRecords(recordsToAdd);
        }

        public override void AOFAddRecords(int[] recordsToAdd)
        {
            decorator.AOFAddRecords(recordsToAdd);
        }

        public override void AOFAddRecords(int RecordToAdd)
        {
            decorator.AOFAddRecords(RecordToAdd);
        }

        /// <summary>
        /// Only a uint[] form of removal is overridden here.
        /// </summary>
        public override void AOFRemoveRecords(uint[] recordsToRemove)
        {
            decorator.AOFRemoveRecords(recordsToRemove);
        }

        public override bool Append()
        {
            return decorator.Append();
        }

        /// <summary>
        /// lReleaseLocks is passed through unchanged; the parameterless Append above forwards to
        /// the inner parameterless Append, not to this overload.
        /// </summary>
        public override bool Append(bool lReleaseLocks)
        {
            return decorator.Append(lReleaseLocks);
        }

        public override bool AppendBatch()
        {
            return decorator.AppendBatch();
        }

        public override void AscendOrder()
        {
            decorator.AscendOrder();
        }

        /// <summary>
        /// An object[] argument matches params object[] in normal form, so the array received is
        /// handed on as is rather than wrapped in another array; AttachTrigger(1, "x") arrives as a
        /// two-element array and reaches the inner table as that same array.
        /// </summary>
        public override void AttachTrigger(params object[] field_values)
        {
            decorator.AttachTrigger(field_values);
        }

        public override void CacheRecords(int number)
        {
            decorator.CacheRecords(number);
        }

        public override void ClearAllScopes()
        {
            decorator.ClearAllScopes();
        }

        public override bool ClearFilter()
        {
            return decorator.ClearFilter();
        }

        public override bool ClearFilterAOF()
        {
            return decorator.ClearFilterAOF();
        }

        public override void ClearScope()
        {
            decorator.ClearScope();
        }

        public override bool Close()
        {
            return decorator.Close();
        }

        public override bool Commit()
        {
            return decorator.Commit();
        }

        public override bool CommitAll()
        {
            return decorator.CommitAll();
        }

        public override bool CopyDB(string cTarget)
        {
            return decorator.CopyDB(cTarget);
        }

        /// <summary>
        /// The destination is passed as given; if it is itself a wrapper, whatever the inner table
        /// does to it goes through that wrapper's overrides.
        /// </summary>
        public override void CopyTo(DbTable _dest)
        {
            decorator.CopyTo(_dest);
        }

        public override bool CreateOrder(string cOrderName, string cIndex, string cExpr)
        {
            return decorator.CreateOrder(cOrderName, cIndex, cExpr);
        }

        /// <summary>
        /// With deleteReden 0, a null logAction and flushen true as defaults here, Delete() through
        /// this type forwards Delete(0, null, true) regardless of the defaults the inner table
        /// declares.
        /// </summary>
        public override bool Delete(int deleteReden = 0, Action<string> logAction = null, bool flushen = true)
        {
            return decorator.Delete(deleteReden, logAction, flushen);
        }

        /// <summary>
        /// A value typed as a specific enum binds to this overload, and because deleteReden keeps
        /// the static type Enum in the forward, the inner table's Enum overload runs too, not the
        /// int one.
        /// </summary>
        public override bool Delete(Enum deleteReden, Action<string> logAction = null, bool flushen = true)
        {
            return decorator.Delete(deleteReden, logAction, flushen);
        }

        public override void DeleteAll()
        {
            decorator.DeleteAll();
        }

        public override void DeleteAllNoBackup(ProgressInfoFeedback progressFeedback)
        {
            decorator.DeleteAllNoBackup(progressFeedback);
        }

        /// <summary>
        /// The sequence from the inner table is returned unchanged; the wrapper neither enumerates
        /// nor buffers it, so whatever deferred behaviour the inner sequence has is kept for the
        /// caller.
        /// </summary>
        public override IEnumerable<int> DeleteAllNoBackupIE(ProgressInfoFeedback progressFeedback)
        {
            return decorator.DeleteAllNoBackupIE(progressFeedback);
        }

        public override bool DeleteNoBackup()
        {
            return decorator.DeleteNoBackup();
        }

        public override void DescendOrder()
        {
            decorator.DescendOrder();
        }

        public override void DetachTrigger()
        {
            decorator.DetachTrigger();
        }

        /// <summary>
        /// uKey has static type object, which does not convert implicitly to object[], so this call
        /// binds to the inner single-key overload.
        /// </summary>
        public override bool Exists(object uKey)
        {
            return decorator.Exists(uKey);
        }

        public override bool Exists(params object[] args)
        {
            // args is already an object[], so the params overload wins in normal form over the
            // single-object one and the key parts stay separate.
            return decorator.Exists(args);
        }

        public override int FieldDec(string cFieldName)
        {
            return decorator.FieldDec(cFieldName);
        }

        public override bool FieldExists(string cFieldName)
        {
            return decorator.FieldExists(cFieldName);
        }

        public override object FieldGet(string fieldName)
        {
            // Only the by-name overload is traced; reads by index or by AdsField below pass
            // through silently. The label embeds the name in quotes, so FieldGet("code") is traced
            // as FieldGet(fieldName: "code") along with the value read.
            var result = decorator.FieldGet(fieldName);
            Trace($"FieldGet(fieldName: \"{fieldName}\")", result);
            return result;
        }

        public override object FieldGet(int fieldIndex)
        {
            return decorator.FieldGet(fieldIndex);
        }

        /// <summary>
        /// Forwarded untraced, unlike the by-name FieldGet.
        /// </summary>
        public override object FieldGet(AdsField field)
        {
            return decorator.FieldGet(field);
        }

        public override string FieldGetAutorisatie(string cField)
        {
            return decorator.FieldGetAutorisatie(cField);
        }

        public override byte[] FieldGetB(string cField)
        {
            return decorator.FieldGetB(cField);
        }

        public override uint FieldGetBLength(string cField)
        {
            return decorator.FieldGetBLength(cField);
        }

        public override string FieldGetC(string cField)
        {
            return decorator.FieldGetC(cField);
        }

        public override AdsFieldEncoding FieldGetCEncoding(string fieldName)
        {
            return decorator.FieldGetCEncoding(fieldName);
        }

        public override DateTime FieldGetD(string cField)
        {
            return decorator.FieldGetD(cField);
        }

        public override DateTime FieldGetDTime(string datumveld, string tijdveld)
        {
            // Both field names are passed in the same order, date field first and time field
            // second.
            return decorator.FieldGetDTime(datumveld, tijdveld);
        }

        public override DateTime FieldGetD_Fast(string cField)
        {
            return decorator.FieldGetD_Fast(cField);
        }

        public override double FieldGetF(string cField)
        {
            return decorator.FieldGetF(cField);
        }

        public override int FieldGetI(string cField)
        {
            return decorator.FieldGetI(cField);
        }

        public override bool FieldGetL(string cField)
        {
            return decorator.FieldGetL(cField);
        }

        public override long FieldGetLI(string cField)
        {
            return decorator.FieldGetLI(cField);
        }

        public override string FieldGetMemo(string cField)
        {
            return decorator.FieldGetMemo(cField);
        }

        public override string FieldGetMemo(string cField, uint maxLength)
        {
            // maxLength is handed to the inner table unchanged; the one-argument overload above
            // forwards without any limit argument.
            return decorator.FieldGetMemo(cField, maxLength);
        }

        public override uint FieldGetMemoLength(string cField)
        {
            return decorator.FieldGetMemoLength(cField);
        }

        public override short FieldGetSI(string cField)
        {
            return decorator.FieldGetSI(cField);
        }

        public override TimeSpan FieldGetT(string cField)
        {
            return decorator.FieldGetT(cField);
        }

        public override DateTime FieldGetTS(string cField)
        {
            return decorator.FieldGetTS(cField);
        }

        public override bool FieldIsEmpty(string fieldname)
        {
            // Traced with the field name in quotes and the bool answer, in the same form as
            // FieldGet by name.
            var result = decorator.FieldIsEmpty(fieldname);
            Trace($"FieldIsEmpty(fieldname: \"{fieldname}\")", result);
            return result;
        }

        public override int FieldLen(string uFieldName)
        {
            return decorator.FieldLen(uFieldName);
        }

        public override string FieldName(int wFieldPos)
        {
            return decorator.FieldName(wFieldPos);
        }

        public override int FieldPos(string cFieldName)
        {
            return decorator.FieldPos(cFieldName);
        }

        /// <summary>
        /// A call with just a name and a string binds to this overload rather than to the void one
        /// with unicode, because C# prefers the candidate that needs no default arguments; the void
        /// overload is reached only when unicode is passed.
        /// </summary>
        public override string FieldPut(string uFieldName, string uNewValue)
        {
            return decorator.FieldPut(uFieldName, uNewValue);
        }

        public override TimeSpan FieldPut(int uFieldName, TimeSpan uNewValue)
        {
            return decorator.FieldPut(uFieldName, uNewValue);
        }

        public override TimeSpan FieldPut(string uFieldName, TimeSpan uNewValue)
        {
            return decorator.FieldPut(uFieldName, uNewValue);
        }

        public override bool FieldPut(string uFieldName, bool uNewValue)
        {
            return decorator.FieldPut(uFieldName, uNewValue);
        }

        public override byte[] FieldPut(string cField, byte[] b)
        {
            return decorator.FieldPut(cField, b);
        }

        public override DateTime FieldPut(string uFieldName, DateTime uNewValue)
        {
            return decorator.FieldPut(uFieldName, uNewValue);
        }

        public override int FieldPut(string uFieldName, int uNewValue)
        {
            return decorator.FieldPut(uFieldName, uNewValue);
        }

        public override double FieldPut(string uFieldName, double uNewValue)
        {
            return decorator.FieldPut(uFieldName, uNewValue);
        }

        public override int FieldPut(int uFieldName, int uNewValue)
        {
            return decorator.FieldPut(uFieldName, uNewValue);
        }

        /// <summary>
        /// uNewValue is typed object here, so the inner call binds to the object overload even when
        /// it holds a boxed int, double or DateTime; the typed overloads are not reselected from
        /// the runtime type.
        /// </summary>
        public override object FieldPut(int uFieldName, object uNewValue)
        {
            return decorator.FieldPut(uFieldName, uNewValue);
        }

        public override string FieldPut(int uFieldName, string uNewValue)
        {
            return decorator.FieldPut(uFieldName, uNewValue);
        }

        public override double FieldPut(int uFieldName, double uNewValue)
        {
            return decorator.FieldPut(uFieldName, uNewValue);
        }

        public override DateTime FieldPut(int uFieldName, DateTime uNewValue)
        {
            return decorator.FieldPut(uFieldName, uNewValue);
        }

        public override bool FieldPut(int uFieldName, bool uNewValue)
        {
            return decorator.FieldPut(uFieldName, uNewValue);
        }

        /// <summary>
        /// Reached only when unicode is given explicitly (see the two-argument FieldPut above);
        /// unicode defaults to false.
        /// </summary>
        public override void FieldPut(string fieldName, string value, bool unicode = false)
        {
            decorator.FieldPut(fieldName, value, unicode);
        }

        public override double FieldPutF(string uFieldName, double uNewValue, int maxDecimals = 5)
        {
            // FieldPutF(name, x) through this type forwards maxDecimals 5 explicitly.
            return decorator.FieldPutF(uFieldName, uNewValue, maxDecimals);
        }

        public override void FieldPutSetEmpty(string uFieldName)
        {
            decorator.FieldPutSetEmpty(uFieldName);
        }

        /// <summary>
        /// The TimeSpan and DateTime forms of FieldPutT forward to the matching inner overload by
        /// static argument type.
        /// </summary>
        public override void FieldPutT(string uFieldName, TimeSpan uNewValue)
        {
            decorator.FieldPutT(uFieldName, uNewValue);
        }

        public override void FieldPutT(string uFieldName, DateTime uNewValue)
        {
            decorator.FieldPutT(uFieldName, uNewValue);
        }

        public override void FieldPutTimestamp(string uFieldName, DateTime uNewValue)
        {
            decorator.FieldPutTimestamp(uFieldName, uNewValue);
        }

        public override void FieldPutTS(string uFieldName, DateTime uNewValue)
        {
            decorator.FieldPutTS(uFieldName, uNewValue);
        }

        public override string FieldPutUTF8(string uFieldName, string uNewValue)
        {
            return decorator.FieldPutUTF8(uFieldName, uNewValue);
        }

        public override string FieldPutUTF8IfNeeded(string uFieldName, string uNewValue)
        {
            return decorator.FieldPutUTF8IfNeeded(uFieldName, uNewValue);
        }

        public override AdsFieldType FieldType(string uFieldName)
        {
            return decorator.FieldType(uFieldName);
        }

        public override bool FLock()
        {
            return decorator.FLock();
        }

        public override void Flush()
        {
            // Trace runs only after the inner flush returns, with null as the result because Flush
            // returns nothing; if the inner flush throws, no trace is made.
            decorator.Flush();
            Trace($"Flush()", null);
        }

        public override void Flush(bool allowSetAutoInc)
        {
            decorator.Flush(allowSetAutoInc);
            // Uses the same "Flush()" label as the parameterless overload, so the trace text does
            // not show which overload ran or the allowSetAutoInc value.
            Trace($"Flush()", null);
        }


        public override void UndoChanges()
        {
            decorator.UndoChanges();
        }

        public override void FlushBatch()
        {
            decorator.FlushBatch();
        }

        public override bool FTSFilter(string veld, string tekstTeZoeken, string extraFilter, bool exact = false)
        {
            // exact defaults to false here and all four arguments are passed on in the same order.
            return decorator.FTSFilter(veld, tekstTeZoeken, extraFilter, exact);
        }

        public override AdsField[] GetAdsStructByFieldNames(string[] fieldNames)
        {
            return decorator.GetAdsStructByFieldNames(fieldNames);
        }

        public override IDbConnection GetDbConnection()
        {
            // Returns the inner table's connection object itself; the wrapper adds no connection
            // handling of its own.
            return decorator.GetDbConnection();
        }

        public override AdsField[] GetDBStructByFieldNames(string[] fieldNames, bool includeTextFieldLengths)
        {
            return decorator.GetDBStructByFieldNames(fieldNames, includeTextFieldLengths);
        }

        public override string GetFilterAOF()
        {
            return decorator.GetFilterAOF();
        }

        public override IEnumerable<IndexBTree> GetIndexes()
        {
            return decorator.GetIndexes();
        }

        public override bool CanDeleteManyRecords()
        {
            return decorator.CanDeleteManyRecords();
        }

        public override int GetLastValue(string cKey, string cField)
        {
            return decorator.GetLastValue(cKey, cField);
        }

        public override ArrayList GetLookUpTable(int nMaxRows, string cDisplayFieldID, string cValueFieldID, object uSearchValue)
        {
            // All four arguments, including the search value as object, are passed on in the same
            // order.
            return decorator.GetLookUpTable(nMaxRows, cDisplayFieldID, cValueFieldID, uSearchValue);
        }

        public override int GetNewIDValue()
        {
            return decorator.GetNewIDValue();
        }

        public override string GetOrder()
        {
            return decorator.GetOrder();
        }

        public override bool GoBottom()
        {
            return decorator.GoBottom();
        }

        public override bool Goto(int nRecordNumber)
        {
            // Traced with the requested number and the bool outcome, e.g. Goto(nRecordNumber: 42)
            // with false when the inner move fails; GotoDirect and the filter-respecting variants
            // below forward without tracing.
            var result = decorator.Goto(nRecordNumber);
            Trace($"Goto(nRecordNumber: {nRecordNumber})", result);
            return result;
        }

        public override bool GotoDirect(int nRecordNumber)
        {
            return decorator.GotoDirect(nRecordNumber);
        }

        public override bool GotoDirect(int nRecordNumber, bool refreshRecord)
        {
            return decorator.GotoDirect(nRecordNumber, refreshRecord);
        }

        public override bool GotoDirectRespectFilterAndScope(int nRecordNumber, bool refreshRecord = false)
        {
            // refreshRecord defaults to false here and is forwarded explicitly.
            return decorator.GotoDirectRespectFilterAndScope(nRecordNumber, refreshRecord);
        }

        public override bool GoTop()
        {
            return decorator.GoTop();
        }

        public override bool GotoRespectFilterAndScope(int nRecordNumber)
        {
            return decorator.GotoRespectFilterAndScope(nRecordNumber);
        }

        public override bool HasCalculatedField(string name)
        {
            return decorator.HasCalculatedField(name);
        }

        public override bool HasCalculatedFields()
        {
            return decorator.HasCalculatedFields();
        }

        public override bool HasOrder()
        {
            return decorator.HasOrder();
        }

        public override bool HasRecordsInFilter()
        {
            return decorator.HasRecordsInFilter();
        }

        public override int IndexOrd()
        {
            return decorator.IndexOrd();
        }

        public override bool Info(int kInfoType, object uNewSetting)
        {
            return decorator.Info(kInfoType, uNewSetting);
        }

        public override bool IsRecordLocked(uint recno)
        {
            // Traced with the uint record number and whether the inner table reports it locked.
            var result = decorator.IsRecordLocked(recno);
            Trace($"IsRecordLocked(recno: {recno})", result);
            return result;
        }

        public override bool Locate(string cForCondition)
        {
            return decorator.Locate(cForCondition);
        }

        public override int OrderCount()
        {
            return decorator.OrderCount();
        }

        public override object OrderInfo(DbTable.DBOI kInfoType)
        {
            return decorator.OrderInfo(kInfoType);
        }

        /// <summary>
        /// Receives the call description and the result from the traced members; as its body stands
        /// it changes no state and returns nothing, so every traced member returns exactly what the
        /// inner table returned.
        /// </summary>
        private void Trace(string message, object result)
        {
        }

        /// <summary>
        /// Renders a value as C#-literal-style text, picking the form by the runtime type in the
        /// switch.
        /// </summary>
        private string AsString(object o)
        {
            switch (o)
            {
                // Type patterns never match null, so without this case a null would reach the
                // default branch, where Convert.ToString gives an empty string instead of the text
                // null.
                case null: return "null";
                case int i: return i.ToString();
                // A long gets an L suffix and an int none, so 5 becomes "5" and 5L becomes "5L".
                case long l: return l.ToString() + "L";
                case bool b: return b ? "true" : "false";
                // The string is wrapped in double quotes as it stands.
                case string s: return "\"" + s + "\"";
                // Writes the value as a DateTime constructor call down to whole seconds;
                // milliseconds and DateTimeKind are not included in the text.
                case DateTime l: return $"new DateTime({l.Year}, {l.Month}, {l.Day}, {l.Hour}, {l.Minute}, {l.Second})";
                // Convert.ToString(object) formats with the current culture, so a double such as
                // 1.5 can come out as "1,5" under a culture that uses a comma separator.
                default: return Convert.ToString(o);
            }
        }

        public override int OrderKeyCount()
        {
            // Traced; the Estimated and Fast variants below are the other ways to count keys, and
            // only the Estimated one is traced as well.
            var result = decorator.OrderKeyCount();
            Trace($"OrderKeyCount()", result);
            return result;
        }

        public override int OrderKeyCountEstimated()
        {
            var result = decorator.OrderKeyCountEstimated();
            Trace($"OrderKeyCountEstimated()", result);
            return result;
        }

        public override int OrderKeyCountFast()
        {
            // Forwarded untraced, unlike OrderKeyCount and OrderKeyCountEstimated.
            return decorator.OrderKeyCountFast();
        }

        public override bool OrderKeyGoto(int iRecNo)
        {
            // Traced with the requested position and the outcome; OrderKeyGotoDBF below forwards
            // silently.
            var result = decorator.OrderKeyGoto(iRecNo);
            Trace($"OrderKeyGoto(iRecNo: {iRecNo})", result);
            return result;
        }

        public override bool OrderKeyGotoDBF(int iRowNo)
        {
            return decorator.OrderKeyGotoDBF(iRowNo);
        }

        public override int OrderKeyNo()
        {
            // Traced with the key position the inner table reports for the current record.
            var result = decorator.OrderKeyNo();
            Trace($"OrderKeyNo()", result);
            return result;
        }

        public override bool OrderScope(object uValue)
        {
            return decorator.OrderScope(uValue);
        }

        public override bool OrderScope(DbTable.SCOPE kScope, object uValue)
        {
            // The SCOPE value and the scope value go through unchanged; the one-argument
            // OrderScope above forwards its single value to the inner one-argument overload.
            return decorator.OrderScope(kScope, uValue);
        }

        public override bool OrderScopeBottomRaw(params object[] args)
        {
            return decorator.OrderScopeBottomRaw(args);
        }

        public override bool OrderScopeBottomRaw(bool timestamp, params object[] args)
        {
            // A leading bool followed by the array binds to the inner overload with the explicit
            // timestamp flag, since that overload matches in normal form and beats the params-only
            // one in expanded form.
            return decorator.OrderScopeBottomRaw(timestamp, args);
        }

        public override bool OrderScopeRaw(params object[] args)
        {
            return decorator.OrderScopeRaw(args);
        }

        public override bool OrderScopeRaw(bool timeStamp, params object[] args)
        {
            // Same overload split as the bottom-scope pair: timeStamp selects the inner flagged
            // overload and args stays one array.
            return decorator.OrderScopeRaw(timeStamp, args);
        }

        public override bool OrderScopeTopRaw(params object[] args)
        {
            return decorator.OrderScopeTopRaw(args);
        }

        public override bool OrderScopeTopRaw(bool timeStamp, params object[] args)
        {
            return decorator.OrderScopeTopRaw(timeStamp, args);
        }

        public override void Pack()
        {
            decorator.Pack();
        }

        public override void PutRecordConvertDBF(object[] aContents, string[] Velden, Func<string, Exception, bool> exceptionHandler = null)
        {
            // exceptionHandler defaults to null here and is forwarded explicitly along with both
            // arrays.
            decorator.PutRecordConvertDBF(aContents, Velden, exceptionHandler);
        }

        public override bool Recall()
        {
            return decorator.Recall();
        }

        public override bool RecallAll()
        {
            return decorator.RecallAll();
        }

        public override int RecnoFromRowId(string last6OfRowid)
        {
            return decorator.RecnoFromRowId(last6OfRowid);
        }

        public override bool RefreshCalculatedFields()
        {
            return decorator.RefreshCalculatedFields();
        }

        public override void RefreshRecord()
        {
            decorator.RefreshRecord();
        }

        public override void RefreshTable()
        {
            decorator.RefreshTable();
        }

        public override bool Reindex(bool online)
        {
            return decorator.Reindex(online);
        }

        public override bool ReindexPageSize1024()
        {
            return decorator.ReindexPageSize1024();
        }

        public override void Reset()
        {
            decorator.Reset();
        }

        public override void ResetNotification()
        {
            decorator.ResetNotification();
        }

        public override void ResetRecnoCache()
        {
            decorator.ResetRecnoCache();
        }

        public override void ResetRecordModified()
        {
            decorator.ResetRecordModified();
        }

        public override bool RLock()
        {
            return decorator.RLock();
        }

        public override bool RLock(uint nRecordNumber, int counter = 20, int sleep = 200)
        {
            // RLock(7) through this type forwards RLock(7, 20, 200), whatever defaults the inner
            // table's override declares.
            return decorator.RLock(nRecordNumber, counter, sleep);
        }

        public override bool RLockAdvisory()
        {
            return decorator.RLockAdvisory();
        }

        public override bool RLockFast()
        {
            return decorator.RLockFast();
        }

        public override bool RLockVerify(bool lHeldLock)
        {
            return decorator.RLockVerify(lHeldLock);
        }

        public override bool RLockVerify(uint iRecNo, bool lHeldLock)
        {
            return decorator.RLockVerify(iRecNo, lHeldLock);
        }

        public override bool RLockVerifyAdvisory(bool lHeldLock)
        {
            return decorator.RLockVerifyAdvisory(lHeldLock);
        }

        public override bool RUnlock()
        {
            return decorator.RUnlock();
        }

        public override bool Seek(params object[] args)
        {
            return decorator.Seek(args);
        }

        /// <summary>
        /// A single key typed object binds to the inner single-key Seek, because object does not
        /// convert to object[] and the normal-form match is preferred.
        /// </summary>
        public override bool Seek(object uKey)
        {
            return decorator.Seek(uKey);
        }

        public override bool Seek(bool last, params object[] args)
        {
            // last picks the inner overload with the leading bool; the key parts remain the same
            // array.
            return decorator.Seek(last, args);
        }

        public override bool Seek(object uKey, bool lSoftSeek, bool lLast)
        {
            // Soft-seek and last flags are passed through in the same order for the single-key
            // form.
            return decorator.Seek(uKey, lSoftSeek, lLast);
        }

        public override bool SeekDouble(double key)
        {
            return decorator.SeekDouble(key);
        }

        public override bool SeekLast(object uKey)
        {
            return decorator.SeekLast(uKey);
        }

        public override bool SeekLong(long uKey)
        {
            return decorator.SeekLong(uKey);
        }

        public override bool SeekSoft(params object[] args)
        {
            return decorator.SeekSoft(args);
        }

        public override bool SeekSoft(object uKey)
        {
            return decorator.SeekSoft(uKey);
        }

        public override bool SeekSoft(bool adsTimeStamp, params object[] args)
        {
            // adsTimeStamp plus the array matches the inner flagged SeekSoft in normal form, so it
            // is not sent to the params-only overload with the bool boxed as a key part.
            return decorator.SeekSoft(adsTimeStamp, args);
        }

        [Obsolete]
        public override void SetEmpty(string fieldname)
        {
            // Forwarded like the other members; the Obsolete attribute adds no check at run time.
            decorator.SetEmpty(fieldname);
        }

        public override void SetEof()
        {
            decorator.SetEof();
        }

        public override void SetExact(bool exact)
        {
            decorator.SetExact(exact);
        }

        public override bool SetFilter(IQueryable filter, bool exact = false, bool raw = false)
        {
            // Each SetFilter overload keeps its static parameter type, so a queryable, a filter
            // string or an IsamFilter each reach the matching inner overload with their flags
            // passed explicitly.
            return decorator.SetFilter(filter, exact, raw);
        }

        public override bool SetFilter(string cFilter, bool exact = false, bool validate = false)
        {
            return decorator.SetFilter(cFilter, exact, validate);
        }

        public override bool SetFilterAOF(string cFilter, bool exact = false)
        {
            // The AOF filter variants below all forward their filter text and exact flag
            // unchanged.
            return decorator.SetFilterAOF(cFilter, exact);
        }

        public override bool SetFilterAOF_Dynamic(string cFilter, bool exact = false)
        {
            return decorator.SetFilterAOF_Dynamic(cFilter, exact);
        }

        public override bool SetFilterNOTAOF(string cFilter, bool exact = false)
        {
            return decorator.SetFilterNOTAOF(cFilter, exact);
        }

        public override bool SetOrder(string uOrder)
        {
            return decorator.SetOrder(uOrder);
        }

        public override bool SetOrder(int uOrder)
        {
            return decorator.SetOrder(uOrder);
        }

        public override bool SetOrderFast(string uOrder)
        {
            return decorator.SetOrderFast(uOrder);
        }

        public override bool Skip()
        {
            return decorator.Skip();
        }

        public override bool Skip(int nRecordCount)
        {
            return decorator.Skip(nRecordCount);
        }

        public override bool SkipUnique(int nRecordCount)
        {
            return decorator.SkipUnique(nRecordCount);
        }

        public override void SuspendNotification()
        {
            decorator.SuspendNotification();
        }

        public override bool Unlock()
        {
            return decorator.Unlock();
        }

        public override bool Unlock(int nRecordNumber)
        {
            return decorator.Unlock(nRecordNumber);
        }

        public override void UnLockTable()
        {
            decorator.UnLockTable();
        }

        public override bool Zap()
        {
            return decorator.Zap();
        }

        internal override void IsRecordGelockt(bool heletable = false, bool expliciet = false)
        {
            // Internal override, so only code in this assembly reaches the inner IsRecordGelockt
            // through the wrapper; both flags default to false.
            decorator.IsRecordGelockt(heletable, expliciet);
        }

        public override IsamFilterBuilder IsamFilterBuilder => decorator.IsamFilterBuilder;

        public override bool SetFilter(IsamFilter cFilter, bool exact = false)
        {
            return decorator.SetFilter(cFilter, exact);
        }

        public override Guid FieldGetGuid(string cField)
        {
            return decorator.FieldGetGuid(cField);
        }

        public override Guid FieldPutGuid(string uFieldName, Guid uNewValue)
        {
            return decorator.FieldPutGuid(uFieldName, uNewValue);
        }

        public override DbTable MarkAsThreadSafe()
        {
            // Returns whatever table the inner call returns; unless that is this wrapper, a caller
            // that keeps the result works on it directly and no longer goes through these
            // overrides or their Trace calls.
            return decorator.MarkAsThreadSafe();
        }

        public override int GetRecordSize()
        {
            return decorator.GetRecordSize();
        }

        public override DbTable GetRoot()
        {
            // The result comes from the inner table, so, as with SourceTable and MarkAsThreadSafe,
            // a caller using the returned table bypasses this wrapper.
            return decorator.GetRoot();
        }
    }
}
