/*
 * Remote server contract: an online check, plus trigger subscriptions that are removed by their
 * returned id.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Server;

public interface IApplicationServerRemote
{
    bool IsServerOnline();
    int RegisterTriggerSubscription(TriggerSubscription subscription);
    void UnregisterTriggerSubscription(int subscriptionId);
}
