/*
 * Fills out the DbTable contract for a DBF file handled in managed code by sorting each member
 * into one of three kinds. Features the file has no place for throw the exception NotSupported
 * builds. Clears, cache and notification calls do nothing and report success. The rest map onto
 * the table's own Seek, Goto, GotoDirect, Skip, Load, SaveDbf and RefreshTable. Exists, RecallAll,
 * Reindex and UndoChanges share cursor and order state with the rest of the partial class (RecNo,
 * currentRecno, activeOrderKeyNo, found, orderCacheDirty, hasPendingChanges), so they must leave
 * it as those members expect.
 */
using System;
using System.Collections;
using System.Linq;
using Pelvirel.Data.Builders;

namespace Pelvirel.Data
{
    /// <summary>
    /// The DbTable members a free DBF file read without the Advantage engine can give: no filters,
    /// scopes, AOFs, triggers, calculated fields or full-text search exist here, so clearing them is
    /// a no-op and setting them throws NotSupportedException. The file has no lock of its own, so
    /// every lock is granted as the table's RLock and Unlock already do.
    /// </summary>
    partial class DbfDbTable
    {
        /// <summary>
        /// Builds the exception but does not throw it; each caller throws it, and the message names
        /// the missing feature, for example "Managed DBF free tables do not support scopes."
        /// </summary>
        private static NotSupportedException NotSupported(string what)
        {
            return new NotSupportedException("Managed DBF free tables do not support " + what + ".");
        }

        /// <summary>
        /// The AOF overloads throw whether the record numbers come as uint or int, singly or in an
        /// array.
        /// </summary>
        public override void AOFAddRecords(uint[] recordsToAdd) => throw NotSupported("AOF filters");
        public override void AOFAddRecords(int[] recordsToAdd) => throw NotSupported("AOF filters");
        public override void AOFAddRecords(int RecordToAdd) => throw NotSupported("AOF filters");
        public override void AOFRemoveRecords(uint[] recordsToRemove) => throw NotSupported("AOF filters");
        public override void AscendOrder() => throw NotSupported("changing the index direction");
        public override void DescendOrder() => throw NotSupported("changing the index direction");
        public override void AttachTrigger(params object[] field_values) => throw NotSupported("triggers");
        public override void DetachTrigger() => throw NotSupported("triggers");

        /// <summary>
        /// No record cache exists to size, so the count is ignored, zero or negative included.
        /// </summary>
        public override void CacheRecords(int number)
        {
        }

        public override void ClearAllScopes()
        {
        }

        public override void ClearScope()
        {
        }

        /// <summary>
        /// No filter can ever be set, so clearing one succeeds at once, and the AOF text reads back
        /// as an empty string rather than null.
        /// </summary>
        public override bool ClearFilter() => true;
        public override bool ClearFilterAOF() => true;
        public override string GetFilterAOF() => string.Empty;

        public override bool CopyDB(string cTarget) => throw NotSupported("copying the table");
        public override void CopyTo(DbTable _dest) => throw NotSupported("copying the table");

        /// <summary>Seeks the key on the active order and puts the cursor back where it was.</summary>
        public override bool Exists(object uKey) => Exists(new[] { uKey });

        public override bool Exists(params object[] args)
        {
            // Seek changes the cursor, so the record number, the key position on the active order
            // and the found flag are saved before it runs.
            int recNo = RecNo;
            int keyNo = activeOrderKeyNo;
            bool wasFound = found;
            bool exists = Seek(args);
            // RecNo and the currentRecno field are both set back, then the key position and found.
            // A caller that probes with Exists keeps its record and the result of its own last
            // Seek, and only the return value tells whether the key is there.
            RecNo = recNo;
            currentRecno = recNo;
            activeOrderKeyNo = keyNo;
            found = wasFound;
            return exists;
        }

        public override bool FTSFilter(string veld, string tekstTeZoeken, string extraFilter, bool exact = false) => throw NotSupported("full-text filters");

        /// <summary>Long text is read whole here, so the separate long read is the plain one.</summary>
        public override string FieldGetAutorisatie(string cField) => FieldGetC(cField);

        public override int GetLastValue(string cKey, string cField) => throw NotSupported("GetLastValue");
        public override ArrayList GetLookUpTable(int nMaxRows, string cDisplayFieldID, string cValueFieldID, object uSearchValue) => throw NotSupported("lookup tables");
        public override int GetNewIDValue() => throw NotSupported("new id values");
        public override bool Locate(string cForCondition) => throw NotSupported("Locate expressions");

        /// <summary>
        /// No filter or scope can be set on this table, so respecting them is the plain Goto and
        /// GotoDirect, with refreshRecord passed on.
        /// </summary>
        public override bool GotoRespectFilterAndScope(int nRecordNumber) => Goto(nRecordNumber);
        public override bool GotoDirectRespectFilterAndScope(int nRecordNumber, bool refreshRecord = false) => GotoDirect(nRecordNumber, refreshRecord);

