/*
 * Group attribute, at most one per property or method, reporting T as the group type and a new T
 * instance as its item.
 */
using System;

namespace Pelvirel.Grid.Controls.Row;

[AttributeUsage(AttributeTargets.Property | AttributeTargets.Method, AllowMultiple = false)]
public class UIGroupAttribute<T> : UIGroupAttributeAttributeBase where T : ICategoryItem
{
    public UIGroupAttribute() { }

    public override Type GetCategoryType() => typeof(T);
    public override ICategoryItem? GetCategoryItem() => Activator.CreateInstance<T>(); 
}
