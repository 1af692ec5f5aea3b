using Pelvirel.Data.Entities.Metadata;

namespace Pelvirel.Data.Entities
{
    /// <summary>
    /// Maps a property to a column of another name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnAttribute : Attribute
    {
        public ColumnAttribute(string name) => Name = name;

        public string Name { get; }
    }

    /// <summary>
    /// The property has no column.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class NotMappedAttribute : Attribute
    {
    }

    /// <summary>
    /// The property's original value is part of the update's where-clause.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ConcurrencyCheckAttribute : Attribute
    {
    }

    /// <summary>
    /// The type is stored in its owner's table.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
    public class OwnedAttribute : Attribute
    {
    }

    /// <summary>
    /// The type is a complex value whose members are columns of the owning table.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
    public class ComplexTypeAttribute : Attribute
    {
    }

    /// <summary>
    /// A navigation of a type that has no relation in the dictionary: the key fields it joins on.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class RelationAttribute : Attribute
    {
        public RelationAttribute()
        {
        }

        public RelationAttribute(string[] sourceKeys, string[] targetKeys)
        {
            SourceKeys = sourceKeys;
            TargetKeys = targetKeys;
        }

        public string[] SourceKeys { get; set; }

        public string[] TargetKeys { get; set; }
    }

    /// <summary>
    /// The dictionary relation a navigation property stands for.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class RelationNameAttribute : Attribute
    {
        public RelationNameAttribute(string name) => Name = name;

        public string Name { get; }
    }

    /// <summary>
    /// An array property stored as numbered columns (name1, name2, …).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnArrayAttribute : Attribute
    {
        public ColumnArrayAttribute(string name, int length)
        {
            Name = name;
            Length = length;
        }

        public string Name { get; }

        public int Length { get; }

        public ColumnArrayNamingPattern Pattern { get; set; }

        public string NamePostfix { get; set; }
    }

    /// <summary>
    /// The column names of a complex-typed property, in the order of the type's members.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ComplexTypeColumnsAttribute : Attribute
    {
        public ComplexTypeColumnsAttribute(params string[] names) => Names = names;

        public string[] Names { get; }
    }

    /// <summary>
    /// The column name of one member of a complex-typed property.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class ComplexTypeColumnAttribute : Attribute
    {
        public ComplexTypeColumnAttribute(string propertyName, string name)
        {
            PropertyName = propertyName;
            Name = name;
        }

        public string PropertyName { get; }

        public string Name { get; }
    }

    /// <summary>
    /// One member of a complex-typed property that has no column.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class ComplexTypeNotMappedAttribute : Attribute
    {
        public ComplexTypeNotMappedAttribute(string propertyName) => PropertyName = propertyName;

        public string PropertyName { get; }
    }

    /// <summary>
    /// The IValueConverterProvider that converts the property's value to and from its column.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ValueConverterProviderAttribute : Attribute
    {
        public ValueConverterProviderAttribute(Type type) => Type = type;

        public Type Type { get; }
    }
}

namespace Pelvirel.Data.Entities.Metadata
{
    /// <summary>
    /// How the columns of a column array are numbered: Default appends the index, UnderscorePrefix
    /// puts an underscore before indexes below 10, ZeroPadded a zero.
    /// </summary>
    public enum ColumnArrayNamingPattern
    {
        Default,
        UnderscorePrefix,
        ZeroPadded,
    }
}
