using System.Diagnostics;
using System.Threading;

namespace Pelvirel.Data;

/// <summary>
/// Provides a scoping mechanism using async/await.
/// Allows tests to create objects within a scope where they can access the data that is in the scope.
/// </summary>
public static class Scope
{
    /// <summary>
    /// Flows into awaited continuations and child tasks, but a value set inside an awaited async
    /// method does not reach its caller.
    /// </summary>
    private static readonly AsyncLocal<IScope?> _scope = new AsyncLocal<IScope?>();

    /// <summary>
    /// Gets the current scope.
    /// </summary>
    public static IScope? Current => _scope.Value;

    /// <summary>
    /// Begins a scope.
    /// </summary>
    /// <param name="scope">The scope to start.</param>
    public static void BeginScope(IScope scope)
    {
        // Checked in debug builds only; in release builds a second call replaces the open scope.
        Debug.Assert(_scope.Value == null); // no nested scopes allowed
        _scope.Value = scope;
    }

    /// <summary>
    /// Ends a scope.
    /// </summary>
    /// <param name="scope">The scope to end.</param>
    public static void EndScope(IScope? scope)
    {
        Debug.Assert(_scope.Value == scope);
        _scope.Value = null;
    }

}
