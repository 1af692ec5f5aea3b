/*
 * Wraps a reflected property with its mapped column name, value converter and concurrency flag.
 * Getter and setter delegates are compiled on first use and then reused for that instance.
 * PropertyComparer treats two properties as equal by mapped name, or by CLR name when either is a
 * ComplexProperty. PropertyArray maps one array-typed property onto a series of numbered columns,
 * naming each by a pattern.
 */
using Pelvirel.Data.Entities.Compiling;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;

namespace Pelvirel.Data.Entities.Metadata;

internal class Property
{
    private ModelType? _entityType;
    /// <summary>
    /// Compiled accessors, built lazily on the first SetValue or GetValue call and kept for later
    /// calls.
    /// </summary>
    private Action<object, object?>? _setter;
    private Func<object, object?>? _getter;

	public Property(ModelType? entityType, PropertyInfo propertyInfo, string? mappedName = null, ValueConverter? converter = null)
    {
        _entityType = entityType;
        PropertyInfo = propertyInfo;
        MappedName = mappedName;
        // Lower-cased with invariant culture once here, so case-insensitive column matching avoids
        // culture-dependent casing.
        MappedNameLowerCase = mappedName?.ToLowerInvariant();

        Converter = converter;
    }

    public PropertyInfo PropertyInfo { get; }
    public Type PropertyType  => PropertyInfo.PropertyType; 
    
    /// <summary>
    /// Defaults to mapped; callers clear it to exclude the property.
    /// </summary>
    public bool IsMapped { get; set; } = true;

    public string Name { get => this.PropertyInfo.Name; }
    
    public string? MappedName { get; }

    public string? MappedNameLowerCase { get; }

    public bool ConcurrencyCheck { get; set; }

    public ValueConverter? Converter { get; set; }

    public void SetValue(object entity, object? value)
    {
        (_setter ??=  Compiler.CompileEntityPropertySetter(_entityType, this)).Invoke(entity, value);
    }

    public object? GetValue(object entity)
    {
        return (_getter ??= Compiler.CompileEntityPropertyGetter(_entityType, this.PropertyInfo)).Invoke(entity);
    }

    /// <summary>
    /// Without a converter, the model value is returned unchanged.
    /// </summary>
    public object? GetProviderValue(object entity)
    {
       if (Converter != null)
       {
           var value = GetValue(entity);
           return Converter.ConvertToProvider(value);
       }
       return GetValue(entity); 
    }

    public object? GetProviderValueFromModelValue(object? modelValue)
    {
        if (Converter != null)
        {
            return Converter.ConvertToProvider(modelValue);
        }
        return modelValue;
    }

    public void ResetValue(object entity)
    {
       SetValue(entity, GetDefaultValue());
    }

    /// <summary>
    /// Reference types yield null. Value types yield their zero value, for example 0 for an int
    /// property.
    /// </summary>
    private object? GetDefaultValue()
    {
        if (!this.PropertyType.IsValueType)
        {
            return null;
        }

        return Activator.CreateInstance(PropertyType);
    }
}

internal class PropertyComparer : IEqualityComparer<Property>
{
    public bool Equals(Property? x, Property? y)
    {
        // Uses the CLR name when either side is complex, and the ordinal mapped-name comparison
        // otherwise, matching the rule in GetHashCode.
        return (x is ComplexProperty || y is ComplexProperty) ? x.Name.Equals(y.Name) : x.MappedName.Equals(y.MappedName);
    }

    public int GetHashCode([DisallowNull] Property obj)
    {
        // A null MappedName hashes to 0.
        return obj is ComplexProperty ? obj.Name.GetHashCode() : (obj.MappedName?.GetHashCode() ?? 0);
    }
}

/// <summary>
/// Maps an array-typed property to Length separate columns whose names come from MappedName, the
/// index and NamingPattern.
/// </summary>
internal class PropertyArray
{
    private EntityType? _entityType;
    private Func<object, object?>? _getter;

    public PropertyArray(EntityType entityType, PropertyInfo propertyInfo, string? mappedName = null, int length = 0, ColumnArrayNamingPattern namingPattern = ColumnArrayNamingPattern.Default, string? mappedNamePostfix = null)
    {
        _entityType = entityType;
        PropertyInfo = propertyInfo;
        MappedName = mappedName;
        MappedNameLowerCase = mappedName?.ToLowerInvariant();
        MappedNamePostfix = mappedNamePostfix;
        Length = length;
        NamingPattern = namingPattern;
    }

    public PropertyInfo PropertyInfo { get; }
    public Type PropertyType => PropertyInfo.PropertyType;

    public string Name { get => this.PropertyInfo.Name; }
    
    public string? MappedName { get; }

    public string? MappedNameLowerCase { get; }

    public string? MappedNamePostfix { get; }

    public int Length { get; set; }

    public Pelvirel.Data.Entities.Metadata.ColumnArrayNamingPattern NamingPattern { get; set; }

    public object? GetValue(object? entity, int index)
    {
        if (entity == null)
        {
            return null;
        }

        // Reads the whole array through the cached getter and then takes one element; a null
        // entity or a value that is not an Array yields null.
        return ((_getter ??= Compiler.CompileEntityPropertyGetter(_entityType, this.PropertyInfo)).Invoke(entity) as Array)?.GetValue(index); 
    }

    public object? GetProviderValue(object entity, int index)
    {
        // Array elements pass through without any converter.
        return GetValue(entity, index);
    }

    public object? GetProviderValueFromModelValue(object? modelValue)
    {
        return modelValue;
    }

    public string GetFieldName(int index)
    {
        // Index is zero-based on input and one-based in names.
        index += 1;

        return NamingPattern switch
        {
            ColumnArrayNamingPattern.UnderscorePrefix => $"{MappedName}{(index < 10 ? "_" + index : index + MappedNamePostfix)}",
            ColumnArrayNamingPattern.ZeroPadded => $"{MappedName}{(index < 10 ? "0" + index : index + MappedNamePostfix)}",
            _ => $"{MappedName}{index}{MappedNamePostfix}",
        };
    }

    public string GetFieldNameLowerCase(int index)
    {
        index += 1;

        // Same naming rules as GetFieldName, applied to the lower-cased mapped name.
        return NamingPattern switch
        {
            ColumnArrayNamingPattern.UnderscorePrefix => $"{MappedNameLowerCase}{(index < 10 ? "_" + index : index + MappedNamePostfix)}",
            ColumnArrayNamingPattern.ZeroPadded => $"{MappedNameLowerCase}{(index < 10 ? "0" + index : index + MappedNamePostfix)}",
            _ => $"{MappedNameLowerCase}{index}{MappedNamePostfix}",
        };
    }
}
