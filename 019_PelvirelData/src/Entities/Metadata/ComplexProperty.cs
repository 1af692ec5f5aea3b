/*
 * Creates a property whose value is a composite object. Create builds the base property with a
 * null third base argument, then attaches a ComplexType that describes how the object's members
 * map to columns.
 */
using System.Reflection;

namespace Pelvirel.Data.Entities.Metadata;

internal sealed class ComplexProperty : Property
{
    public ComplexType ComplexType;

    public ComplexProperty(EntityType entityType, PropertyInfo propertyInfo, ValueConverter converter = null) : base(entityType, propertyInfo, null, converter)
    { }

    internal static ComplexProperty Create(Model model, EntityType entityType, PropertyInfo propertyInfo, string mappedName = null, ValueConverter converter = null)
    { 
        return new ComplexProperty(entityType, propertyInfo, converter)
        {
            ComplexType = ComplexType.Create(model, entityType, propertyInfo)
        };
    }

}
