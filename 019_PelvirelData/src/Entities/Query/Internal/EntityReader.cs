/*
 * Reads one entity type out of the flat rows of a joined query and links it to its parent and
 * child entities. Each row runs through Read. Cached readers and foreign key columns come first.
 * The key then decides whether the row starts a new entity or repeats one already seen. After
 * that, each child reader reads the rest of the row with this row's entity as its parent. New
 * entities are kept in a per-reader key lookup and also in the DbContext's EntityStore for this
 * type. InitializeForReader resets that per-run state and builds the value converters.
 */
using Pelvirel.Data.Entities.Metadata;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;

namespace Pelvirel.Data.Entities.Query.Internal;

internal class EntityReader : ObjectReader
{
    /// <summary>
    /// Entities already read in this run, by key; it recognises rows that repeat a parent once for
    /// each of its joined children.
    /// </summary>
    private Dictionary<EntityKey, object?> _entityLookup = new Dictionary<EntityKey, object?>();
    /// <summary>
    /// Parent and child pairs already reported for to-many navigations, so a child repeated across
    /// joined rows is added to a collection only once.
    /// </summary>
    private HashSet<Tuple<object?, object>> _parentEntityAndChild = new HashSet<Tuple<object?, object>>();
    private List<CachedEntityReader> _cachedEntityReaders = new List<CachedEntityReader>();

    internal bool OnMany { get; set; }
    internal NavigationNode? NavigationNode { get; set; }

    // PROPERTIES OF THIS ENTITYREADER
    private int[] keyFields;
    /// <summary>
    /// One bit per navigation index, set by AddListProperty and passed to Materialize for every
    /// entity this reader builds.
    /// </summary>
    private BitArray _navigationsToInstantiate;

    // AANTALLEN PROPERTIES VAN CHILDREADERS
    private int foreignKeyFields;
    /// <summary>
    /// Leading columns that must all hold a value for the row to contain an entity.
    /// </summary>
    private int foreignKeyFieldsToMany;

    private bool _fields;
    private bool keyless; // true when there is not primary key (group entity)

    private object? _defaultEntityObject = null;

    /// <summary>
    /// Reused for every entity and sized by GetRecordLength.
    /// </summary>
    private object[]? record; // forward declared for Read()
    private Property? _inverseProperty;
    private object? _currentEntity;
    private EntityStore _entityStore;
    protected internal EntityReader(DbContext dbcontext, EntityType entityType) : base(null, entityType)
    {
        _fields = true;
        _entityFieldConverters = new Func<object, object>[_fields ? entityType.GetFieldCount() : 0];
        keyFields = _fields ? entityType.GetKeyFields() : Array.Empty<int>();
        keyless = keyFields.Length == 0;
        _navigationsToInstantiate = new BitArray(_entityType.NavigationsArray!.Length);

        record = new object[GetRecordLength()];

        _entityStore = dbcontext.GetEntityStore(entityType);
    }

    protected internal EntityReader(QueryContext context, EntityType entityType, bool fieldSelection = true) : base(context, entityType)
    {
        _fields = fieldSelection;
        _entityFieldConverters = new Func<object, object>[_fields ? entityType.GetFieldCount() : 0];
        keyFields = _fields ? entityType.GetKeyFields() : Array.Empty<int>();
        keyless = keyFields.Length == 0;
        _navigationsToInstantiate = new BitArray(_entityType.NavigationsArray?.Length ?? 0);

        record = new object[GetRecordLength()];

        _entityStore = context.DbContext.GetEntityStore(entityType);
    }

    private int GetRecordLength()
    {
        if (!_fields)
            return 0;

        // Plain fields come first, then the elements of each array property: 4 fields plus arrays
        // of 3 and 2 give 9 slots.
        int length = _entityType.Fields!.Length;
        if (_entityType.FieldsArray != null)
            foreach (var arr in _entityType.FieldsArray)
                length += arr.Length;
        return length;
    }

