/*
 * Builds one row action, by reflection, for each public property of the row type whose type is an
 * ICommand. Each action is paired with companion properties named after the command with the
 * suffixes _Title, _Visible and _Description. When the command's name ends in "Command", it is
 * also paired with a method named after it, and that method's attributes supply categories, group
 * and descriptor. Static companions are read with no row and instance companions only when a row
 * is given. CreateRowAction turns the lazy GetActions sequence into an array.
 */
using Pelvirel.Grid.Controls.Extensions;
using System.Linq;
using System.Reflection;
using System.Windows.Input;

namespace Pelvirel.Grid.Controls.Row;

public sealed class RowAction<TRow> : RowInfo<TRow> where TRow:ViewModels.EntityViewModel
{
    /// <summary>
    /// The command property; its value on a given row supplies the ICommand that GetCommand,
    /// CanExecute and Execute use.
    /// </summary>
    private readonly PropertyInfo _commandPropertyInfo;
    private readonly PropertyInfo _titlePropertyInfo;
    private readonly PropertyInfo _descriptionProperty;

    public static RowAction<TRow>[] CreateRowAction()
    {
        var propertyInfos = typeof(TRow).GetProperties();
        var methodInfos = typeof(TRow).GetMethods();
        return GetActions(propertyInfos, methodInfos).ToArray();
    }

    private static IEnumerable<RowAction<TRow>> GetActions(PropertyInfo[] propertyInfos, MethodInfo[] methodInfos)
    {

        foreach (var commandPropertyInfo in propertyInfos.Where(a => typeof(ICommand).IsAssignableFrom(a.PropertyType)))
        {
            // Without the "Command" suffix, the full property name is the base for companion names
            // and no method is paired.
            string basename = commandPropertyInfo.Name;
            MethodInfo? methodInfo = null;
            if (commandPropertyInfo.Name.EndsWith("Command"))
            {
                // Replace drops every "Command" in the name, so "SaveCommand" gives the base
                // "Save". Lookups then use "Save_Title", "Save_Visible", "Save_Description" and
                // the first public method named "Save".
                basename = commandPropertyInfo.Name.Replace("Command", "");
                methodInfo = methodInfos.FirstOrDefault(i => i.Name == basename);
            }

            yield return new RowAction<TRow>(commandPropertyInfo, methodInfo, GetProperty(propertyInfos, basename, "_Title", typeof(string)),
                GetProperty(propertyInfos, basename,  "_Visible", typeof(bool)), GetProperty(propertyInfos, basename, "_Description", typeof(string)));
        }
    }


    public PropertyInfo? VisibleProperty { get; init; }
    public string PropertyName => _commandPropertyInfo.Name;
    public ICategoryItem[]? Categories { get; }
    public ICategoryItem? Group { get; }
    /// <summary>
    /// Stays a default descriptor, with the default intent, unless the paired method carries its
    /// own.
    /// </summary>
    public UIActionDescriptorAttribute Descriptor { get; } = new();

    public RowAction(PropertyInfo commandPropertyInfo, MethodInfo? methodInfo, PropertyInfo? titlePropertyInfo, PropertyInfo? visibleProperty, PropertyInfo? descriptionProperty)
    {
        _commandPropertyInfo = commandPropertyInfo;
        _titlePropertyInfo = titlePropertyInfo;
        VisibleProperty = visibleProperty;
        _descriptionProperty = descriptionProperty;
        if (methodInfo is not null)
        {
            // Category items that resolve to null are dropped; the group is the first item that
            // resolves to non-null.
            Categories = methodInfo.GetCustomAttributes<UICategoryAttributeBase>()?.Select(i => i.GetCategoryItem()).Where(i => i is not null).ToArray();
            Group = methodInfo.GetCustomAttributes<UIGroupAttributeAttributeBase>()?.Select(i => i.GetCategoryItem()).Where(i => i is not null).FirstOrDefault();
            Descriptor = methodInfo.GetCustomAttribute<UIActionDescriptorAttribute>()  ?? Descriptor;
        }
    }

    /// <summary>
    /// A static title property is read without a row, and an instance one only with a row. A
    /// missing, non-string or null title falls back to the command property's full name, such as
    /// "SaveCommand".
    /// </summary>
    public string GetTitle(TRow? row)
    {
        if (_titlePropertyInfo is {GetMethod: not null})
        {
            string? title = null;
            if (_titlePropertyInfo.GetMethod.IsStatic)
            {
                title = _titlePropertyInfo.GetValue(null) as string;
            }
            else if (row is not null)
            {
                title = _titlePropertyInfo.GetValue(row) as string;
            }

            if (title is not null)
            {
                return title;
            }
        }

        return _commandPropertyInfo.Name;

    }
    public string? GetDescription(TRow? row = null)
    {
        if (_descriptionProperty is {GetMethod: not null})
        {
            if (_descriptionProperty.GetMethod.IsStatic)
            {
                var value = _descriptionProperty.GetValue(null);
                if (value is not null) return (string)value;
            }
            else if (row is not null)
            {
                var value = _descriptionProperty.GetValue(row);
                if (value is not null) return (string)value;
            }
        }


        return null;
    }
    /// <summary>
    /// GetValue ignores the row when the command property is static; an instance command property
    /// needs a non-null row.
    /// </summary>
    public ICommand? GetCommand(TRow? row)
    {
        return _commandPropertyInfo.GetValue(row) as ICommand;
    }
    /// <summary>
    /// Returns false when the property holds no ICommand, so a missing command reads as
    /// unavailable.
    /// </summary>
    public bool CanExecute(TRow? row, object? parameter)
    {
        var command= _commandPropertyInfo.GetValue(row) as ICommand;
        if (command is null) return false;

        return command.CanExecute(parameter);
    }

    public void Execute(TRow? row, object? parameter)
    {
        var command = _commandPropertyInfo.GetValue(row) as ICommand;
        if (command is null) return;
        command.Execute(parameter);
    }

    /// <summary>
    /// True only for an instance visibility getter, the case where each row can answer differently.
    /// </summary>
    public bool SupportsDynamicVisible => VisibleProperty is { GetMethod.IsStatic : false};
    /// <summary>
    /// Defaults to visible when there is no companion, or when the companion is an instance
    /// property and no row is given.
    /// </summary>
    public bool GetVisible(TRow? row = null)
    {
        if (VisibleProperty is {GetMethod: not null})
        {
            if (VisibleProperty.GetMethod.IsStatic)
            {
                var value = VisibleProperty.GetValue(null);
                if (value is not null) return (bool)value;
            }
            else if (row is not null)
            {
                var value = VisibleProperty.GetValue(row);
                if (value is not null) return (bool)value;
            }
        }


        return true;
    }
}
