/*
 * Gives an event handler its cancellation token and service lookup. Services resolve through the
 * handler's IServicesInjectable provider, and the application context is cached on first access.
 */
using System.Diagnostics.CodeAnalysis;
using Pelvirel.DependencyInjection;
using Pelvirel.Framework.Server.Application;
using Microsoft.Extensions.DependencyInjection;

namespace Pelvirel.Framework.Server.Messaging;

internal sealed class EventHandlerContext : IHandlerContext
{
    private IApplicationContext? _appContext;

    /// <summary>
    /// SetsRequiredMembers lets callers use this constructor without an object initializer for the
    /// required EventHandler.
    /// </summary>
    [SetsRequiredMembers]
    internal EventHandlerContext(IEventHandler handler, CancellationToken cancellationToken)
    {
        _cancellationToken = cancellationToken;
        EventHandler = handler;
    }

    internal required IEventHandler EventHandler { get; set; }

    private readonly CancellationToken _cancellationToken;

    public CancellationToken CancellationToken => _cancellationToken;
    /// <summary>
    /// A failed lookup throws before assignment, so nothing is cached and every access retries the
    /// lookup.
    /// </summary>
    public IApplicationContext AppContext => _appContext ??= GetService<IApplicationContext>() ?? throw new InvalidOperationException("Unable to resolve type 'IApplicationContext'");

    /// <summary>
    /// The cast throws if the handler is not IServicesInjectable, while a null provider yields
    /// default instead.
    /// </summary>
    public T? GetService<T>() => ((IServicesInjectable)EventHandler)?.ServicesInternal is { } services ? services.GetService<T>() : default;
}
