/*
 * Ordered event list that switches to a problems-only mode at its first problem: earlier ordinary
 * events are dropped and later ordinary events are ignored. Enumeration walks the live list by
 * index.
 */
using Pelvirel.Core;
using System.Collections;

namespace Pelvirel.Framework.Server.Core;

internal sealed class EventCollection : IEventCollection
{
    private class EventEnumerator(IReadOnlyList<IEvent> _events) : IEnumerator<IEvent>
    {
        private int index = -1;

        public IEvent Current => _events[index];
        object IEnumerator.Current => Current;
        public void Dispose() { }
        public bool MoveNext() => ++index < _events.Count;
        public void Reset() => index = -1;
    }

    private static IEnumerable<IEvent> _emptyEnumerator = Array.Empty<IEvent>();

    /// <summary>
    /// Null until the first Add; Count, HasEvents and enumeration treat null as empty.
    /// </summary>
    private List<IEvent> _events = default!;
    private bool _hasProblems;

    public bool HasProblems => _hasProblems;

    public void Add(IEvent @event)
    {
        _events ??= new();

        // Example: adding A, then problem P1, then B, then problem P2 leaves [P1, P2] with
        // HasProblems true.
        if (@event is IProblem problem)
        {
            if (!_hasProblems)
            {
                _hasProblems = true;
                _events.Clear();
            }

            _events.Add(@event);
        }

        // Once a problem is seen the flag stays true, so this also keeps a problem from being
        // added twice.
        if (!_hasProblems)
            _events.Add(@event);
    }

    public bool Contains<TEvent>() where TEvent : IEvent => false;

    int IReadOnlyCollection<IEvent>.Count => _events?.Count ?? 0;
    public bool HasEvents => (_events?.Count ?? 0) > 0;

    IEnumerator<IEvent> IEnumerable<IEvent>.GetEnumerator()
        => (_events == null) ? _emptyEnumerator.GetEnumerator()
                             : new EventEnumerator(_events);

    IEnumerator IEnumerable.GetEnumerator()
        => (_events == null) ? _emptyEnumerator.GetEnumerator()
                             : new EventEnumerator(_events);
}
