/*
 * Pairs an entity object with its entity type metadata, both fixed at construction.
 */
using Pelvirel.Data.Entities.Metadata;

namespace Pelvirel.Data.Entities.ChangeTracking;

internal class InsertEntry(
    EntityType entityType,
    object entity)
{
    public EntityType EntityType { get; } = entityType;

    public object Entity { get; } = entity;
} 
