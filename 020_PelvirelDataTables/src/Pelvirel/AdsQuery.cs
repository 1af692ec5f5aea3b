/*
 * Wraps one native SQL statement handle on an AdsConnection. SQL text is prepared as soon as it is
 * assigned, parameters are bound by field name onto the prepared statement, and Execute runs it
 * and wraps the result in an AdsTable. When a timeout or a cancellation token is set, execution
 * runs with a callback registered on the connection, and that callback can cancel the running
 * statement. Close releases the handle and zeroes it, so a second Close does nothing.
 */
namespace Pelvirel
{
	using System;
    using System.Threading;
    using Pelvirel.Data.Common;

    public class AdsQuery : IDbQuery
	{
		private AdsConnection m_connection;
		private IntPtr m_handle = IntPtr.Zero;
		/// <summary>
		/// Set by Cancel or by the callback, read by the callback to stop the statement, and reset
		/// after each timed Execute.
		/// </summary>
		private bool cancelled;
        /// <summary>
        /// Tells a token cancellation apart from a timeout, so only a timeout raises
        /// TimeoutException.
        /// </summary>
        private bool cancelledByCancellationToken = false;
        private bool _prepared = false;
		private string sql = "";
		private QueryType type = QueryType.None;

		internal AdsQuery(AdsConnection connection)
		{
			m_connection = connection;
			ACE32.Assert(ACE32.AdsCreateSQLStatement(m_connection.Handle, out m_handle), "Error creating SQL statement");
		}

		public AdsQuery(AdsConnection connection, AdsTableType type, bool compatibleLocking = false)
		{
			m_connection = connection;
			ACE32.Assert(ACE32.AdsCreateSQLStatement(m_connection.Handle, out m_handle), "Error creating SQL statement");
			// The table type is applied without a status check, and compatible locking passes 0 as
			// the lock type.
			ACE32.AdsStmtSetTableType(m_handle, (ushort) type);
			if (compatibleLocking) ACE32.AdsStmtSetTableLockType(m_handle, 0);
		}

		public void Close()
		{
			if (m_handle != IntPtr.Zero)
			{
				ACE32.Assert(ACE32.AdsCloseSQLStatement(m_handle), "Error closing SQl statement");
				m_handle = IntPtr.Zero;
			}
		}
		
		public void Cancel()
		{
			// With a timeout set, the callback sees the flag and cancels; without one, the
			// statement handle is closed instead.
			if (CommandTimeout > 0) {
				cancelled = true;
			} else {
				Close();
			}
		}
		
		public DbTable Execute()
		{
			IntPtr cursorHandle;
			ushort fieldCount;
			int status;
			// Plain execution when neither a timeout nor a token is set, with no callback
			// involved.
			if (CommandTimeout == 0 && CancellationTokenSource == null)
            {
				ACE32.Assert(ACE32.AdsExecuteSQL(m_handle, out cursorHandle));
            }
            else
            {
                DateTime start = DateTime.Now;
                // During execution the connection asks this callback whether to proceed, and
                // CANCEL stops the statement. With CommandTimeout 30, the first call at or after
                // 30 seconds from start cancels.
                m_connection.RegisterCallback((progress, id) =>
                {
                    if (cancelled)
                    {
                        return (uint)NotificationResults.CANCEL;
                    }
                    else if ((CancellationTokenSource?.IsCancellationRequested ?? false) || (CommandTimeout > 0 && (DateTime.Now - start).TotalSeconds >= CommandTimeout))
                    {
                        cancelledByCancellationToken = CancellationTokenSource?.IsCancellationRequested ?? false;
                        cancelled = true;
                        return (uint)NotificationResults.CANCEL;
                    }
                    else return (uint)NotificationResults.PROCEED;
			    });
                try
                {
					status = ACE32.AdsExecuteSQL(m_handle, out cursorHandle);
					// A timeout becomes TimeoutException before the status is checked; a token
					// cancellation falls through to Assert with whatever status came back.
					if (cancelled && !cancelledByCancellationToken)
					{
						throw new TimeoutException();
					}
					ACE32.Assert(status);
                } finally
                {
					// Clearing the callback and both flags here lets the next Execute start clean
					// even if this one threw.
					m_connection.ClearCallback();
					cancelled = false;
					cancelledByCancellationToken = false;
                }
            }
			ACE32.AdsGetNumFields(cursorHandle, out fieldCount);
			// A result with fields is a cursor and becomes a Select table; otherwise the table
			// wraps the statement handle and Type becomes None.
			if (fieldCount > 0)
			{
				type = QueryType.Select;
				return new AdsTable(m_connection, cursorHandle);
			} else
			{
				type = QueryType.None;
				return new AdsTable(m_connection, m_handle);
			}
		}
		public DbTable GetExecutionPlan(string query)
		{
		    // Assigning SQL prepares the prefixed text, so Execute runs the plan request.
		    SQL = "SHOW PLAN FOR " + query;
			return Execute();
		}

        public void Verify(string iSQL)
		{


			ACE32.Assert(ACE32.AdsVerifySQL(m_handle, iSQL),"Invalid SQL statement");
		}
		
		public DbTable DirectSQL(string iSQL)
		{
			ACE32.Assert(ACE32.AdsPrepareSQL(m_handle, iSQL), "Error preparing SQL statement");
			IntPtr cursorHandle;
			ACE32.Assert(ACE32.AdsExecuteSQL(m_handle, out cursorHandle), "Error executing SQL statement: " + iSQL);
			return new AdsTable(m_connection, cursorHandle);
		}

		internal void PrepareForParameters()
		{
			// Prepares at most once per instance; later SQL text is already prepared by the SQL
			// setter.
			if (!_prepared)
			{
				Prepare();
				_prepared = true;
			}
		}
		public void Prepare()
		{
		    ACE32.Assert(ACE32.AdsPrepareSQL(m_handle, SQL),"Error preparing SQL statement");
		}

