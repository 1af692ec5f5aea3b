namespace Pelvirel.Data;

/// <summary>
/// Defines a scope.
/// </summary>
public interface IScope
{
    /// <summary>
    /// Gets a value that indicates whether there are any problems.
    /// </summary>
    bool HasProblems { get; }
}
