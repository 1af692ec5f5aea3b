/*
 * Wraps one native SQL statement handle so callers can set parameters, prepare and run SQL, and
 * get the result back as a DbTable. The constructor creates the handle and Close releases it;
 * every other call works on that same handle, so a query is only usable between those two points.
 * Execute is the central path: when a timeout or cancellation token is set, it installs a progress
 * callback on the connection that can stop the server mid-query. The callback is always removed
 * afterwards. The field count of the returned cursor then decides whether the result is a row set
 * or a bare statement result.
 */
using Pelvirel.Data.Common;
using static Pelvirel.ACE32;
using System;
using System.Threading;
using System.Globalization;

namespace Pelvirel;

public class AdsQuery : IDbQuery
{
    /// <summary>
    /// Native statement handle; it is zero only after Close, which is how Close tells whether there
    /// is still something to free.
    /// </summary>
    nint m_handle = IntPtr.Zero;
    AdsConnection m_connection;
    string sql = "";
    /// <summary>
    /// Set by Cancel or by the progress callback; the callback returns 1 on its next call once this
    /// is true.
    /// </summary>
    private bool cancelled;
    /// <summary>
    /// Tells a token cancel apart from a timeout, so only the timeout case throws TimeoutException.
    /// </summary>
    private bool cancelledByCancellationToken;
    /// <summary>
    /// Stays true once PrepareForParameters has run, so later calls skip the prepare.
    /// </summary>
    private bool _prepared = false;
    internal AdsQuery(AdsConnection connection)
    {
        m_connection = connection;
        Assert(AdsCreateSQLStatement(m_connection.Handle, out m_handle),"Error creating SQL statement");
    }
    public AdsQuery(AdsConnection connection,AdsTableType type, bool compatibleLocking = false)
    {
        m_connection = connection;
        Assert(AdsCreateSQLStatement(m_connection.Handle, out m_handle), "Error creating SQL statement");
        // The enum is passed as its raw ushort value, so its members must match the numbers the
        // native layer expects.
        AdsStmtSetTableType(m_handle, (ushort)type);
        if (compatibleLocking)
            AdsStmtSetTableLockType(m_handle, 0); //can use normal locking scenario A
    }
    public void Close()
    {
        // Because of this check, calling Close again, or after the handle is gone, does nothing.
        if (m_handle != IntPtr.Zero)
        {
            Assert(AdsCloseSQLStatement(m_handle),"Error closing SQl statement");
            m_handle = IntPtr.Zero;
        }
    }
    public void Cancel()
    {
        // With a timeout set, a callback is running during Execute and can pick up the flag; with
        // no timeout the only way to stop is to close the statement handle outright.
        if (CommandTimeout > 0)
        {
            cancelled = true;
        }
        else
        {
            Close();
        }
    }

    private QueryType type;
    public DbTable Execute()
    {
        nint hCursor;
        // With neither a timeout nor a token there is nothing to watch, so the query runs with no
        // callback.
        if (CommandTimeout == 0 && CancellationTokenSource == null)
        {
            Assert( AdsExecuteSQL(m_handle, out hCursor));
        }
        else
        {
            cancelled = false;
            cancelledByCancellationToken = false;
            var start = DateTime.Now;
            m_connection.RegisterCallback((progress, id) =>
            {
                if (cancelled)
                {
                    return 1;
                }
                // The query stops when the token is cancelled or the time is used up. For example,
                // with CommandTimeout 30 the first callback at 30 or more seconds after start
                // returns 1.
                if (((CancellationTokenSource?.IsCancellationRequested ?? false) || (CommandTimeout > 0 && (DateTime.Now - start).TotalSeconds >= CommandTimeout)))
                {
                    cancelledByCancellationToken = CancellationTokenSource?.IsCancellationRequested ?? false;
                    cancelled = true; 
                    return 1; //true to cancel query                       
                }
                return 0;
            });
            try
            {
                var ErrorCode = AdsExecuteSQL(m_handle, out hCursor);
                // Only a timeout becomes TimeoutException; a token cancel falls through to Assert,
                // which sees whatever error code the aborted run returned.
                if (cancelled && !cancelledByCancellationToken)
                    throw new TimeoutException();

                Assert(ErrorCode);
                
            }
            finally
            {
                // Clearing the callback here means a later query on the same connection never sees
                // this query's start time or flags.
                m_connection.ClearCallback();
            }
        }
        AdsGetNumFields(hCursor, out ushort FieldCount);
        // A non-zero field count means the statement produced rows to read through the cursor;
        // zero means an update or similar, so the table wraps the statement handle.
        if (FieldCount > 0)
        {
            type = QueryType.Select;
            return new AdsTable(m_connection, hCursor);
        }
        else
        {
            type = QueryType.Raw;
            return new AdsTable(m_connection, m_handle);
        }
    }

    public DbTable GetExecutionPlan(string query)
    {
        // Assigning SQL prepares the new text at once, so Execute runs the plan request and not
        // the earlier query.
        SQL = "SHOW PLAN FOR " + query;

        return Execute();
    }

    public void Verify(string iSQL)
    {
        Assert(AdsVerifySQL (m_handle,iSQL),"Invalid SQL statement");
    }

