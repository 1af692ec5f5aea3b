using Pelvirel.Core;

namespace Pelvirel.Framework.Server.Core;

/// <summary>
/// An event for other systems, published after commit; EventBus does not map it again.
/// </summary>
public interface IIntegrationEvent : IEvent
{
}
