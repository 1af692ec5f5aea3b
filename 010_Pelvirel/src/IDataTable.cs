/*
 * Declares the record-cursor contract for tables. It covers moving through records with GoTop,
 * Skip, Goto, Seek and scoped order navigation, and reading fields through typed getters whose
 * suffix picks the result type. It also covers writing fields through FieldPut overloads keyed by
 * field name or position, and handling filters, orders, indexes, locks and commits. Positioning
 * calls report success as bool. Each FieldPut overload returns a value of the same type it was
 * given, except the void FieldPutT and FieldPutTS. Eof can be set by callers, while Bof is
 * read-only.
 */
using System;

namespace Pelvirel;

public interface IDataTable
{
    public void EndUpdate();

    public bool Eof { get; set; }

    int RecNo { get; set; }
    bool Bof { get; }
    bool Close();
    string FieldGetC(string cField);
    DateTime FieldGetD(string cField);
    TimeSpan FieldGetT(string cField);
    TimeSpan FieldGetTC(string cField);
    DateTime FieldGetTS(string cField);
    double FieldGetF(string cField);
    long FieldGetLI(string cField);
    int FieldGetI(string cField);
    short FieldGetSI(string cField);
    bool FieldGetL(string cField);
    byte[] FieldGetB(string cField);
    string FieldGetMemo(string cField);
    byte[] FieldPut(string cField, byte[] b);
    /// <summary>
    /// Overloads are chosen by the static types at the call site. An int first argument selects a
    /// field by position and a string selects it by name. A value typed as object goes to the
    /// object overload, and a short widens to the int overload. A long goes to the double overload,
    /// because double converts to object but object does not convert to double.
    /// </summary>
    string FieldPut(int uFieldName, string uNewValue);
    string FieldPut(string uFieldName, string uNewValue);
    int FieldPut(int uFieldName, int uNewValue);
    int FieldPut(string uFieldName, int uNewValue);
    bool FieldPut(int uFieldName, bool uNewValue);
    bool FieldPut(string uFieldName, bool uNewValue);
    DateTime FieldPut(int uFieldName, DateTime uNewValue);
    DateTime FieldPut(string uFieldName, DateTime uNewValue);
    void FieldPutT(string uFieldName, DateTime uNewValue);
    void FieldPutTS(string uFieldName, DateTime uNewValue);
    TimeSpan FieldPut(int uFieldName, TimeSpan uNewValue);
    TimeSpan FieldPut(string uFieldName, TimeSpan uNewValue);
    double FieldPut(int uFieldName, double uNewValue);
    double FieldPut(string uFieldName, double uNewValue);
    object FieldPut(int uFieldName, object uNewValue);
    object FieldPut(string uFieldName, object uNewValue);
    void Flush();
    bool GoBottom();
    bool Goto(int nRecordNumber);
    bool GotoDirect(int nRecordNumber);
    bool GoTop();
    void OrderKeyAdd(string cOrder, string cIndexFile);
    int OrderKeyCount();
    int OrderKeyCountFast();
    bool OrderKeyGoto(int iRecNo);
    int OrderKeyNo();
    bool OrderScope(DbTable.SCOPE kScope, object uValue);
    bool OrderScope(object uValue);
    bool OrderScope(string order, string scope);
    /// <summary>
    /// A single-argument call Seek(x) binds to Seek(object uKey) rather than this params form.
    /// Seek(true), however, binds to the bool-first overload with an empty args array, since bool
    /// matches bool better than object. SeekSoft resolves the same way.
    /// </summary>
    bool Seek(params object[] args);
    bool Seek(bool last, params object[] args);
    bool SeekSoft(params object[] args);
    bool SeekSoft(bool timespan, params object[] args);
    bool OrderScopeRaw(params object[] args);
    bool OrderScopeTopRaw(params object[] args);
    bool OrderScopeBottomRaw(params object[] args);
    void ClearScope();
    void ClearAllScopes();
    void RefreshRecord();
    bool RLock(uint nRecordNumber);
    bool RLock();
    bool Seek(object uKey, bool lSoftSeek, bool lLast);
    bool SeekDouble(double key);
    bool SeekSoft(object uKey);
    bool Seek(object uKey);
    bool SeekLast(object uKey);
    bool SeekLong(long uKey);
    bool SetFilter(string cFilter);
    void AOFAddRecords(int RecordToAdd);
    bool SetFilterAOF(string cFilter);
    string GetFilterAOF();
    bool SetIndex(string cIndex);
    bool SetOrder(int uOrder);
    bool SetOrder(string uOrder);
    bool SetOrderFast(string uOrder);
    bool Skip(int nRecordCount);
    bool Skip();
    bool Unlock();
    bool Unlock(int nRecordNumber);
    object OrderInfo(DbTable.DBOI kInfoType);
    bool Delete();
    bool Commit();
    object[] GetRecord();
    void PutRecord(object[] aContents);
    bool Append();
    int FCount { get; }
    object FieldGet(int fieldIndex);
    object FieldGet(string fieldName);
    object FieldGet(string fieldName, AdsFieldType fieldType);
    int FieldLen(string uFieldName);
    string FieldName(int wFieldPos);
    AdsFieldType FieldType(string uFieldName);
    int FieldDec(string cFieldName);
}
