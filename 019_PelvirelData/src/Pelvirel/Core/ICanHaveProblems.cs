namespace Pelvirel.Core;

/// <summary>
/// Defines the capability to have problems.
/// </summary>
public interface ICanHaveProblems
{
    /// <summary>
    /// Checks whether this instance has any problems.
    /// </summary>
    bool HasProblems { get; }
}
