/*
 * Receives each type found during discovery, then a signal when discovery ends.
 */
using Pelvirel.Framework.Server.Features;

namespace Pelvirel.Framework.Server.Runtime.Discovery;

internal interface ITypeConsumer
{
    void OnDiscoveredType(Type type);
    void OnDiscoveryCompleted();
}
