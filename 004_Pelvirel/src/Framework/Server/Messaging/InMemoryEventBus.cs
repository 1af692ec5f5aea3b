/*
 * Records each raised event in a collection and delivers it synchronously, in subscription order,
 * to the current subscribers. Disposing a subscription removes it from the list.
 */
using Pelvirel.Core;

namespace Pelvirel.Framework.Server.Messaging;

internal class InMemoryEventBus : IEventBus
{
	private readonly List<EventBusSubscription> _subscriptions = [];

	private readonly Core.EventCollection _events = new();

	public void Dispose()
	{
	}

	void IEventBus.Raise(IEvent @event)
	{
		_events.Add(@event);
		// Iterating a snapshot lets handlers subscribe or unsubscribe during Raise without
		// breaking the loop. Such changes take effect from the next event.
		foreach (var eventBusSubscription in _subscriptions.ToArray())
		{
			eventBusSubscription.Handle(@event);
		}
	}

	IDisposable IEventBus
		.Subscribe(Action<IEvent> eventHandler)
	{
		var subscription = new EventBusSubscription(this, eventHandler);
		_subscriptions.Add(subscription);
		return subscription;
	}

	internal void Unsubscribe(EventBusSubscription eventBusSubscription)
	{
		_subscriptions.Remove(eventBusSubscription);
	}
}
