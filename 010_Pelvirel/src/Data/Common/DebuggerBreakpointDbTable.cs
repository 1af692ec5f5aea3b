/*
 * Wraps another DbTable and forwards nearly every overridden member to it, calling
 * Debugger.Break() first on most paths so that an attached debugger stops whenever code reaches
 * the table through this wrapper. The wrapped table is held in one private field. The constructor
 * fills that field, Set can replace it later, and each forwarding member reads it at the moment it
 * is called. Return values, side effects and exceptions all come from the wrapped table and pass
 * through unchanged. A few members forward without breaking, a few getters break twice, and
 * cFileName is an auto-property kept in the wrapper itself rather than forwarded.
 */
using Pelvirel;
using Pelvirel.Data.Builders;
using Pelvirel.Data.Meta;
using Pelvirel.Domein;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Pelvirel.Data.Common;

/// <summary>
/// Debugger tabel gebruikt om snel breakpoints te plaatsen.
/// </summary>
public class DebuggerBreakpointDbTable : DbTable
{
    /// <summary>
    /// The wrapped table that every forwarding member delegates to. The constructor assigns it and
    /// Set may replace it. No null check is made anywhere in this class, so if it holds null, each
    /// forwarding member throws NullReferenceException at its first use of the field.
    /// </summary>
    private DbTable decorated;

    /// <summary>
    /// Constructor; roept Debugger.Break()aan en zet de gedecoreerde tabel.
    /// </summary>
    public DebuggerBreakpointDbTable(DbTable decorated)
    {
        // The break comes before the assignment below. While the debugger is paused here, the
        // field still has its default value of null for a new instance, so evaluating forwarding
        // members on this object from the debugger at this point would throw.
        Debugger.Break();
        this.decorated = decorated;
    }

    /// <summary>
    /// Zet de gedecoreerde tabel.
    /// </summary>
    protected void Set(DbTable decorated)
    {
        // Replaces the wrapped table without breaking. Every call after this goes to the new
        // table. The previous table is not closed or otherwise touched here, so it stays in
        // whatever state it was in.
        this.decorated = decorated;
    }

    /// <summary>
    /// Hook voor afgeleide klassen.
    /// </summary>
    protected virtual void OnRecordMoved()
    {

    }

    /// <inheritdoc />
    public override IDbConnection GetDbConnection()
    {
        // There are two consecutive breaks here. After continuing from the first, the debugger
        // stops again on the second before the connection is fetched from the wrapped table. The
        // connection object is returned as the wrapped table gives it, without being wrapped.
        Debugger.Break();
        Debugger.Break();
        return decorated.GetDbConnection();
    }

    /// <inheritdoc />
    internal override int currentRecno
    {
        get
        {
            // Reading the internal record position breaks twice before forwarding, like
            // GetDbConnection, Bof and IsRecordLocked.
            Debugger.Break();
            Debugger.Break();
            return decorated.currentRecno;
        }
        // The setter forwards with no break at all, so position changes made through this internal
        // setter do not pause the debugger. Writes through the public RecNo setter further down do
        // break first.
        set => decorated.currentRecno = value;
    }

    /// <inheritdoc />
    public override string cFileName { get; internal set; }

    /// <inheritdoc />
    public override bool Bof
    {
        get
        {
            // Bof is another getter that breaks twice in a row before it returns the wrapped
            // table's flag.
            Debugger.Break();
            Debugger.Break();
            return decorated.Bof;
        }
    }

    /// <inheritdoc />
    public override AdsField[] DBStruct
    {
        get
        {
            // The structure array comes straight from the wrapped table. Any change a caller makes
            // to that array affects the same array the wrapped table returned.
            Debugger.Break();
            return decorated.DBStruct;
        }
    }

    /// <inheritdoc />
    public override AdsField[] GetDBStruct(bool includeTextFieldLengths, bool filterValidFields)
    {
        // Forwards without a break, so fetching the structure with these two flags does not pause
        // the debugger, unlike the DBStruct and DBStructCache getters. Both flags are passed
        // through in their original order.
        return decorated.GetDBStruct(includeTextFieldLengths, filterValidFields);
    }

    /// <inheritdoc />
    public override bool IsRecordLocked(uint recno)
    {
        // Breaks twice and then passes the record number to the wrapped table unchanged. The lock
        // check itself happens entirely in the wrapped table.
        Debugger.Break();
        Debugger.Break();
        return decorated.IsRecordLocked(recno);
    }

    /// <inheritdoc />
    internal override void IsRecordGelockt(bool heletable = false, bool expliciet = false)
    {
        // No break. C# takes optional argument values from the static type at the call site. So
        // these false defaults apply only when the caller's reference is typed as this class, and
        // through a DbTable reference the base declaration's defaults are used. The flags are then
        // forwarded explicitly.
        decorated.IsRecordGelockt(heletable, expliciet);
    }

    /// <inheritdoc />
    public override AdsField[] DBStructCache
    {
        get
        {
            Debugger.Break();
            return decorated.DBStructCache;
        }
    }

    /// <inheritdoc />
    public override bool Deleted
    {
        get
        {
            Debugger.Break();
            return decorated.Deleted;
        }
    }

    /// <inheritdoc />
    public override bool Empty
    {
        get
        {
            Debugger.Break();
            // The Empty property breaks once. The IsEmpty method below forwards without breaking,
            // so the two paths to the same kind of answer behave differently in the debugger.
            return decorated.Empty;
        }
    }

    /// <inheritdoc />
    public override bool IsEmpty(bool refresh = false, bool ignoreFilter = true)
    {
        // Forwards both flags without a break. As with every optional parameter here, the defaults
        // refresh = false and ignoreFilter = true apply only to calls made through a reference
        // typed as this class.
        return decorated.IsEmpty(refresh, ignoreFilter);
    }

    /// <inheritdoc />
    public override bool Eof
    {
        get
        {
            Debugger.Break();
            return decorated.Eof;
        }
    }

    /// <inheritdoc />
    public override int FCount
    {
        get
        {
            // Field count as reported by the wrapped table. This wrapper adds no fields and hides
            // none.
            Debugger.Break();
            return decorated.FCount;
        }
    }

