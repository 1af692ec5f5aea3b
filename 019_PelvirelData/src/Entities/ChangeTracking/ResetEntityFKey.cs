/*
 * Value-equal record naming an entity, its entity type and a navigation.
 */
using Pelvirel.Data.Entities.Metadata;

namespace Pelvirel.Data.Entities.ChangeTracking;

internal record ResetEntityFKey(
    EntityType EntityType, 
    object Entity,
    Navigation Navigation);
