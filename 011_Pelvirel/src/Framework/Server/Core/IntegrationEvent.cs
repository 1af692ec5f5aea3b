using Pelvirel.Core;

namespace Pelvirel.Framework.Server.Core;

/// <summary>
/// システム間連携 用のイベント （コミット後に配送される）
/// </summary>
public abstract record IntegrationEvent : Event, IIntegrationEvent
{
}