    /// <inheritdoc />
    public override AdsModifyFeedback Feedback
    {
        get
        {
            Debugger.Break();
            return decorated.Feedback;
        }
        set
        {
            // The setter breaks too, so both reading and assigning the feedback object pause
            // before the wrapped table is reached.
            Debugger.Break();
            decorated.Feedback = value;
        }
    }

    /// <inheritdoc />
    public override string FileName
    {
        get
        {
            // FileName is forwarded to the wrapped table. cFileName above is stored in this
            // wrapper and is not forwarded, so the two values can differ.
            Debugger.Break();
            return decorated.FileName;
        }
    }

    /// <inheritdoc />
    public override string Filter
    {
        get
        {
            Debugger.Break();
            return decorated.Filter;
        }
        set
        {
            // Assigning a filter breaks before the string is handed over. The wrapped table
            // decides how the filter applies and what IsFilterSet and FilterNoAdsCommand report
            // afterwards.
            Debugger.Break();
            decorated.Filter = value;
        }
    }

    /// <inheritdoc />
    public override string FilterNoAdsCommand
    {
        get
        {
            Debugger.Break();
            return decorated.FilterNoAdsCommand;
        }
    }

    /// <inheritdoc />
    public override bool Found
    {
        get
        {
            Debugger.Break();
            return decorated.Found;
        }
    }

    /// <inheritdoc />
    public override bool IsFilterSet
    {
        get
        {
            Debugger.Break();
            return decorated.IsFilterSet;
        }
    }

    /// <inheritdoc />
    public override bool IsValid
    {
        get
        {
            Debugger.Break();
            return decorated.IsValid;
        }
    }

    /// <inheritdoc />
    public override int LastRec
    {
        get
        {
            Debugger.Break();
            // LastRec and RecCount each break once and forward separately. Any difference between
            // the two numbers comes from the wrapped table, not from this class.
            return decorated.LastRec;
        }
    }

    /// <inheritdoc />
    public override bool lZap
    {
        get
        {
            Debugger.Break();
            return decorated.lZap;
        }
        set
        {
            // Both accessors of lZap break, so the flag can be watched whether it is being read or
            // written.
            Debugger.Break();
            decorated.lZap = value;
        }
    }

    /// <inheritdoc />
    public override string Name
    {
        get
        {
            Debugger.Break();
            return decorated.Name;
        }
    }

    /// <inheritdoc />
    public override string OrderIndexExpression
    {
        get
        {
            Debugger.Break();
            return decorated.OrderIndexExpression;
        }
    }

    /// <inheritdoc />
    public override string OrderIndexName
    {
        get
        {
            Debugger.Break();
            return decorated.OrderIndexName;
        }
    }

    /// <inheritdoc />
    public override int OrderIndexPosition
    {
        get
        {
            Debugger.Break();
            return decorated.OrderIndexPosition;
        }
    }

    /// <inheritdoc />
    public override bool OrderKeyVal
    {
        get
        {
            Debugger.Break();
            return decorated.OrderKeyVal;
        }
    }

    /// <inheritdoc />
    public override int QueryRecNo
    {
        get
        {
            Debugger.Break();
            return decorated.QueryRecNo;
        }
    }

    /// <inheritdoc />
    public override int RecCount
    {
        get
        {
            Debugger.Break();
            return decorated.RecCount;
        }
    }

    /// <inheritdoc />
    public override int RecNo
    {
        get
        {
            Debugger.Break();
            return decorated.RecNo;
        }
        set
        {
            // Moving the record pointer through RecNo breaks before forwarding. The value is
            // passed on with no range check in this class, so an out-of-range number is handled,
            // or rejected, by the wrapped table.
            Debugger.Break();
            decorated.RecNo = value;
        }
    }

    /// <inheritdoc />
    public override int RecNoFast
    {
        get
        {
            Debugger.Break();
            return decorated.RecNoFast;
        }
    }

    /// <inheritdoc />
    public override int RecNoFast2
    {
        get
        {
            Debugger.Break();
            return decorated.RecNoFast2;
        }
    }

    /// <inheritdoc />
    public override DbTable SourceTable
    {
        get
        {
            // Returns the wrapped table's source table directly. That object is not wrapped by
            // this class, so calls made on it do not break.
            Debugger.Break();
            return decorated.SourceTable;
        }
    }

    /// <inheritdoc />
    public override bool Used
    {
        get
        {
            Debugger.Break();
            return decorated.Used;
        }
    }

    /// <inheritdoc />
    public override void AOFAddRecords(int RecordToAdd)
    {
        // The three AOFAddRecords overloads take an int, an int array and a uint array. Each
        // forwards to the overload with the same parameter type, because the argument keeps its
        // static type when passed on.
        Debugger.Break();
        decorated.AOFAddRecords(RecordToAdd);
    }

    /// <inheritdoc />
    public override bool Info(int kInfoType, object uNewSetting)
    {
        // Both arguments go through untouched, and the result is whatever the wrapped table
        // reports for that info type.
        Debugger.Break();
        return decorated.Info(kInfoType, uNewSetting);
    }

    /// <inheritdoc />
    public override void AOFAddRecords(int[] recordsToAdd)
    {
        Debugger.Break();
        // The array reference is handed on as received, without a copy made here. Changes the
        // wrapped table makes to it are therefore visible to the caller.
        decorated.AOFAddRecords(recordsToAdd);
    }

    /// <inheritdoc />
    public override void AOFAddRecords(uint[] recordsToAdd)
    {
        Debugger.Break();
        decorated.AOFAddRecords(recordsToAdd);
    }

    /// <inheritdoc />
    public override void AOFRemoveRecords(uint[] recordsToRemove)
    {
        Debugger.Break();
        decorated.AOFRemoveRecords(recordsToRemove);
    }

    /// <inheritdoc />
    public override bool Append()
    {
        // Append breaks once before forwarding. Append(bool) and AppendBatch below do the same,
        // each forwarding to its own counterpart.
        Debugger.Break();
        return decorated.Append();
    }

    /// <inheritdoc />
    public override bool AppendBatch()
    {
        Debugger.Break();
        return decorated.AppendBatch();
    }

