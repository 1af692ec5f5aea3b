/*
 * Describes one relationship from a Source entity type to a Target entity type through a CLR
 * property. The optional key field arrays link the two sides. Key properties are resolved from
 * those arrays on demand and cached per navigation, while a source key that is the source's
 * primary key array is answered from the entity type directly. Navigations without keys, such as a
 * query root, report HasKeys as false.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using Pelvirel.Data.Meta;

namespace Pelvirel.Data.Entities.Metadata;

using System.Collections.Concurrent;

[DebuggerDisplay("Navigation: {ToDebugString(),nq}")]
internal class Navigation : INavigation
{
    public EntityType Source { get; private set; }

    public Property Property { get; set; }
    /// <summary>
    /// True when the navigation leads to many target entities rather than one.
    /// </summary>
    public bool OnMany;

    public string InversePropertyName;
    public bool CascadeDelete;
    public bool ConstraintsInDatabase;
    public bool IgnoreFKeyWithDefaultValue;

    public EntityType Target { get; private set; }

    public Meta.Field[]? SourceKey { get; set; }

    public Meta.Field[]? TargetKey { get; set; }

    /// <summary>
    /// Only SourceKey is tested; TargetKey may still be null independently.
    /// </summary>
    public bool HasKeys => SourceKey != null;

    /// <summary>
    /// A navigation without keys, such as the root of a query.
    /// </summary>
    public Navigation(EntityType source, EntityType target, PropertyInfo propertyInfo, bool onMany)
        : this(source, target, propertyInfo, onMany, null, null, null, false, true, false)
    {
    }

    public Navigation(EntityType source, EntityType target, PropertyInfo propertyInfo, bool onMany, Meta.Field[]? sourceKey, Meta.Field[]? targetKey, string inversePropertyName, bool cascadeDelete, bool constraintsInDatabase, bool ignoreFKeyWithDefaultValue)
    {
        Source = source;
        Target = target;
        Property = new Property(source, propertyInfo);
        OnMany = onMany;
        SourceKey = sourceKey;
        TargetKey = targetKey;
        InversePropertyName = inversePropertyName;
        CascadeDelete = cascadeDelete;
        ConstraintsInDatabase = constraintsInDatabase;
        IgnoreFKeyWithDefaultValue = ignoreFKeyWithDefaultValue;
    }

    internal string ToDebugString()
    {
        // A null Source prints as "_root".
        return Source != null ? $"{Source!.Type.Name}.{Property.Name}" : "_root";
    }

    public EntityKey GetTargetKey(DbContext dbcontext, object entity)
    {
        // This is a reference comparison of arrays, so it matches only when TargetKey is the very
        // array returned by Target.GetPrimaryKey().
        if (TargetKey == Target.GetPrimaryKey())
        {
            return  Target.GetEntityKey( entity);
        }

        throw new NotImplementedException();
    }

    /// <summary>
    /// Lazily filled caches for key properties, resolved once per navigation instance.
    /// </summary>
    private Property[]? _sourceKeyFields;
    private Property[]? _targetKeyFields;

    public Property[] GetSourceKeyFields()
    {
        // A source key that is the primary key array itself is delegated to the entity type and
        // not stored in _sourceKeyFields.
        if (Source.GetPrimaryKey() == SourceKey)
        {
            return Source.GetPrimaryKeyFields();
        }

        return _sourceKeyFields ??= Source.FindKeyProperties(SourceKey);
    }

    public Property[] GetTargetKeyFields()
    {
        return _targetKeyFields ??= Target.FindKeyProperties(TargetKey);    
    }

    public string GetSourceTableName()
    {
        return this.Source.TableName; 
    }

    public string ToInfoString()
    {
        return "Target: " + (Target?.Type.Name ?? "none");
    }
}
