/*
 * Ambient unit of work that owns a DI service scope and collects every event published on the
 * event bus while it is alive. Start reuses the current ambient Scope by counting references,
 * Dispose tears it down only once the count falls to zero, and Commit publishes the collected
 * events once, unless the collection reports problems.
 */
using Pelvirel.Core;
using Pelvirel.Framework.Server.Messaging;
using Microsoft.Extensions.DependencyInjection;

namespace Pelvirel.Framework.Server.Core;

internal sealed class Scope : IScope
{
    private IDisposable? _eventBusSubscription;
    private readonly EventCollection _events = new();
    private readonly IServiceScope? _serviceScope;
    private IEventBus? _bus;
    private Application.IMediator? _mediator;

    private bool _isDisposing;
    private bool _eventsCommitted;
    public IEventCollection Events => _events;

    bool IScope.HasProblems => HasProblems;

    private bool HasProblems => _events.HasProblems;

    internal Scope()
    {
        // Without a running host there is no DI scope, and ServiceProvider falls back to the null
        // provider.
        _serviceScope = Hosting.Host?.Services?.CreateScope();
        // Resolving Bus here takes the event bus from this scope's provider; each event it raises
        // from now on is added to _events until Dispose drops the subscription.
        _eventBusSubscription = Bus.Subscribe(AddEvent);
    }

    public IServiceProvider ServiceProvider
        => _serviceScope?.ServiceProvider ?? DependencyInjection.NullServiceProvider.Instance;

    public IEventBus Bus => _bus ??= ServiceProvider.GetRequiredService<IEventBus>();

    public Application.IMediator Mediator => _mediator ??= ServiceProvider.GetRequiredService<Application.IMediator>();

    public int Refs { get; set; }

    public bool IsRoot => Refs == 1;

    public static Scope Start()
    {
        if (AmbientScope.Current is Scope current)
        {
            // A nested Start returns the same scope, so each such caller must dispose it before
            // teardown happens.
            current.Refs++;
            return current;
        }

        var scope = new Scope();
        AmbientScope.BeginScope(scope);
        return scope;
    }

    public static void ContinueWith(IScope scope)
        => AmbientScope.BeginScope(scope);

    private void AddEvent(IEvent @event)
        => _events.Add(@event);

    public void Dispose()
    {
        // Once teardown has begun, later Dispose calls do nothing.
        if (_isDisposing)
            return;

        Refs--;

        if (Refs <= 0)
        {
            _isDisposing = true;
            AmbientScope.EndScope(this);

            _eventBusSubscription?.Dispose();
            _eventBusSubscription = null;
            _serviceScope?.Dispose();
        }
    }

    public async Task Commit()
    {
        await OnCommitEventsAsync();
    }

    private async Task OnCommitEventsAsync(CancellationToken cancellationToken = default)
    {
        if (_eventsCommitted)
            return;

        // The flag is set before the checks, so a scope with problems or no events is still marked
        // committed and a later Commit publishes nothing.
        _eventsCommitted = true;
        if (!HasProblems && _events.HasEvents)
        {
            // Created lazily, only when a handler or mapper asks for one, and shared across all
            // events; committing it publishes the events raised during that handling.
            IScope? nestedScope = null;
            foreach (var @event in Events)
            {
                await EventBus.PublishToRegisteredHandlers(@event, ()
                        => nestedScope ??= AmbientScope.BeginNestedScope(), cancellationToken)
                    .ConfigureAwait(false);

                await EventBus.TryMapToIntegrationEventAndPublish(@event, ()
                        => nestedScope ??= AmbientScope.BeginNestedScope(), cancellationToken)
                    .ConfigureAwait(false);
            }

            if (null != nestedScope)
            {
                await nestedScope.Commit();
                nestedScope.Dispose();
            }
        }
    }
}
