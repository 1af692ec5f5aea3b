/*
 * Describes one grid column for each public property of the row type that carries
 * FieldDesc2Attribute. Each column combines that attribute with companion properties named after
 * the column (suffixes _Title, _ReadOnly, _Visible, _Invisible, _Description, _IsOrdered) and with
 * other attributes read once in the constructor. Title and read-only settings are resolved in a
 * fixed order: a method named in the attribute and invoked on the row, then a companion property,
 * then the attribute's own value. SetValue sanitizes through ValueSanitizer with the property's
 * conversion attribute, assigns the value, and raises notifications for names listed in
 * NotifyPropertyChangedFor attributes.
 */
using Pelvirel.Grid.Controls.Extensions;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using System.Windows;
using Pelvirel.Settings.Lookup;
using Pelvirel.Controls.Extensions;
using Pelvirel.Validation;
using Newtonsoft.Json.Serialization;
using CommunityToolkit.Mvvm.ComponentModel;

namespace Pelvirel.Grid.Controls.Row;

public sealed class RowProperty<TRow> : RowInfo<TRow> where TRow : ViewModels.EntityViewModel
{
    private readonly PropertyInfo? _descriptionProperty;
    private readonly PropertyInfo? _IsOrderedProperty;
    private readonly PropertyInfo? _columnTitleProp;
    private readonly PropertyInfo _propertyInfo;
    private readonly FieldDesc2Attribute _fieldDesc2Attribute;
    private readonly LookupValidationAttribute? _lookupValidationAttribute;
    private readonly ConversionBaseAttribute? _supportConversion;
    /// <summary>
    /// Names of dependent properties, collected from the column property's attributes and notified
    /// after every SetValue.
    /// </summary>
    private readonly NotifyPropertyChangedForAttribute[]? _notifyPropertyChangedForAttributes;

    /// <summary>
    /// Columns come out in the order reflection lists the properties; Order carries the attribute's
    /// declared order.
    /// </summary>
    public static RowProperty<TRow>[] CreatePropertys()
    {
        return GetColumns(typeof(TRow).GetProperties()).ToArray();
    }

    private static IEnumerable<RowProperty<TRow>> GetColumns(PropertyInfo[] propertyInfos)
    {
        // Passing true also counts FieldDesc2Attribute inherited onto an overriding property.
        foreach (var propertyInfo in propertyInfos.Where(a => a.GetCustomAttributes(typeof(FieldDesc2Attribute), true).Length > 0))
        {
            // For a property "Price" this looks up "Price_Title" (string), "Price_ReadOnly",
            // "Price_Visible", "Price_Invisible" (bool), "Price_Description" (string) and
            // "Price_IsOrdered" (bool). Any that is missing or has another type becomes null.
            yield return new RowProperty<TRow>(propertyInfo, GetProperty(propertyInfos, propertyInfo.Name, "_Title", typeof(string)),
                GetProperty(propertyInfos, propertyInfo.Name, "_ReadOnly", typeof(bool)),
                GetProperty(propertyInfos, propertyInfo.Name, "_Visible", typeof(bool)),
                GetProperty(propertyInfos, propertyInfo.Name, "_Invisible", typeof(bool)),
                GetProperty(propertyInfos, propertyInfo.Name, "_Description", typeof(string)),
                GetProperty(propertyInfos, propertyInfo.Name, "_IsOrdered", typeof(bool)));

        }
    }



    public PropertyInfo? ReadOnlyProperty { get; init; }
    public PropertyInfo? VisibleProperty { get; init; }
    public PropertyInfo? InvisibleProperty { get; init; }
    public PropertyInfo? DescriptionProperty => _descriptionProperty;

    public ICategoryItem[]? Categories { get; }
    public ICategoryItem? Group { get; }