    internal void SetInverseProperty(Property inverseProperty)
    {
        _inverseProperty = inverseProperty;
    }

    internal override void AddForeignKeyField(int count = 1)
    {
        foreignKeyFields += count;
    }

    internal override void AddCached(CachedEntityReader cachedEntityReader)
    {
        _cachedEntityReaders.Add(cachedEntityReader);
    }

    internal override void AddRelationToManyForeignKeyField(int count = 1)
    {
        foreignKeyFieldsToMany += count;
    }

    internal override void InitializeForReader(RecordReader reader)
    {
        _entityLookup.Clear();
        _parentEntityAndChild.Clear();
        _currentEntity = null;

        // Foreign key columns get no converter, so they are passed over before the first field
        // column.
        reader.Skip(foreignKeyFields);
        reader.Skip(foreignKeyFieldsToMany);

        int i;
        for (i = 0; _fields && i < _entityType.Fields!.Length; i++)
        {
            var readerType = reader.GetFieldType();
            var prop = _entityType.Fields[i];
            var expectedType = prop.PropertyType;

            // One GetFieldType call per field column, in the same order in which Read consumes
            // them; the index ties each converter to its record slot.
            InitializeConverter(i, readerType, expectedType, string.Compare(prop.Name, "recno", true) == 0);
        }

        int arrayStartIndex = _entityType.Fields.Length;
        for (int f = 0; _fields && _entityType.FieldsArray != null && f < _entityType.FieldsArray.Length; f++)
        {
            var fa = _entityType.FieldsArray![f];
            var elementType = _entityType.FieldsArray[f].PropertyType.GetElementType()!;

            for (int a = 0; a < fa.Length; a++)
            {
                var readerType = reader.GetFieldType();

                // Array elements use the element type and continue the slot numbering after the
                // plain fields.
                InitializeConverter(arrayStartIndex++, readerType, elementType, false);
            }
        }

        // Children come after this entity's columns, in the same order Read visits them.
        if (_childEntityReaders != null)
            foreach (var childReader in _childEntityReaders)
                childReader.InitializeForReader(reader);
    }

    public void AddListProperty(PropertyInfo listProperty)
    {
        int navigationIndex = -1;

        for (int i = 0; i < _entityType.NavigationsArray!.Length; i++)
        {
            if (_entityType.NavigationsArray[i] == listProperty)
            {
                navigationIndex = i;
                break;
            }
        }

        // A property that is not among the navigations leaves the index at -1, which BitArray.Set
        // rejects with ArgumentOutOfRangeException.
        _navigationsToInstantiate.Set(navigationIndex, true);
    }

    private object CreateDefaultEntityObject()
    {
        // Clears the shared record buffer, so the placeholder has every field null.
        for (int i = 0; i < record!.Length; i++)
            record[i] = null!;

        return _entityType.Materialize(record, _navigationsToInstantiate);
    }

    internal override object? GetDefaultEntityObject(object? parentEntity)
    {
        if (_context!.DbContext.UseNullEntityObjects)
        {
            // One placeholder instance is built lazily and reused for every empty row, and the
            // children attach their own placeholders to it.
            var result = _defaultEntityObject ?? (_defaultEntityObject = CreateDefaultEntityObject());
            if (_childEntityReaders != null)
                foreach (var childReader in _childEntityReaders)
                    childReader.GetDefaultEntityObject(result);

            // The third argument is false, as it is for every entity that was not freshly read
            // from the row.
            OnEntityRead?.Invoke(parentEntity, result, false);

            return result;
        }
        else
        {
            // Without null entity objects, nothing is reported to OnEntityRead for an empty row.
            return null;
        }
    }

    public override void OnDone()
    {
        OnCurrentEntityDone();
        _parentEntityAndChild?.Clear();
        base.OnDone();
    }

