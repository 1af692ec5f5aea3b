using Pelvirel.Core;

namespace Pelvirel.Framework.Server.Messaging;

/// <summary>
/// ドメインイベントの発火／購読を担うバスの最小抽象。
/// - Raise はスコープのイベントコレクションへ積むだけで即時実行しない
/// - Subscribe は登録ハンドルを返し Dispose で解除する
/// </summary>
public interface IEventBus : IDisposable
{
    /// <summary>
    /// Result.FromProblem and the implicit Event conversions call this on the ambient scope's bus.
    /// </summary>
    void Raise(IEvent @event);

    IDisposable Subscribe(Action<IEvent> eventHandler);
}