    /// <inheritdoc />
    public override bool Append(bool lReleaseLocks)
    {
        Debugger.Break();
        return decorated.Append(lReleaseLocks);
    }

    /// <inheritdoc />
    public override void AscendOrder()
    {
        Debugger.Break();
        decorated.AscendOrder();
    }

    /// <inheritdoc />
    public override void AttachTrigger(params object[] field_values)
    {
        // The params array is passed on as one object array. It binds to the wrapped table's
        // params parameter in normal form, so the wrapped table receives the caller's values in
        // the same order rather than an array nested inside another array.
        Debugger.Break();
        decorated.AttachTrigger(field_values);
    }

    /// <inheritdoc />
    public override void CacheRecords(int number)
    {
        Debugger.Break();
        decorated.CacheRecords(number);
    }

    /// <inheritdoc />
    public override void ClearAllScopes()
    {
        Debugger.Break();
        decorated.ClearAllScopes();
    }

    /// <inheritdoc />
    public override bool ClearFilter()
    {
        Debugger.Break();
        return decorated.ClearFilter();
    }

    /// <inheritdoc />
    public override bool ClearFilterAOF()
    {
        Debugger.Break();
        return decorated.ClearFilterAOF();
    }

    /// <inheritdoc />
    public override void ClearScope()
    {
        Debugger.Break();
        decorated.ClearScope();
    }

    /// <inheritdoc />
    public override bool Close()
    {
        Debugger.Break();
        // Closing goes to the wrapped table only. This wrapper keeps its reference afterwards, so
        // later calls still forward to the closed table.
        return decorated.Close();
    }

    /// <inheritdoc />
    public override bool Commit()
    {
        Debugger.Break();
        return decorated.Commit();
    }

    /// <inheritdoc />
    public override bool CommitAll()
    {
        Debugger.Break();
        return decorated.CommitAll();
    }

    /// <inheritdoc />
    public override bool CopyDB(string cTarget)
    {
        Debugger.Break();
        return decorated.CopyDB(cTarget);
    }

    /// <inheritdoc />
    public override void CopyTo(DbTable _dest)
    {
        Debugger.Break();
        // The destination is passed as given. Whether copying into it breaks depends on the
        // destination's own members, not on this wrapper.
        decorated.CopyTo(_dest);
    }

    /// <inheritdoc />
    public override bool CreateOrder(string cOrderName, string cIndex, string cExpr)
    {
        Debugger.Break();
        return decorated.CreateOrder(cOrderName, cIndex, cExpr);
    }

    /// <inheritdoc />
    public override bool Delete(int deleteReden = 0, Action<string> logAction = null, bool flushen = true)
    {
        // The defaults 0, null and true apply only to calls made through a reference typed as this
        // class. All three values are then passed on explicitly, so the wrapped table receives
        // exactly what the call site resolved.
        Debugger.Break();
        return decorated.Delete(deleteReden, logAction, flushen);
    }

    /// <inheritdoc />
    public override bool Delete(Enum deleteReden, Action<string> logAction = null, bool flushen = true)
    {
        // A caller passing an enum value binds to this overload at compile time, and the call
        // forwards to the Enum overload of the wrapped table. The int overload above is not
        // involved.
        Debugger.Break();
        return decorated.Delete(deleteReden, logAction, flushen);
    }

    /// <inheritdoc />
    public override void DeleteAll()
    {
        Debugger.Break();
        decorated.DeleteAll();
    }

    /// <inheritdoc />
    public override void DeleteAllNoBackup(ProgressInfoFeedback progressFeedback)
    {
        Debugger.Break();
        decorated.DeleteAllNoBackup(progressFeedback);
    }

    /// <inheritdoc />
    public override IEnumerable<int> DeleteAllNoBackupIE(ProgressInfoFeedback progressFeedback)
    {
        // This method is not an iterator, so the break happens when the method is called, not when
        // the sequence is enumerated. Enumerating the returned sequence runs the wrapped table's
        // code with no further breaks.
        Debugger.Break();
        return decorated.DeleteAllNoBackupIE(progressFeedback);
    }

    /// <inheritdoc />
    public override bool DeleteNoBackup()
    {
        Debugger.Break();
        return decorated.DeleteNoBackup();
    }

    /// <inheritdoc />
    public override void DescendOrder()
    {
        Debugger.Break();
        decorated.DescendOrder();
    }

    /// <inheritdoc />
    public override void DetachTrigger()
    {
        Debugger.Break();
        decorated.DetachTrigger();
    }

    /// <inheritdoc />
    public override bool Exists(object uKey)
    {
        Debugger.Break();
        // A single key binds to the single-key overload of the wrapped table.
        return decorated.Exists(uKey);
    }

    /// <inheritdoc />
    public override bool Exists(params object[] args)
    {
        Debugger.Break();
        // An object array binds to the params overload in normal form both here and at the wrapped
        // table. The key list therefore arrives as the same array, not as one key that holds an
        // array.
        return decorated.Exists(args);
    }

    /// <inheritdoc />
    public override int FieldDec(string cFieldName)
    {
        Debugger.Break();
        return decorated.FieldDec(cFieldName);
    }

    /// <inheritdoc />
    public override bool FieldExists(string cFieldName)
    {
        Debugger.Break();
        return decorated.FieldExists(cFieldName);
    }

    /// <inheritdoc />
    public override bool HasCalculatedField(string name)
    {
        Debugger.Break();
        return decorated.HasCalculatedField(name);
    }

    /// <inheritdoc />
    public override bool HasCalculatedFields()
    {
        Debugger.Break();
        return decorated.HasCalculatedFields();
    }

    /// <inheritdoc />
    public override object FieldGet(AdsField field)
    {
        Debugger.Break();
        // The three FieldGet overloads look up a field by AdsField, by position and by name. Each
        // forwards to the matching overload and returns the wrapped table's value with no
        // conversion here.
        return decorated.FieldGet(field);
    }

    /// <inheritdoc />
    public override object FieldGet(int fieldIndex)
    {
        Debugger.Break();
        return decorated.FieldGet(fieldIndex);
    }

