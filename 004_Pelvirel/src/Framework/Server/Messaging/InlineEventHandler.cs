/*
 * Base class for event handlers that receive a handler context, a service provider and a logger
 * through required properties. Subclasses implement Handle and can raise further events or use the
 * mediator, which is looked up from ServicesInternal on each access.
 */
using System;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System.Threading.Tasks;
using Pelvirel.Core;
using Pelvirel.DependencyInjection;
using Pelvirel.Extensions.Logging;
using Pelvirel.Framework.Server.Application;

namespace Pelvirel.Framework.Server.Messaging;

#pragma warning disable CS1591 // Отсутствует комментарий XML для открытого видимого типа или члена
public abstract class InlineEventHandler<TEvent> : IEventHandler<TEvent>, IServicesInjectable, ILoggable
	where TEvent : IEvent
{
	public abstract Task Handle(TEvent @event);

	public required IHandlerContext Context
	{
		get; set;
	}

	public required IServiceProvider ServicesInternal
	{
		get; set;
	}

	public required ILogger Logger
	{
		get; set;
	}

	protected void Raise(IEvent @event)
	{
		EventBus.Raise(@event);
	}

	public IMediator Mediator
	{
		get
		{
			// A missing registration makes GetRequiredService throw by itself, so the check below
			// only catches a null ServicesInternal.
			var mediator = ServicesInternal?.GetRequiredService<IMediator>();
			return mediator ?? throw new InvalidOperationException("Mediator is not registered.");
		}
	}
}
#pragma warning restore CS1591 // Отсутствует комментарий XML для открытого видимого типа или члена
