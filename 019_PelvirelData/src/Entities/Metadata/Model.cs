/*
 * Caches entity-type metadata per CLR type for one Database. Find, FindNormalOrProjection and
 * FindTemporary share one pattern: a lock-free dictionary lookup, then on a miss or an
 * uninitialized entry a locked re-check that creates, stores and initializes an EntityType of the
 * chosen kind. Add registers a ready EntityType, and Reset forwards a reset to every cached one.
 * Entries are stored before Initialize runs, so other threads can see an entry whose IsInitialized
 * is still false.
 */
using System.Reflection;

namespace Pelvirel.Data.Entities.Metadata;
using System.Collections.Concurrent;
using Pelvirel.Data.Meta;
using Pelvirel.Threading;


internal class Model
{
    /// <summary>
    /// One EntityType per CLR type; the lookup is shared by all Find methods, Add and Reset.
    /// </summary>
    private ConcurrentDictionary<Type, EntityType> _entityTypeLookup = new();
    /// <summary>
    /// Serializes creation so that two threads missing the same type do not both build and
    /// initialize an EntityType.
    /// </summary>
    private Lock _lock = new();

    internal Database? Dictionary { get; set; }

    public Model(Database dictionary)
    {
        Dictionary = dictionary;
    }

    public EntityType? Find(Type type)
    {
        if (type == null)
        {
            return null;
        }

        // A present but uninitialized entry also falls into the locked path; there the re-check
        // finds it and returns it as it stands, without calling Initialize again.
        if (!_entityTypeLookup.TryGetValue(type, out var et) || !et.IsInitialized)
        {
            // Find always creates the Normal kind and does not check whether the type is mapped to
            // a table.
            var entityKind = EntityTypeKinds.Normal;

            using (_lock.Enter())
            {
                if (!_entityTypeLookup.TryGetValue(type, out et))
                {
                    et = new EntityType(type, entityKind, this);
                    // The update delegate returns the existing value, so an entry already stored
                    // is kept and et becomes that stored instance.
                    et = _entityTypeLookup.AddOrUpdate(type, et, (t, e) => e);
                    // Initialize runs after the entry is published, which is why readers test
                    // IsInitialized before using a cached entry.
                    et.Initialize();
                }
            }
        }

        return et;
    }

    public EntityType? FindNormalOrProjection(Type type)
    {
        if (type == null)
        {
            return null;
        }

        if (!_entityTypeLookup.TryGetValue(type, out var et) || !et.IsInitialized)
        {
            using (_lock.Enter())
            {
                if (!_entityTypeLookup.TryGetValue(type, out et))
                {
                    // The kind is chosen once, on first creation: Normal when the type maps to a
                    // table, otherwise Projection. A type first cached by Find stays Normal.
                    var entityKind = (EntityType.IsMappedToTable(this, type) ? EntityTypeKinds.Normal : EntityTypeKinds.Projection);
                    et = new EntityType(type, entityKind, this);
                    et = _entityTypeLookup.AddOrUpdate(type, et, (t, e) => e);
                    et.Initialize();
                }
            }
        }

        return et;
    }

    /// <summary>
    /// If the type is already cached, the stored entry is kept and the argument is discarded; the
    /// argument is not initialized here.
    /// </summary>
    public void Add(EntityType entityType)
    {
        using (_lock.Enter())
        {           
            _entityTypeLookup.AddOrUpdate(entityType.Type, entityType, (t, e) => e);
        }
    }

    /// <summary>
    /// Not cached. For a generic type such as IEnumerable&lt;Order&gt;, the projection is built on
    /// the first type argument, Order; for a non-generic type, it is built on the type itself.
    /// </summary>
    internal EntityType CreateProjection(Type type)
    {
        return new EntityType((type.GenericTypeArguments.Length != 0 ? type.GenericTypeArguments[0] : type), EntityTypeKinds.Projection, this);
    }

    /// <summary>
    /// Iterates the live dictionary without taking the lock.
    /// </summary>
    internal void Reset()
    {
        foreach (var et in _entityTypeLookup.Values)
        {
            et.Reset();
        }
    }

    public EntityType? FindTemporary(Type type)
    {
        if (type == null)
        {
            return null;
        }

        if (!_entityTypeLookup.TryGetValue(type, out var et) || !et.IsInitialized)
        {
            using (_lock.Enter())
            {
                if (!_entityTypeLookup.TryGetValue(type, out et))
                {
                    et = new EntityType(type, EntityTypeKinds.Temporary, this);
                    et = _entityTypeLookup.AddOrUpdate(type, et, (t, e) => e);
                    et.Initialize();
                }
            }
        }

        return et;
    }

    internal bool IsComplexType(Type type)
    {
        // A type counts as complex only when it carries ComplexTypeAttribute.
        return Attribute.IsDefined(type, typeof(ComplexTypeAttribute));
    }
}
