/*
 * Carries an operation's outcome as an optional event collection, with a typed Value in the
 * generic form. Success is judged only from that collection: no collection, or one without
 * problems, counts as succeeded. The static factories and the implicit conversions from an Event
 * each build a fresh one-event collection through InitResult. InitResult also forwards the event
 * to the ambient scope's bus when asked, so a returned problem is both recorded on the result and
 * raised.
 */
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using Pelvirel.Framework;
using Pelvirel.Framework.Server.Core;
using Newtonsoft.Json;



namespace Pelvirel.Core;

/// <summary>
/// アプリケーション処理後の戻り値をもつ場合は、
/// 処理結果オブジェクトです。
/// 処理状態の情報（問題点 等）が含まれています。
/// </summary>
public class Result : IResult
{
    protected IEventCollection? _events;

    [JsonProperty(ItemTypeNameHandling = TypeNameHandling.Auto)]
    public IReadOnlyCollection<IEvent>? Events => _events;

    public void Assign(IEventCollection eventCollection)
    {
        // Replaces any previously assigned collection, so earlier events on this result are no
        // longer reachable.
        _events = eventCollection;
    }

    /// <summary>
    /// 処理が完了したとき
    /// </summary>
    public bool IsSucceeded => _events?.HasProblems != true;

    /// <summary>
    /// A new instance on each read, with no events, so IsSucceeded is true.
    /// </summary>
    public static Result Success => new();

    public IEnumerable<T> GetEventOfType<T>() where T : IEvent
    {
        return (_events != null)
            ? _events.OfType<T>() : Enumerable.Empty<T>();
    }

    public static Result FromProblem(IProblem problem, bool raise = true)
    {
        var result = new Result();
        InitResult(result, problem, raise);

        return result;
    }

    protected static void InitResult(Result result, IEvent @event, bool raise)
    {
        var eventCollection = new EventCollection();
        eventCollection.Add(@event);

        result.Assign(eventCollection);

        // Skipped when there is no ambient scope or bus; the event still sits on the result.
        if (raise)
            AmbientScope.Current?.Bus?.Raise(@event);
    }

    public static Result<TResult> FromProblem<TResult>(IProblem problem, bool raise = true)
    {
        var result = new Result<TResult>();
        InitResult(result, problem, raise);

        return result;
    }

    /// <summary>
    /// Conversion from an event always raises it, unlike FromProblem with raise set to false.
    /// </summary>
    public static implicit operator Result(Event @event)
    {
        var result = new Result();
        InitResult(result, @event, true);

        return result;
    }
}

public class Result<TResult> : Result, IResult<TResult>
{
    public TResult? Value { get; set; }

    /// <summary>
    /// 実行中に問題が見つかったとき （処理が完了することはない）
    /// </summary>
    [MemberNotNullWhen(returnValue: false, nameof(Value))]
    public bool HasProblems => _events?.HasProblems == true;

    /// <summary>
    /// 処理が正常に完了したとき （Value プロパティが null でないことを保証する）
    /// </summary>
    [MemberNotNullWhen(returnValue: true, nameof(Value))]
    public new bool IsSucceeded => base.IsSucceeded;

    public static implicit operator Result<TResult>(TResult value)
        => new() { Value = value };

    public static implicit operator TResult?(Result<TResult> value)
        => value.Value;

    public static implicit operator Result<TResult>(Event @event)
    {
        var result = new Result<TResult>();
        InitResult(result, @event, true);

        return result;
    }
}
