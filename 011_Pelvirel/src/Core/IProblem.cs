namespace Pelvirel.Core;

/// <summary>
/// An event that reports a problem: EventCollection keeps only problems once one is added, and a
/// Result holding one is not succeeded.
/// </summary>
public interface IProblem : IEvent
{
}
