/*
 * Abstract base for group attributes, exposing the group type and an item instance.
 */
namespace Pelvirel.Grid.Controls.Row;

public abstract class UIGroupAttributeAttributeBase : Attribute
{
    public abstract Type GetCategoryType();
    
    public abstract ICategoryItem? GetCategoryItem();
}
