/*
 * Outcome contracts: events and a success flag, plus a typed value and a problem flag in the
 * generic form.
 */
namespace Pelvirel.Core;

public interface IResult
{
    IReadOnlyCollection<IEvent>? Events { get; }
    bool IsSucceeded { get; }
    IEnumerable<T> GetEventOfType<T>() where T : IEvent;
}

public interface IResult<out TResult> : IResult
{
    bool HasProblems { get; }

    TResult? Value { get; }
}
