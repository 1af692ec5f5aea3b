/*
 * Fills out the DbTable contract for an ADT file handled in managed code. Features the file lacks
 * throw the exception NotSupported builds, while clears and the record cache do nothing and report
 * success. Exists, Reindex and Zap work through the table's own Seek, LoadTable, order and delete
 * members. Exists and Reindex share cursor and order state with the rest of the partial class
 * (RecNo, currentRecno, activeOrderKeyNo, found, managedOrders, orderCacheDirty, adiDirty), and
 * each sets it back or updates it before returning. Unlike the DBF table, deleted records cannot
 * be recalled here.
 */
using System;
using System.Collections;
using System.Linq;
using Pelvirel.Data.Builders;

namespace Pelvirel.Framework.Server.Data.Managed
{
    /// <summary>
    /// The DbTable members a free ADT file read without the Advantage engine can give: no filters,
    /// scopes, AOFs, triggers or full-text search exist here, so clearing them is a no-op and setting
    /// them throws NotSupportedException. Writes are saved as they happen, so nothing is left to undo.
    /// </summary>
    partial class ManagedAdtDbTable
    {
        /// <summary>
        /// Builds the exception for callers to throw, so each message names the missing feature,
        /// for example "Managed ADT free tables do not support triggers."
        /// </summary>
        private static NotSupportedException NotSupported(string what)
        {
            return new NotSupportedException("Managed ADT free tables do not support " + what + ".");
        }

        public override void AOFAddRecords(uint[] recordsToAdd) => throw NotSupported("AOF filters");
        public override void AOFAddRecords(int[] recordsToAdd) => throw NotSupported("AOF filters");
        public override void AOFAddRecords(int RecordToAdd) => throw NotSupported("AOF filters");
        public override void AOFRemoveRecords(uint[] recordsToRemove) => throw NotSupported("AOF filters");
        public override void AscendOrder() => throw NotSupported("changing the index direction");
        public override void DescendOrder() => throw NotSupported("changing the index direction");
        public override void AttachTrigger(params object[] field_values) => throw NotSupported("triggers");
        public override void DetachTrigger() => throw NotSupported("triggers");

        /// <summary>
        /// There is no record cache, so the count is ignored.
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
        /// No filter can be set, so clearing one succeeds without doing anything.
        /// </summary>
        public override bool ClearFilter() => true;
        public override bool ClearFilterAOF() => true;

        public override bool CopyDB(string cTarget) => throw NotSupported("copying the table");
        public override void CopyTo(DbTable _dest) => throw NotSupported("copying the table");

        /// <summary>Seeks the key on the active order and puts the cursor back where it was.</summary>
        public override bool Exists(object uKey) => Exists(new[] { uKey });

        public override bool Exists(params object[] args)
        {
            // Seek moves the cursor, so the record number, the key position on the active order
            // and the found flag are saved before it runs.
            int recNo = RecNo;
            int keyNo = activeOrderKeyNo;
            bool wasFound = found;
            bool exists = Seek(args);
            // Both RecNo and currentRecno are set back, then the key position and found, so the
            // caller keeps its record and the result of its own last Seek.
            RecNo = recNo;
            currentRecno = recNo;
            activeOrderKeyNo = keyNo;
            found = wasFound;
            // EnsureTablePosition runs only after every field is restored, so it works from the
            // original record rather than the one Seek reached.
            EnsureTablePosition();
            return exists;
        }

        public override bool FTSFilter(string veld, string tekstTeZoeken, string extraFilter, bool exact = false) => throw NotSupported("full-text filters");

        /// <summary>Long text is read whole here, so the separate long read is the plain one.</summary>
        public override string FieldGetAutorisatie(string cField) => FieldGetC(cField);

        public override int GetLastValue(string cKey, string cField) => throw NotSupported("GetLastValue");
        public override ArrayList GetLookUpTable(int nMaxRows, string cDisplayFieldID, string cValueFieldID, object uSearchValue) => throw NotSupported("lookup tables");
        public override int GetNewIDValue() => throw NotSupported("new id values");
        public override bool Locate(string cForCondition) => throw NotSupported("Locate expressions");

        public override bool OrderScope(object uValue) => throw NotSupported("scopes");
        public override bool OrderScope(SCOPE kScope, object uValue) => throw NotSupported("scopes");
        public override bool OrderScopeBottomRaw(params object[] args) => throw NotSupported("scopes");
        public override bool OrderScopeBottomRaw(bool timestamp, params object[] args) => throw NotSupported("scopes");
        public override bool OrderScopeRaw(params object[] args) => throw NotSupported("scopes");
        public override bool OrderScopeRaw(bool timeStamp, params object[] args) => throw NotSupported("scopes");
        public override bool OrderScopeTopRaw(params object[] args) => throw NotSupported("scopes");
        public override bool OrderScopeTopRaw(bool timeStamp, params object[] args) => throw NotSupported("scopes");

        public override void Pack() => throw NotSupported("packing");
        /// <summary>
        /// Converting DBF record contents into this table is not offered.
        /// </summary>
        public override void PutRecordConvertDBF(object[] aContents, string[] Velden, Func<string, Exception, bool> exceptionHandler = null) => throw NotSupported("DBF record conversion");
        /// <summary>
        /// Both Recall and RecallAll throw, so a record deleted here, by Zap included, cannot be
        /// brought back through these calls.
        /// </summary>
        public override bool Recall() => throw NotSupported("recalling deleted records");
        public override bool RecallAll() => throw NotSupported("recalling deleted records");
        public override int RecnoFromRowId(string last6OfRowid) => throw NotSupported("row ids");

        /// <summary>Rewrites the index file from the current records.</summary>
        public override bool Reindex(bool online)
        {
            // The records and the order definitions are loaded first, since the index file is
            // written from both.
            LoadTable();
            EnsureOrdersLoaded();
            // With no orders the index file is left as it is, yet the flags below are still set.
            if (managedOrders.Count > 0)
                SaveManagedOrders();
            // The order cache is marked stale, and adiDirty is cleared because the index file now
            // matches the records.
            orderCacheDirty = true;
            adiDirty = false;
            return true;
        }

        /// <summary>
        /// No index pages are sized here, so this is the offline Reindex.
        /// </summary>
        public override bool ReindexPageSize1024() => Reindex(false);

        public override bool SetFilter(IQueryable filter, bool exact = false, bool raw = false) => throw NotSupported("filters");
        public override bool SetFilter(string cFilter, bool exact = false, bool validate = false) => throw NotSupported("filters");
        public override bool SetFilter(IsamFilter cFilter, bool exact = false) => throw NotSupported("filters");
        public override bool SetFilterAOF(string cFilter, bool exact = false) => throw NotSupported("AOF filters");
        public override bool SetFilterAOF_Dynamic(string cFilter, bool exact = false) => throw NotSupported("AOF filters");
        public override bool SetFilterNOTAOF(string cFilter, bool exact = false) => throw NotSupported("filters");

        public override void UndoChanges()
        {
        }

        /// <summary>Deletes every record; the deleted records stay in the file until a pack.</summary>
        public override bool Zap()
        {
            // The deletes go through DeleteAllNoBackup with a null argument, and true is returned
            // whenever that call does not throw.
            DeleteAllNoBackup(null);
            return true;
        }
    }
}
