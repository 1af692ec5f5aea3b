/*
 * Immutable record of a scalar property change, holding its metadata plus the entity's current and
 * original values, both nullable.
 */
using Pelvirel.Data.Entities.Metadata;

namespace Pelvirel.Data.Entities.ChangeTracking;

internal class PropertyChange(
    Property property,
    object? entityPropertyValue,
    object? originalPropertyValue)
{
    public Property Property { get; } = property;

    public object? EntityPropertyValue { get; } = entityPropertyValue;
    
    public object? OriginalPropertyValue { get; } = originalPropertyValue;
}
