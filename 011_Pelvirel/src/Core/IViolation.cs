namespace Pelvirel.Core;

/// <summary>
/// A problem raised by a broken rule (DomainViolation, the validation rule builder).
/// </summary>
public interface IViolation : IProblem
{
}
