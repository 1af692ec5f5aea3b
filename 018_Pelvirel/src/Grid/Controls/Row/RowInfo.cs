/*
 * Shared reflection helpers for row descriptors: finding a companion property by base name plus
 * suffix with an exact type, and finding a public instance method of the row type by name and
 * return type.
 */
using System.Reflection;

namespace Pelvirel.Grid.Controls.Row;

public class RowInfo<TRow> where TRow:ViewModels.EntityViewModel
{
    /// <summary>
    /// Type must match exactly: a "Price_Visible" of type bool? is rejected when bool is asked for,
    /// giving null.
    /// </summary>
    protected static PropertyInfo? GetProperty(PropertyInfo[] propertyInfos, string basedonName, string propertySuffix, Type type)
    {
        string propertyName = basedonName + propertySuffix;
        var propertyInfo = propertyInfos.FirstOrDefault(prop => prop.Name == propertyName);
        if (propertyInfo is not null && propertyInfo.PropertyType != type)
        {
            propertyInfo = null;
        }
        return propertyInfo;
    }

    /// <summary>
    /// בדיקה של המתודות בכדי לאפשר פונקציות המתאימות לשם המאפיין 
    /// </summary>
    protected static MethodInfo? GetMethodInfo(string methodName, Type returnType, BindingFlags bindingFlags = BindingFlags.Public | BindingFlags.Instance)
    {
        // Names compare case-sensitively. SingleOrDefault throws if two overloads share the name
        // and return type.
        return typeof(TRow).GetMethods(bindingFlags).Where(i => i.ReturnType == returnType).SingleOrDefault(m => string.Equals(m.Name, methodName, StringComparison.Ordinal));
    }
}
