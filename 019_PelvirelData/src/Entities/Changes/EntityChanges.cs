/*
 * Holds a mutable list of entity changes, created empty with its owner.
 */
namespace Pelvirel.Data.Entities.Changes;

public sealed class EntityChanges
{
    public IList<EntityChange> EntitiesChanges { get; } = new List<EntityChange>();
}
