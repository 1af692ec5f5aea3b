/*
 * Creates a Property for a reflected member. Types marked complex are handed to the entity type's
 * complex-property factory, and other types get a plain Property; either result receives the
 * concurrency flag.
 */
using System.Reflection;

namespace Pelvirel.Data.Entities.Metadata;

internal static class PropertyFactory
{
    public static Property Create(Model model, EntityType entityType, PropertyInfo propertyInfo, string? mappedName = null, ValueConverter? converter = null, bool concurrencyCheck = false)
    {
        Property property = model.IsComplexType(propertyInfo.PropertyType) ? entityType.GetComplexProperty(propertyInfo, mappedName, converter) : new Property(entityType, propertyInfo, mappedName, converter);
        property.ConcurrencyCheck = concurrencyCheck;
        return property;
    }
}
