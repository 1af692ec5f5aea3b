/*
 * Declares the members a table object must provide and holds no logic of its own. The members
 * cover reading and writing fields by name, by int argument or by AdsField descriptor, moving a
 * current-record position, and working with orders, scopes, filters, locks and record copies.
 * Several signatures use the concrete DbTable class or its nested types, so callers and
 * implementations of this interface stay tied to that class.
 */
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using Pelvirel.Data;
using Pelvirel.Domein;
using Pelvirel.Extensions;
using Microsoft.Extensions.DependencyInjection;
using Thread = System.Threading.Thread;

namespace Pelvirel.Data.Common; 

public interface IDbTable
{
   bool Bof { get; }

   string cFileName { get; }

   AdsField[] DBStruct { get; }

   AdsField[] DBStructCache { get; }

   bool Deleted { get; }

   int DeleteReden { get; }

   string DeleteRedenAsString { get; }

   bool Empty { get; }

   /// <summary>
   /// Eof and RecNo have setters in this contract, while Bof, Found, Deleted and Empty are
   /// read-only.
   /// </summary>
   bool Eof { get; set; }

   int FCount { get; }

   AdsModifyFeedback Feedback { get; set; }

   string FileName { get; }

   string Filter { get; set; }

   string FilterNoAdsCommand { get; }

   bool Found { get; }

   bool IsFilterSet { get; }

   bool IsValid { get; }

   int LastRec { get; }

   bool lZap { get; set; }

   string Name { get; }

   string OrderIndexExpression { get; }

   string OrderIndexName { get; }

   int OrderIndexPosition { get; }

   bool OrderKeyVal { get; }

   int QueryRecNo { get; }

   int RecCount { get; }

   int RecNo { get; set; }

   int RecNoFast { get; }

   int RecNoFast2 { get; }

   /// <summary>
   /// SourceTable, Clone, CopyTo and CopyDBContents use the concrete DbTable rather than IDbTable,
   /// so code written only against the interface still needs a DbTable for them.
   /// </summary>
   DbTable SourceTable { get; }

   bool Used { get; }

