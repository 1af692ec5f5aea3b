/*
 * Wraps another table strategy and passes every member straight through to it. The virtual members
 * are the points where a derived strategy can step in and change one behaviour while inheriting
 * the rest. The non-virtual members cannot be overridden, so their behaviour is always that of the
 * wrapped strategy. Because the wrapped object is itself an ITableStrategy, decorators can be
 * stacked.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using Npgsql;
using System.Collections.Generic;
using System.Data.Common;

namespace Pelvirel.Data.Postgres;

internal class DecoratedTableStrategy : PostgresDbTable.ITableStrategy
{
    /// <summary>
    /// Kept for derived strategies. The forwarding in this class reads only decorated.
    /// </summary>
    protected PostgresDbTable table;
    /// <summary>
    /// Internal rather than private, so code elsewhere in the assembly can reach or swap the inner
    /// strategy of a chain.
    /// </summary>
    internal PostgresDbTable.ITableStrategy decorated;

    /// <summary>
    /// Neither argument is checked. A null decorated makes the first forwarded call throw
    /// NullReferenceException.
    /// </summary>
    internal DecoratedTableStrategy(PostgresDbTable table, PostgresDbTable.ITableStrategy decorated)
    {
        this.table = table;
        this.decorated = decorated;
    }

    #region ITableStrategy Members

    /// <summary>
    /// Both the getter and the setter go to the inner strategy, so no timeout is stored at this
    /// level.
    /// </summary>
    public int CommandTimeout { get => decorated.CommandTimeout; set => decorated.CommandTimeout = value; }

    public virtual bool CheckRead()
    {
        return decorated.CheckRead();
    }

    public virtual bool CheckReadBottom()
    {
        return decorated.CheckReadBottom();
    }

    /// <summary>
    /// Not virtual, so a derived decorator cannot override it and the inner strategy's result
    /// always applies.
    /// </summary>
    public void SetMissingFieldProperties(List<Field> fields, bool approximation) => decorated.SetMissingFieldProperties(fields, approximation);


    public virtual void ClearFilter() => decorated.ClearFilter();

    public virtual bool Exists(IEnumerable<FieldValue> seekFields, IEnumerable<FieldValue> seekFieldsNoMissingFields, bool soft, bool adsTimeStamp)
    {
        return decorated.Exists(seekFields, seekFieldsNoMissingFields, soft, adsTimeStamp);
    }

    public virtual MetaRecord GetMetaRecord()
    {
        return decorated.GetMetaRecord();
    }

    public virtual MetaRecord GetMetaRecordTable(IEnumerable<string> fieldNames)
    {
        return decorated.GetMetaRecordTable(fieldNames);
    }

    public virtual int GetPageSize()
    {
        return decorated.GetPageSize();
    }

    /// <summary>
    /// Not virtual, like the estimated key count below.
    /// </summary>
    public int GetCurrentPageSize() => decorated.GetCurrentPageSize();

    public virtual bool GotoDirect(int recno, bool refresh, bool respectFilterAndScope)
    {
        return decorated.GotoDirect(recno, refresh, respectFilterAndScope);
    }

    public virtual bool GoTop() => decorated.GoTop();
    public virtual bool Locate(string cForCondition)
    {
        return decorated.Locate(cForCondition);
    }

    public virtual void OnSelectedFieldsChanged() => decorated.OnSelectedFieldsChanged();

    public virtual void OnSetIndex(IndexBTree oldIndex, IndexBTree newIndex) => decorated.OnSetIndex(oldIndex, newIndex);


    public virtual int OrderKeyCount() => decorated.OrderKeyCount();

    public int OrderKeyCountEstimated() => decorated.OrderKeyCountEstimated();

    public virtual bool OrderKeyGoto(int tableOffset)
    {
        return decorated.OrderKeyGoto(tableOffset);
    }

    public virtual int OrderKeyNo()
    {
        return decorated.OrderKeyNo();
    }

    /// <summary>
    /// These default values only apply when the call is made through this class type. A call
    /// through the interface uses the interface's own defaults.
    /// </summary>
    public virtual bool Read(DbCommand command, DbDataReader reader, bool reversed = false, bool onlyIfHasRows = false)
    {
        return decorated.Read(command, reader, reversed, onlyIfHasRows);
    }

    /// <summary>
    /// The same default-value rule applies to onlyIfChanged.
    /// </summary>
    public virtual void RefreshRecord(bool onlyIfChanged = true) => decorated.RefreshRecord(onlyIfChanged);


    public virtual void ReReadRecordForMissingField() => decorated.ReReadRecordForMissingField();


    public virtual void ResetCommands(PostgresDbTable.ResetReason reason) => decorated.ResetCommands(reason);



    public virtual void ResetPageSize() => decorated.ResetPageSize();


    public virtual void ResetRecordAndPage() => decorated.ResetRecordAndPage();


    public virtual bool Seek(IEnumerable<FieldValue> seekFields, IEnumerable<FieldValue> seekFieldsNoMissingFields, bool soft, bool adsTimeStamp)
    {
        return decorated.Seek(seekFields, seekFieldsNoMissingFields, soft, adsTimeStamp);
    }

    public virtual bool SeekLast(IEnumerable<FieldValue> seekFields, IEnumerable<FieldValue> seekFieldsNoMissingFields, bool adsTimeStamp)
    {
        return decorated.SeekLast(seekFields, seekFieldsNoMissingFields, adsTimeStamp);
    }

    public virtual void SetPageSize(int pageSize) => decorated.SetPageSize(pageSize);

    /// <summary>
    /// The underscore-prefixed movers and _Skip are virtual, so a subclass can intercept
    /// record-pointer moves.
    /// </summary>
    public virtual void _MoveToEmptyRecord() => decorated._MoveToEmptyRecord();

    public virtual void _MoveToUnreadRecord() => decorated._MoveToUnreadRecord();

    public virtual void _MoveToDeletedRecord() => decorated._MoveToDeletedRecord();

    public virtual bool _Skip(int skips)
    {
        return decorated._Skip(skips);
    }

    /// <summary>
    /// From here on most members are not virtual, so filter, append and page operations always pass
    /// through untouched.
    /// </summary>
    public void OnFilterSet() => decorated.OnFilterSet();


    public virtual void OnRecordFlushed(System.Data.DataRowState rowState, IDictionary<string, object> updatedFields, bool movingRecordPointer) => decorated.OnRecordFlushed(rowState, updatedFields, movingRecordPointer);


    public void OnAppendedRecord(Record record) => decorated.OnAppendedRecord(record);


    public void CancelReading()
    {
        decorated.CancelReading();
    }

    public Page GetPage()
    {
        return decorated.GetPage();
    }

    public bool GoBottom()
    {
        return decorated.GoBottom();
    }

    public void ResetPageKeepCurrentRecord()
    {
        decorated.ResetPageKeepCurrentRecord();
    }

    public void SetMaxPageSize(int maxPageSize)
    {
        decorated.SetMaxPageSize(maxPageSize);
    }

    /// <summary>
    /// A null record is forwarded as null, leaving it to the inner strategy to decide what that
    /// means.
    /// </summary>
    public void SetPageToCurrentRecord(Record record = null)
    {
        decorated.SetPageToCurrentRecord(record);
    }

    public string GetInfoAboutDisposedCommand(NpgsqlCommand cmd)
    {
        return decorated.GetInfoAboutDisposedCommand(cmd);
    }

    public void MarkAsThreadSafe()
    {
        decorated.MarkAsThreadSafe();
    }

    public bool IsEmpty(bool refresh, bool ignoreFilter)
    {
        return decorated.IsEmpty(refresh, ignoreFilter);
    }
    #endregion
    /// <summary>
    /// Sits outside the region but forwards in the same way.
    /// </summary>
    public int GetRecNo() => decorated.GetRecNo();

    public void OnTableClosed()
    {
        decorated.OnTableClosed();
    }

    public void ResetCache()
    {
        decorated.ResetCache();
    }
}
