/*
 * Pairs a handler with the InMemoryEventBus that created it. The bus calls Handle for each raised
 * event, and disposing removes the subscription from that bus.
 */
using Pelvirel.Core;

namespace Pelvirel.Framework.Server.Messaging;

internal class EventBusSubscription : IDisposable
{
	private readonly Action<IEvent> _handler;
	private readonly InMemoryEventBus _bus;

	public EventBusSubscription(InMemoryEventBus bus, Action<IEvent> handler)
	{
		_bus = bus;
		_handler = handler;
	}

	public void Dispose()
	{
		_bus.Unsubscribe(this);
	}

	internal void Handle(IEvent @event)
	{
		_handler(@event);
	}
}