    public RowProperty(PropertyInfo propertyInfo, PropertyInfo? columnTitleProp, PropertyInfo? readOnlyProperty,
        PropertyInfo? visibleProperty, PropertyInfo? invisibleProperty, PropertyInfo? descriptionProperty, PropertyInfo? IsOrderedProperty
        )
    {
        _propertyInfo = propertyInfo;
        _columnTitleProp = columnTitleProp;
        ReadOnlyProperty = readOnlyProperty;
        VisibleProperty = visibleProperty;
        InvisibleProperty = invisibleProperty;
        _descriptionProperty = descriptionProperty;
        _IsOrderedProperty = IsOrderedProperty;
        // The null-forgiving operator relies on the property carrying FieldDesc2Attribute, which
        // GetColumns ensures. Many members below dereference this field.
        _fieldDesc2Attribute = (FieldDesc2Attribute)_propertyInfo.GetCustomAttribute(typeof(FieldDesc2Attribute), true)!;
        _lookupValidationAttribute = _propertyInfo.GetCustomAttribute(typeof(LookupValidationAttribute), true) as LookupValidationAttribute;
        _supportConversion = _propertyInfo.GetCustomAttribute(typeof(ConversionBaseAttribute), true) as ConversionBaseAttribute;
        // Marks the column for upper-case strings; the flag stays settable afterwards.
        if (_propertyInfo.GetCustomAttribute(typeof(StringUpperCase), true) is StringUpperCase)
        {
            StringsInUpperCase = true;
        }
        // Secret only when PasswordPropertyText is present with Password set to true.
        IsSecret = _propertyInfo.GetCustomAttribute<PasswordPropertyTextAttribute>(true)?.Password ?? false;
        // Category items that resolve to null are dropped; the group is the first non-null item.
        Categories = _propertyInfo.GetCustomAttributes<UICategoryAttributeBase>()?.Select(i => i.GetCategoryItem()).Where(i => i is not null).ToArray();
        Group = _propertyInfo.GetCustomAttributes<UIGroupAttributeAttributeBase>()?.Select(i => i.GetCategoryItem()).Where(i => i is not null).FirstOrDefault();
        _notifyPropertyChangedForAttributes = _propertyInfo.GetCustomAttributes<NotifyPropertyChangedForAttribute>()?.ToArray();
        
    }

    public int Order => _fieldDesc2Attribute.Order;
    public bool StringsInUpperCase { get; set; }
    public bool IsSecret { get; }

    public string PropertyName => _propertyInfo.Name;
    public Type PropertyType => _propertyInfo.PropertyType;
    /// <summary>
    /// A static title companion gives one title for all rows, so it alone does not make the title
    /// dynamic.
    /// </summary>
    public bool SupportsDynamicTitle
    {
        get
        {
            if (_fieldDesc2Attribute.ColumnTitleMethod is not null) return true;
            if (_columnTitleProp is {GetMethod.IsStatic: false}) return true;
            return false;
        }
    }

    /// <summary>
    /// Visibilty determined by property
    /// </summary>
    public bool SupportsDynamicVisible => VisibleProperty is { GetMethod.IsStatic: false };

    /// <summary>
    /// A companion property overrides the attribute's Visible flag. A static companion works
    /// without a row, while an instance one is consulted only with a row.
    /// </summary>
    public bool GetVisible(TRow? row = null)
    {
        if (VisibleProperty is { GetMethod: not null })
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

        return _fieldDesc2Attribute.Visible;
    }
    /// <summary>
    /// Resolved separately from GetVisible and defaults to false when no companion answers.
    /// </summary>
    public bool GetInvisible(TRow? row = null)
    {
        if (InvisibleProperty is { GetMethod: not null })
        {
            if (InvisibleProperty.GetMethod.IsStatic)
            {
                var value = InvisibleProperty.GetValue(null);
                if (value is not null) return (bool)value;
            }
            else if (row is not null)
            {
                var value = InvisibleProperty.GetValue(row);
                if (value is not null) return (bool)value;
            }
        }

        return false;
    }
    public int Width => _fieldDesc2Attribute.GetColumnPixelWidth();
    /// <summary>
    /// True when the attribute names a read-only method or when the companion property has an
    /// instance getter.
    /// </summary>
    public bool SupportsDynamicReadOnly
    {
        get
        {
            if (_fieldDesc2Attribute.ReadOnlyMethod is not null) return true;
            if (ReadOnlyProperty is {GetMethod.IsStatic: false}) return true;
            return false;
        }
    }

    public string? Format => _fieldDesc2Attribute.Format;
    public bool SupportsLookup => _lookupValidationAttribute is not null;
    public bool Enabled => _fieldDesc2Attribute.Enabled;

    /// <summary>
    /// Reads the _IsOrdered companion with no target object, the way a static property is read. No
    /// companion, or a non-bool value, gives false.
    /// </summary>
    public bool IsOrdered
    {
        get
        {
            var obj = _IsOrderedProperty?.GetValue(null);
            if(obj is bool boo)
            {
                return boo;
            }
            return false;
        }
    }
   
    /// <summary>
    /// Null when the property has no LookupValidationAttribute. The lookup is requested with a null
    /// first argument.
    /// </summary>
    public ILookup? GetLookup(ILookupProvider? lookupProvider = null)
    {
        return _lookupValidationAttribute?.GetLookup(null, lookupProvider);
    }

