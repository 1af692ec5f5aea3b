using System.Reflection;

namespace Pelvirel.Windows.Forms.Grid
{
    /// <summary>
    /// Copies what a ColumnStyleInfo adds to its StyleInfo (width, header, place, visibility, the
    /// column's delegates …) onto another one. StyleInfo.CopyTo copies only the cell style, and the
    /// ColumnStyleInfo built from 003 does not extend it, so the models copy the column part with this.
    /// </summary>
    public static class ColumnStyleInfoCopy
    {
        private static readonly PropertyInfo[] columnProperties = typeof(ColumnStyleInfo)
            .GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
            .Where(p => p.CanRead && p.CanWrite && p.GetSetMethod() != null && p.GetIndexParameters().Length == 0)
            .ToArray();

        private static readonly FieldInfo[] columnFields = typeof(ColumnStyleInfo)
            .GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
            .Where(f => !f.IsInitOnly)
            .ToArray();

        public static void CopyColumnMembers(ColumnStyleInfo from, ColumnStyleInfo to)
        {
            if (from == null || to == null || ReferenceEquals(from, to))
                return;
            foreach (PropertyInfo property in columnProperties)
                property.SetValue(to, property.GetValue(from));
            foreach (FieldInfo field in columnFields)
                field.SetValue(to, field.GetValue(from));
        }
    }
}