    internal void OnCurrentEntityDone()
    {
        // Tells each child that the previous entity will get no more rows, before a new entity
        // replaces it.
        if (_currentEntity != null)
        {
            if (_childEntityReaders != null)
                foreach (var childReader in _childEntityReaders)
                    childReader.OnParentEntityReadDone?.Invoke(_currentEntity);

            _currentEntity = null;
        }
    }

    public override object? Read(object? parentEntity, RecordReader reader)
    {
        object? entity = null;
        bool readEntity = false;

        if (_fields)
        {
            // Cached readers consume their key columns before anything else in the row.
            foreach (var r in _cachedEntityReaders)
                r.Read(parentEntity, reader);

            if (foreignKeyFieldsToMany > 0)
            {
                bool anyValueFilled = true;
                // Every to-many column is consumed even after one is DBNull, and a single DBNull
                // marks the row as empty.
                for (int i = 0; i < foreignKeyFieldsToMany; i++)
                {
                    var value = reader.GetValue();
                    if (value == DBNull.Value)
                        anyValueFilled = false;
                }

                if (!anyValueFilled)
                {
                    // Skips this entity's fields and all descendant columns; the subtraction
                    // removes the foreign key columns that the count includes. With 5 fields, 1
                    // foreign key column of each kind and a child of 3, the count is 10 and the
                    // skip is 8.
                    reader.Skip(CountEntityFieldsIncludingDescendants() - foreignKeyFields - foreignKeyFieldsToMany);
                    return GetDefaultEntityObject(parentEntity);
                }
            }

            EntityKey key = new EntityKey();

            for (int i = 0; i < keyFields.Length; i++)
            {
                // Key values are fetched with GetValueOffset by field index, and the field columns
                // themselves are read afterwards. A DBNull key part means the row holds no entity.
                var value = reader.GetValueOffset(keyFields[i]);
                if (value == DBNull.Value)
                {
                    reader.Skip(CountEntityFieldsIncludingDescendants() - foreignKeyFields - foreignKeyFieldsToMany);
                    return GetDefaultEntityObject(parentEntity);
                }

                key.SetKey((IComparable)value, i);
            }

            // An owned entity reuses the instance already set on the parent's navigation property,
            // and its columns are then skipped.
            if (_entityType.IsOwned && NavigationNode != null && parentEntity != null)
            {
                entity = NavigationNode.Navigation!.Property!.GetValue(parentEntity);
            }

            // Keyless entities are never looked up, so every row builds a new one, and none goes
            // into the lookup or the store.
            if (entity == null && (keyless || !_entityLookup.TryGetValue(key, out entity)))
            {
                // The previous entity is finished before the record buffer is overwritten.
                OnCurrentEntityDone();

                for (int i = 0; i < _entityType.Fields!.Length; i++)
                {
                    var value = reader.GetValue();
                    if (value != DBNull.Value)
                    {
                        var converter = _entityFieldConverters[i];
                        if (converter != null)
                        {
                            value = converter(value);
                        }
                        record![i] = value;
                    }
                    else
                    {
                        record![i] = null!;
                    }
                }

                if (_entityType.FieldsArray != null)
                {
                    var arrayStartIndex = _entityType.Fields.Length;
                    for (int f = 0; f < _entityType.FieldsArray.Length; f++)
                    {
                        var fa = _entityType.FieldsArray![f];

                        for (int p = 0; p < fa.Length; p++)
                        {
                            var value = reader.GetValue();
                            if (value != DBNull.Value)
                            {
                                var converter = _entityFieldConverters[arrayStartIndex];
                                if (converter != null)
                                {
                                    value = converter(value);
                                }

                                record![arrayStartIndex] = value;
                            }
                            else
                            {
                                record![arrayStartIndex] = null!;
                            }

                            arrayStartIndex++;
                        }
                    }
                }

                entity = _entityType.Materialize(record, _navigationsToInstantiate);

                if (_inverseProperty != null)
                    _inverseProperty.SetValue(entity, parentEntity);

                readEntity = true;

                if (!keyless)
                {
                    _entityLookup.Add(key, entity);
                    // The store keeps the latest instance for each key and replaces one from an
                    // earlier run.
                    _entityStore.Add(key, entity);
                }
                _currentEntity = entity;
            }
            else
            {
                // On a repeated row the entity already exists, so its field columns are passed
                // over.
                reader.Skip(_entityType.GetFieldCount());
            }
        }

        // Children read even on a repeated row, so a new child on a later row is attached to the
        // existing parent entity.
        if (_childEntityReaders != null)
            foreach (var childReader in _childEntityReaders)
            {
                _currentChildReader = childReader;
                childReader.Read(entity, reader);
                _currentChildReader = null;
            }

        // Cached entities are reported only now, once the entity for this row is known.
        foreach (var cachedEntityReader in _cachedEntityReaders)
            cachedEntityReader.TriggerOnEntityRead(entity);

        if (parentEntity != null && OnMany)
        {
            // Tuple equality compares both items, so joined rows that repeat the same pair report
            // it only once.
            var t = System.Tuple.Create(parentEntity, entity);
            if (!_parentEntityAndChild.Contains(t))
            {
                _parentEntityAndChild.Add(t);
                OnEntityRead?.Invoke(parentEntity, entity, true);
            }
        }
        else if (parentEntity != null)
        {
            // For to-one navigations the callback runs on every row, and readEntity tells whether
            // the entity was new.
            OnEntityRead?.Invoke(parentEntity, entity, readEntity);
        }

        // Only entities built from this row are returned; a repeated row returns null even though
        // entity is set.
        if (readEntity == false)
            return null;
        else
            return entity;
    }

