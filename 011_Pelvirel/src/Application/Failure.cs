using Pelvirel.Core;

namespace Pelvirel.Application;

/// <summary>
/// 処理上の失敗
/// 処理中に継続不可能なエラーが検出された場合に使用します。
/// </summary>
public abstract record Failure : Event, IFailure
{

};
