/*
 * Category attribute whose item is a new T made with T's parameterless constructor on each
 * request.
 */
namespace Pelvirel.Grid.Controls.Row;

[AttributeUsage(AttributeTargets.Property | AttributeTargets.Method, AllowMultiple = true)]
public class UICategoryAttribute<T> : UICategoryAttributeBase where T : ICategoryItem
{
    public UICategoryAttribute() { }

    public override ICategoryItem? GetCategoryItem() => Activator.CreateInstance<T>();
}
