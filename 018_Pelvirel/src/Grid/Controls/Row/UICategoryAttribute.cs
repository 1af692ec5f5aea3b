/*
 * Category attribute naming a type and one of its public static properties. GetCategoryItem reads
 * that property, giving null when it is missing or holds no ICategoryItem. Several may be applied
 * to one property.
 */
using System.Reflection;

namespace Pelvirel.Grid.Controls.Row;

[AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
public class UICategoryAttribute : UICategoryAttributeBase
{
    public Type CategoryType { get; }
    public string PropertyName { get; }

    public UICategoryAttribute(Type categoryType, string propertyName)
    {
        this.CategoryType = categoryType;
        this.PropertyName = propertyName;
    }

    public override ICategoryItem? GetCategoryItem() => this.CategoryType.GetProperty(PropertyName,  BindingFlags.Static | BindingFlags.Public)?.GetValue(null) as ICategoryItem;
}
