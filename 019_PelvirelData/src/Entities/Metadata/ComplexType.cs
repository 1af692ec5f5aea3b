/*
 * Describes how the members of a composite property's type map to columns. Create reads attributes
 * on the declaring property. If they list column names, those names are stored lowercased and no
 * member list is built. Otherwise GetFields reflects over the type's members, naming each one
 * through GetPropertyMappedName and marking exclusions through IsComplexPropertyMapped. After
 * creation exactly one of ColumnNames or Fields is set.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Reflection;

namespace Pelvirel.Data.Entities.Metadata;

internal sealed class ComplexType : ModelType
{
    public Property[] Fields;
    public string[] ColumnNames;

    public ComplexType(Type type)
    {
        Type = type;
        Kind = EntityTypeKinds.Complex;
    }

    internal static ComplexType Create(Model model, EntityType entityType, PropertyInfo propertyInfo)
    { 
        var complexType = new ComplexType(propertyInfo.PropertyType);
        var cta = propertyInfo.GetCustomAttribute<ComplexTypeColumnsAttribute>();
        if (cta != null)
        {
            complexType.ColumnNames = new string[cta.Names.Length];
            for (int i = 0; i < cta.Names.Length; i++)
            { 
                // Uses the invariant culture, so "Street" and "STREET" give the same stored name
                // whatever the current culture is.
                complexType.ColumnNames[i] = cta.Names[i].ToLowerInvariant();
            }
        }
        else
        { 
            complexType.Fields = complexType.GetFields(model, complexType.Type, entityType, propertyInfo);
        }
        return complexType;
    }

    private Property[] GetFields(Model model, Type type, EntityType entityType, PropertyInfo propertyInfo)
    {
        // Renames and exclusions are read from the declaring property, not from the composite
        // type, so one type can map differently on each property that uses it.
        var notMappedAttributes = propertyInfo.GetCustomAttributes<ComplexTypeNotMappedAttribute>().ToArray();
        var columnAttributes = propertyInfo.GetCustomAttributes<ComplexTypeColumnAttribute>().ToArray();
        return [.. 
            type
            .GetProperties()
            .Where(p => !p.PropertyType.IsClass || p.PropertyType == typeof(string))
            .Where(p => p.CanWrite)
            .Select(p => new Property(this, p, GetPropertyMappedName(p, entityType, columnAttributes), GetPropertyConverter(p))
            {
                ConcurrencyCheck = p.GetCustomAttribute<ConcurrencyCheckAttribute>() != null,
                IsMapped = !Attribute.IsDefined(p, typeof(NotMappedAttribute)) && !Attribute.IsDefined(p, typeof(System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute)) && !IsComplexPropertyMapped(notMappedAttributes, p)
            })
        ];
    }

    private string GetPropertyMappedName(PropertyInfo propertyInfo, EntityType entityType, ComplexTypeColumnAttribute[] columnAttributes)
    { 
        if (propertyInfo == null)
            return null;
        // Name precedence is: a ComplexTypeColumn attribute on the declaring property naming this
        // member, then the member's own Column attribute, then for normal entities a matching
        // table alias field, then the member name itself. For example, City with no attributes and
        // no alias maps to "City".
        string mappedName = columnAttributes.FirstOrDefault(a => a.PropertyName == propertyInfo.Name)?.Name ?? propertyInfo.GetCustomAttribute<ColumnAttribute>()?.Name;
        if (mappedName == null && entityType.Kind == EntityTypeKinds.Normal)
        {
            var table = entityType.GetTable();
            if (table.AliasFields.TryGetValue(propertyInfo.Name, out var f))
                mappedName = f.NameLower;
        }
        mappedName ??= propertyInfo.Name;
        return mappedName;
    }

    internal static bool IsComplexPropertyMapped(ComplexTypeNotMappedAttribute[] notMappedAttributes, PropertyInfo complexTypeProperty)
    { 
        // Returns true when any ComplexTypeNotMapped attribute names this member, and GetFields
        // then sets IsMapped to false.
        return notMappedAttributes.Any(a => a.PropertyName == complexTypeProperty.Name);
    }

}
