/*
 * Detects changed rows in PostgreSQL tables and delivers them to registered trigger subscriptions.
 * Subscriptions are grouped per table in a TriggerTable, which keeps two row-version marks. One
 * mark serves update checks and the other serves delete checks, and each check queries rows
 * changed since its mark and calls Feedback.OnTrigger on every matching subscription. Registering
 * a subscription starts detection once: by database notifications when notify triggers exist and
 * EnableTimer is set, otherwise by a polling timer. Unregistering the last subscription of the
 * last table stops it. triggerTables is shared between registration and the timer or notification
 * threads.
 */
using System;
using System.Collections.Generic;
using Pelvirel.Data;
using Pelvirel.Data.Common;
using Pelvirel.Linq;
using Pelvirel.Logging;
using Pelvirel.Types;
using Pelvirel.Postgres;
using Pelvirel.Data.Postgres;
using Pelvirel.Threading;
using Pelvirel.Data.Expressions;

namespace Pelvirel.Server
{
    class PostgresTriggerSubscriptionsAgent : DbTriggerSubscriptionsAgent
    {
        /// <summary>
        /// Holds one table's subscriptions, keyed by ID, and the marks from which its next update
        /// and delete checks start.
        /// </summary>
        private class TriggerTable
        {
            /// <summary>
            /// Mark for CheckForUpdates. Its Pkey also decides whether a changed row is reported as
            /// an Append or a Write.
            /// </summary>
            RowId public_version;
            /// <summary>
            /// Mark for CheckForDeletes, read with the flag set to true in both GetMaxRowVersion
            /// and SelectChangedRecords.
            /// </summary>
            RowId fhisbak_version;

            public string TableName { get; set; }
            public Dictionary<int, TriggerSubscription> Subscriptions { get; } = new Dictionary<int, TriggerSubscription>();

            public void Add(TriggerSubscription s)
            {
                // Writers lock the table object, and CheckForUpdates and CheckForDeletes take
                // their subscription snapshots under the same lock.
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
                    // The table is returned so the caller can test IsEmpty after the removal.
                    return this;
                }
            }

            public bool IsEmpty()
            {
                return Subscriptions.Count == 0;
            }

            /// <summary>
            /// Both checks start from the table's current maximum row versions, which are read when
            /// the table is first tracked.
            /// </summary>
            public void Init()
            {
                var postgres = FS_Main2.oAX.AdsRemote.GetUndecoratedConnection() as PostgresConnection;
                this.public_version = PostgresDbFunctions.GetMaxRowVersion(postgres._, TableName, false);
                this.fhisbak_version = PostgresDbFunctions.GetMaxRowVersion(postgres._, TableName, true);
            }

            private Expression GetFilter()
            {
                Expression expr = null;

                // Bepaal expressie op basis van de veldwaarden van alle triggers in de groep
                if (!Subscriptions.Values.Any(s => s.TableEvents.Count == 0))
                {
                    // One AND per subscription, joined by OR. For example, A {status = 1} and B
                    // {type = 'X', status = 2} give (status = 1) OR (type = 'X' AND status = 2).
                    // If any subscription has no conditions it wants every row, so the filter
                    // stays null.
                    var or = new MultinaryExpression { Operator = Operator.Or };
                    foreach (var s in Subscriptions.Values)
                    {
                        var and = new MultinaryExpression { Operator = Operator.And };
                        foreach (var sCondition in s.TableEvents)
                        {
                            and.AddOperand(
                                Factory.Binary(
                                    Factory.Field(sCondition.FieldName), 
                                    Operator.Equals, 
                                    Factory.Constant(sCondition.FieldValue)));
                        }
                        if (and.Operands.Any())
                            or.AddOperand(and);
                    }
                    if (or.Operands.Any()) expr = or;
                }

                return expr;
            }

            /// <summary>
            /// Yields each subscription's condition fields and subscribed fields, duplicates
            /// included. Callers apply Distinct.
            /// </summary>
            private IEnumerable<string> GetSelectionFields()
            {
                foreach(var s in Subscriptions.Values)
                {
                    foreach (var fieldValue in s.TableEvents)
                        yield return fieldValue.FieldName;
                    foreach (var field in s.Fields)
                        yield return field.FieldName;
                }
            }