    internal override int CountEntityFieldsIncludingDescendants()
    {
        // A reader without field selection counts no columns of its own, only its children's.
        var result = _fields ? _entityType.GetFieldCount() + foreignKeyFields + foreignKeyFieldsToMany : 0;
        if (_childEntityReaders != null)
            foreach (var childReader in _childEntityReaders)
                result += childReader.CountEntityFieldsIncludingDescendants();

        return result;
    }

    /// <summary>
    /// Debug text that compares the runtime types in the current reader's record with the entity's
    /// declared field types, for tracing a failed cast.
    /// </summary>
    internal override string GetDebugStateInvalidCast()
    {
        var result = new StringBuilder();

        if (GetCurrentReader() is EntityReader er)
        {
            result.Append("Current record: [ ");

            if (record != null && er.record!.Length > 0)
                result.Append(er.record!.Select(o => o?.GetType().Name ?? "NULL").Aggregate((a, b) => a + ", " + b));
            else
                result.Append("<NO RECORD>");

            result.AppendLine(" ]");

            result.AppendLine($"Entity type '{er._entityType.Type.Name}': [ {er._entityType.Fields!.Select(p => p.PropertyType.Name).Aggregate((a, b) => a + ", " + b)} ]");
        }
        else
        {
            result.Append("<NO ENTITYREADER>");
        }

        return result.ToString();
    }

}

/// <summary>
/// Houdt per entiteittype de gelezen entiteiten bij op primaire sleutel.
/// </summary>
internal class EntityStore
{
    EntityType _entityType;
    /// <summary>
    /// ConcurrentDictionary allows lookups and adds from several readers at the same time without
    /// locking.
    /// </summary>
    ConcurrentDictionary<EntityKey, object?> _lookupByPkey = new();

    internal EntityStore(EntityType entityType)
    {
        _entityType = entityType;
    }

    public object? Find(EntityKey key)
    {
        // A missing key gives null, the same as a stored null.
        if (!_lookupByPkey.TryGetValue(key, out var entity))
            return null;
        else
            return entity;
    }

    public object Add(EntityKey key, object entity)
    {
        // An existing entry for the key is overwritten, and the stored entity is returned.
        return _lookupByPkey.AddOrUpdate(key, entity, (k, e) => entity);
    }
}