    /// <inheritdoc />
    public override object FieldGet(string fieldName)
    {
        Debugger.Break();
        return decorated.FieldGet(fieldName);
    }

    /// <inheritdoc />
    public override string FieldGetAutorisatie(string cField)
    {
        Debugger.Break();
        // The field name goes through unchanged, and the string result comes entirely from the
        // wrapped table.
        return decorated.FieldGetAutorisatie(cField);
    }

    /// <inheritdoc />
    public override byte[] FieldGetB(string cField)
    {
        Debugger.Break();
        return decorated.FieldGetB(cField);
    }

    /// <inheritdoc />
    public override uint FieldGetBLength(string cField)
    {
        Debugger.Break();
        return decorated.FieldGetBLength(cField);
    }

    /// <inheritdoc />
    public override string FieldGetC(string cField)
    {
        Debugger.Break();
        return decorated.FieldGetC(cField);
    }

    /// <inheritdoc />
    public override DateTime FieldGetD(string cField)
    {
        Debugger.Break();
        return decorated.FieldGetD(cField);
    }

    /// <inheritdoc />
    public override DateTime FieldGetDTime(string datumveld, string tijdveld)
    {
        Debugger.Break();
        // Both field names are forwarded in their original order, date field first and time field
        // second. The combined value is produced by the wrapped table.
        return decorated.FieldGetDTime(datumveld, tijdveld);
    }

    /// <inheritdoc />
    public override DateTime FieldGetD_Fast(string cField)
    {
        Debugger.Break();
        return decorated.FieldGetD_Fast(cField);
    }

    /// <inheritdoc />
    public override double FieldGetF(string cField)
    {
        Debugger.Break();
        return decorated.FieldGetF(cField);
    }

    /// <inheritdoc />
    public override int FieldGetI(string cField)
    {
        Debugger.Break();
        return decorated.FieldGetI(cField);
    }

    /// <inheritdoc />
    public override bool FieldGetL(string cField)
    {
        Debugger.Break();
        return decorated.FieldGetL(cField);
    }

    /// <inheritdoc />
    public override long FieldGetLI(string cField)
    {
        Debugger.Break();
        return decorated.FieldGetLI(cField);
    }

    /// <inheritdoc />
    public override string FieldGetMemo(string cField)
    {
        Debugger.Break();
        return decorated.FieldGetMemo(cField);
    }

    /// <inheritdoc />
    public override string FieldGetMemo(string cField, uint maxLength)
    {
        Debugger.Break();
        // The length limit is passed through as is. How the wrapped table treats a limit of zero
        // is not decided here.
        return decorated.FieldGetMemo(cField, maxLength);
    }

    /// <inheritdoc />
    public override uint FieldGetMemoLength(string cField)
    {
        Debugger.Break();
        return decorated.FieldGetMemoLength(cField);
    }

    /// <inheritdoc />
    public override short FieldGetSI(string cField)
    {
        Debugger.Break();
        return decorated.FieldGetSI(cField);
    }

    /// <inheritdoc />
    public override TimeSpan FieldGetT(string cField)
    {
        Debugger.Break();
        return decorated.FieldGetT(cField);
    }

    /// <inheritdoc />
    public override AdsFieldEncoding FieldGetCEncoding(string fieldName)
    {
        Debugger.Break();
        return decorated.FieldGetCEncoding(fieldName);
    }

    /// <inheritdoc />
    public override Guid FieldGetGuid(string cField)
    {
        // Unlike the other typed getters, reading a Guid field forwards without a break.
        return decorated.FieldGetGuid(cField);
    }

    /// <inheritdoc />
    public override Guid FieldPutGuid(string uFieldName, Guid uNewValue)
    {
        // Writing a Guid also skips the break. The Guid it returns is the wrapped table's result.
        return decorated.FieldPutGuid(uFieldName, uNewValue);
    }

    public override DateTime FieldGetTS(string cField)
    {
        Debugger.Break();
        // Breaks and forwards like the other typed field getters.
        return decorated.FieldGetTS(cField);
    }

    /// <inheritdoc />
    public override bool FieldIsEmpty(string fieldname)
    {
        Debugger.Break();
        return decorated.FieldIsEmpty(fieldname);
    }

    /// <inheritdoc />
    public override int FieldLen(string uFieldName)
    {
        Debugger.Break();
        return decorated.FieldLen(uFieldName);
    }

    /// <inheritdoc />
    public override string FieldName(int wFieldPos)
    {
        Debugger.Break();
        return decorated.FieldName(wFieldPos);
    }

    /// <inheritdoc />
    public override int FieldPos(string cFieldName)
    {
        Debugger.Break();
        return decorated.FieldPos(cFieldName);
    }

    /// <inheritdoc />
    public override double FieldPut(string uFieldName, double uNewValue)
    {
        Debugger.Break();
        // Every FieldPut overload breaks and forwards to the overload with the same parameter
        // types, then returns the wrapped table's result. No conversion happens here, so the value
        // that reaches the wrapped table is exactly the argument given.
        return decorated.FieldPut(uFieldName, uNewValue);
    }

    /// <inheritdoc />
    public override int FieldPut(int uFieldName, int uNewValue)
    {
        Debugger.Break();
        return decorated.FieldPut(uFieldName, uNewValue);
    }

    /// <inheritdoc />
    public override object FieldPut(int uFieldName, object uNewValue)
    {
        Debugger.Break();
        // Reached when the value's static type at the call site is object or fits none of the
        // typed overloads. It forwards to the object overload, not to a typed one.
        return decorated.FieldPut(uFieldName, uNewValue);
    }

    /// <inheritdoc />
    public override string FieldPut(int uFieldName, string uNewValue)
    {
        Debugger.Break();
        return decorated.FieldPut(uFieldName, uNewValue);
    }

    /// <inheritdoc />
    public override double FieldPut(int uFieldName, double uNewValue)
    {
        Debugger.Break();
        return decorated.FieldPut(uFieldName, uNewValue);
    }

    /// <inheritdoc />
    public override DateTime FieldPut(int uFieldName, DateTime uNewValue)
    {
        Debugger.Break();
        return decorated.FieldPut(uFieldName, uNewValue);
    }

