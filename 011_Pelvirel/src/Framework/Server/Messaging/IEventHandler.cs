/*
 * Event handler contract: services, a logger and an optional handler context are assigned through
 * properties, and Handle is awaited for one event.
 */
using Microsoft.Extensions.Logging;
using Pelvirel.Core;
using Pelvirel.DependencyInjection;
using Pelvirel.Extensions.Logging;
using Pelvirel.Framework.Server.Application;


namespace Pelvirel.Framework.Server.Messaging;

public interface IEventHandler : IServicesInjectable, ILoggable
{
    /// <remarks>
    /// SUBMIT ていきで注入できるように
    /// </remarks>
    IHandlerContext? Context { get; set; }
}

public interface IEventHandler<in TEvent> : IEventHandler
    where TEvent : IEvent
{
    Task Handle(TEvent @event);
}