    /// <summary>
    /// Precedence example: with ReadOnlyMethod "IsLocked" naming a public bool IsLocked() that
    /// returns true, the result is true whatever the companion or attribute say. Without a row,
    /// that method is skipped.
    /// </summary>
    public bool GetReadOnly(TRow? row = null)
    {
        if (row is not null)
        {
            var method = _fieldDesc2Attribute.ReadOnlyMethod;
            if (method is not null)
            {
                // The method is located on every call. A name with no match, or a return type
                // other than bool, yields null and falls through to the companion.
                var methodInfo = GetMethodInfo(method, typeof(bool));
                var value = methodInfo?.Invoke(row, null);
                if (value is not null) return (bool)value;
            }
        }

        if (ReadOnlyProperty is {GetMethod: not null})
        {
            if (ReadOnlyProperty.GetMethod.IsStatic)
            {
                var value = ReadOnlyProperty.GetValue(null);
                if (value is not null) return (bool)value;
            }
            else if (row is not null)
            {
                var value = ReadOnlyProperty.GetValue(row);
                if (value is not null) return (bool)value;
            }
        }

        return _fieldDesc2Attribute.ReadOnly;
    }
    /// <summary>
    /// A static companion answers without a row; otherwise null is returned when there is no
    /// companion, no row or a null value.
    /// </summary>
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
    /// Row-wide color beats cell color, which beats the attribute's method. Without a row, the
    /// result is always null.
    /// </summary>
    public System.Drawing.Color? GetBackGroundColor(TRow? row=null)
    {
        if (row is not null)
        {
            var color = row.GetRowBackgroundColor();
            if (color is not null) return color;
            
            color = row.GetCellBackgroundColor(PropertyName);
            if (color is not null) return color;

            var method = _fieldDesc2Attribute.BackColorMethod;
            if (method is not null)
            {
                // Return types must match exactly, so a method returning Color rather than Color?
                // is not found.
                var methodInfo = GetMethodInfo(method, typeof(System.Drawing.Color?));
                var value= methodInfo?.Invoke(row, null);
                if (value is not null) return (System.Drawing.Color?)value;
            }
        }

        return null;
    }

    public System.Drawing.Color? GetForegroundColor(TRow? row = null)
    {
        if (row is not null)
        {
            var color = row.GetRowForegroundColor();
            if (color is not null) return color;
            
            color = row.GetCellForegroundColor(PropertyName);
            if (color is not null) return color;

            var method = _fieldDesc2Attribute.ForeColorMethod;
            if (method is not null)
            {
                var methodInfo = GetMethodInfo(method, typeof(System.Drawing.Color?));
                var value= methodInfo?.Invoke(row, null);
                if (value is not null) return (System.Drawing.Color?)value;
            }
        }

        return null;
    }
    /// <summary>
    /// Order of sources: the attribute's title method on the row, then the title companion, then
    /// the resource string keyed by ColumnTitle, and finally the property name.
    /// </summary>
    public string GetTitle(TRow? row = null)
    {
        if (row is not null)
        {
            var method = _fieldDesc2Attribute.ColumnTitleMethod;

            if (method is not null)
            {
                var methodInfo = GetMethodInfo(method, typeof(string));
                if (methodInfo?.Invoke(row, null) is string value) return value;
            }
        }

        if (_columnTitleProp is { GetMethod: not null })
        {
            string? title = null;
            if (_columnTitleProp.GetMethod.IsStatic)
            {
                title = _columnTitleProp.GetValue(null) as string;
            }
            else if (row is not null)
            {
                title = _columnTitleProp.GetValue(row) as string;
            }

            if (title is not null)
            {
                return title;
            }
        }
        
        return Pelvirel.Resources.ResourceManager.GetString(_fieldDesc2Attribute.ColumnTitle) ?? _propertyInfo.Name;
    }

    /// <summary>
    /// Reads the raw property value with no sanitizing or formatting.
    /// </summary>
    public object? GetValue(TRow a)
    {
        return _propertyInfo.GetValue(a);
    }

    

    /// <summary>
    /// Sets the row value after sanitizing it and raises change notifications
    /// for the properties that depend on it.
    /// </summary>
    public void SetValue(TRow row, object newvalue)
    {
        // Sanitizing first lets, for example, a boxed int reach a short property, which
        // reflection's SetValue would otherwise reject.
        newvalue = SanitizeValue(newvalue);
        _propertyInfo.SetValue(row, newvalue);
        // Runs after assignment so listeners reading the dependent properties see the new value.
        NotifyChangesFor(row);
    }
    /// <summary>
    /// Returns the value SetValue would assign, without assigning it.
    /// </summary>
    public object? SanitizeValue(object newvalue)
    {
        return ValueSanitizer.Sanitize(_propertyInfo, newvalue, _supportConversion);
    }

    /// <summary>
    /// Implements the changes to other properties.
    /// Uses <see cref="NotifyPropertyChangedForAttribute"/> to cause property changed events for the updated properties
    /// so that the GUI updates. 
    /// </summary>
    private void NotifyChangesFor(TRow row)
    {
        // Each listed name is raised once per attribute that lists it, in attribute order. The
        // edited property itself is not raised here.
        if (_notifyPropertyChangedForAttributes is not null)
        {
            foreach (var notifyPropertyChangedForAttribute in _notifyPropertyChangedForAttributes)
            {
                foreach (var propertyName in notifyPropertyChangedForAttribute.PropertyNames)
                {
                    row.NotifyPropertyChanged(propertyName);
                }
            }
        }
    }
}