    /// <inheritdoc />
    public override bool FieldPut(int uFieldName, bool uNewValue)
    {
        Debugger.Break();
        // Bool values written by position go to the wrapped table's bool overload, and its
        // returned value is passed back.
        return decorated.FieldPut(uFieldName, uNewValue);
    }

    /// <inheritdoc />
    public override byte[] FieldPut(string cField, byte[] b)
    {
        Debugger.Break();
        // The byte array is forwarded by reference, not copied here.
        return decorated.FieldPut(cField, b);
    }

    /// <inheritdoc />
    public override DateTime FieldPut(string uFieldName, DateTime uNewValue)
    {
        Debugger.Break();
        return decorated.FieldPut(uFieldName, uNewValue);
    }

    /// <inheritdoc />
    public override int FieldPut(string uFieldName, int uNewValue)
    {
        Debugger.Break();
        return decorated.FieldPut(uFieldName, uNewValue);
    }

    /// <inheritdoc />
    public override TimeSpan FieldPut(string uFieldName, TimeSpan uNewValue)
    {
        Debugger.Break();
        return decorated.FieldPut(uFieldName, uNewValue);
    }

    /// <inheritdoc />
    public override bool FieldPut(string uFieldName, bool uNewValue)
    {
        Debugger.Break();
        return decorated.FieldPut(uFieldName, uNewValue);
    }

    /// <inheritdoc />
    public override TimeSpan FieldPut(int uFieldName, TimeSpan uNewValue)
    {
        Debugger.Break();
        return decorated.FieldPut(uFieldName, uNewValue);
    }

    /// <inheritdoc />
    public override string FieldPut(string uFieldName, string uNewValue)
    {
        Debugger.Break();
        // For a call with two string arguments, C# prefers this overload over the three-parameter
        // one below. A candidate is ranked lower when an omitted optional parameter has to be
        // filled with its default.
        return decorated.FieldPut(uFieldName, uNewValue);
    }

    /// <inheritdoc />
    public override void FieldPut(string fieldName, string value, bool unicode = false)
    {
        Debugger.Break();
        // Reached only when the unicode flag is supplied or when this three-parameter form is the
        // only one that fits. The flag is passed on as given.
        decorated.FieldPut(fieldName, value, unicode);
    }

    /// <inheritdoc />
    public override double FieldPutF(string uFieldName, double uNewValue, int maxDecimals = 5)
    {
        Debugger.Break();
        // The default of 5 decimals applies only when the caller's reference is typed as this
        // class. The value is always passed on explicitly.
        return decorated.FieldPutF(uFieldName, uNewValue, maxDecimals);
    }

    /// <inheritdoc />
    public override void FieldPutSetEmpty(string uFieldName)
    {
        Debugger.Break();
        // Clears the named field in the wrapped table after the break. This class keeps no copy of
        // field values.
        decorated.FieldPutSetEmpty(uFieldName);
    }

    /// <inheritdoc />
    public override void FieldPutT(string uFieldName, DateTime uNewValue)
    {
        Debugger.Break();
        // The DateTime and TimeSpan overloads of FieldPutT each forward to their own counterpart.
        // The argument's static type chooses between them.
        decorated.FieldPutT(uFieldName, uNewValue);
    }

    /// <inheritdoc />
    public override void FieldPutT(string uFieldName, TimeSpan uNewValue)
    {
        Debugger.Break();
        decorated.FieldPutT(uFieldName, uNewValue);
    }

    /// <inheritdoc />
    public override void FieldPutTimestamp(string uFieldName, DateTime uNewValue)
    {
        Debugger.Break();
        decorated.FieldPutTimestamp(uFieldName, uNewValue);
    }

    /// <inheritdoc />
    public override void FieldPutTS(string uFieldName, DateTime uNewValue)
    {
        Debugger.Break();
        // Breaks and forwards the timestamp value unchanged, like FieldPutTimestamp above.
        decorated.FieldPutTS(uFieldName, uNewValue);
    }

    /// <inheritdoc />
    public override string FieldPutUTF8(string uFieldName, string uNewValue)
    {
        Debugger.Break();
        return decorated.FieldPutUTF8(uFieldName, uNewValue);
    }

    /// <inheritdoc />
    public override string FieldPutUTF8IfNeeded(string uFieldName, string uNewValue)
    {
        Debugger.Break();
        // Whether UTF-8 is actually needed is decided by the wrapped table. This method only
        // breaks and passes the value on.
        return decorated.FieldPutUTF8IfNeeded(uFieldName, uNewValue);
    }

    /// <inheritdoc />
    public override AdsFieldType FieldType(string uFieldName)
    {
        Debugger.Break();
        return decorated.FieldType(uFieldName);
    }

    /// <inheritdoc />
    public override bool FLock()
    {
        Debugger.Break();
        return decorated.FLock();
    }

    /// <inheritdoc />
    public override void Flush()
    {
        Debugger.Break();
        // Flush() and Flush(bool) are forwarded separately, so each lands on its own overload in
        // the wrapped table.
        decorated.Flush();
    }

    /// <inheritdoc />
    public override void Flush(bool allowSetAutoInc)
    {
        Debugger.Break();
        decorated.Flush(allowSetAutoInc);
    }

    /// <inheritdoc />
    public override void UndoChanges()
    {
        Debugger.Break();
        // The undo is done by the wrapped table. This wrapper holds no pending changes of its own
        // to discard.
        decorated.UndoChanges();
    }

    /// <inheritdoc />
    public override void FlushBatch()
    {
        Debugger.Break();
        decorated.FlushBatch();
    }

    /// <inheritdoc />
    public override bool FTSFilter(string veld, string tekstTeZoeken, string extraFilter, bool exact = false)
    {
        Debugger.Break();
        // All four arguments go through unchanged. The exact default of false applies only when
        // the caller's reference is typed as this class.
        return decorated.FTSFilter(veld, tekstTeZoeken, extraFilter, exact);
    }

    /// <inheritdoc />
    public override AdsField[] GetAdsStructByFieldNames(string[] fieldNames)
    {
        Debugger.Break();
        return decorated.GetAdsStructByFieldNames(fieldNames);
    }

