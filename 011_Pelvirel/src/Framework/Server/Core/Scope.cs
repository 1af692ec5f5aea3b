/*
 * Keeps a per-async-flow stack of scopes in an AsyncLocal, with each frame pointing to its parent.
 * A scope counts as live while its Refs is above zero; lookups skip dead frames and trim the
 * stored top to the first live one. BeginOrContinueScope reuses the live scope by raising Refs, or
 * creates one through the IScopeFactory on Hosting.Host, while BeginNestedScope always creates and
 * pushes a new one. EndScope never changes Refs, so callers lower it to zero first for the frame
 * to be popped.
 */
using Microsoft.Extensions.DependencyInjection;
using Pelvirel.Core;
using Pelvirel.Framework.Server.Abstractions;

namespace Pelvirel.Framework.Server.Core;

public static class AmbientScope
{
    private sealed class ScopeFrame
    {
        public ScopeFrame(IScope scope, ScopeFrame? parent)
        {
            Scope = scope;
            Parent = parent;
        }

        public IScope Scope { get; }

        public ScopeFrame? Parent { get; }
    }

    /// <summary>
    /// Because this is AsyncLocal, a value set inside an awaited async method does not flow back to
    /// its caller.
    /// </summary>
    private static readonly AsyncLocal<ScopeFrame?> _scope = new();

    public static IScope? Current => GetCurrentFrame()?.Scope;

    public static IScope BeginScope(IScope scope)
    {
        // Passing the current scope again pushes nothing and leaves Refs as it is.
        if (Current == scope)
            return scope;

        _scope.Value = new ScopeFrame(scope, GetCurrentFrame());

        // A fresh scope starts at one reference; a higher count is kept.
        if (scope.Refs <= 0)
            scope.Refs = 1;

        return scope;
    }

    public static void EndScope(IScope scope)
    {
        var curFrame = _scope.Value;

        // 参照ゼロの場合のみ削除
        if (scope.Refs <= 0)
        {
            // Pops only when the scope is the stored top frame; otherwise the frame stays until
            // GetCurrentFrame skips it once it is dead.
            if (curFrame?.Scope != scope)
                return;

            _scope.Value = curFrame.Parent;
        }
    }

    public static IScope BeginOrContinueScope()
    {
        var existingScope = Current;
        if (existingScope != null)
        {
            // Example: a live scope with Refs 1 becomes 2 and is returned; it stays current until
            // callers bring Refs to 0.
            existingScope.Refs++;
            return existingScope;
        }

        // GetRequiredService throws if IScopeFactory is not registered, and Hosting.Host must
        // already be set.
        return BeginScope(Hosting.Host.Services.GetRequiredService<IScopeFactory>().CreateScope());
    }

    internal static IScope BeginNestedScope()
    {
        return BeginScope(Hosting.Host.Services
            .GetRequiredService<IScopeFactory>().CreateScope());
    }

    /// <summary>
    /// スコープがないことは、エラーのエントリーポイントや、
    /// グローバルスコープが作られていないことを意味します。
    /// </summary>
    internal static bool HasNoScopes()
    {
        return (GetCurrentFrame() is null);
    }

    private static ScopeFrame? GetCurrentFrame()
    {
        // Example: a stack of S2 (Refs 0) over S1 (Refs 1) yields S1, and S1 becomes the stored
        // top.
        var frame = _scope.Value;

        // 参照カウンタが0の場合はスキップ
        while (frame != null && frame.Scope.Refs <= 0)
        {
            frame = frame.Parent;
        }

        // Writes only on change, so even reading Current drops dead frames from the stack.
        if (_scope.Value != frame)
            _scope.Value = frame;

        return frame;
    }
}

/// <summary>
/// スコープ単位のイベント配送と最小トランザクション境界を提供する。
/// コマンド＝スコープの原子操作として振る舞うための共通契約。
/// </summary>
public interface IScope : IDisposable
{
    /// <summary>
    /// スコープ参照カウンタ
    /// </summary>
    int Refs { get; set; }

    /// <summary>
    /// エラーが発生し、スコープ内の処理を打ち切った状態を示します。
    /// 
    /// このフラグが立った状態では、
    /// - ハンドラは副作用を起こさない
    /// - Commit は行われない
    /// 
    /// これは「中断」を明示するための状態であり、
    /// 例外を制御目的に使用しないためのオプトインです。
    /// </summary>
    bool HasProblems { get; }

    /// <summary>
    /// スコープ専用の ServiceProvider。
    /// ハンドラやエンティティの依存解決に用い、
    /// スコープと同一ライフサイクルで管理される。
    /// </summary>
    IServiceProvider ServiceProvider { get; }

    /// <summary>
    /// ドメインイベントを配送するバスの抽象。
    /// スコープ外では NullEventBus がデフォルトで割り当てられる。
    /// </summary>
    Messaging.IEventBus Bus { get; }
    Application.IMediator Mediator { get; }

    /// <summary>
    /// グローバルスコープ（最上位）かどうか
    /// 
    /// true の場合：
    /// - 呼び出し側を含む状態変更の最終責任を持つ
    /// - Commit は確定処理（トランザクションのコミット等）として振る舞う
    /// - ネストしたスコープの Commit は、親スコープへの遅延実行登録となる
    /// </summary>
    bool IsRoot { get; }

    /// <summary>
    /// スコープ内で発生したドメインイベントのコレクション。
    /// 実行が正常に終了した場合のみ配送できるよう、永続化前に保持する。
    /// </summary>
    IEventCollection Events { get; }

    Task Commit();
}


/// <summary>
/// スコープ単位のインスタンスを生成する抽象。
/// 実装側で ServiceProvider・Bus・Repository などを束ねた IScope を返す。
/// </summary>
public interface IScopeFactory
{
    /// <summary>
    /// 新しいスコープを作る。
    /// 引数なしで生成し、スコープ専用サービスは内部で解決する。
    /// </summary>
    IScope CreateScope();
}
