/*
 * Read-only event sequence that also reports whether it holds problems or any events.
 */
namespace Pelvirel.Core;

public interface IEventCollection : IReadOnlyCollection<IEvent>
{
    bool HasProblems { get; }
    bool HasEvents { get; }
}