            public void CheckForUpdates()
            {
                var postgres = FS_Main2.oAX.AdsRemote.GetUndecoratedConnection() as PostgresConnection;
                RowId rowversion;
                // Reference equality gives each subscription object its own list, whatever its
                // Equals does.
                var subscriptionValues = new Dictionary<TriggerSubscription, List<TriggerData>>(ReferenceEqualityComparer.Instance);
                lock (this)
                {
                    // The snapshot is taken under the lock, so a subscription added during a check
                    // is first served in the next round.
                    foreach (var subscription in Subscriptions.Values.ToList())
                    {
                        subscriptionValues[subscription] = new List<TriggerData>();
                    }
                }
                var fields = GetSelectionFields().Distinct().ToList();
                // Reads rows changed since public_version, limited to the combined filter.
                // rowversion receives the mark to continue from.
                var changedRecords = PostgresDbFunctions.SelectChangedRecords(postgres._, TableName, fields, this.GetFilter(), false, this.public_version.Version, out rowversion);
                while(!changedRecords.Eof)
                {
                    var recno = changedRecords.GetValueInt("_pkey");
                    // A key above the mark's Pkey is a new row. With a mark Pkey of 120, row 125
                    // is reported as Append and row 80 as Write.
                    var data = new TriggerData()
                    {
                        Event = recno > this.public_version.Pkey ? TriggerData.EventType.Append : TriggerData.EventType.Write,
                        RecNo = recno,
                        TableName = TableName
                    };
                    foreach (var field in fields)
                    {
                        data.FieldValues.AddField(field, changedRecords.GetValue(field));
                    }
                    foreach(var subscription in subscriptionValues.Keys)
                    {
                        // The query filter is the OR of all subscriptions, so each subscription's
                        // own conditions are checked again per row. One TriggerData object is
                        // shared by all subscriptions that match.
                        if (IsValidFor(changedRecords, subscription))
                        {
                            subscriptionValues[subscription].Add(data);
                        }
                    }

                    changedRecords.Skip(1);
                }
                // The mark moves before any callback runs, so an exception from OnTrigger does not
                // bring these rows back in the next check.
                this.public_version = rowversion;

                // Callbacks run only after all rows are read, grouped per subscription and in row
                // order.
                foreach(var pair in subscriptionValues)
                {
                    var subscription = pair.Key;
                    foreach(var triggerData in pair.Value)
                    {
                        subscription.Feedback.OnTrigger(triggerData);
                    }
                }
            }

            /// <summary>
            /// Each field value is compared with the condition value as an object.
            /// </summary>
            private bool IsValidFor(PostgresDbTable table, TriggerSubscription sub)
            {
                // A subscription with no conditions matches every row. Object.Equals also compares
                // types, so a long column value does not match an int condition of the same
                // number.
                bool include = true;
                foreach (var tfv in sub.TableEvents)
                {
                    if (!Object.Equals(table.GetValue(tfv.FieldName), tfv.FieldValue))
                    {
                        include = false;
                        break;
                    }
                }
                return include;
            }

            public void CheckForDeletes()
            {
                var postgres = FS_Main2.oAX.AdsRemote.GetUndecoratedConnection() as PostgresConnection;
                RowId rowversion;
                var fields = GetSelectionFields().Distinct().ToList();
                // Same query with the delete flag set to true, starting from fhisbak_version.
                // Every row found is reported as a Delete.
                var changedRecords = PostgresDbFunctions.SelectChangedRecords(postgres._, TableName, fields, this.GetFilter(), true, this.fhisbak_version.Version, out rowversion);
                while (!changedRecords.Eof)
                {
                    var recno = changedRecords.GetValueInt("_pkey");
                    var data = new TriggerData()
                    {
                        Event = TriggerData.EventType.Delete,
                        RecNo = recno,
                        TableName = TableName
                    };
                    foreach (var field in fields)
                    {
                        data.FieldValues.AddField(field, changedRecords.GetValue(field));
                    }
                    List<TriggerSubscription> list = null;
                    // The subscription list is copied again for each row, and callbacks run
                    // immediately, row by row.
                    lock (this) { list = Subscriptions.Values.ToList(); }
                    foreach (var sub in list)
                    {
                        if (IsValidFor(changedRecords, sub))
                        {
                            sub.Feedback.OnTrigger(data);
                        }
                    }
                    changedRecords.Skip(1);
                }
                // The mark moves only after every row's callbacks have run. If a callback throws,
                // the mark is unchanged and the rows are read again.
                this.fhisbak_version = rowversion;
            }
        }

        /// <summary>
        /// Cached after the first database query and never refreshed.
        /// </summary>
        bool? hasNotifyTriggers;
        /// <summary>
        /// When false, Start sets up neither listening nor the timer.
        /// </summary>
        public bool EnableTimer { get; set; } = true;
        Dictionary<string, TriggerTable> triggerTables = new (StringComparer.InvariantCultureIgnoreCase);
        int subscriptionId = 1;
        bool started = false;
        System.Threading.Timer timer;
        bool timerCallbackBusy = false;
        readonly object timerCallbackLock = new object();
        /// <summary>
        /// MinValue makes the first timer round always check.
        /// </summary>
        DateTime checkedForChanges = DateTime.MinValue;

        public override bool RegisterSubscription(TriggerSubscription subscription)
        {
            // IDs start at 1 and grow by one per registration.
            subscription.ID = subscriptionId++;
            subscriptions.Add(subscription.ID, subscription);
            // Normalizing before the subscription is added means GetFilter and IsValidFor only see
            // lowercase field names and trimmed string values.
            CorrectForPostgres(subscription);
            GetTriggerTable(subscription.TableName).Add(subscription);
            Start();
            return true;
        }

