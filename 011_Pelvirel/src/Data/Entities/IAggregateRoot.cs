namespace Pelvirel.Data.Entities;

/// <summary>
/// Marks the entity that is the root of an aggregate (Pelvirel.Domain.AggregateRoot).
/// </summary>
public interface IAggregateRoot
{
}
