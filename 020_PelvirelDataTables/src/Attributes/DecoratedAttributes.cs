using System;

namespace Pelvirel.Data.Common
{
    /// <summary>
    /// Marks a typed wrapper class with the table type it decorates.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class DecoratedDbTableAttribute : Attribute
    {
        public DecoratedDbTableAttribute(Type decoratedType)
        {
            DecoratedType = decoratedType;
        }

        public Type DecoratedType { get; }
    }

    /// <summary>
    /// Marks a typed wrapper property with the column it reads and writes and the column's .NET type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = false)]
    public sealed class DecoratedFieldAttribute : Attribute
    {
        public DecoratedFieldAttribute(string fieldName, Type fieldType)
        {
            FieldName = fieldName;
            FieldType = fieldType;
        }

        public string FieldName { get; }

        public Type FieldType { get; }
    }
}

namespace Pelvirel
{
    /// <summary>
    /// Names the table column a typed wrapper property reads and writes.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = false)]
    public sealed class ColumnAttribute : Attribute
    {
        public string Name { get; set; }
    }
}