		public DbTable DirectUpdateSQL(string iSQL, bool noBackup = false)
		{
			ACE32.Assert(ACE32.AdsPrepareSQL(m_handle, iSQL), "Error preparing SQL statement");
			IntPtr cursorHandle;
			ACE32.Assert(ACE32.AdsExecuteSQL(m_handle, out cursorHandle), "Error executing SQL statement");
			// The cursor is not used, and the returned table wraps the statement handle as a
			// non-select Execute does.
			return new AdsTable(m_connection, m_handle);
		}
		
		public string SQL
		{
			get
			{
				return sql;
			}
			set
			{
                // Preparation runs before the text is stored, so sql changes only after
                // ACE32.Assert returns.
                ACE32.Assert(ACE32.AdsPrepareSQL(m_handle, value), "Error preparing SQL statement");
				sql = value;
			}
		}

		public QueryType Type
		{
			get
			{
				return type;
			}
		}
		
		public int CommandTimeout { get; set; }

        public CancellationTokenSource CancellationTokenSource { get; set; }

		public bool ServerCursor
        {
			// Reports false and ignores assignments, like HasDedicatedConnection below.
			get
			{
				return false;
			}

			set
			{
			}
        }

        public bool HasDedicatedConnection
        {
            get
            {
                return false;
            }

            set
            {
            }
        }

        public void Set(string uFieldName, object uNewValue)
        {
            // Dispatches to the typed setters. A long is sent as a double, DBNull clears the
            // field, and null or any other type sets nothing.
            switch (uNewValue)
            {
                case long v:
                    Set(uFieldName,  (double)v);
                    break;
                case string v:
                    Set(uFieldName, v);
                    break;
                case int v:
                    Set(uFieldName, v);
                    break;
                case double v:
                    Set(uFieldName, v);
                    break;
                case DateTime v:
                    Set(uFieldName, v);
                    break;
                case bool v:
                    Set(uFieldName, v);
					break;
				case TimeSpan v:
                    Set(uFieldName, v);
                    break;
                case short v:
                    Set(uFieldName, v);
                    break;
                case System.DBNull v:
                    SetEmpty(uFieldName);
                    break;
                default:
                    break;
			}
        }

        public void Set(string uFieldName, short uNewValue)
		{
			ACE32.Assert(ACE32.AdsSetShort(m_handle, uFieldName, uNewValue), "Error setting value");
		}

		public void Set(string uFieldName, string uNewValue)
		{
			// The length sent is the string's character count; a null string throws before the
			// native call.
			ACE32.Assert(ACE32.AdsSetString(m_handle, uFieldName, uNewValue, (uint) uNewValue.Length), "Error setting value");
		}

		public void Set(string uFieldName, int uNewValue)
		{
			ACE32.Assert(ACE32.AdsSetLong(m_handle, uFieldName, uNewValue), "Error setting value");
		}

		public void Set(string uFieldName, bool uNewValue)
		{
			ACE32.Assert(ACE32.AdsSetLogical(m_handle, uFieldName, (ushort) (uNewValue ? 1 : 0)), "Error setting value");
		}

		public void Set(string uFieldName, DateTime uNewValue)
		{
			// Dates are sent as year-month-day text with dashes.
			string iso = uNewValue.ToString("yyyy-MM-dd").Replace("/","-");
			ACE32.Assert(ACE32.AdsSetDate(m_handle, uFieldName, iso, (ushort) iso.Length), "Error setting value");
		}

        public void SetDate(string uFieldName, Date uNewValue)
        {
            string iso = uNewValue.ToString("yyyy-MM-dd").Replace("/","-");
            ACE32.Assert(ACE32.AdsSetDate(m_handle, uFieldName, iso, (ushort) iso.Length), "Error setting value");
        }

        public void SetTimeStamp(string uFieldName, DateTime uNewValue) {
            // Uses the invariant culture, so the text does not depend on the current culture, and
            // milliseconds are kept.
            var iso = uNewValue.ToString("yyyy-MM-dd HH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture).Replace("/", "-");
            ACE32.Assert(ACE32.AdsSetTimeStamp(m_handle,uFieldName, iso, (ushort) iso.Length), "Error setting value");
        }

		public void Set(string uFieldName, TimeSpan uNewValue)
		{
			// TotalMilliseconds is truncated to int: 1.5 seconds gives 1500, and 2.0007 seconds
			// gives 2000.
			ACE32.Assert(ACE32.AdsSetMilliseconds(m_handle, uFieldName, (int) uNewValue.TotalMilliseconds), "Error setting value");
		}

		public void Set(string uFieldName, double uNewValue)
		{
			ACE32.Assert(ACE32.AdsSetDouble(m_handle, uFieldName, uNewValue), "Error setting value");
		}

		public void SetEmpty(string uFieldName)
		{
			ACE32.Assert(ACE32.AdsSetEmpty(m_handle, uFieldName), "Error setting value");
		}

		public void ClearParams()
		{
			ACE32.Assert(ACE32.AdsClearSQLParams(m_handle), "Error clearing sql params");
		}

        public int LastAutoIncValue()
        {
            uint value;
            ACE32.Assert(ACE32.AdsGetLastAutoinc(m_handle, out value), "Error getting last auto inc");
            return (int)value;
        }

        public static void SetCacheOpenCursors(int nrOfOpenCursors)
        {
            // Static, so no statement handle is involved; the count is cast to ushort.
            ACE32.Assert(ACE32.AdsCacheOpenCursors((ushort)nrOfOpenCursors), "Error setting cache open cursors");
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
}