        public override bool HasCalculatedField(string name) => false;
        public override bool HasCalculatedFields() => false;
        public override bool RefreshCalculatedFields() => false;
        public override bool Info(int kInfoType, object uNewSetting) => false;

        public override bool FLock() => true;
        /// <summary>
        /// IsRecordLocked answers false for any record number, in line with lock calls that hold
        /// nothing.
        /// </summary>
        public override bool IsRecordLocked(uint recno) => false;
        public override bool RLock(uint nRecordNumber, int counter = 20, int sleep = 200) => true;
        public override bool RLockAdvisory() => true;
        public override bool RLockFast() => true;
        public override bool RLockVerify(bool lHeldLock) => true;
        public override bool RLockVerify(uint iRecNo, bool lHeldLock) => true;
        public override bool RLockVerifyAdvisory(bool lHeldLock) => true;
        public override bool RUnlock() => true;

        /// <summary>
        /// Every scope overload throws, so ClearScope and ClearAllScopes above never find a scope
        /// to clear.
        /// </summary>
        public override bool OrderScope(object uValue) => throw NotSupported("scopes");
        public override bool OrderScope(SCOPE kScope, object uValue) => throw NotSupported("scopes");
        public override bool OrderScopeBottomRaw(params object[] args) => throw NotSupported("scopes");
        public override bool OrderScopeBottomRaw(bool timestamp, params object[] args) => throw NotSupported("scopes");
        public override bool OrderScopeRaw(params object[] args) => throw NotSupported("scopes");
        public override bool OrderScopeRaw(bool timeStamp, params object[] args) => throw NotSupported("scopes");
        public override bool OrderScopeTopRaw(params object[] args) => throw NotSupported("scopes");
        public override bool OrderScopeTopRaw(bool timeStamp, params object[] args) => throw NotSupported("scopes");

        public override void Pack() => throw NotSupported("packing");
        public override int RecnoFromRowId(string last6OfRowid) => throw NotSupported("row ids");

        /// <summary>Undeletes every deleted record and saves the file.</summary>
        public override bool RecallAll()
        {
            // Load runs first so dbf.Records holds the file's records before the deleted ones are
            // picked out.
            Load();
            foreach (var record in dbf.Records.Where(r => r.Deleted))
                record.RecallRecord();
            // Recalled records belong in the orders again, so the order cache is marked stale
            // before the save. The return value is SaveDbf's, while the records in memory are
            // already recalled either way.
            orderCacheDirty = true;
            return SaveDbf();
        }

        /// <summary>The indexes are built from the records when an order is used, so there is nothing to rebuild.</summary>
        public override bool Reindex(bool online)
        {
            // Marking the order cache stale is the whole rebuild, and online has no effect.
            orderCacheDirty = true;
            return true;
        }

        /// <summary>
        /// No index pages are written here, so the page size changes nothing and this is the
        /// offline Reindex.
        /// </summary>
        public override bool ReindexPageSize1024() => Reindex(false);

        /// <summary>
        /// These calls and SetExact below change no state of the table.
        /// </summary>
        public override void Reset()
        {
        }

        public override void ResetNotification()
        {
        }

        public override void SuspendNotification()
        {
        }

        public override void ResetRecordModified()
        {
        }

        public override void SetExact(bool exact)
        {
        }

        /// <summary>
        /// Moves by the same count as Skip.
        /// </summary>
        public override bool SkipUnique(int nRecordCount) => Skip(nRecordCount);

        /// <summary>
        /// Every filter form throws, whether given as a query, as text or as an IsamFilter.
        /// </summary>
        public override bool SetFilter(IQueryable filter, bool exact = false, bool raw = false) => throw NotSupported("filters");
        public override bool SetFilter(string cFilter, bool exact = false, bool validate = false) => throw NotSupported("filters");
        public override bool SetFilter(IsamFilter cFilter, bool exact = false) => throw NotSupported("filters");
        public override bool SetFilterAOF(string cFilter, bool exact = false) => throw NotSupported("AOF filters");
        public override bool SetFilterAOF_Dynamic(string cFilter, bool exact = false) => throw NotSupported("AOF filters");
        public override bool SetFilterNOTAOF(string cFilter, bool exact = false) => throw NotSupported("filters");

        /// <summary>Drops the changes not yet saved by reading the file again.</summary>
        public override void UndoChanges()
        {
            // Clears the pending-changes flag, then rereads the file through RefreshTable so the
            // records in memory match what is stored.
            hasPendingChanges = false;
            RefreshTable();
        }
    }
}
