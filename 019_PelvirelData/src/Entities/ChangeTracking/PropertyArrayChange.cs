/*
 * Immutable record of one array property element: the property, the element index, and the
 * element's current and original values, either possibly null.
 */
using Pelvirel.Data.Entities.Metadata;

namespace Pelvirel.Data.Entities.ChangeTracking;

internal class PropertyArrayChange(
    PropertyArray property,
    int index,
    object? entityArrayElementValue,
    object? originalArrayElementValue)
{
    public PropertyArray Property { get; } = property;

    public int Index { get; } = index;

    public object? EntityArrayElementValue { get; } = entityArrayElementValue;
    
    public object? OriginalArrayElementValue { get; } = originalArrayElementValue;
}
