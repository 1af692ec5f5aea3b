/*
 * Immutable record of a navigation on an entity together with its previous value, which may be
 * null.
 */
using Pelvirel.Data.Entities.Metadata;

namespace Pelvirel.Data.Entities.ChangeTracking;

internal class NavigationChange
{
    public INavigation Navigation { get; }
    
    public object Entity { get; }
    
    public object? Original { get; }

    public NavigationChange(INavigation navigation, object entity, object? original)
    {
        Navigation = navigation;
        Entity = entity;
        Original = original;
    }
}
