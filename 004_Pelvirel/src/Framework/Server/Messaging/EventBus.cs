using Pelvirel.Core;
using Pelvirel.Framework.Server.Application;
using Pelvirel.Framework.Server.Core;
using static Pelvirel.Framework.Server.Hosting;
using Pelvirel.DependencyInjection;
using Microsoft.Extensions.DependencyInjection;

namespace Pelvirel.Framework.Server.Messaging;

/// <summary>
/// Static event bus that publishes domain/features events to the ambient scope's event bus.
/// </summary>
public static class EventBus
{
    /// <summary>
    /// Raises an event on the ambient scope's event bus, if there is one.
    /// </summary>
    public static void Raise<TEvent>(TEvent @event) where TEvent : IEvent
    {
        // With no ambient scope or bus, the event is dropped without error.
        AmbientScope.Current?.Bus?.Raise(@event);
    }

    /// <summary>
    /// Subscribes to raised events via the ambient scope's event bus.
    /// </summary>
    public static IDisposable? Subscribe(Action<IEvent> eventHandler)
    {
        return AmbientScope.Current?.Bus?.Subscribe(eventHandler);
    }

    /// <summary>
    /// Resolves and invokes all registered <see cref="IEventHandler{TEvent}"/> for the given event type.
    /// </summary>
    internal static async Task PublishToRegisteredHandlers(object @event, Func<IScope> getScope, CancellationToken cancellationToken)
    {
        Type eventType = @event.GetType();
        Type handlerType = typeof(IEventHandler<>).MakeGenericType(eventType);

        // Handlers are resolved from the root host services, not from the scope passed in.
        IEnumerable<object?>? handlers = Host.Services.GetServices(handlerType);
        if (handlers is null)
            return;

        IScope? scope = null;
        foreach (object? handlerObj in handlers)
        {
            if (handlerObj is null)
                continue;

            // The scope is created lazily, only once a real handler exists, and is then shared by
            // all handlers of this event.
            scope ??= getScope();

            if (handlerObj is IEventHandler handler)
            {
                handler.Context = new EventHandlerContext(handler, cancellationToken);
                ((IServicesInjectable)handler).ServicesInternal = scope.ServiceProvider;
            }

            // Handle is found by name through reflection, and handlers are awaited one at a time,
            // so an exception stops the handlers after it.
            await ((Task)handlerType.GetMethod("Handle")!.Invoke(handlerObj, [@event])!).ConfigureAwait(false);
        }
    }

    /// <summary>
    /// If <paramref name="event"/> is a DomainEvent but not an <see cref="IIntegrationEvent"/>, looks for registered
    /// <see cref="IIntegrationEventMapper{DomainEvent}"/> and publishes the mapped integration events of each mapper.
    /// </summary>
    internal static async Task TryMapToIntegrationEventAndPublish<TEvent>(TEvent @event, Func<IScope> getScope, CancellationToken cancellationToken) where TEvent : IEvent
    {
        // Only domain events that are not already integration events are mapped; this stops an
        // event from being mapped again.
        if (@event is not Pelvirel.Domain.DomainEvent || @event is IIntegrationEvent)
            return;

        Type eventType = @event.GetType();
        Type mapperType = typeof(IIntegrationEventMapper<>).MakeGenericType(eventType);

        IEnumerable<object?>? mappers = Host.Services.GetServices(mapperType);
        if (mappers is null)
            return;

        foreach (object? mapperObj in mappers)
        {
            if (mapperObj is null)
                continue;

            IEnumerable<IIntegrationEvent?>? integrationEvents = (IEnumerable<IIntegrationEvent?>?)mapperType.GetMethod("Map")!.Invoke(mapperObj, [@event]);
            if(integrationEvents is not null)
            {
                // Null integration events are passed on unchanged and would fail in
                // PublishToRegisteredHandlers when it calls GetType.
                foreach (IIntegrationEvent? integrationEvent in integrationEvents)
                    await PublishToRegisteredHandlers(integrationEvent, getScope, cancellationToken).ConfigureAwait(false);
            }
        }
    }

}
