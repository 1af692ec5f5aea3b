/*
 * Presents a DbTable in its own sort order, by article text and then length, while forwarding
 * nearly every other operation unchanged to the wrapped table. RefreshData scans the wrapped table
 * once and stores each record's number and PARTIJNR in the mapper list, sorted, behind a
 * placeholder entry at index 0. GoTop, GoBottom, Skip and OrderKeyGoto move currentIndex through
 * that list. UpdateSourceRecord then positions the wrapped table on the mapped record, so field
 * reads and writes act on it. RefreshData, directly or through OrderKeyCount, must run before
 * navigation; until then the list is empty and Eof is true.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

namespace Pelvirel.Data
{

  /// <summary>
  /// Overrides DbTable so that code written against DbTable can walk the sorted view; navigation
  /// and key-position members work on the mapper, and most others delegate straight to source.
  /// </summary>
  public class DataTable : DbTable
    {
      /// <summary>
      /// The wrapped table; its current record is the one that forwarded field reads, writes, locks
      /// and commits act on.
      /// </summary>
      protected DbTable source;

      /// <summary>
      /// Holds Mapping values: after RefreshData index 0 is the placeholder (0, "") and indexes 1
      /// to Count - 1 hold the records in sorted order.
      /// </summary>
      protected ArrayList mapper = new ArrayList();
      /// <summary>
      /// Position in mapper: 0 is before the first record, 1 is the first, and mapper.Count means
      /// past the end; Skip keeps it within 0 to Count.
      /// </summary>
      private int currentIndex = 0;

      /// <summary>
      /// Kept only for the SuspendedRefreshData property; RefreshData in this class does not check
      /// it.
      /// </summary>
      private Boolean suspendRefreshData = false;

      /// <summary>
      /// Assigns through the virtual Source setter, so a subclass override of that setter runs
      /// here, before the subclass constructor body.
      /// </summary>
      public DataTable(DbTable source)

      {
        Source = source;
      }

      public override IDbConnection GetDbConnection()
      {
        return source.GetDbConnection();
      }

      /// <summary>
      /// Replacing the source does not rebuild mapper; until RefreshData runs again, the old record
      /// numbers are looked up in the new table.
      /// </summary>
      public virtual DbTable Source
      {
        get
        {
          return source;
        }
        set
        {
          source = value;
        }
      }


      public bool SuspendedRefreshData
      {
        get
        {
          return this.suspendRefreshData;
        }
        set
        {
          suspendRefreshData = value;
        }
      }

      /// <summary>
      /// Rebuilds mapper from a full pass over source: every record from GoTop to Eof becomes one
      /// MapItemDefault, the list is sorted by its Text key, and the record numbers and keys are
      /// copied in that order after the placeholder. Three source records give a mapper of four
      /// entries.
      /// </summary>
      public virtual void RefreshData()
      {
        mapper.Clear();
        ArrayList sortlist = new ArrayList();

        var source = this.source;

        // The pass leaves source at its end; a caller that needs the previous record must save and
        // restore RecNo, as OrderKeyCount does.
        source.GoTop();

        while (!source.Eof)
        {
          MapItemDefault item = new MapItemDefault();
          item.Recno = source.RecNo;
          // The key is kept as text so UpdateSourceRecord can compare it with GetPrimaryKey and
          // notice when the record at this number no longer holds the same PARTIJNR.
          item.Primarykey = source.FieldGetLI("PARTIJNR").ToString();
          // Sort key is the article text followed directly by the length as a ten-digit,
          // zero-padded number. For example, text "ROOS" with length 60 gives "ROOS0000000060".
          // All lengths have the same width, so comparing this string orders lengths numerically,
          // and the invariant culture keeps the result the same on every machine.
          item.Text = source.FieldGetC("ARTTXT") + source.FieldGetI("ARTLEN").ToString("D10", CultureInfo.InvariantCulture);
          sortlist.Add(item);
          source.Skip(1);
        }

        // Ascending on Text, so texts come out alphabetically and lengths rise within one text,
        // for example ROOS0000000040 before ROOS0000000060.
        FArrayList.Sort(sortlist, typeof(MapItemDefault), ListSortDirection.Ascending, "Text");

        // The placeholder at index 0 lets sorted records start at 1, matching GoTop and the
        // 1-based positions of OrderKeyNo. With an empty source the mapper holds only this entry,
        // so GoTop lands on index 1, where Eof is true.
        mapper.Add(new Mapping(0, ""));

        for (var i = 0; i < sortlist.Count; i++)
        {
          mapper.Add(new Mapping(((MapItemDefault)sortlist[i]).Recno, ((MapItemDefault)sortlist[i]).Primarykey));
        }
      }

      /// <summary>
      /// Writes each index with its record number to the trace, including the placeholder at index
      /// 0 with record number 0.
      /// </summary>
      public void DebugMapper()
      {
        for (var u = 0; u < mapper.Count; u++)
        {
          FTrace.WriteLine("Index {0} -> Recno {1}", u, ((Mapping)mapper[u]).RecNo);
        }

      }

      /// <summary>
      /// Moves source to the record mapped at currentIndex and reports whether it still fits. A
      /// negative index is raised to 0, and an index at or past the end uses an empty mapping with
      /// record 0. A record that is reached but whose key differs from the stored one counts as
      /// missing, and source is moved to record 0. Returns true only when the record was reached
      /// and its key matches.
      /// </summary>
      protected Boolean UpdateSourceRecord()
      {
        if (currentIndex < 0) currentIndex = 0;
        Mapping currentMapping = currentIndex < this.mapper.Count ? (Mapping)this.mapper[currentIndex] : new Mapping(0, "");
        Boolean recordFound = source.GotoDirect(currentMapping.RecNo);
        if (recordFound)
        {
          string primaryKey = GetPrimaryKey();
          // Example: mapping (12, "4711") with record 12 now holding PARTIJNR 4800 compares "4800"
          // with "4711", so the result is false.
          recordFound = primaryKey == currentMapping.PrimaryKey;
          if (!recordFound)
          {
            source.GotoDirect(0);
          }
        }
        return recordFound;
      }

      /// <summary>
      /// Virtual so a subclass can compare on another field; RefreshData still fills Primarykey
      /// from PARTIJNR, so overriding this without a matching RefreshData override makes the
      /// comparisons fail.
      /// </summary>
      protected virtual String GetPrimaryKey()
      {
        return source.FieldGetLI("PARTIJNR").ToString();
      }

      /// <summary>
      /// Based on the mapper, not on source; with mapper.Count 4, index 4 is Eof while index 3 is
      /// the last record.
      /// </summary>
      public override bool Eof
      {
        get
        {
          return currentIndex >= mapper.Count;
        }
      }

      /// <summary>
      /// True only on the placeholder or below; GoTop sets index 1, so Bof is false after GoTop
      /// even when the mapper holds only the placeholder.
      /// </summary>
      public override bool Bof
      {
        get
        {
          return currentIndex <= 0;
        }
      }

      /// <summary>
      /// The source's physical record number, not the position in mapper; setting it moves source
      /// without changing currentIndex, which OrderKeyNo can realign.
      /// </summary>
      public override int RecNo
      {
        get
        {
          return source.RecNo;
        }

        set
        {
          source.RecNo = value;
        }
      }

      public override bool Close()
      {
        return source.Close();
      }


      /// <summary>
      /// Field reads and writes here act on whatever record source is on, which navigation in this
      /// class sets through UpdateSourceRecord.
      /// </summary>
      public override String FieldGetC(String cField)
      {
        return source.FieldGetC(cField);
      }

      public override DateTime FieldGetD(String cField)
      {
        return source.FieldGetD(cField);
      }

      public override TimeSpan FieldGetT(string cField)
      {
        return source.FieldGetT(cField);
      }

      public override DateTime FieldGetTS(string cField)
      {
        return source.FieldGetTS(cField);
      }

      public override double FieldGetF(string cField)
      {
        return source.FieldGetF(cField);
      }

      public override long FieldGetLI(String cField)
      {
        return source.FieldGetLI(cField);
      }

      public override int FieldGetI(String cField)
      {
        return source.FieldGetI(cField);
      }

      public override short FieldGetSI(string cField)
      {
        return source.FieldGetSI(cField);
      }

      public override bool FieldGetL(String cField)
      {
        return source.FieldGetL(cField);
      }

      public override Byte[] FieldGetB(String cField)
      {
        return source.FieldGetB(cField);
      }

      public override string FieldGetMemo(string cField)
      {
        return source.FieldGetMemo(cField);
      }

      public override AdsFieldEncoding FieldGetCEncoding(string fieldName)
      {
        return source.FieldGetCEncoding(fieldName);
      }

      /// <summary>
      /// Writes go straight to source; changing ARTTXT or ARTLEN does not re-sort the mapper until
      /// RefreshData runs again.
      /// </summary>
      public override Byte[] FieldPut(string cField, Byte[] b)
      {
        return source.FieldPut(cField, b);
      }

      public override string FieldPut(int uFieldName, string uNewValue)
      {
        return source.FieldPut(uFieldName, uNewValue);
      }

      public override string FieldPut(string uFieldName, string uNewValue)
      {
        return source.FieldPut(uFieldName, uNewValue);
      }

      public override int FieldPut(int uFieldName, int uNewValue)
      {
        return source.FieldPut(uFieldName, uNewValue);
      }

      public override int FieldPut(string uFieldName, int uNewValue)
      {
        return source.FieldPut(uFieldName, uNewValue);
      }

      public override bool FieldPut(int uFieldName, bool uNewValue)
      {
        return source.FieldPut(uFieldName, uNewValue);
      }

      public override bool FieldPut(string uFieldName, bool uNewValue)
      {
        return source.FieldPut(uFieldName, uNewValue);
      }

      public override DateTime FieldPut(int uFieldName, DateTime uNewValue)
      {
        return source.FieldPut(uFieldName, uNewValue);
      }

      public override DateTime FieldPut(string uFieldName, DateTime uNewValue)
      {
        return source.FieldPut(uFieldName, uNewValue);
      }

      public override void FieldPutT(string uFieldName, DateTime uNewValue)
      {
        source.FieldPutT(uFieldName, uNewValue);
      }

      public override void FieldPutTS(string uFieldName, DateTime uNewValue)
      {
        source.FieldPutTS(uFieldName, uNewValue);
      }

      public override TimeSpan FieldPut(int uFieldName, TimeSpan uNewValue)
      {
        return source.FieldPut(uFieldName, uNewValue);
      }

      public override TimeSpan FieldPut(string uFieldName, TimeSpan uNewValue)
      {
        return source.FieldPut(uFieldName, uNewValue);
      }

      public override double FieldPut(int uFieldName, double uNewValue)
      {
        return source.FieldPut(uFieldName, uNewValue);
      }

      public override double FieldPut(string uFieldName, double uNewValue)
      {
        return source.FieldPut(uFieldName, uNewValue);
      }

      public override object FieldPut(int uFieldName, object uNewValue)
      {
        return source.FieldPut(uFieldName, uNewValue);
      }

      public override void Flush()
      {
        source.Flush();
      }

      public override void Flush(bool allowSetAutoInc)
      {
        source.Flush(allowSetAutoInc);
      }

      public override void UndoChanges()
      {
        source.UndoChanges();
      }

      public override void FlushBatch()
      {
        source.FlushBatch();
      }

      /// <summary>
      /// Moves to the last mapper entry. With only the placeholder this is index 0; before any
      /// RefreshData it is -1, which UpdateSourceRecord raises to 0.
      /// </summary>
      public override bool GoBottom()
      {
        currentIndex = mapper.Count - 1;
        return UpdateSourceRecord();
      }

      /// <summary>
      /// Positions only source and leaves currentIndex unchanged, so a later Skip starts from the
      /// old mapper position and moves source back there, unless OrderKeyNo realigns it first.
      /// </summary>
      public override bool Goto(int nRecordNumber)
      {
        return source.Goto(nRecordNumber);
      }

      public override bool GotoRespectFilterAndScope(int nRecordNumber)
      {
        return source.GotoRespectFilterAndScope(nRecordNumber);
      }

      /// <summary>
      /// Like Goto, moves only source and leaves currentIndex unchanged.
      /// </summary>
      public override bool GotoDirect(int nRecordNumber)
      {
        return source.GotoDirect(nRecordNumber);
      }

      /// <summary>
      /// Index 1 is the first sorted record, just past the placeholder.
      /// </summary>
      public override bool GoTop()
      {
        currentIndex = 1;
        return UpdateSourceRecord();
      }

      /// <summary>
      /// Rebuilds the mapper on every call, then puts source back on its earlier record and
      /// realigns currentIndex to it. The placeholder is not counted, so three collected records
      /// return 3.
      /// </summary>
      public override int OrderKeyCount()
      {
        int savedRecNo = source.RecNo;
        RefreshData();
        source.GotoDirect(savedRecNo);
        OrderKeyNo();
        return mapper.Count - 1;
      }

      /// <summary>
      /// Does the same full rebuild as OrderKeyCount.
      /// </summary>
      public override int OrderKeyCountFast()
      {
        return OrderKeyCount();
      }

      /// <summary>
      /// iRecNo is a 1-based position in mapper, not a record number; 0 gives the placeholder, and
      /// values at or past mapper.Count behave as Eof.
      /// </summary>
      public override bool OrderKeyGoto(int iRecNo)
      {
        currentIndex = iRecNo;
        return UpdateSourceRecord();
      }

      /// <summary>
      /// Linear search from index 1, so the placeholder never matches; returns -1 when the last
      /// RefreshData did not collect the record. It does not move currentIndex.
      /// </summary>
      public int GetOrderKeyNoByRecno(int recno)
      {
        for (int i = 1; i < mapper.Count; i++)
        {
          if (((Mapping)mapper[i]).RecNo == recno)
          {
            return i;
          }
        }
        return -1;
      }


      /// <summary>
      /// Finds the position of source's current record and stores it in currentIndex; the loop does
      /// not stop early, so the last match wins. When no entry matches, currentIndex and the
      /// returned value stay as they were.
      /// </summary>
      public override Int32 OrderKeyNo()
      {
        int currentRecord = source.RecNo;

        for (int i = 1; i < mapper.Count; i++)
        {

          if (((Mapping)mapper[i]).RecNo == currentRecord)
          {
            currentIndex = i;
          }
        }

        return currentIndex;
      }

      public override Boolean OrderScope(SCOPE kScope, Object uValue)
      {
        return source.OrderScope(kScope, uValue);
      }

      public override Boolean OrderScope(Object uValue)
      {
        return source.OrderScope(uValue);
      }

      /// <summary>
      /// Seek and the other search calls move only source; currentIndex follows only after
      /// OrderKeyNo.
      /// </summary>
      public override Boolean Seek(params Object[] args)
      {
        return source.Seek(args);
      }

      public override Boolean Seek(bool last, params Object[] args)
      {
        return source.Seek(last, args);
      }

      public override Boolean SeekSoft(params Object[] args)
      {
        return source.SeekSoft(args);
      }

      public override Boolean SeekSoft(bool timespan, params Object[] args)
      {
        return source.SeekSoft(timespan, args);
      }

      public override Boolean OrderScopeRaw(params Object[] args)
      {
        return source.OrderScopeRaw(args);
      }

      public override Boolean OrderScopeTopRaw(params Object[] args)
      {
        return source.OrderScopeTopRaw(args);
      }

      public override Boolean OrderScopeBottomRaw(params Object[] args)
      {
        return source.OrderScopeBottomRaw(args);
      }

      public override void ClearScope()
      {
        source.ClearScope();
      }

      public override void ClearAllScopes()
      {
        source.ClearAllScopes();
      }

      public override void RefreshRecord()
      {
        source.RefreshRecord();
      }

      public override void RefreshTable()
      {
        source.RefreshTable();
      }

      public override bool RLockVerify(bool lHeldLock)
      {
        return source.RLockVerify(lHeldLock);
      }

      public override bool RLockVerify(uint iRecNo, bool lHeldLock)
      {
        return source.RLockVerify(iRecNo, lHeldLock);
      }

      /// <summary>
      /// Default values in this signature apply to calls made through a DataTable reference; calls
      /// made through a DbTable reference use that type's defaults.
      /// </summary>
      public override bool RLock(uint nRecordNumber, int counter = 20, int sleep = 200)
      {
        return source.RLock(nRecordNumber, counter, sleep);
      }
      public override bool RLock()
      {
        return source.RLock();
      }

      public override Boolean Seek(object uKey, Boolean lSoftSeek, Boolean lLast)
      {
        return source.Seek(uKey, lSoftSeek, lLast);
      }



      public override Boolean SeekDouble(Double key)
      {
        return source.SeekDouble(key);
      }

      public override Boolean SeekSoft(Object uKey)
      {
        return source.SeekSoft(uKey);
      }



      public override Boolean Seek(Object uKey)
      {
        return source.Seek(uKey);
      }

      public override Boolean SeekLast(Object uKey)
      {
        return source.SeekLast(uKey);
      }

      public override Boolean SeekLong(Int64 uKey)
      {
        return source.SeekLong(uKey);
      }

      /// <summary>
      /// Filters act on source; the mapper keeps the records it collected until RefreshData scans
      /// again.
      /// </summary>
      public override Boolean SetFilter(IQueryable filter, bool exact = false, bool raw = false)
      {
        return source.SetFilter(filter, exact, raw);
      }

      public override Boolean SetFilter(string cFilter, bool exact = false, bool validate = false)
      {
        return source.SetFilter(cFilter, exact, validate);
      }

      public override void AOFAddRecords(Int32 RecordToAdd)
      {
        source.AOFAddRecords(RecordToAdd);
      }


      public override Boolean SetFilterAOF(string cFilter, bool exact = false)
      {
        return source.SetFilterAOF(cFilter, exact);
      }

      public override string GetFilterAOF()
      {
        return source.GetFilterAOF();
      }

      /// <summary>
      /// Changes the source's index order, which the mapper does not follow; its order comes from
      /// the Text key built in RefreshData.
      /// </summary>
      public override Boolean SetOrder(Int32 uOrder)
      {
        return source.SetOrder(uOrder);
      }

      public override Boolean SetOrder(string uOrder)
      {
        return source.SetOrder(uOrder);
      }

      public override Boolean SetOrderFast(string uOrder)
      {
        return source.SetOrderFast(uOrder);
      }

      /// <summary>
      /// Skips source too, but UpdateSourceRecord then repositions source on the mapped record, so
      /// the mapper position decides the result. The index is kept within 0 to mapper.Count: with
      /// Count 4 and index 1, Skip(5) gives 4, which is Eof, and Skip(-3) gives 0, the placeholder.
      /// </summary>
      public override Boolean Skip(int nRecordCount)
      {
        source.Skip(nRecordCount);
        currentIndex += nRecordCount;
        if (currentIndex > mapper.Count)
          currentIndex = mapper.Count;
        if (currentIndex < 0)
          currentIndex = 0;

        return UpdateSourceRecord();
      }

      public override Boolean Skip()
      {
        return Skip(1);
      }

      public override Boolean Unlock()
      {
        return Unlock(0);
      }

      public override Boolean Unlock(Int32 nRecordNumber)
      {
        return source.Unlock(nRecordNumber);
      }

      public override Object OrderInfo(DBOI kInfoType)
      {
        return source.OrderInfo(kInfoType);
      }

      public override bool Delete(DeleteRedenen deleteReden, Action<String> logAction = null, bool flushen = true)
      {
        return source.Delete(deleteReden, null, true);
      }


      public override Boolean Commit()
      {
        return source.Commit();
      }

      public override Boolean CommitAll()
      {
        return source.CommitAll();
      }

      public override Boolean Append()
      {
        return source.Append();
      }

      public override Boolean AppendBatch()
      {
        return source.AppendBatch();
      }

      public override Int32 FCount
      {
        get
        {
          return source.FCount;
        }
      }

      public override object FieldGet(int fieldIndex)
      {
        return source.FieldGet(fieldIndex);
      }

      public override object FieldGet(String fieldName)
      {
        return source.FieldGet(fieldName);
      }

      public override Int32 FieldLen(String uFieldName)
      {
        return source.FieldLen(uFieldName);
      }

      public override string FieldName(Int32 wFieldPos)
      {
        return source.FieldName(wFieldPos);
      }

      public override AdsFieldType FieldType(String uFieldName)
      {
        return source.FieldType(uFieldName);
      }

      public override Int32 FieldDec(String cFieldName)
      {
        return source.FieldDec(cFieldName);
      }

      public override void AOFAddRecords(uint[] recordsToAdd)
      {
        source.AOFAddRecords(recordsToAdd);
      }

      public override void AOFAddRecords(int[] recordsToAdd)
      {
        source.AOFAddRecords(recordsToAdd);
      }

      public override void AOFRemoveRecords(uint[] recordsToRemove)
      {
        source.AOFRemoveRecords(recordsToRemove);
      }

      public override bool Append(Boolean lReleaseLocks)
      {
        return source.Append(lReleaseLocks);
      }

      public override void AscendOrder()
      {
        source.AscendOrder();
      }

      public override void AttachTrigger(params object[] field_values)
      {
        source.AttachTrigger(field_values);
      }

      public override AdsField[] DBStruct
      {
        get
        {
          return source.DBStruct;
        }
      }

      public override AdsField[] GetDBStruct(Boolean includeTextFieldLengths, Boolean filterValidFields = true)
      {
        return source.GetDBStruct(includeTextFieldLengths, filterValidFields);
      }

      public override AdsField[] DBStructCache
      {
        get
        {
          return source.DBStructCache;
        }
      }

      public override Boolean Deleted
      {
        get
        {
          return source.Deleted;
        }
      }

      public override Boolean Empty
      {
        get
        {
          return source.Empty;
        }
      }

      public override Boolean IsEmpty(Boolean refresh = false, bool ignoreFilter = true)
      {
        return source.IsEmpty(refresh, ignoreFilter);
      }

      public override AdsModifyFeedback Feedback
      {
        set
        {
          source.Feedback = value;
        }
        get
        {
          return source.Feedback;
        }
      }

      public override String FileName
      {
        get
        {
          return source.FileName;
        }
      }

      public override String Filter
      {
        get
        {
          return source.Filter;
        }
        set
        {
          source.Filter = value;
        }
      }

      public override string FilterNoAdsCommand
      {
        get
        {
          return source.FilterNoAdsCommand;
        }
      }

      public override Boolean Found
      {
        get
        {
          return source.Found;
        }
      }

      public override Boolean IsFilterSet
      {
        get
        {
          return source.IsFilterSet;
        }
      }

      public override Boolean IsValid
      {
        get
        {
          return source.IsValid;
        }
      }

      public override Int32 LastRec
      {
        get
        {
          return source.LastRec;
        }
      }

      public override Boolean lZap
      {
        get
        {
          return source.lZap;
        }
        set
        {
          source.lZap = value;
        }
      }

      public override String Name
      {
        get
        {
          return source.Name;
        }
      }

      public override string OrderIndexExpression
      {
        get
        {
          return source.OrderIndexExpression;
        }
      }

      public override string OrderIndexName
      {
        get
        {
          return source.OrderIndexName;
        }
      }

      public override Int32 OrderIndexPosition
      {
        get
        {
          return source.OrderIndexPosition;
        }
      }

      public override Boolean OrderKeyVal
      {
        get
        {
          return source.OrderKeyVal;
        }
      }

      public override Int32 QueryRecNo
      {
        get
        {
          return source.QueryRecNo;
        }
      }

      /// <summary>
      /// Counts through source and can differ from OrderKeyCount, which counts the entries
      /// collected by RefreshData.
      /// </summary>
      public override Int32 RecCount
      {
        get
        {
          return source.RecCount;
        }
      }

      public override Int32 RecNoFast
      {
        get
        {
          return source.RecNoFast;
        }
      }

      public override Int32 RecNoFast2
      {
        get
        {
          return source.RecNoFast2;
        }
      }

      /// <summary>
      /// Returns the source's own SourceTable rather than source itself.
      /// </summary>
      public override DbTable SourceTable
      {
        get { return source.SourceTable; }
      }

      public override bool Used
      {
        get
        {
          return source.Used;
        }
      }

      public override void CacheRecords(int number)
      {
        source.CacheRecords(number);
      }

      public override Boolean ClearFilter()
      {
        return source.ClearFilter();
      }

      public override bool ClearFilterAOF()
      {
        return source.ClearFilterAOF();
      }

      public override Boolean CopyDB(String cTarget)
      {
        return source.CopyDB(cTarget);
      }

      public override void CopyTo(DbTable _dest)
      {
        source.CopyTo(_dest);
      }

      public override Boolean CreateOrder(String cOrderName, String cIndex, String cExpr)
      {
        return source.CreateOrder(cOrderName, cIndex, cExpr);
      }

      /// <summary>
      /// Deletes, appends and other changes made through source leave the mapper as it was; the
      /// only check on stale entries is the key comparison in UpdateSourceRecord, and new records
      /// appear only after RefreshData.
      /// </summary>
      public override void DeleteAll()
      {
        source.DeleteAll();
      }

      public override void DeleteAllNoBackup(Domein.ProgressInfoFeedback progressFeedback)
      {
        source.DeleteAllNoBackup(progressFeedback);
      }

      public override IEnumerable<int> DeleteAllNoBackupIE(Domein.ProgressInfoFeedback progressFeedback)
      {
        return source.DeleteAllNoBackupIE(progressFeedback);
      }

      public override bool DeleteNoBackup()
      {
        return source.DeleteNoBackup();
      }

      public override void DescendOrder()
      {
        source.DescendOrder();
      }

      public override void DetachTrigger()
      {
        source.DetachTrigger();
      }

      public override Boolean Exists(Object uKey)
      {
        return source.Exists(uKey);
      }

      public override Boolean Exists(params Object[] args)
      {
        return source.Exists(args);
      }

      public override Boolean FieldExists(String cFieldName)
      {
        return source.FieldExists(cFieldName);
      }

      public override bool HasCalculatedField(string name)
      {
        return source.HasCalculatedField(name);
      }

      public override bool HasCalculatedFields()
      {
        return source.HasCalculatedFields();
      }

      public override object FieldGet(AdsField field)
      {
        return source.FieldGet(field);
      }

      public override String FieldGetAutorisatie(String cField)
      {
        return source.FieldGetAutorisatie(cField);
      }

      public override DateTime FieldGetDTime(String datumveld, String tijdveld)
      {
        return source.FieldGetDTime(datumveld, tijdveld);
      }

      public override DateTime FieldGetD_Fast(String cField)
      {
        return source.FieldGetD_Fast(cField);
      }

      public override String FieldGetMemo(String cField, UInt32 maxLength)
      {
        return source.FieldGetMemo(cField, maxLength);
      }

      public override UInt32 FieldGetMemoLength(String cField)
      {
        return source.FieldGetMemoLength(cField);
      }

      public override Boolean FieldIsEmpty(String fieldname)
      {
        return source.FieldIsEmpty(fieldname);
      }

      public override void FieldPut(String fieldName, String value, Boolean unicode = false)
      {
        source.FieldPut(fieldName, value, unicode);
      }

      public override Double FieldPutF(String uFieldName, Double uNewValue, Int32 maxDecimals = 5)
      {
        return source.FieldPutF(uFieldName, uNewValue, maxDecimals);
      }

      public override void FieldPutSetEmpty(String uFieldName)
      {
        source.FieldPutSetEmpty(uFieldName);
      }

      public override void FieldPutT(String uFieldName, TimeSpan uNewValue)
      {
        source.FieldPutT(uFieldName, uNewValue);
      }

      public override void FieldPutTimestamp(String uFieldName, DateTime uNewValue)
      {
        source.FieldPutTimestamp(uFieldName, uNewValue);
      }

      public override String FieldPutUTF8(String uFieldName, String uNewValue)
      {
        return source.FieldPutUTF8(uFieldName, uNewValue);
      }

      public override String FieldPutUTF8IfNeeded(String uFieldName, String uNewValue)
      {
        return source.FieldPutUTF8IfNeeded(uFieldName, uNewValue);
      }

      public override Boolean FLock()
      {
        return source.FLock();
      }

      public override bool FTSFilter(string veld, string tekstTeZoeken, string extraFilter, bool exact = false)
      {
        return source.FTSFilter(veld, tekstTeZoeken, extraFilter, false);
      }

      public override AdsField[] GetAdsStructByFieldNames(String[] fieldNames)
      {
        return source.GetAdsStructByFieldNames(fieldNames);
      }

      public override AdsField[] GetDBStructByFieldNames(String[] fieldNames, Boolean includeTextFieldLengths)
      {
        return source.GetDBStructByFieldNames(fieldNames, includeTextFieldLengths);
      }

      public override Int32 GetLastValue(String cKey, String cField)
      {
        return source.GetLastValue(cKey, cField);
      }

      public override System.Collections.ArrayList GetLookUpTable(Int32 nMaxRows, String cDisplayFieldID, String cValueFieldID, Object uSearchValue)
      {
        return source.GetLookUpTable(nMaxRows, cDisplayFieldID, cValueFieldID, uSearchValue);
      }

      public override Int32 GetNewIDValue()
      {
        return source.GetNewIDValue();
      }

      public override String GetOrder()
      {
        return source.GetOrder();
      }

      public override Int32 GetRecordSize()
      {
        return source.GetRecordSize();
      }

      /// <summary>
      /// Like the other Goto calls, moves only source and leaves currentIndex where it was.
      /// </summary>
      public override bool GotoDirect(Int32 nRecordNumber, bool refreshRecord)
      {
        return source.GotoDirect(nRecordNumber, refreshRecord);
      }

      public override bool GotoDirectRespectFilterAndScope(Int32 nRecordNumber, bool refreshRecord)
      {
        return source.GotoDirectRespectFilterAndScope(nRecordNumber, refreshRecord);
      }

      public override bool HasOrder()
      {
        return source.HasOrder();
      }

      public override Boolean HasRecordsInFilter()
      {
        return source.HasRecordsInFilter();
      }

      public override Int32 IndexOrd()
      {
        return source.IndexOrd();
      }

      public override Boolean Info(Int32 kInfoType, Object uNewSetting)
      {
        return source.Info(kInfoType, uNewSetting);
      }

      public override bool IsRecordLocked(uint recno)
      {
        return source.IsRecordLocked(recno);
      }

      internal override void IsRecordGelockt(bool heletable = false, bool expliciet = false)
      {
        source.IsRecordGelockt(heletable, expliciet);
      }

      public override Boolean Locate(String cForCondition)
      {
        return source.Locate(cForCondition);
      }

      public override Int32 OrderCount()
      {
        return source.OrderCount();
      }

      public override Boolean OrderKeyGotoDBF(Int32 iRowNo)
      {
        return source.OrderKeyGotoDBF(iRowNo);
      }

      public override Boolean OrderScopeBottomRaw(Boolean timestamp, params Object[] args)
      {
        return source.OrderScopeBottomRaw(timestamp, args);
      }

      public override Boolean OrderScopeRaw(Boolean timeStamp, params Object[] args)
      {
        return source.OrderScopeRaw(timeStamp, args);
      }

      public override Boolean OrderScopeTopRaw(Boolean timeStamp, params Object[] args)
      {
        return source.OrderScopeTopRaw(timeStamp, args);
      }

      public override void Pack()
      {
        source.Pack();
      }

      public override void PutRecordConvertDBF(Object[] aContents, String[] Velden, Func<string, Exception, Boolean> exceptionHandler = null)
      {
        source.PutRecordConvertDBF(aContents, Velden, exceptionHandler);
      }

      public override Boolean Recall()
      {
        return source.Recall();
      }

      public override Boolean RecallAll()
      {
        return source.RecallAll();
      }

      public override Int32 RecnoFromRowId(String last6OfRowid)
      {
        return source.RecnoFromRowId(last6OfRowid);
      }

      public override Boolean ReindexPageSize1024()
      {
        return source.ReindexPageSize1024();
      }

      public override Boolean Reindex(Boolean online)
      {
        return source.Reindex(online);
      }

      public override void Reset()
      {
        source.Reset();
      }

      public override void ResetNotification()
      {
        source.ResetNotification();
      }

      public override void ResetRecnoCache()
      {
        source.ResetRecnoCache();
      }

      public override void ResetRecordModified()
      {
        source.ResetRecordModified();
      }

      public override bool RLockFast()
      {
        return source.RLockFast();
      }

      public override Boolean RUnlock()
      {
        return source.RUnlock();
      }

      public override void SetEmpty(String fieldname)
      {
        source.SetEmpty(fieldname);
      }

      public override void SetEof()
      {
        source.SetEof();
      }

      public override void SetExact(Boolean exact)
      {
        source.SetExact(exact);
      }

      public override Boolean SetFilterAOF_Dynamic(String cFilter, bool exact = false)
      {
        return source.SetFilterAOF_Dynamic(cFilter, false);
      }

      public override Boolean SetFilterNOTAOF(String cFilter, bool exact = false)
      {
        return source.SetFilterNOTAOF(cFilter, false);
      }

      public override bool SkipUnique(Int32 nRecordCount)
      {
        return source.SkipUnique(nRecordCount);
      }

      public override void SuspendNotification()
      {
        source.SuspendNotification();
      }

      public override void UnLockTable()
      {
        source.UnLockTable();
      }

      public override Boolean Zap()
      {
        return source.Zap();
      }

      public override Int32 FieldPos(String cFieldName)
      {
        return source.FieldPos(cFieldName);
      }

      public override uint FieldGetBLength(string cField)
      {
        return source.FieldGetBLength(cField);
      }

      /// <summary>
      /// Goes through this class's RLock, which forwards to source.RLock.
      /// </summary>
      public override Boolean RLockAdvisory()
      {
        return RLock();
      }

      public override Boolean RLockVerifyAdvisory(Boolean lHeldLock)
      {
        return RLockVerify(lHeldLock);
      }

      /// <summary>
      /// Forwards the source's own record value; it is separate from currentIndex.
      /// </summary>
      internal override int currentRecno
      {
        get
        {
          return source.currentRecno;
        }
        set
        {
          source.currentRecno = value;
        }
      }

      public override String cFileName
      {
        get
        {
          return source.cFileName;
        }
        internal set
        {
          source.cFileName = value;
        }
      }

      public override uint[] AOFAddedRecords
      {
        get
        {
          return source.AOFAddedRecords;
        }
        set
        {
          source.AOFAddedRecords = value;
        }
      }

      public override IEnumerable<Meta.IndexBTree> GetIndexes()
      {
        return source.GetIndexes();
      }

      public override bool CanDeleteManyRecords()
      {
        return source.CanDeleteManyRecords();
      }

      public override bool RefreshCalculatedFields()
      {
        return source.RefreshCalculatedFields();
      }

      public override Builders.IsamFilterBuilder IsamFilterBuilder
      {
        get
        {
          return source.IsamFilterBuilder;
        }
      }

      public override Boolean SetFilter(Builders.IsamFilter cFilter, bool exact = false)
      {
        return source.SetFilter(cFilter, exact);
      }

      /// <summary>
      /// The value is stored as text. A blank value gives Guid.Empty. A value the Guid constructor
      /// cannot parse is traced with the table name and record number and also gives Guid.Empty, so
      /// callers cannot tell an empty field from an unparsable one.
      /// </summary>
      public override Guid FieldGetGuid(string cField)
      {
        try
        {
          var value = source.FieldGetC(cField);
          if (String.IsNullOrWhiteSpace(value))
          {
            return Guid.Empty;
          }
          else
          {
            return new Guid(value);
          }
        }
        catch (Exception ex)
        {
          FTrace.WriteLine($"Ongeldige GUID in tabel {this.Name} op recordnumber {this.RecNo}");
          FTrace.WriteLine(ex.Message);
          return Guid.Empty;
        }
      }

      /// <summary>
      /// Stores the 32-digit form without hyphens, which FieldGetGuid parses back; returns the
      /// value passed in, not what source wrote.
      /// </summary>
      public override Guid FieldPutGuid(string uFieldName, Guid uNewValue)
      {
        source.FieldPut(uFieldName, uNewValue.ToString("N"));
        return uNewValue;
      }

      /// <summary>
      /// Returns the source's result rather than this wrapper.
      /// </summary>
      public override DbTable MarkAsThreadSafe()
      {
        return source.MarkAsThreadSafe();
      }

      public override DbTable GetRoot() => source.GetRoot();

      /// <summary>
      /// A value type kept in an ArrayList, so each read unboxes a copy; changing a field of that
      /// copy leaves the list entry unchanged.
      /// </summary>
      protected struct Mapping
      {
        public int RecNo;
        public string PrimaryKey;

        public Mapping(int recno, string primarykey)
        {
          RecNo = recno;
          PrimaryKey = primarykey;
        }
      }

      /// <summary>
      /// Holds one record during RefreshData: its number, its PARTIJNR as text and the sort key.
      /// </summary>
      public class MapItemDefault
      {
        public int Recno
        {
          get { return recno; }
          set { recno = value; }
        }


        public string Primarykey;
        public string Text
        {
          get { return text; }
          set { text = value; }
        }


        /// <summary>
        /// RefreshData in this class does not set these, so here they keep null or 0.
        /// </summary>
        public string Devisie { get; set; }
        public string VeilGroep { get; set; }
        public int Chrono { get; set; }

        public string ProductGroepCode { get; set; }

        private int recno = 0;
        private string text = "";



      }
    }
}
