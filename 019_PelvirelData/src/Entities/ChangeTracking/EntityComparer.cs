/*
 * Wraps a compare delegate that EntityComparerFactory builds once per entity type and exposes it
 * untyped; Compare casts both objects to T, so passing any other type raises InvalidCastException.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Entities.Metadata;
using Pelvirel.Data.Internal;

namespace Pelvirel.Data.Entities.ChangeTracking
{
    internal class EntityComparer<T> : IEntityComparer where T : class
    {
        private EntityType _entityType;
        private Action<T, T, EntityCompositionComparer> _comparer;

        internal EntityComparer(Model model, EntityType entityType)
        {
            _entityType = entityType;
            _comparer = EntityComparerFactory.Create<T>(model, entityType);
        }

        public void Compare(object entity, object original, EntityCompositionComparer comparer)
        {
            _comparer((T)entity, (T)original, comparer);
        }
    }
}