   string AdsOrderKeyValue();
   /// <summary>
   /// AOFAddRecords accepts a uint array, an int array or a single int, but AOFRemoveRecords
   /// accepts only a uint array, so int record lists must be converted before removal.
   /// </summary>
   void AOFAddRecords(uint[] recordsToAdd);
   void AOFAddRecords(int[] recordsToAdd);
   void AOFAddRecords(int RecordToAdd);
   bool AOFIsRecordInAOF(int @record);
   void AOFRemoveRecords(uint[] recordsToRemove);
   bool Append();
   bool Append(bool lReleaseLocks);
   void AscendOrder();
   void AttachTrigger(params object[] field_values);
   bool BMP_AppendDB(string cFileName, IDbConnection oConnection);
   void CacheRecords(int number);
   object CastValueByFieldType(string fieldName, object val);
   void ClearAllScopes();
   bool ClearFilter();
   bool ClearFilterAOF();
   void ClearScope();
   DbTable Clone();
   DbTable Clone(bool lReadOnly);
   bool Close();
   bool CloseIndex(string cOrder);
   bool Commit();
   bool CommitAll();
   bool ConvertTable(int wFilterOption, string pucFile, int wTableType);
   bool CopyDB(string cTarget);
   void CopyDBContents(DbTable destination);
   void CopyDBContentsRespectScopes(DbTable destination);
   bool CopyDBRespectScopes(string cTarget);
   bool CopyDBStructure(string cTarget);
   void CopyTo(DbTable _dest);
   bool CreateCustomOrder(string cOrderName, string cIndex, string cExpr);
   bool CreateOrder(string cOrderName, string cIndex, string cExpr);
   bool CreateOrderVoorSort(string cOrderName, string cIndex, string cExpr);
   /// <summary>
   /// All three parameters are optional, so Delete() passes deleteReden 0, a null logAction and
   /// flushen true; the nullable Action means implementations must handle a missing logger.
   /// </summary>
   bool Delete(int deleteReden = 0, Action<string>? logAction = null, bool flushen = true);
   void DeleteAll();
   void DeleteAllNoBackup(ProgressInfoFeedback progressFeedback);
   IEnumerable<int> DeleteAllNoBackupIE(ProgressInfoFeedback progressFeedback);
   bool DeleteAllWithFilter(string cCondition);
   bool DeleteNoBackup();
   bool DeleteOrder(string cOrderID);
   void DescendOrder();
   void DetachTrigger();
   void EndUpdate();
   bool Exists(object uKey);
   int FieldDec(string cFieldName);
   bool FieldExists(string cFieldName);
   object FieldGet(string fieldName);
   object FieldGet(int fieldIndex);
   object FieldGet(AdsField field);
   /// <summary>
   /// Unlike the other FieldGet overloads, this one is declared as possibly returning null, and it
   /// does not trim unless trimmen is passed as true.
   /// </summary>
   object? FieldGet(string fieldName, AdsFieldType fieldType, bool trimmen = false);
   string FieldGetAsStandardString(AdsField field);
   string FieldGetAutorisatie(string cField);
   byte[] FieldGetB(string cField);
   uint FieldGetBLength(string cField);
   string FieldGetC(string cField);
   DateTime FieldGetD(string cField);
   DateTime FieldGetDTime(string datumveld, string tijdveld);
   DateTime FieldGetD_Fast(string cField);
   double FieldGetF(string cField);
   int FieldGetI(string cField);
   bool FieldGetL(string cField);
   long FieldGetLI(string cField);
   string FieldGetMemo(string cField);
   string FieldGetMemo(string cField, uint maxLength);
   uint FieldGetMemoLength(string cField);
   short FieldGetSI(string cField);
   ArrayList FieldGetStringArray(string cField);
   TimeSpan FieldGetT(string cField);
   TimeSpan FieldGetTC(string cField);
   DateTime FieldGetTS(string cField);
   bool FieldIsEmpty(string fieldname);
   int FieldLen(string uFieldName);
   string FieldName(int wFieldPos);
   int FieldPos(string cFieldName);
   /// <summary>
   /// Overloads are chosen at compile time from static argument types, so a value typed as object
   /// goes to the object? overload even if it holds an int or string at run time. A call with two
   /// string arguments binds here rather than to the overload with the unicode flag, because C#
   /// prefers the candidate that needs no default argument. The byte[] and unicode variants exist
   /// only with a string first argument.
   /// </summary>
   string FieldPut(string uFieldName, string uNewValue);
   TimeSpan FieldPut(int uFieldName, TimeSpan uNewValue);
   TimeSpan FieldPut(string uFieldName, TimeSpan uNewValue);
   bool FieldPut(string uFieldName, bool uNewValue);
   byte[] FieldPut(string cField, byte[] b);
   DateTime FieldPut(string uFieldName, DateTime uNewValue);
   int FieldPut(string uFieldName, int uNewValue);
   /// <summary>
   /// The object-typed FieldPut overloads return object?, so their callers must allow for null,
   /// while the typed overloads return their own value type.
   /// </summary>
   object? FieldPut(string uFieldName, object uNewValue);
   double FieldPut(string uFieldName, double uNewValue);
   int FieldPut(int uFieldName, int uNewValue);
   object? FieldPut(int uFieldName, object uNewValue);
   string FieldPut(int uFieldName, string uNewValue);
   double FieldPut(int uFieldName, double uNewValue);
   DateTime FieldPut(int uFieldName, DateTime uNewValue);
   bool FieldPut(int uFieldName, bool uNewValue);
   void FieldPut(string fieldName, string value, bool unicode = false);
   /// <summary>
   /// When maxDecimals is omitted, 5 is passed.
   /// </summary>
   double FieldPutF(string uFieldName, double uNewValue, int maxDecimals = 5);
   void FieldPutSetEmpty(string uFieldName);
   string FieldPutStringArray(string cField, ArrayList arrayList);
   void FieldPutT(string uFieldName, TimeSpan uNewValue);
   void FieldPutT(string uFieldName, DateTime uNewValue);
   void FieldPutTC(string uFieldName, DateTime uNewValue);
   void FieldPutTimestamp(string uFieldName, DateTime uNewValue);
   void FieldPutTS(string uFieldName, DateTime uNewValue);
   string FieldPutUTF8(string uFieldName, string uNewValue);
   object? FieldPutWithStandardString(AdsField field, string value);
   AdsFieldType FieldType(string uFieldName);
   bool FLock();
   void Flush();
   bool FTSFilter(string veld, string tekstTeZoeken, string extraFilter);
   AdsRecord GetAdsRecord();
   AdsField[] GetAdsStructByFieldNames(string[] fieldNames);
   AdsField[] GetDBStructByFieldNames(string[] fieldNames);
   string GetDBStructVoorQueries(string tabelNaam = null);
   string GetFilterAOF();
   int GetLastValue(string cKey, string cField);
   ArrayList GetLookUpTable(int nMaxRows, string cDisplayFieldID, string cValueFieldID, object uSearchValue);
   int GetNewIDValue();
   string GetOrder();
   object[] GetRecord();
   object[] GetRecord(AdsField[] fields);
   /// <summary>
   /// GetRecordBackup and PutRecordBackup share List&lt;DbTable.BackupRecord&gt;, so a list taken
   /// from one record can be handed straight back. The overload with veldnamen restricts the backup
   /// by a list of field-name strings.
   /// </summary>
   List<DbTable.BackupRecord> GetRecordBackup();
   List<DbTable.BackupRecord> GetRecordBackup(List<string> veldnamen);
   object[] GetRecordConvert(string[] Velden);
   byte[] GetRecordFast();
   byte[] GetRecordFast2();
   int GetRecordSize();
   bool GoBottom();
   bool Goto(int nRecordNumber);
   bool GotoDirect(int nRecordNumber);
   bool GotoDirect(int nRecordNumber, bool refreshRecord);
   bool GotoDirectRespectFilters(int nRecordNumber, bool refreshRecord);
   bool GoTop();
   bool HasOrder();
   bool HasRecordsInFilter();
   int IndexOrd();
   bool Info(int kInfoType, object uNewSetting);
   /// <summary>
   /// Record numbers are uint here and in RLock and RLockVerify, but int in RecNo, Goto and Unlock;
   /// C# has no implicit int-to-uint conversion, so a value such as RecNo needs an explicit cast,
   /// for example (uint)RecNo.
   /// </summary>
   bool IsRecordLocked(uint recno);
   bool IsRecordVisible();
   int LastAutoIncValue();
   bool Locate(string cForCondition);
   bool LockTable();
   bool MoveRecordTo(int recno, bool isRowValue);
   DbTable OpenFSBackupTable();
   int OrderCount();
   object OrderInfo(DbTable.DBOI kInfoType);
   void OrderKeyAdd(string cOrder, string cIndexFile);
   int OrderKeyCount();
   int OrderKeyCountFast();
   bool OrderKeyGoto(int iRecNo);
   bool OrderKeyGotoDBF(int iRowNo);
   int OrderKeyNo();
   bool OrderScope(object uValue);
   bool OrderScope(string order, string scope);
   bool OrderScope(DbTable.SCOPE kScope, object uValue);
   bool OrderScopeBottomRaw(params object[] args);
   bool OrderScopeBottomRaw(bool timestamp, params object[] args);
   bool OrderScopeInt(string field, int key);
   bool OrderScopeInt(string field1, int key1, string field2, int key2);
   bool OrderScopeRaw(params object[] args);
   bool OrderScopeRaw(bool timeStamp, params object[] args);
   bool OrderScopeTopRaw(params object[] args);
   bool OrderScopeTopRaw(bool timeStamp, params object[] args);
   void Pack();
   void PutAdsRecord(AdsRecord record);
   void PutRecord(object[] aContents);
   void PutRecord(object[] aContents, string[] nietDezeVeldenOvernemen);
   void PutRecordBackup(List<DbTable.BackupRecord> aResult);
   void PutRecordConvert(object[] aContents, string[] Velden);
   /// <summary>
   /// exceptionHandler is optional and is null when not supplied.
   /// </summary>
   void PutRecordConvertDBF(object[] aContents, string[] Velden, Func<string, Exception, bool>? exceptionHandler = null);
   bool Recall();
   bool RecallAll();
   int RecnoFromRowId(string last6OfRowid);
   void RefreshRecord();
   bool RegisterClient(IAdsClient oClient);
   bool Reindex();
   bool ReindexPageSize1024();
   void Reset();
   void ResetNotification();
   void ResetRecnoCache();
   void ResetRecordModified();
   bool RLock();
   /// <summary>
   /// RLock(5u) binds to this overload and fills in counter 20 and sleep 200, while RLock() is a
   /// separate parameterless member.
   /// </summary>
   bool RLock(uint nRecordNumber, int counter = 20, int sleep = 200);
   bool RLockFast();
   bool RLockVerify(bool lHeldLock);
   bool RLockVerify(uint iRecNo, bool lHeldLock);
   bool RUnlock();
   /// <summary>
   /// With one argument, Seek(key) binds to Seek(object uKey) in normal form, not to this params
   /// overload. A lone bool, as in Seek(true), instead binds to Seek(bool last, params object[])
   /// with an empty argument list, because bool-to-bool beats bool-to-object. A single object[]
   /// argument binds here and is treated as the whole argument list.
   /// </summary>
   bool Seek(params object[] args);
   bool Seek(object uKey);
   bool Seek(bool last, params object[] args);
   bool Seek(object uKey, bool lSoftSeek, bool lLast);
   bool SeekDouble(double key);
   bool SeekLast(object uKey);
   bool SeekLong(long uKey);
   /// <summary>
   /// The same binding rules as Seek apply, so SeekSoft(true) reaches the adsTimeStamp overload
   /// with no keys.
   /// </summary>
   bool SeekSoft(params object[] args);
   bool SeekSoft(object uKey);
   bool SeekSoft(bool adsTimeStamp, params object[] args);
   void SendNotification(DbTable.NOTIFY iMessage);
   void SetEmpty(string fieldname);
   void SetEof();
   void SetExact(bool exact);
   bool SetFilter(string cFilter);
   bool SetFilterAOF(string cFilter);
   bool SetFilterAOF_Dynamic(string cFilter);
   bool SetFilterNOTAOF(string cFilter);
   bool SetIndex(string cIndex);
   void SetModified();
   bool SetOrder(string uOrder);
   bool SetOrder(int uOrder);
   /// <summary>
   /// None of the fifteen parameters have defaults, so every caller must pass all of them in this
   /// positional order.
   /// </summary>
   void SetOrderCondition(string cForCondition, string cbForCondition, bool lAll, string cbWhileCondition, string cbEval, int nInterval, int nStart, int nNext, int nRecord, bool lRest, bool lDescend, bool lAdditive, bool lCurrent, bool lCustom, bool lNoOptimize);
   bool SetOrderFast(string uOrder);
   bool SetRelation(DbTable oDBChild, string cRelation);
   void SetRelKeyPos(double dPos);
   bool Skip();
   bool Skip(int nRecordCount);
   bool SkipUnique(int nRecordCount);
   void Sort(string cTarget, string acFieldID, string cForCondition, string cWhileCondition, object uScope);
   void SuspendNotification();
   bool Unlock();
   bool Unlock(int nRecordNumber);
   void UnLockTable();
   bool UnRegisterClient(object oClient);
   bool Zap();
}