        private void CorrectForPostgres(TriggerSubscription subscription)
        {
            foreach(var tableEvent in subscription.TableEvents)
            {
                // For example, FieldName "STATUS" becomes "status", and FieldValue "OPEN  "
                // becomes "OPEN".
                tableEvent.FieldName = tableEvent.FieldName.ToLower();
                if (tableEvent.FieldValue is string)
                {
                    tableEvent.FieldValue = ((string)tableEvent.FieldValue).TrimEnd();
                }
            }
        }

        private bool HasNotifyTriggers()
        {
            if(!hasNotifyTriggers.HasValue)
            {
                var postgres = FS_Main2.oAX.AdsRemote.GetUndecoratedConnection() as PostgresConnection;
                hasNotifyTriggers = PostgresDbFunctions.HasNotifyTriggers(postgres._);
            }
            return hasNotifyTriggers.Value;
        }

        void Start()
        {
            // Runs once, until Stop resets started.
            if (!started)
            {
                if (HasNotifyTriggers() && EnableTimer)
                {
                    var postgres = FS_Main2.oAX.AdsRemote.GetUndecoratedConnection() as PostgresConnection;
                    // With notify triggers, the database reports changed table names to
                    // OnNotifyTableChange instead of being polled.
                    postgres.StartListeningForTableChanges(OnNotifyTableChange);
                }
                else
                {   
                    if(timer == null && EnableTimer)
                    {
                        // A due time of 0 runs the first check at once.
                        timer = new System.Threading.Timer(TimerCallback, null, 0, HasNotifyTriggers() ? 10000 : 5000);
                    }
                }
                started = true;
            }
        }

        /// <summary>
        /// Stops both mechanisms, whichever one was started, and resets started so the next
        /// registration starts detection again.
        /// </summary>
        void Stop()
        {
            if(timer != null)
            {
                timer.Dispose();
                timer = null;
            }
            var postgres = FS_Main2.oAX.AdsRemote.GetUndecoratedConnection() as PostgresConnection;
            postgres.StopListeningForTableChanges();
            started = false;
        }

        void OnNotifyTableChange(string tableName)
        {
            if(IsTriggerTable(tableName))
            {
                // The dictionary lookup ignores case. Both checks run on the thread that delivers
                // the notification.
                var triggerTable = triggerTables[tableName];
                triggerTable.CheckForUpdates();
                triggerTable.CheckForDeletes();
            }
        }

        private void TimerCallback(object state)
        {
            // The flag is checked and set under a lock, so only one callback gets past it.
            lock (timerCallbackLock)
            {
                if (timerCallbackBusy) 
                    // This can happen when the processing takes longer than the interval
                    // of the timer.
                    return;
                timerCallbackBusy = true;
            }
            try
            {
                // A round within 4 seconds of the last check is skipped, for example 3 seconds
                // after a direct CheckForChanges call.
                if ((DateTime.Now - checkedForChanges).TotalSeconds >= 4.0) {
                    CheckForChanges();
                }
            }
            catch (Exception)
            {
                // The next timer round checks again.
            }
            finally
            {
                // The flag is cleared in finally, so an exception cannot leave it set and block
                // every later round.
                lock (timerCallbackLock)
                {
                    timerCallbackBusy = false;
                }
            }
        }

        public override void UnregisterSubscription(TriggerSubscription subscription, bool removeFromCollection)
        {
            if (removeFromCollection)
            {
                // When removeFromCollection is false, the subscription stays in the base
                // collection.
                subscriptions.Remove(subscription.ID);
            }
            // GetTriggerTable creates and initializes a table if none exists yet for this name.
            var table = GetTriggerTable(subscription.TableName).Remove(subscription);
            if (table.IsEmpty())
            {
                lock (triggerTables)
                {
                    triggerTables.Remove(table.TableName);
                }
            }
            // Detection stops once no table is being tracked.
            if(triggerTables.Count == 0)
            {
                Stop();
            }
        }

        internal void CheckForChanges()
        {
            // Recording the time first lets the timer skip rounds that fall too soon after this
            // call.
            checkedForChanges = DateTime.Now;
            List<TriggerTable> list = null;
            lock (triggerTables)
            {
                // The copy is taken under the lock so callbacks can register or unregister
                // subscriptions while the tables are checked.
                list = triggerTables.Values.ToList();
            }
            foreach(var table in list)
            {
                table.CheckForUpdates();
                table.CheckForDeletes();
            }
        }

        private TriggerTable GetTriggerTable(string tableName)
        {
            TriggerTable table = null;
            if (!triggerTables.TryGetValue(tableName, out table))
            {
                table = new TriggerTable()
                {
                    TableName = tableName
                };
                // Init runs before the table is added, so a table never appears in triggerTables
                // without its marks set.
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
    }
}
