/*
 * Internal check for whether an event of a type, optionally matching a predicate, was raised.
 */
namespace Pelvirel.Core;

internal interface IEventTester
{
    bool IsEventRaised<TEvent>(Predicate<TEvent>? predicate = null)
        where TEvent : IEvent;
}
