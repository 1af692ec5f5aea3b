/*
 * Holds a tracked entity beside its original snapshot, with a state that moves to Modified when
 * the model's comparison finds differences.
 */
using Pelvirel.Data.Entities.ChangeTracking;
using Pelvirel.Data.Entities.Metadata;
using static Pelvirel.Data.Entities.ChangeTracking.ObjectComparer;

namespace Pelvirel.Data.Entities
{
    public class EntityEntry
    {
        public EntityState State { get; set; }

        public Enum ReasonForChange { get; set; }

        public object? Entity { get; }
        public object? Original { get; }
        internal EntityKey? ClonedFrom { get; set; }

        /// <summary>
        /// With no original snapshot the entity counts as Added, otherwise as Unchanged.
        /// </summary>
        internal EntityEntry(object? entity, object? originalEntity)
        {
            Entity = entity;
            Original = originalEntity;
            State = originalEntity == null ? EntityState.Added : EntityState.Unchanged;
        }

        internal EntityEntry(object? entity, object? originalEntity, EntityState state)
        {
            Entity = entity;
            Original = originalEntity;
            State = state;
        }

        /// <summary>
        /// Compares the entity using the model entry for its runtime type. It only raises State to
        /// Modified, never resets it, and needs a non-null Entity.
        /// </summary>
        internal void DetectChanges(Model model)
        {
            var diffs = model.Find(Entity!.GetType()).Compare(this);
            if( diffs.HasChanges)
            {
                State = EntityState.Modified;
            }
        }

        internal void SetEntityState(EntityState state)
        {
            State = state;
        }

        /// <summary>
        /// One shared instance. Its initializer overrides the Added state the constructor would
        /// set.
        /// </summary>
        internal static EntityEntry Detached = new EntityEntry(null, null) { State = EntityState.Detached };
    }
}
