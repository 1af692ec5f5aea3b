/*
 * Base for agents that keep trigger subscriptions in a dictionary keyed by ID; subclasses decide
 * how registering and unregistering reach the server. GetSubscription lets the listener route
 * triggers. Dispose unregisters every entry before dropping the dictionary.
 */
using System;
using System.Collections.Generic;

namespace Pelvirel.Server
{
    public abstract class DbTriggerSubscriptionsAgent : IDisposable
    {
        public bool Enabled { get; set; } = true;

        protected Dictionary<int, TriggerSubscription> subscriptions = new Dictionary<int, TriggerSubscription>();

        protected DbTriggerSubscriptionsAgent()
        {
        }

        public abstract bool RegisterSubscription(TriggerSubscription subscription);

        public abstract void UnregisterSubscription(TriggerSubscription subscription, bool removeFromCollection);

        ~DbTriggerSubscriptionsAgent()
        {
            // Runs Dispose on a thread-pool task instead of on the finalizer thread.
            System.Threading.Tasks.Task.Run(() => Dispose());
        }

        public TriggerSubscription GetSubscription(int id)
        {
            TriggerSubscription subscription;
            return (subscriptions.TryGetValue(id, out subscription)) ? subscription : null;
        }

        public void Dispose()
        {
            if (subscriptions != null)
            {
                lock (subscriptions)
                {
                    // Checked again inside the lock so that two Dispose calls racing past the
                    // outer check unregister only once.
                    if (subscriptions != null)
                    {
                        foreach (TriggerSubscription subscription in subscriptions.Values)
                        {
                            // Passing false keeps the dictionary unchanged while it is enumerated;
                            // the whole dictionary is then set to null.
                            UnregisterSubscription(subscription, false);
                        }
                        subscriptions = null;
                    }
                }
            }
        }

        internal void StartTriggerListener()
        {
            if (Enabled)
            {
                // Agent is assigned before Start because Listen looks up subscriptions through it.
                AdsTriggerListener.Instance.Agent = this;
                AdsTriggerListener.Instance.Start(GlobalSettings.ServerID);
            }
        }
    }
}
