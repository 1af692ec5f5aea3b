/*
 * Registers subscriptions with the application server while Enabled and tracks them locally by the
 * ID the server assigns.
 */
namespace Pelvirel.Server
{
    public class AdsTriggerSubscriptionsAgent : DbTriggerSubscriptionsAgent
    {
        internal AdsTriggerSubscriptionsAgent()
        {
        }

        public override bool RegisterSubscription(TriggerSubscription subscription)
        {
            // When disabled, every subscription gets ID 0, so each one replaces the previous
            // entry.
            subscription.ID = Enabled ? ApplicationServerCommunicator.Instance.RegisterTriggerSubscription(subscription) : 0;
            subscriptions[subscription.ID] = subscription;
            return true;
        }

        public override void UnregisterSubscription(TriggerSubscription subscription, bool removeFromCollection)
        {
            if (subscriptions.ContainsKey(subscription.ID))
            {
                if (Enabled)
                {
                    ApplicationServerCommunicator.Instance.UnregisterTriggerSubscription(subscription.ID);
                }
                // Dispose passes false because it is enumerating the collection.
                if (removeFromCollection)
                    subscriptions.Remove(subscription.ID);
            }
        }
    }
}
