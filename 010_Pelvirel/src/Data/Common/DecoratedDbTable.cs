/*
 * Wraps another DbTable and passes every table operation on to it, so a subclass can change a few
 * operations while all the others behave exactly as on the wrapped table. The wrapped table comes
 * in through the constructor or later through Set, and it is the only state kept here. Cursor
 * position, filter, order, locks and field values all live in that inner table, and property
 * setters write straight through to it. Every forwarding call needs the inner reference to be in
 * place first. Decorators can be stacked, because the inner table may itself be one of these
 * wrappers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Pelvirel.Data.Builders;
using Pelvirel.Data.Meta;
using Pelvirel.Domein;

namespace Pelvirel.Data.Common
{
    /// <summary>
    /// Abstract, so it is used only through a subclass. Each member that overrides DbTable forwards
    /// unchanged to the inner table, and a subclass overrides just the ones it needs to change.
    /// Default argument values written on these overrides apply only when the caller's variable is
    /// typed as this class or a subclass. A call through a DbTable reference takes the defaults
    /// declared on DbTable, because C# binds default values at compile time from the declared type.
    /// </summary>
    public abstract class DecoratedDbTable : DbTable
    {
        /// <summary>
        /// The single target of all forwarding. It is null until set, and any forwarded call made
        /// while it is null throws NullReferenceException, since no member checks it.
        /// </summary>
        private DbTable decorated;

        /// <summary>
        /// Keeps the given reference, not a copy, so the caller and this wrapper share one table
        /// object and changes made through either are seen by both. No null check is made here.
        /// </summary>
        public DecoratedDbTable(DbTable decorated)
        {
            this.decorated = decorated;
        }

        /// <summary>
        /// Starts with nothing wrapped; Set gives the inner table later.
        /// </summary>
        public DecoratedDbTable()
        {
        }

        /// <summary>
        /// Lets a subclass that used the parameterless constructor supply the inner table
        /// afterwards, or swap it. Position, filter and order live in the inner table, so after a
        /// swap later calls see the new table's state, not the old one's.
        /// </summary>
        protected void Set(DbTable decorated)
        {
            this.decorated = decorated;
        }

        /// <summary>
        /// Returns the directly wrapped table, one level down; if that is itself a decorator, its
        /// own GetDecorated reaches the next level. Returns null when nothing has been set yet.
        /// </summary>
        public DbTable GetDecorated()
        {
            return decorated;
        }

        /// <summary>
        /// A value of a specific enum type binds to this overload. An int, or no argument at all,
        /// binds to the int overload further down, since that one has defaults for every parameter.
        /// Both overloads forward logAction and flushen unchanged.
        /// </summary>
        public override bool Delete(Enum deleteReden, Action<string> logAction = null, bool flushen = true)
        {
            return decorated.Delete(deleteReden, logAction, flushen);
        }

        /// <summary>
        /// Does nothing here, and no member in this class calls it; a subclass that overrides it
        /// has to make the call itself, for example from its own overrides of the navigation
        /// methods.
        /// </summary>
        protected virtual void OnRecordMoved()
        {
        }

        /// <summary>
        /// The connection comes from the inner table, so all decorators stacked on one table report
        /// the same connection.
        /// </summary>
        public override IDbConnection GetDbConnection()
        {
            return decorated.GetDbConnection();
        }

        /// <summary>
        /// Both getter and setter act on the inner table. The property is internal, so only code in
        /// the same assembly can move the record number this way.
        /// </summary>
        internal override int currentRecno { get => decorated.currentRecno; set => decorated.currentRecno = value; }
        /// <summary>
        /// The getter is public but the setter is internal, so outside the assembly the file name
        /// can be read through the wrapper but not changed.
        /// </summary>
        public override string cFileName { get => decorated.cFileName; internal set => decorated.cFileName = value; }
        public override bool Bof => decorated.Bof;
        /// <summary>
        /// The structure arrays come back exactly as the inner table returns them; the wrapper
        /// neither caches nor filters them.
        /// </summary>
        public override AdsField[] DBStruct => decorated.DBStruct;

        public override AdsField[] GetDBStruct(bool includeTextFieldLengths, bool filterValidFields)
        {
            return decorated.GetDBStruct(includeTextFieldLengths, filterValidFields);
        }

        public override bool IsRecordLocked(uint recno)
        {
            return decorated.IsRecordLocked(recno);
        }

        internal override void IsRecordGelockt(bool heletable = false, bool expliciet = false)
        {
            decorated.IsRecordGelockt(heletable, expliciet);
        }

        public override AdsField[] DBStructCache => decorated.DBStructCache;
        public override bool Deleted => decorated.Deleted;
        public override bool Empty => decorated.Empty;

        /// <summary>
        /// refresh and ignoreFilter are passed on unchanged; the Empty property above reads the
        /// inner table without them.
        /// </summary>
        public override bool IsEmpty(bool refresh = false, bool ignoreFilter = true)
        {
            return decorated.IsEmpty(refresh, ignoreFilter);
        }

        public override bool Eof => decorated.Eof;
        public override int FCount => decorated.FCount;
        /// <summary>
        /// Assigning Feedback stores it on the inner table; the wrapper holds no feedback of its
        /// own.
        /// </summary>
        public override AdsModifyFeedback Feedback { get => decorated.Feedback; set => decorated.Feedback = value; }
        public override string FileName => decorated.FileName;
        /// <summary>
        /// Setting Filter here is the same as setting it on the inner table, so every decorator
        /// over that table shares the filter.
        /// </summary>
        public override string Filter { get => decorated.Filter; set => decorated.Filter = value; }
        public override string FilterNoAdsCommand => decorated.FilterNoAdsCommand;
        public override bool Found => decorated.Found;
        public override bool IsFilterSet => decorated.IsFilterSet;
        public override bool IsValid => decorated.IsValid;
        public override int LastRec => decorated.LastRec;
        public override bool lZap { get => decorated.lZap; set => decorated.lZap = value; }
        public override string Name => decorated.Name;
        public override string OrderIndexExpression => decorated.OrderIndexExpression;
        public override string OrderIndexName => decorated.OrderIndexName;
        public override int OrderIndexPosition => decorated.OrderIndexPosition;
        public override bool OrderKeyVal => decorated.OrderKeyVal;
        public override int QueryRecNo => decorated.QueryRecNo;
        public override int RecCount => decorated.RecCount;
        /// <summary>
        /// RecNo reads and moves the inner table's cursor. There is one cursor per inner table,
        /// shared by all wrappers around it.
        /// </summary>
        public override int RecNo { get => decorated.RecNo; set => decorated.RecNo = value; }
        public override int RecNoFast => decorated.RecNoFast;
        public override int RecNoFast2 => decorated.RecNoFast2;
        /// <summary>
        /// Returns the inner table's SourceTable, not this wrapper, even when the wrapper is the
        /// object the caller holds.
        /// </summary>
        public override DbTable SourceTable => decorated.SourceTable;
        public override bool Used => decorated.Used;

        public override void AOFAddRecords(int RecordToAdd) { decorated.AOFAddRecords(RecordToAdd); }
        public override void AOFAddRecords(int[] recordsToAdd) { decorated.AOFAddRecords(recordsToAdd); }
        public override void AOFAddRecords(uint[] recordsToAdd) { decorated.AOFAddRecords(recordsToAdd); }
        public override void AOFRemoveRecords(uint[] recordsToRemove) { decorated.AOFRemoveRecords(recordsToRemove); }
        public override bool Append() { return decorated.Append(); }
        public override bool AppendBatch() { return decorated.AppendBatch(); }
        public override bool Append(bool lReleaseLocks) { return decorated.Append(lReleaseLocks); }
        public override void AscendOrder() { decorated.AscendOrder(); }
        public override void AttachTrigger(params object[] field_values) { decorated.AttachTrigger(field_values); }
        public override void CacheRecords(int number) { decorated.CacheRecords(number); }
        public override void ClearAllScopes() { decorated.ClearAllScopes(); }
        public override bool ClearFilter() { return decorated.ClearFilter(); }
        public override bool ClearFilterAOF() { return decorated.ClearFilterAOF(); }
        public override void ClearScope() { decorated.ClearScope(); }
        /// <summary>
        /// Close goes to the inner table. The wrapper keeps its reference afterwards, so later
        /// calls still reach the closed table.
        /// </summary>
        public override bool Close() { return decorated.Close(); }
        public override bool Commit() { return decorated.Commit(); }
        public override bool CommitAll() { return decorated.CommitAll(); }
        public override bool CopyDB(string cTarget) { return decorated.CopyDB(cTarget); }
        /// <summary>
        /// The destination is handed to the inner table unchanged. Once a call is forwarded, any
        /// calls the inner table makes on itself dispatch to its own members, not to a subclass's
        /// overrides here, so the copy reads the inner table's data directly.
        /// </summary>
        public override void CopyTo(DbTable _dest) { decorated.CopyTo(_dest); }
        public override bool CreateOrder(string cOrderName, string cIndex, string cExpr) { return decorated.CreateOrder(cOrderName, cIndex, cExpr); }
        /// <summary>
        /// Delete() with no argument, or with any int reason, binds here. Both Delete overloads
        /// return the inner table's result unchanged.
        /// </summary>
        public override bool Delete(int deleteReden = 0, Action<string> logAction = null, bool flushen = true) { return decorated.Delete(deleteReden, logAction, flushen); }
        public override void DeleteAll() { decorated.DeleteAll(); }
        public override void DeleteAllNoBackup(ProgressInfoFeedback progressFeedback) { decorated.DeleteAllNoBackup(progressFeedback); }
        /// <summary>
        /// Returns the inner table's sequence without enumerating it. Any deferred work in that
        /// sequence runs only when the caller enumerates it.
        /// </summary>
        public override IEnumerable<int> DeleteAllNoBackupIE(ProgressInfoFeedback progressFeedback) { return decorated.DeleteAllNoBackupIE(progressFeedback); }
        public override bool DeleteNoBackup() { return decorated.DeleteNoBackup(); }
        public override void DescendOrder() { decorated.DescendOrder(); }
        public override void DetachTrigger() { decorated.DetachTrigger(); }
        /// <summary>
        /// With one argument C# picks the object overload. Several arguments, or an object[] passed
        /// directly, go to the params overload, and that array is handed on as is.
        /// </summary>
        public override bool Exists(object uKey) { return decorated.Exists(uKey); }
        public override bool Exists(params object[] args) { return decorated.Exists(args); }
        public override int FieldDec(string cFieldName) { return decorated.FieldDec(cFieldName); }
        public override bool FieldExists(string cFieldName) { return decorated.FieldExists(cFieldName); }
        public override bool HasCalculatedField(string name) { return decorated.HasCalculatedField(name); }
        public override bool HasCalculatedFields() { return decorated.HasCalculatedFields(); }
        public override object FieldGet(AdsField field) { return decorated.FieldGet(field); }
        /// <summary>
        /// FieldGet by AdsField, by index or by name returns the value as object, exactly as the
        /// inner table gives it; the wrapper does no conversion.
        /// </summary>
        public override object FieldGet(int fieldIndex) { return decorated.FieldGet(fieldIndex); }
        public override object FieldGet(string fieldName) { return decorated.FieldGet(fieldName); }
        public override string FieldGetAutorisatie(string cField) { return decorated.FieldGetAutorisatie(cField); }
        public override byte[] FieldGetB(string cField) { return decorated.FieldGetB(cField); }
        public override uint FieldGetBLength(string cField) { return decorated.FieldGetBLength(cField); }
        public override string FieldGetC(string cField) { return decorated.FieldGetC(cField); }
        public override DateTime FieldGetD(string cField) { return decorated.FieldGetD(cField); }
        public override DateTime FieldGetDTime(string datumveld, string tijdveld) { return decorated.FieldGetDTime(datumveld, tijdveld); }
        public override DateTime FieldGetD_Fast(string cField) { return decorated.FieldGetD_Fast(cField); }
        public override double FieldGetF(string cField) { return decorated.FieldGetF(cField); }
        public override int FieldGetI(string cField) { return decorated.FieldGetI(cField); }
        public override bool FieldGetL(string cField) { return decorated.FieldGetL(cField); }
        public override long FieldGetLI(string cField) { return decorated.FieldGetLI(cField); }
        public override string FieldGetMemo(string cField) { return decorated.FieldGetMemo(cField); }
        public override string FieldGetMemo(string cField, uint maxLength) { return decorated.FieldGetMemo(cField, maxLength); }
        public override uint FieldGetMemoLength(string cField) { return decorated.FieldGetMemoLength(cField); }
        public override short FieldGetSI(string cField) { return decorated.FieldGetSI(cField); }
        public override AdsFieldEncoding FieldGetCEncoding(string fieldName) { return decorated.FieldGetCEncoding(fieldName); }
        public override TimeSpan FieldGetT(string cField) { return decorated.FieldGetT(cField); }
        public override DateTime FieldGetTS(string cField) { return decorated.FieldGetTS(cField); }
        public override bool FieldIsEmpty(string fieldname) { return decorated.FieldIsEmpty(fieldname); }
        public override int FieldLen(string uFieldName) { return decorated.FieldLen(uFieldName); }
        public override string FieldName(int wFieldPos) { return decorated.FieldName(wFieldPos); }
        public override int FieldPos(string cFieldName) { return decorated.FieldPos(cFieldName); }
        public override double FieldPut(string uFieldName, double uNewValue) { return decorated.FieldPut(uFieldName, uNewValue); }
        /// <summary>
        /// The int-keyed FieldPut overloads are chosen by the value's static type. An int binds to
        /// the int overload. A long has no exact match and binds to the double overload, because
        /// double converts implicitly to object and so is the better target. A type with no
        /// implicit conversion to any of the specific ones, such as decimal, falls to the object
        /// overload.
        /// </summary>
        public override int FieldPut(int uFieldName, int uNewValue) { return decorated.FieldPut(uFieldName, uNewValue); }
        public override object FieldPut(int uFieldName, object uNewValue) { return decorated.FieldPut(uFieldName, uNewValue); }
        public override string FieldPut(int uFieldName, string uNewValue) { return decorated.FieldPut(uFieldName, uNewValue); }
        public override double FieldPut(int uFieldName, double uNewValue) { return decorated.FieldPut(uFieldName, uNewValue); }
        public override DateTime FieldPut(int uFieldName, DateTime uNewValue) { return decorated.FieldPut(uFieldName, uNewValue); }
        public override bool FieldPut(int uFieldName, bool uNewValue) { return decorated.FieldPut(uFieldName, uNewValue); }
        public override byte[] FieldPut(string cField, byte[] b) { return decorated.FieldPut(cField, b); }
        public override DateTime FieldPut(string uFieldName, DateTime uNewValue) { return decorated.FieldPut(uFieldName, uNewValue); }
        public override int FieldPut(string uFieldName, int uNewValue) { return decorated.FieldPut(uFieldName, uNewValue); }
        public override TimeSpan FieldPut(string uFieldName, TimeSpan uNewValue) { return decorated.FieldPut(uFieldName, uNewValue); }
        public override bool FieldPut(string uFieldName, bool uNewValue) { return decorated.FieldPut(uFieldName, uNewValue); }
        public override TimeSpan FieldPut(int uFieldName, TimeSpan uNewValue) { return decorated.FieldPut(uFieldName, uNewValue); }
        public override string FieldPut(string uFieldName, string uNewValue) { return decorated.FieldPut(uFieldName, uNewValue); }
        /// <summary>
        /// With two string arguments, C# prefers the string-returning FieldPut above, because this
        /// overload would need its unicode default filled in. This void overload is reached only
        /// when unicode is passed explicitly.
        /// </summary>
        public override void FieldPut(string fieldName, string value, bool unicode = false) { decorated.FieldPut(fieldName, value, unicode); }
        public override double FieldPutF(string uFieldName, double uNewValue, int maxDecimals = 5) { return decorated.FieldPutF(uFieldName, uNewValue, maxDecimals); }
        public override void FieldPutSetEmpty(string uFieldName) { decorated.FieldPutSetEmpty(uFieldName); }
        public override void FieldPutT(string uFieldName, DateTime uNewValue) { decorated.FieldPutT(uFieldName, uNewValue); }
        public override void FieldPutT(string uFieldName, TimeSpan uNewValue) { decorated.FieldPutT(uFieldName, uNewValue); }
        public override void FieldPutTimestamp(string uFieldName, DateTime uNewValue) { decorated.FieldPutTimestamp(uFieldName, uNewValue); }
        public override void FieldPutTS(string uFieldName, DateTime uNewValue) { decorated.FieldPutTS(uFieldName, uNewValue); }
        public override string FieldPutUTF8(string uFieldName, string uNewValue) { return decorated.FieldPutUTF8(uFieldName, uNewValue); }
        public override string FieldPutUTF8IfNeeded(string uFieldName, string uNewValue) { return decorated.FieldPutUTF8IfNeeded(uFieldName, uNewValue); }
        public override Guid FieldGetG(string cField) { return decorated.FieldGetG(cField); }
        public override Guid FieldPut(string uFieldName, Guid uNewValue) { return decorated.FieldPut(uFieldName, uNewValue); }
        public override Guid FieldGetGuid(string cField) { return decorated.FieldGetGuid(cField); }
        public override Guid FieldPutGuid(string uFieldName, Guid uNewValue) { return decorated.FieldPutGuid(uFieldName, uNewValue); }
        public override AdsFieldType FieldType(string uFieldName) { return decorated.FieldType(uFieldName); }
        public override bool FLock() { return decorated.FLock(); }
        public override void Flush() { decorated.Flush(); }
        public override void Flush(bool allowSetAutoInc) { decorated.Flush(allowSetAutoInc); }
        public override void UndoChanges() { decorated.UndoChanges(); }
        public override void FlushBatch() { decorated.FlushBatch(); }
        public override bool FTSFilter(string veld, string tekstTeZoeken, string extraFilter, bool exact = false) { return decorated.FTSFilter(veld, tekstTeZoeken, extraFilter, exact); }
        public override AdsField[] GetAdsStructByFieldNames(string[] fieldNames) { return decorated.GetAdsStructByFieldNames(fieldNames); }
        public override AdsField[] GetDBStructByFieldNames(string[] fieldNames, bool includeTextFieldLengths) { return decorated.GetDBStructByFieldNames(fieldNames, includeTextFieldLengths); }
        public override string GetFilterAOF() { return decorated.GetFilterAOF(); }
        public override int GetLastValue(string cKey, string cField) { return decorated.GetLastValue(cKey, cField); }
        /// <summary>
        /// The ArrayList is returned as the inner table gives it, so a caller that changes it
        /// changes that same list object.
        /// </summary>
        public override ArrayList GetLookUpTable(int nMaxRows, string cDisplayFieldID, string cValueFieldID, object uSearchValue) { return decorated.GetLookUpTable(nMaxRows, cDisplayFieldID, cValueFieldID, uSearchValue); }
        public override int GetNewIDValue() { return decorated.GetNewIDValue(); }
        public override string GetOrder() { return decorated.GetOrder(); }
        public override int GetRecordSize() { return decorated.GetRecordSize(); }
        public override bool GoBottom() { return decorated.GoBottom(); }
        /// <summary>
        /// The Goto variants only forward the record number and flags. They do not call
        /// OnRecordMoved after moving, so a subclass that wants a move notification must override
        /// them itself.
        /// </summary>
        public override bool Goto(int nRecordNumber) { return decorated.Goto(nRecordNumber); }
        public override bool GotoRespectFilterAndScope(int nRecordNumber) { return decorated.GotoRespectFilterAndScope(nRecordNumber); }
        public override bool GotoDirect(int nRecordNumber) { return decorated.GotoDirect(nRecordNumber); }
        public override bool GotoDirect(int nRecordNumber, bool refreshRecord) { return decorated.GotoDirect(nRecordNumber, refreshRecord); }
        public override bool GotoDirectRespectFilterAndScope(int nRecordNumber, bool refreshRecord = false) { return decorated.GotoDirectRespectFilterAndScope(nRecordNumber, refreshRecord); }
        public override bool GoTop() { return decorated.GoTop(); }
        public override bool HasOrder() { return decorated.HasOrder(); }
        public override bool HasRecordsInFilter() { return decorated.HasRecordsInFilter(); }
        public override int IndexOrd() { return decorated.IndexOrd(); }
        public override bool Info(int kInfoType, object uNewSetting) { return decorated.Info(kInfoType, uNewSetting); }
        public override bool Locate(string cForCondition) { return decorated.Locate(cForCondition); }
        public override int OrderCount() { return decorated.OrderCount(); }
        public override object OrderInfo(DBOI kInfoType) { return decorated.OrderInfo(kInfoType); }
        public override int OrderKeyCount() { return decorated.OrderKeyCount(); }
        public override int OrderKeyCountEstimated() { return decorated.OrderKeyCountEstimated(); }
        public override int OrderKeyCountFast() { return decorated.OrderKeyCountFast(); }
        public override bool OrderKeyGoto(int iRecNo) { return decorated.OrderKeyGoto(iRecNo); }
        public override bool OrderKeyGotoDBF(int iRowNo) { return decorated.OrderKeyGotoDBF(iRowNo); }
        public override int OrderKeyNo() { return decorated.OrderKeyNo(); }
        public override bool OrderScope(object uValue) { return decorated.OrderScope(uValue); }
        public override bool OrderScope(SCOPE kScope, object uValue) { return decorated.OrderScope(kScope, uValue); }
        public override bool OrderScopeBottomRaw(params object[] args) { return decorated.OrderScopeBottomRaw(args); }
        public override bool OrderScopeBottomRaw(bool timestamp, params object[] args) { return decorated.OrderScopeBottomRaw(timestamp, args); }
        public override bool OrderScopeRaw(params object[] args) { return decorated.OrderScopeRaw(args); }
        /// <summary>
        /// A leading bool argument binds to this timestamp overload rather than being taken as the
        /// first key, because bool to bool is a better conversion than bool to object. To scope on
        /// a bool key with the plain overload, pass the keys as an object[].
        /// </summary>
        public override bool OrderScopeRaw(bool timeStamp, params object[] args) { return decorated.OrderScopeRaw(timeStamp, args); }
        public override bool OrderScopeTopRaw(params object[] args) { return decorated.OrderScopeTopRaw(args); }
        public override bool OrderScopeTopRaw(bool timeStamp, params object[] args) { return decorated.OrderScopeTopRaw(timeStamp, args); }
        public override void Pack() { decorated.Pack(); }
        public override void PutRecordConvertDBF(object[] aContents, string[] Velden, Func<string, Exception, bool> exceptionHandler = null) { decorated.PutRecordConvertDBF(aContents, Velden, exceptionHandler); }
        public override bool Recall() { return decorated.Recall(); }
        public override bool RecallAll() { return decorated.RecallAll(); }
        public override int RecnoFromRowId(string last6OfRowid) { return decorated.RecnoFromRowId(last6OfRowid); }
        public override void RefreshRecord() { decorated.RefreshRecord(); }
        public override bool RefreshCalculatedFields() { return decorated.RefreshCalculatedFields(); }
        public override void RefreshTable() { decorated.RefreshTable(); }
        public override bool ReindexPageSize1024() { return decorated.ReindexPageSize1024(); }
        public override bool Reindex(bool online) { return decorated.Reindex(online); }
        public override void Reset() { decorated.Reset(); }
        public override void ResetNotification() { decorated.ResetNotification(); }
        public override void ResetRecnoCache() { decorated.ResetRecnoCache(); }
        public override void ResetRecordModified() { decorated.ResetRecordModified(); }
        public override bool RLock() { return decorated.RLock(); }
        /// <summary>
        /// The retry count and sleep values are passed through unchanged, so the inner table alone
        /// decides how they are used.
        /// </summary>
        public override bool RLock(uint nRecordNumber, int counter = 20, int sleep = 200) { return decorated.RLock(nRecordNumber, counter, sleep); }
        public override bool RLockFast() { return decorated.RLockFast(); }
        public override bool RLockVerify(bool lHeldLock) { return decorated.RLockVerify(lHeldLock); }
        public override bool RLockVerify(uint iRecNo, bool lHeldLock) { return decorated.RLockVerify(iRecNo, lHeldLock); }
        public override bool RUnlock() { return decorated.RUnlock(); }
        public override bool Seek(object uKey) { return decorated.Seek(uKey); }
        public override bool Seek(params object[] args) { return decorated.Seek(args); }
        public override bool Seek(bool last, params object[] args) { return decorated.Seek(last, args); }
        /// <summary>
        /// For a non-bool key, three arguments shaped key, bool, bool bind to this form ahead of
        /// the params overloads, since both flags convert exactly.
        /// </summary>
        public override bool Seek(object uKey, bool lSoftSeek, bool lLast) { return decorated.Seek(uKey, lSoftSeek, lLast); }
        public override bool SeekDouble(double key) { return decorated.SeekDouble(key); }
        public override bool SeekLast(object uKey) { return decorated.SeekLast(uKey); }
        public override bool SeekLong(long uKey) { return decorated.SeekLong(uKey); }
        public override bool SeekSoft(object uKey) { return decorated.SeekSoft(uKey); }
        public override bool SeekSoft(params object[] args) { return decorated.SeekSoft(args); }
        public override bool SeekSoft(bool adsTimeStamp, params object[] args) { return decorated.SeekSoft(adsTimeStamp, args); }
        [Obsolete] public override void SetEmpty(string fieldname) { decorated.SetEmpty(fieldname); }
        public override void SetEof() { decorated.SetEof(); }
        public override void SetExact(bool exact) { decorated.SetExact(exact); }
        public override bool SetFilter(IQueryable filter, bool exact = false, bool raw = false) { return decorated.SetFilter(filter, exact, raw); }
        /// <summary>
        /// The SetFilter overloads are chosen by the filter's static type: string, IQueryable or
        /// IsamFilter. A bare null literal matches more than one of them and will not compile
        /// without a cast.
        /// </summary>
        public override bool SetFilter(string cFilter, bool exact = false, bool validate = false) { return decorated.SetFilter(cFilter, exact, validate); }
        public override bool SetFilterAOF(string cFilter, bool exact = false) { return decorated.SetFilterAOF(cFilter, exact); }
        public override bool SetFilterAOF_Dynamic(string cFilter, bool exact = false) { return decorated.SetFilterAOF_Dynamic(cFilter, exact); }
        public override bool SetFilterNOTAOF(string cFilter, bool exact = false) { return decorated.SetFilterNOTAOF(cFilter, exact); }
        public override bool SetOrder(int uOrder) { return decorated.SetOrder(uOrder); }
        public override bool SetOrder(string uOrder) { return decorated.SetOrder(uOrder); }
        /// <summary>
        /// A List&lt;int&gt; or int[] binds to the IList&lt;int&gt; overload further down, which is
        /// more specific. Only other sequences, such as a LINQ query result, bind here.
        /// </summary>
        public override bool SetOrder(IEnumerable<int> recnoList) { return decorated.SetOrder(recnoList); }
        public override bool SetOrderFast(string uOrder) { return decorated.SetOrderFast(uOrder); }
        public override bool Skip() { return decorated.Skip(); }
        public override bool Skip(int nRecordCount) { return decorated.Skip(nRecordCount); }
        public override bool SkipUnique(int nRecordCount) { return decorated.SkipUnique(nRecordCount); }
        public override void SuspendNotification() { decorated.SuspendNotification(); }
        public override bool Unlock() { return decorated.Unlock(); }
        public override bool Unlock(int nRecordNumber) { return decorated.Unlock(nRecordNumber); }
        public override void UnLockTable() { decorated.UnLockTable(); }
        public override bool Zap() { return decorated.Zap(); }
        /// <summary>
        /// Reading and assigning pass the same array reference between the caller and the inner
        /// table; the wrapper keeps no copy.
        /// </summary>
        public override uint[] AOFAddedRecords { get => decorated.AOFAddedRecords; set => decorated.AOFAddedRecords = value; }
        public override bool RLockAdvisory() { return decorated.RLockAdvisory(); }
        public override bool RLockVerifyAdvisory(bool lHeldLock) { return decorated.RLockVerifyAdvisory(lHeldLock); }
        public override IEnumerable<IndexBTree> GetIndexes() { return decorated.GetIndexes(); }
        public override bool CanDeleteManyRecords() { return decorated.CanDeleteManyRecords(); }
        public override IsamFilterBuilder IsamFilterBuilder => decorated.IsamFilterBuilder;
        public override bool SetFilter(IsamFilter cFilter, bool exact = false) { return decorated.SetFilter(cFilter, exact); }
        /// <summary>
        /// The returned table comes from the inner table and is not wrapped again. Code that keeps
        /// using it instead of this wrapper may no longer go through a subclass's overrides.
        /// </summary>
        public override DbTable MarkAsThreadSafe() { return decorated.MarkAsThreadSafe(); }
        /// <summary>
        /// Each decorator forwards one level down, so a chain of decorators ends at the innermost
        /// table's GetRoot, whatever the number of decorators stacked.
        /// </summary>
        public override DbTable GetRoot() { return decorated.GetRoot(); }
        public override bool SetOrder(IList<int> recnoList) { return decorated.SetOrder(recnoList); }
        /// <summary>
        /// The value comes from the inner table, so all decorators over the same inner table draw
        /// it from that one table.
        /// </summary>
        public override long GetNextPrimaryKeyValue() { return decorated.GetNextPrimaryKeyValue(); }
    }
}
