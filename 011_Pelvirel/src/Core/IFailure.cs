namespace Pelvirel.Core;

/// <summary>
/// A problem that stops the processing (Pelvirel.Application.Failure).
/// </summary>
public interface IFailure : IProblem
{
}
