/*
 * Maps one domain event of a given type to a sequence of integration events.
 */
using Pelvirel.Domain;
using Pelvirel.Framework.Server.Core;

namespace Pelvirel.Framework.Server.Messaging;

public interface IIntegrationEventMapper<in TDomainEvent> where TDomainEvent : DomainEvent
{
    IEnumerable<IIntegrationEvent> Map(TDomainEvent domainEvent);
}
