/*
 * Delivers insert, update and delete events for registered trigger subscriptions, grouped per
 * table name in TriggerTable objects. Registering a subscription gives it an ID and normalises its
 * events. It then starts either listening for database notifications, when the database has notify
 * triggers, or a polling Timer. Each check asks the main connection for rows changed since the
 * last row version seen, restricted to the subscriptions' field equalities, and passes matching
 * rows to each subscriber's Feedback. triggerTables is read from timer and notification threads
 * and changed under a lock on itself; removing the last table stops notifications and polling.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Expressions;
using Pelvirel.Data.Postgres;
using Pelvirel.Linq.Expressions;
using Pelvirel.MIL;
using Pelvirel.Postgres;
using Npgsql.Internal;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Pelvirel.Server
{
    class PostgresTriggerSubscriptionsAgent : DbTriggerSubscriptionsAgent
    {
        public bool EnableTimer { get; set; } = true;
        /// <summary>
        /// Table names match case-insensitively, so notifications and subscriptions with different
        /// casing share one entry.
        /// </summary>
        private Dictionary<string, TriggerTable> triggerTables = new Dictionary<string, TriggerTable>(StringComparer.InvariantCultureIgnoreCase);
        /// <summary>
        /// IDs start at 1 and rise by one per registration; they key both the base subscriptions
        /// collection and each TriggerTable.
        /// </summary>
        private int subscriptionId = 1;
        /// <summary>
        /// Time of the last CheckForChanges run; the timer skips a tick when less than four seconds
        /// have passed since then.
        /// </summary>
        private DateTime checkedForChanges = DateTime.MinValue;
        private Timer timer;

        /// <summary>
        /// The subscription is normalised before it is added to its table, so filters and matching
        /// see the lower-cased field names.
        /// </summary>
        public override bool RegisterSubscription(TriggerSubscription subscription)
        {
            subscription.ID = subscriptionId++;
            subscriptions.Add(subscription.ID, subscription);
            CorrectForPostgres(subscription);
            GetTriggerTable(subscription.TableName).Add(subscription);
            Start();
            return true;
        }

        /// <summary>
        /// Field names are lower-cased and string values lose trailing whitespace, so ("Status",
        /// "OPEN  ") becomes ("status", "OPEN"). This is the form that IsValidFor compares against
        /// row values.
        /// </summary>
        private void CorrectForPostgres(TriggerSubscription subscription)
        {
            foreach (var tableEvent in subscription.TableEvents)
            {
                tableEvent.FieldName = tableEvent.FieldName.ToLower();
                if (tableEvent.FieldValue is string)
                {
                    tableEvent.FieldValue = ((string)tableEvent.FieldValue).TrimEnd();
                }
            }
        }

        private bool? hasNotifyTriggers;
        /// <summary>
        /// The answer is queried once from the main connection and cached for the agent's lifetime.
        /// </summary>
        private bool HasNotifyTriggers()
        {
            if (!hasNotifyTriggers.HasValue)
            {
                var conn = FS_Main2.oAX.AdsRemote.GetUndecoratedConnection() as PostgresConnection;
                hasNotifyTriggers = conn.@_.HasNotifyTriggers();
            }
            return hasNotifyTriggers.Value;
        }

        /// <summary>
        /// Runs once, until Stop resets started. started is set even when EnableTimer is false;
        /// then neither notifications nor polling begin, and later registrations do not retry. The
        /// timer's first tick fires at once.
        /// </summary>
        private void Start()
        {
            if (!started)
            {
                if (HasNotifyTriggers() && EnableTimer)
                {
                    var conn = FS_Main2.oAX.AdsRemote.GetUndecoratedConnection() as PostgresConnection;
                    conn.StartListeningForTableChanges(OnNotifyTableChange);
                }
                else if (timer == null && EnableTimer)
                {
                    timer = new Timer(TimerCallback, null, 0, HasNotifyTriggers() ? 10000 : 5000);
                }
                started = true;
            }
        }

        /// <summary>
        /// Disposes any timer and stops listening on the main connection, so the next registration
        /// calls Start anew.
        /// </summary>
        private void Stop()
        {
            if (timer != null)
            {
                timer.Dispose();
                timer = null;
            }
            var conn = FS_Main2.oAX.AdsRemote.GetUndecoratedConnection() as PostgresConnection;
            conn.StopListeningForTableChanges();
            started = false;
        }

        /// <summary>
        /// Notifications for tables with no subscriptions are ignored; otherwise only that table is
        /// checked, updates first.
        /// </summary>
        private void OnNotifyTableChange(string tableName)
        {
            if (IsTriggerTable(tableName))
            {
                var table = triggerTables[tableName];
                table.CheckForUpdates();
                table.CheckForDeletes();
            }
        }

        private bool started;
        private bool timerCallbackBusy;
        private readonly object timerCallbackLock = new object();
        private void TimerCallback(object state)
        {
            // Skips a tick while the previous check is still running, so slow checks never
            // overlap; the flag is checked and set under a lock.
            lock (timerCallbackLock)
            {
                if (timerCallbackBusy) return;
                timerCallbackBusy = true;
            }
            try
            {
                // The four-second gap also holds after a CheckForChanges call made outside the
                // timer.
                if ((DateTime.Now - checkedForChanges).TotalSeconds >= 4) CheckForChanges();
            }
            catch (Exception)
            {
                // The next timer round checks again.
            }
            finally
            {
                lock (timerCallbackLock) timerCallbackBusy = false;
            }
        }

        /// <summary>
        /// If no entry exists, GetTriggerTable creates and initialises one, which is then empty and
        /// removed at once. When no tables remain, Stop ends polling and listening.
        /// </summary>
        public override void UnregisterSubscription(TriggerSubscription subscription, bool removeFromCollection)
        {
            if (removeFromCollection) subscriptions.Remove(subscription.ID);
            var table = GetTriggerTable(subscription.TableName).Remove(subscription);
            if (table.IsEmpty())
            {
                lock (triggerTables)
                {
                    triggerTables.Remove(table.TableName);
                }
            }
            if (triggerTables.Count == 0)
            {
                Stop();
            }
        }

        /// <summary>
        /// The table list is copied under the lock so that registrations on other threads cannot
        /// change it during the loop; the checks then run without holding the lock.
        /// </summary>
        internal void CheckForChanges()
        {
            checkedForChanges = DateTime.Now;

            List<TriggerTable> tt = null;
            lock (triggerTables)
            {
                tt = triggerTables.Values.ToList();
            }
            foreach (var table in tt)
            {
                table.CheckForUpdates();

                table.CheckForDeletes();
            }
        }

        /// <summary>
        /// A new table records its current row versions in Init before it is added, so only later
        /// changes are reported for it.
        /// </summary>
        private TriggerTable GetTriggerTable(string tableName)
        {
            TriggerTable table = null;
            if (!triggerTables.TryGetValue(tableName, out table))
            {
                table = new TriggerTable { TableName = tableName };
                table.Init();
                lock (triggerTables)
                {
                    triggerTables.Add(tableName, table);
                }
            }
            return table;
        }

        private bool IsTriggerTable(string tableName)
        {
            return triggerTables.ContainsKey(tableName);
        }

        /// <summary>
        /// Holds one table's subscriptions by ID, guarded by lock(this), and the row versions last
        /// seen by the update check and by the delete check.
        /// </summary>
        class TriggerTable
        {
            public string TableName { get; set; }
            public Dictionary<int, TriggerSubscription> Subscriptions { get; } = new Dictionary<int, TriggerSubscription>();
            private RowId public_version;
            private RowId fhisbak_version;

            public void Add(TriggerSubscription s)
            {
                lock (this)
                {
                    Subscriptions[s.ID] = s;
                }
            }

            public TriggerTable Remove(TriggerSubscription s)
            {
                lock (this)
                {
                    Subscriptions.Remove(s.ID);
                    return this;
                }
            }

            public bool IsEmpty()
            {
                return Subscriptions.Count == 0;
            }

            /// <summary>
            /// Starts both versions at the table's current maximum; the second is read with the
            /// extra flag that CheckForDeletes also passes.
            /// </summary>
            public void Init()
            {
                var conn = FS_Main2.oAX.AdsRemote.GetUndecoratedConnection() as PostgresConnection;
                public_version = conn.@_.GetMaxRowVersion(TableName);
                fhisbak_version = conn.@_.GetMaxRowVersion(TableName, true);
            }

            /// <summary>
            /// Returns null, meaning no row filter, when any subscription has no events, since
            /// IsValidFor matches such a subscription to every row. Otherwise it ORs one AND group
            /// per subscription: events status=1 and type='X', owner=5 give (status = 1) OR (type =
            /// 'X' AND owner = 5).
            /// </summary>
            private Expression GetFilter()
            {
                Expression filter = null;
                if (Subscriptions.Values.Any(s => s.TableEvents.Count == 0) == false)
                {
                    var multinaryFilter = new MultinaryExpression { Operator = Operator.Or };
                    foreach (var subscription in Subscriptions.Values)
                    {
                        var multinary = new MultinaryExpression { Operator = Operator.And };
                        foreach (var tableEvent in subscription.TableEvents)
                        {
                            multinary.Operands.Add(
                                Factory.Binary(
                                    Factory.Field(tableEvent.FieldName),
                                    Operator.Equal,
                                    Factory.Constant(tableEvent.FieldValue)));
                        }
                        if (multinary.Operands.Any())
                            multinaryFilter.Operands.Add(multinary);
                    }
                    if (multinaryFilter.Operands.Any())
                        filter = multinaryFilter;
                }
                return filter;
            }

            /// <summary>
            /// May yield a name more than once; both callers apply Distinct.
            /// </summary>
            private IEnumerable<string> GetSelectionFields()
            {
                foreach (var subscription in Subscriptions.Values)
                {
                    foreach (var tableEvent in subscription.TableEvents)
                    {
                        yield return tableEvent.FieldName;
                    }
                    foreach (var field in subscription.Fields)
                    {
                        yield return field.FieldName;
                    }
                }
            }

            /// <summary>
            /// Subscribers are copied under the lock and keyed by reference, so subscriptions added
            /// later wait for the next check. A row whose _pkey is above the stored version's Pkey
            /// counts as an insert: with a stored Pkey of 120, _pkey 121 is an INSERT and 87 an
            /// UPDATE. One TriggerData object is shared by all matching subscribers.
            /// </summary>
            public void CheckForUpdates()
            {
                var conn = FS_Main2.oAX.AdsRemote.GetUndecoratedConnection() as PostgresConnection;
                Dictionary<TriggerSubscription, List<TriggerData>> triggerData =
                    new Dictionary<TriggerSubscription, List<TriggerData>>(ReferenceEqualityComparer.Instance);
                lock (this)
                {
                    foreach (var subscriber in Subscriptions.Values.ToList())
                    {
                        triggerData[subscriber] = new List<TriggerData>();
                    }
                }
                var fields = GetSelectionFields().Distinct().ToList();
                // Reads the rows changed after the stored version, restricted by the combined
                // filter; newRowVersion is where the next check starts.
                var changedRecords = conn.@_.SelectChangedRecords(TableName, fields, GetFilter(), false,
                    public_version.Version, out var newRowVersion);
                while (!changedRecords.Eof)
                {
                    var pkey = changedRecords.GetValueInt("_pkey");
                    var data = new TriggerData
                    {
                        Event = pkey > public_version.Pkey ? TriggerData.EventType.INSERT : TriggerData.EventType.UPDATE,
                        RecNo = pkey,
                        TableName = TableName
                    };
                    foreach (var field in fields)
                    {
                        data.FieldValues.AddField(field, changedRecords.GetValue(field));
                    }
                    foreach (var subscriber in triggerData.Keys)
                    {
                        // The query filter ORs all subscriptions together, so each row is checked
                        // again against each subscriber's own events.
                        if (IsValidFor(changedRecords, subscriber))
                        {
                            triggerData[subscriber].Add(data);
                        }
                    }
                    changedRecords.Skip(1);
                }
                // The version moves on before any callback runs, and callbacks are made only after
                // every row has been read.
                public_version = newRowVersion;
                foreach (var d in triggerData)
                {
                    var subscriber = d.Key;
                    foreach (var data in d.Value)
                    {
                        subscriber.Feedback.OnTrigger(data);
                    }
                }
            }

            /// <summary>
            /// Every event field must match; a subscription with no events matches every row.
            /// </summary>
            private bool IsValidFor(PostgresDbTable table, TriggerSubscription sub)
            {
                bool tableMatches = true;
                foreach (var tableEvent in sub.TableEvents)
                {
                    // The field value is compared with the event value as an object.
                    if (!Equals(table.GetValue(tableEvent.FieldName), tableEvent.FieldValue))
                    {
                        tableMatches = false;
                        break;
                    }
                }
                return tableMatches;
            }

            /// <summary>
            /// Reports each row read with the extra flag since fhisbak_version as a DELETE. Unlike
            /// CheckForUpdates, subscribers are read again for each row and notified inside the
            /// loop. The version advances only after all rows have been read.
            /// </summary>
            public void CheckForDeletes()
            {
                var conn = FS_Main2.oAX.AdsRemote.GetUndecoratedConnection() as PostgresConnection;
                var fields = GetSelectionFields().Distinct().ToList();
                var changedRecords = conn.@_.SelectChangedRecords(TableName, fields, GetFilter(), true,
                    fhisbak_version.Version, out var newRowVersion);
                while (!changedRecords.Eof)
                {
                    var pkey = changedRecords.GetValueInt("_pkey");
                    var data = new TriggerData
                    {
                        Event = TriggerData.EventType.DELETE,
                        RecNo = pkey,
                        TableName = TableName
                    };
                    foreach (var field in fields)
                    {
                        data.FieldValues.AddField(field, changedRecords.GetValue(field));
                    }
                    List<TriggerSubscription> subscribers = null;
                    lock (this)
                    {
                        subscribers = Subscriptions.Values.ToList();
                    }
                    foreach (var subscriber in subscribers)
                    {
                        if (IsValidFor(changedRecords, subscriber))
                        {
                            subscriber.Feedback.OnTrigger(data);
                        }
                    }
                    changedRecords.Skip(1);
                }
                fhisbak_version = newRowVersion;
            }
        }
    }
}
