/*
 * Abstract base for category attributes; row descriptors keep only the non-null items it returns.
 */
namespace Pelvirel.Grid.Controls.Row;

public abstract class UICategoryAttributeBase : Attribute
{
    public abstract ICategoryItem? GetCategoryItem();
}
