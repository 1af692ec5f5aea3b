/*
 * Base class for domain objects that records the events they raise and publishes each one through
 * EventBus as it is raised. Violations are events that implement IViolation, and HasProblems is
 * true once any has been raised. The violation helpers return false so guard methods can return
 * their result directly. Validation builders reach the entity through the ICanRaiseEvents entry,
 * and tests inspect the recorded events through IEventTester.
 */
using Pelvirel.Core;
using Pelvirel.Framework.Server.Messaging;
using System.ComponentModel.DataAnnotations.Schema;

namespace Pelvirel.Domain;

public abstract class Entity : ICanHaveProblems, ICanRaiseEvents, IEventTester
{
    /// <summary>
    /// Stays null until the first event is raised, so entities that raise nothing allocate no list.
    /// </summary>
    private Events? _events;

    [NotMapped]
    bool ICanHaveProblems.HasProblems => _events?.HasProblems ?? false;

    protected bool HasViolations()
    {
        return _events?.HasProblems ?? false;
    }

    protected void Raise<TDomainEvent>(TDomainEvent domainEvent)
        where TDomainEvent : DomainEvent
    {
        (_events ??= new()).Raise(domainEvent);
    }

    protected bool RaiseViolation<TDomainViolation>(TDomainViolation domainViolation)
        where TDomainViolation : DomainViolation
    {
        Raise(domainViolation);
        return false;
    }

    /// <summary>
    /// Returns true for a null or empty sequence. Otherwise it raises every violation and returns
    /// false.
    /// </summary>
    protected bool RaiseViolations<TDomainViolation>(IEnumerable<TDomainViolation> domainViolations)
        where TDomainViolation : DomainViolation
    {
        if (domainViolations is not null && domainViolations.Any())
        {
            foreach (var domainViolation in domainViolations)
                Raise(domainViolation);
            return false;
        }
        return true;
    }

    bool IEventTester.IsEventRaised<TEvent>(Predicate<TEvent> predicate) 
        => _events?.DomainEvents?.Any(e => e is TEvent te && predicate(te)) ?? false;

    /// <summary>
    /// Only domain events are accepted; any other event type throws ArgumentException.
    /// </summary>
    void ICanRaiseEvents.Raise<TEvent>(TEvent @event)
    {
        if (@event is DomainEvent e)
            Raise(e);
        else
            throw new ArgumentException("Event must be of type DomainEvent", nameof(@event));
    }

    private class Events : ICanHaveProblems
    {
        private List<DomainEvent>? _domainEvents;

        public IEnumerable<DomainEvent>? DomainEvents => _domainEvents;

        public bool HasProblems => _domainEvents?.Any(e => e is IViolation) ?? false;

        public void Raise<TDomainEvent>(TDomainEvent domainEvent)
            where TDomainEvent : DomainEvent
        {
            (_domainEvents ??= new()).Add(domainEvent);
            // The event is recorded before it is published.
            EventBus.Raise(domainEvent);
        }
    }
}