    /// <inheritdoc />
    public override AdsField[] GetDBStructByFieldNames(string[] fieldNames, bool includeTextFieldLengths)
    {
        Debugger.Break();
        return decorated.GetDBStructByFieldNames(fieldNames, includeTextFieldLengths);
    }

    /// <inheritdoc />
    public override string GetFilterAOF()
    {
        Debugger.Break();
        return decorated.GetFilterAOF();
    }

    /// <inheritdoc />
    public override int GetLastValue(string cKey, string cField)
    {
        Debugger.Break();
        return decorated.GetLastValue(cKey, cField);
    }

    /// <inheritdoc />
    public override ArrayList GetLookUpTable(int nMaxRows, string cDisplayFieldID, string cValueFieldID, object uSearchValue)
    {
        Debugger.Break();
        // The ArrayList comes straight from the wrapped table, so changes a caller makes to it
        // affect that same list.
        return decorated.GetLookUpTable(nMaxRows, cDisplayFieldID, cValueFieldID, uSearchValue);
    }

    /// <inheritdoc />
    public override int GetNewIDValue()
    {
        Debugger.Break();
        return decorated.GetNewIDValue();
    }

    /// <inheritdoc />
    public override string GetOrder()
    {
        Debugger.Break();
        return decorated.GetOrder();
    }

    /// <inheritdoc />
    public override bool GoBottom()
    {
        Debugger.Break();
        return decorated.GoBottom();
    }

    /// <inheritdoc />
    public override bool Goto(int nRecordNumber)
    {
        Debugger.Break();
        // Each Goto variant forwards the record number to its namesake. Whether filter and scope
        // are honoured is decided entirely by the wrapped table.
        return decorated.Goto(nRecordNumber);
    }

    /// <inheritdoc />
    public override bool GotoRespectFilterAndScope(int nRecordNumber)
    {
        Debugger.Break();
        return decorated.GotoRespectFilterAndScope(nRecordNumber);
    }

    /// <inheritdoc />
    public override bool GotoDirect(int nRecordNumber)
    {
        Debugger.Break();
        return decorated.GotoDirect(nRecordNumber);
    }

    /// <inheritdoc />
    public override bool GotoDirect(int nRecordNumber, bool refreshRecord)
    {
        Debugger.Break();
        // The refreshRecord flag is passed on as given. The one-argument GotoDirect above forwards
        // to the one-argument overload, not to this one.
        return decorated.GotoDirect(nRecordNumber, refreshRecord);
    }

    /// <inheritdoc />
    public override bool GotoDirectRespectFilterAndScope(int nRecordNumber, bool refreshRecord)
    {
        Debugger.Break();
        return decorated.GotoDirectRespectFilterAndScope(nRecordNumber, refreshRecord);
    }

    /// <inheritdoc />
    public override bool GoTop()
    {
        Debugger.Break();
        return decorated.GoTop();
    }

    /// <inheritdoc />
    public override bool HasOrder()
    {
        Debugger.Break();
        return decorated.HasOrder();
    }

    /// <inheritdoc />
    public override bool HasRecordsInFilter()
    {
        Debugger.Break();
        return decorated.HasRecordsInFilter();
    }

    /// <inheritdoc />
    public override int IndexOrd()
    {
        Debugger.Break();
        // The order number comes from the wrapped table. IndexOrd, OrderCount and OrderKeyNo each
        // break once.
        return decorated.IndexOrd();
    }

    /// <inheritdoc />
    public override bool Locate(string cForCondition)
    {
        Debugger.Break();
        return decorated.Locate(cForCondition);
    }

    /// <inheritdoc />
    public override int OrderCount()
    {
        Debugger.Break();
        return decorated.OrderCount();
    }

    /// <inheritdoc />
    public override object OrderInfo(DBOI kInfoType)
    {
        Debugger.Break();
        return decorated.OrderInfo(kInfoType);
    }

    /// <inheritdoc />
    public override int OrderKeyCount()
    {
        Debugger.Break();
        // The three key-count variants break and forward to their own counterparts. None of them
        // caches a result here.
        return decorated.OrderKeyCount();
    }

    /// <inheritdoc />
    public override int OrderKeyCountEstimated()
    {
        Debugger.Break();
        return decorated.OrderKeyCountEstimated();
    }

    /// <inheritdoc />
    public override int OrderKeyCountFast()
    {
        Debugger.Break();
        return decorated.OrderKeyCountFast();
    }

    /// <inheritdoc />
    public override bool OrderKeyGoto(int iRecNo)
    {
        Debugger.Break();
        return decorated.OrderKeyGoto(iRecNo);
    }

    /// <inheritdoc />
    public override bool OrderKeyGotoDBF(int iRowNo)
    {
        Debugger.Break();
        return decorated.OrderKeyGotoDBF(iRowNo);
    }

    /// <inheritdoc />
    public override int OrderKeyNo()
    {
        Debugger.Break();
        return decorated.OrderKeyNo();
    }

    /// <inheritdoc />
    public override bool OrderScope(object uValue)
    {
        Debugger.Break();
        return decorated.OrderScope(uValue);
    }

    /// <inheritdoc />
    public override bool OrderScope(SCOPE kScope, object uValue)
    {
        Debugger.Break();
        // The scope kind and the value are passed through unchanged to the two-argument overload.
        return decorated.OrderScope(kScope, uValue);
    }

    /// <inheritdoc />
    public override bool OrderScopeBottomRaw(params object[] args)
    {
        Debugger.Break();
        return decorated.OrderScopeBottomRaw(args);
    }

    /// <inheritdoc />
    public override bool OrderScopeBottomRaw(bool timestamp, params object[] args)
    {
        Debugger.Break();
        // A leading bool binds to the wrapped table's (bool, params object[]) overload in normal
        // form. The flag therefore stays separate from the key values instead of being boxed into
        // the array.
        return decorated.OrderScopeBottomRaw(timestamp, args);
    }

    /// <inheritdoc />
    public override bool OrderScopeRaw(params object[] args)
    {
        Debugger.Break();
        return decorated.OrderScopeRaw(args);
    }