    /// <summary>
    /// Prepares and runs the given text directly; the SQL property and its stored text are left
    /// untouched.
    /// </summary>
    public DbTable DirectSQL(string iSQL)
    {
        Assert(AdsPrepareSQL(m_handle, iSQL), "Error preparing SQL statement");
        Assert( AdsExecuteSQL (m_handle,out var hCursor),"Error executing SQL statement: " + iSQL);
        return new AdsTable(m_connection,hCursor);
    }
    internal void PrepareForParameters()
    {
        // Prepare uses the current SQL text, so SQL must be assigned before the first call.
        if (!_prepared)
        {
            Prepare();
            _prepared = true;
        }
    }
    public void Prepare()
    {
        Assert(AdsPrepareSQL(m_handle, SQL), "Error preparing SQL statement");
    }
    public DbTable DirectUpdateSQL(string iSQL, bool noBackup = false)
    {
        Assert( AdsPrepareSQL(m_handle,iSQL),"Error preparing SQL statement");
        Assert( AdsExecuteSQL(m_handle, out var hCursor),"Error executing SQL statement");
        return new AdsTable(m_connection,m_handle);
    }

    public string SQL
    {
        get => sql;
        set
        {
            // The text is stored only after the prepare call has passed Assert, so a rejected
            // statement does not replace the previous text.
            Assert(AdsPrepareSQL(m_handle, value), "Error preparing SQL statement");
            sql = value;
        }
    }

    public QueryType Type => type;

    public int CommandTimeout { get; set; }
    public CancellationTokenSource CancellationTokenSource { get; set; }

    /// <summary>
    /// Both properties always read false and ignore any value written to them.
    /// </summary>
    public bool ServerCursor { get => false; set { } }

    public bool HasDedicatedConnection { get => false; set { } }


    public void Set(string uFieldName, object uNewValue)
    {
        // Any value of a type not listed here, null included, matches no case and sets nothing. A
        // long has no overload of its own in this class, so it binds to the double overload.
        switch (uNewValue)
        {
            case long uNewLongValue:
                Set(uFieldName, uNewLongValue);
                break;
            case string uNewStringValue:
                Set(uFieldName, uNewStringValue);
                break;
            case int uNewIntValue:
                Set(uFieldName, uNewIntValue);
                break;
            case double uNewDoubleValue:
                Set(uFieldName, uNewDoubleValue);
                break;
            case DateTime uNewDateTimeValue:
                Set(uFieldName, uNewDateTimeValue);
                break;
            case bool uNewBoolValue:
                Set(uFieldName, uNewBoolValue);
                break;
            case TimeSpan uNewTimeSpanValue:
                Set(uFieldName, uNewTimeSpanValue);
                break;
            case short uNewShortValue:
                Set(uFieldName, uNewShortValue);
                break;
            case DBNull:
                SetEmpty(uFieldName);
                break;
        }
    }
    public void Set(string uFieldName, short uNewValue)
    {
        Assert(AdsSetShort (m_handle,uFieldName,uNewValue),"Error setting value");
    }
    public void Set(string uFieldName, string uNewValue)
    {
        // The value must not be null, since its Length is read to pass the size.
        Assert(AdsSetString (m_handle,uFieldName,uNewValue,(uint)uNewValue.Length),"Error setting value");
    }
    public void Set(string uFieldName, int uNewValue)
    {
        Assert(AdsSetLong (m_handle,uFieldName,uNewValue),"Error setting value");
    }
    public void Set(string uFieldName, bool uNewValue)
    {
        Assert(AdsSetLogical (m_handle,uFieldName,(ushort)(uNewValue ? 1 : 0)),"Error setting value");
    }
    public void Set(string uFieldName, DateTime uNewValue)
    {
        // Only the date part is sent, in year-month-day order with the invariant culture, so any
        // time of day is dropped.
        var DateString = uNewValue.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture).Replace("/","-");
        Assert( AdsSetDate(m_handle,uFieldName,DateString,(ushort)DateString.Length),"Error setting value");
    }

    public void SetDate(string uFieldName, Date uNewValue)
    {
        var DateString = uNewValue.ToString("yyyy-MM-dd").Replace("/","-");
        Assert( AdsSetDate(m_handle,uFieldName,DateString,(ushort)DateString.Length),"Error setting value");
    }

    public void SetTimeStamp(string uFieldName, DateTime uNewValue)
    {
        // Unlike Set with a DateTime, this keeps the time in 24-hour form with three-digit
        // milliseconds.
        var DateString = uNewValue.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture).Replace("/", "-");
        Assert(AdsSetTimeStamp(m_handle, uFieldName, DateString, (ushort)DateString.Length), "Error setting value");
    }

    public void Set(string uFieldName, TimeSpan uNewValue)
    {
        // Fractions of a millisecond are cut off: a span of 1.5 seconds is sent as 1500.
        Assert(AdsSetMilliseconds(m_handle, uFieldName, (int)uNewValue.TotalMilliseconds), "Error setting value");
    }
    public void Set(string uFieldName, double uNewValue)
    {
        Assert(AdsSetDouble(m_handle, uFieldName, uNewValue), "Error setting value");
    }

    public void SetEmpty(string uFieldName)
    {
        Assert(AdsSetEmpty(m_handle, uFieldName), "Error setting value");
    }
    public void ClearParams()
    {
        Assert(AdsClearSQLParams (m_handle),"Error clearing sql params");
    }

    public int LastAutoIncValue()
    {
        Assert(AdsGetLastAutoinc(m_handle, out var id), "Error getting last auto inc");
        // The native value is narrowed to int by a cast.
        return (int)id;
    }
    public static void SetCacheOpenCursors(int nrOfOpenCursors)
    {
        // The count is cast to ushort, so in an unchecked context 70000 becomes 4464.
        Assert(AdsCacheOpenCursors((ushort)nrOfOpenCursors),"Error setting cache open cursors");
    }

    public void SetSqlRaw(string sql)
    {
                SQL = sql;
    }

    public DbTable GetExecutionPlanRaw(string rawQuery)
    {
                return GetExecutionPlan(rawQuery);
    }
}
