/*
 * Public pairing of an entity description with its state; only this assembly can construct
 * instances.
 */
namespace Pelvirel.Data.Entities.Changes;

public sealed class EntityChange
{
    public EntityObject Entity { get; init; }

    public EntityState State { get; init; }

    internal EntityChange(EntityObject _entity, EntityState _state)
    {
        Entity = _entity;
        State = _state;
    }
}
