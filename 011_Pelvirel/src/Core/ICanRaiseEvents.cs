/*
 * Contract for objects that accept an event of any IEvent type to raise.
 */
using Pelvirel.Core;

namespace Pelvirel.Core;

public interface ICanRaiseEvents
{
    void Raise<TEvent>(TEvent @event) where TEvent : IEvent;
}