    /// <inheritdoc />
    public override bool OrderScopeRaw(bool timeStamp, params object[] args)
    {
        Debugger.Break();
        // The same binding applies to OrderScopeRaw: the timestamp flag goes first and the key
        // array is passed on as one array.
        return decorated.OrderScopeRaw(timeStamp, args);
    }

    /// <inheritdoc />
    public override bool OrderScopeTopRaw(params object[] args)
    {
        Debugger.Break();
        return decorated.OrderScopeTopRaw(args);
    }

    /// <inheritdoc />
    public override bool OrderScopeTopRaw(bool timeStamp, params object[] args)
    {
        Debugger.Break();
        return decorated.OrderScopeTopRaw(timeStamp, args);
    }

    /// <inheritdoc />
    public override void Pack()
    {
        Debugger.Break();
        decorated.Pack();
    }

    /// <inheritdoc />
    public override void PutRecordConvertDBF(object[] aContents, string[] Velden, Func<string, Exception, bool> exceptionHandler = null)
    {
        Debugger.Break();
        // The values array and the field name array are forwarded together. Their pairing and
        // order are left to the wrapped table, and a null exceptionHandler is passed on as null.
        decorated.PutRecordConvertDBF(aContents, Velden, exceptionHandler);
    }

    /// <inheritdoc />
    public override bool Recall()
    {
        Debugger.Break();
        return decorated.Recall();
    }

    /// <inheritdoc />
    public override bool RecallAll()
    {
        Debugger.Break();
        return decorated.RecallAll();
    }

    /// <inheritdoc />
    public override int RecnoFromRowId(string last6OfRowid)
    {
        Debugger.Break();
        // The row id text is forwarded unchanged, and the record number comes from the wrapped
        // table.
        return decorated.RecnoFromRowId(last6OfRowid);
    }

    /// <inheritdoc />
    public override void RefreshRecord()
    {
        Debugger.Break();
        decorated.RefreshRecord();
    }

    /// <inheritdoc />
    public override bool RefreshCalculatedFields()
    {
        Debugger.Break();
        return decorated.RefreshCalculatedFields();
    }

    /// <inheritdoc />
    public override void RefreshTable()
    {
        Debugger.Break();
        decorated.RefreshTable();
    }

    /// <inheritdoc />
    public override bool ReindexPageSize1024()
    {
        Debugger.Break();
        // ReindexPageSize1024 and Reindex(bool) each break before their own forward.
        return decorated.ReindexPageSize1024();
    }

    /// <inheritdoc />
    public override bool Reindex(bool online)
    {
        Debugger.Break();
        return decorated.Reindex(online);
    }

    /// <inheritdoc />
    public override void Reset()
    {
        Debugger.Break();
        decorated.Reset();
    }

    /// <inheritdoc />
    public override void ResetNotification()
    {
        Debugger.Break();
        // ResetNotification and SuspendNotification each forward to their counterpart. This
        // wrapper keeps no notification state.
        decorated.ResetNotification();
    }

    /// <inheritdoc />
    public override void ResetRecnoCache()
    {
        Debugger.Break();
        decorated.ResetRecnoCache();
    }

    /// <inheritdoc />
    public override void ResetRecordModified()
    {
        Debugger.Break();
        decorated.ResetRecordModified();
    }

    /// <inheritdoc />
    public override bool RLock()
    {
        Debugger.Break();
        return decorated.RLock();
    }

    /// <inheritdoc />
    public override bool RLock(uint nRecordNumber, int counter = 20, int sleep = 200)
    {
        Debugger.Break();
        // counter and sleep default to 20 and 200 only when the call is made through a reference
        // typed as this class. All three values are forwarded explicitly.
        return decorated.RLock(nRecordNumber, counter, sleep);
    }

    /// <inheritdoc />
    public override bool RLockFast()
    {
        Debugger.Break();
        return decorated.RLockFast();
    }

    /// <inheritdoc />
    public override bool RLockVerify(bool lHeldLock)
    {
        Debugger.Break();
        return decorated.RLockVerify(lHeldLock);
    }

    /// <inheritdoc />
    public override bool RLockVerify(uint iRecNo, bool lHeldLock)
    {
        Debugger.Break();
        return decorated.RLockVerify(iRecNo, lHeldLock);
    }

    /// <inheritdoc />
    public override bool RUnlock()
    {
        Debugger.Break();
        return decorated.RUnlock();
    }

    /// <inheritdoc />
    public override bool Seek(object uKey)
    {
        Debugger.Break();
        // The Seek overloads mirror the wrapped table one to one. A single object key binds here,
        // and an object array binds to the params overload below.
        return decorated.Seek(uKey);
    }

    /// <inheritdoc />
    public override bool Seek(params object[] args)
    {
        Debugger.Break();
        return decorated.Seek(args);
    }

    /// <inheritdoc />
    public override bool Seek(bool last, params object[] args)
    {
        Debugger.Break();
        // With a leading bool, the call binds to the wrapped table's (bool, params object[])
        // overload rather than the three-parameter one, because only two arguments are passed.
        return decorated.Seek(last, args);
    }

    /// <inheritdoc />
    public override bool Seek(object uKey, bool lSoftSeek, bool lLast)
    {
        Debugger.Break();
        // The soft-seek and last flags are passed positionally, keeping their order.
        return decorated.Seek(uKey, lSoftSeek, lLast);
    }

    /// <inheritdoc />
    public override bool SeekDouble(double key)
    {
        Debugger.Break();
        return decorated.SeekDouble(key);
    }

    /// <inheritdoc />
    public override bool SeekLast(object uKey)
    {
        Debugger.Break();
        return decorated.SeekLast(uKey);
    }

    /// <inheritdoc />
    public override bool SeekLong(long uKey)
    {
        Debugger.Break();
        return decorated.SeekLong(uKey);
    }

    /// <inheritdoc />
    public override bool SeekSoft(object uKey)
    {
        Debugger.Break();
        return decorated.SeekSoft(uKey);
    }

    /// <inheritdoc />
    public override bool SeekSoft(params object[] args)
    {
        Debugger.Break();
        return decorated.SeekSoft(args);
    }

