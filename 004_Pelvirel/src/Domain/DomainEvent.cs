/*
 * Abstract record placing domain events under Event; it adds no members.
 */
using Pelvirel.Core;

namespace Pelvirel.Domain;

public abstract record DomainEvent: Event
{
}