    /// <inheritdoc />
    public override bool SeekSoft(bool adsTimeStamp, params object[] args)
    {
        Debugger.Break();
        return decorated.SeekSoft(adsTimeStamp, args);
    }

    /// <inheritdoc />
    [Obsolete]
    public override void SetEmpty(string fieldname)
    {
        // Marked obsolete, yet it still breaks and forwards like the other members.
        Debugger.Break();
        decorated.SetEmpty(fieldname);
    }

    /// <inheritdoc />
    public override void SetEof()
    {
        Debugger.Break();
        decorated.SetEof();
    }

    /// <inheritdoc />
    public override void SetExact(bool exact)
    {
        Debugger.Break();
        decorated.SetExact(exact);
    }

    /// <inheritdoc />
    public override bool SetFilter(IQueryable filter, bool exact = false, bool raw = false)
    {
        Debugger.Break();
        // There are three SetFilter overloads here. The IQueryable and string overloads break
        // before forwarding, while the IsamFilter overload and the IsamFilterBuilder getter near
        // the end forward without a break.
        return decorated.SetFilter(filter, exact, raw);
    }

    public override bool SetFilter(string cFilter, bool exact = false, bool validate = false)
    {
        Debugger.Break();
        // The defaults exact = false and validate = false apply only when the caller's reference
        // is typed as this class. Both values are forwarded explicitly.
        return decorated.SetFilter(cFilter, exact, validate);
    }

    /// <inheritdoc />
    public override bool SetFilterAOF(string cFilter, bool exact = false)
    {
        Debugger.Break();
        return decorated.SetFilterAOF(cFilter, exact);
    }

    /// <inheritdoc />
    public override bool SetFilterAOF_Dynamic(string cFilter, bool exact = false)
    {
        Debugger.Break();
        return decorated.SetFilterAOF_Dynamic(cFilter, exact);
    }

    /// <inheritdoc />
    public override bool SetFilterNOTAOF(string cFilter, bool exact = false)
    {
        Debugger.Break();
        return decorated.SetFilterNOTAOF(cFilter, exact);
    }

    /// <inheritdoc />
    public override bool SetOrder(int uOrder)
    {
        Debugger.Break();
        // The int and string SetOrder overloads, and SetOrderFast, each forward to their own
        // counterpart.
        return decorated.SetOrder(uOrder);
    }

    /// <inheritdoc />
    public override bool SetOrder(string uOrder)
    {
        Debugger.Break();
        return decorated.SetOrder(uOrder);
    }

    /// <inheritdoc />
    public override bool SetOrderFast(string uOrder)
    {
        Debugger.Break();
        return decorated.SetOrderFast(uOrder);
    }

    /// <inheritdoc />
    public override bool Skip()
    {
        Debugger.Break();
        // Skip() and Skip(int) are forwarded separately. Skip() goes to the parameterless overload
        // of the wrapped table.
        return decorated.Skip();
    }

    /// <inheritdoc />
    public override bool Skip(int nRecordCount)
    {
        Debugger.Break();
        return decorated.Skip(nRecordCount);
    }

    /// <inheritdoc />
    public override bool SkipUnique(int nRecordCount)
    {
        Debugger.Break();
        return decorated.SkipUnique(nRecordCount);
    }

    /// <inheritdoc />
    public override void SuspendNotification()
    {
        Debugger.Break();
        decorated.SuspendNotification();
    }

    /// <inheritdoc />
    public override bool Unlock()
    {
        Debugger.Break();
        return decorated.Unlock();
    }

    /// <inheritdoc />
    public override bool Unlock(int nRecordNumber)
    {
        Debugger.Break();
        return decorated.Unlock(nRecordNumber);
    }

    /// <inheritdoc />
    public override void UnLockTable()
    {
        // Unlike Unlock and RUnlock, releasing the table lock does not break.
        decorated.UnLockTable();
    }

    /// <inheritdoc />
    public override bool Zap()
    {
        Debugger.Break();
        // Zap breaks once, like any other call. Clearing the table is done entirely by the wrapped
        // table.
        return decorated.Zap();
    }

    /// <inheritdoc />
    public override uint[] AOFAddedRecords 
    { 
        // Both accessors break. The array is returned from, and stored into, the wrapped table as
        // the same reference, with no copy made here.
        get { Debugger.Break(); return decorated.AOFAddedRecords; } 
        set { Debugger.Break(); decorated.AOFAddedRecords = value; } 
    }

    /// <inheritdoc />
    public override bool RLockAdvisory()
    {
        Debugger.Break();
        return decorated.RLockAdvisory();
    }

    /// <inheritdoc />
    public override bool RLockVerifyAdvisory(bool lHeldLock)
    {
        Debugger.Break();
        return decorated.RLockVerifyAdvisory(lHeldLock);
    }

    /// <inheritdoc />
    public override IEnumerable<IndexBTree> GetIndexes()
    {
        // The break happens when the method is called. Enumerating the returned sequence then runs
        // against the wrapped table without further breaks.
        Debugger.Break();
        return decorated.GetIndexes();
    }

    /// <inheritdoc />
    public override bool CanDeleteManyRecords()
    {
        Debugger.Break();
        return decorated.CanDeleteManyRecords();
    }

    /// <inheritdoc />
    public override IsamFilterBuilder IsamFilterBuilder => decorated.IsamFilterBuilder;

    /// <inheritdoc />
    public override bool SetFilter(IsamFilter cFilter, bool exact = false) => decorated.SetFilter(cFilter, exact);

    /// <inheritdoc />
    public override DbTable MarkAsThreadSafe()
    {
        // Forwards without a break and returns the wrapped table's result. Whatever table comes
        // back is not wrapped by this class, so later calls on it do not break here.
        return decorated.MarkAsThreadSafe();
    }

    /// <inheritdoc />
    public override int GetRecordSize()
    {
        // Forwards without a break, so the record size can be read without pausing the debugger.
        return decorated.GetRecordSize();
    }

    /// <inheritdoc />
    public override DbTable GetRoot()
    {
        // Returns the wrapped table's root rather than this wrapper, so code that continues with
        // the returned table no longer passes through these breakpoints.
        return decorated.GetRoot();
    }
}
