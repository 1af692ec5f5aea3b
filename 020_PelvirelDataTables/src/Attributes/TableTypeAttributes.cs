using System;

namespace Pelvirel.Dictionary
{
    /// <summary>
    /// Where a table lives: in the local (per-site) database or the global one.
    /// </summary>
    public enum DatabaseAccessType
    {
        Local,
        Global
    }

    /// <summary>
    /// The table name, description and database a typed wrapper class stands for.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class TableTypeInfoAttribute : Attribute
    {
        public TableTypeInfoAttribute(string tableName, string description, DatabaseAccessType accessType)
        {
            TableName = tableName;
            Description = description;
            AccessType = accessType;
        }

        public string TableName { get; }

        public string Description { get; }

        public DatabaseAccessType AccessType { get; }
    }

    /// <summary>
    /// The dictionary's description of the field behind a typed wrapper property.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = false)]
    public sealed class P4DFieldAttribute : Attribute
    {
        public string FieldInfo { get; set; }
    }
}

namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Binds a typed wrapper class to its table variable: the global variable name, whether a local
    /// variable is made as well, and the class to create for it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class FeatureAttribute : Attribute
    {
        public string Namespace { get; set; }

        public string GlobalTableVariableName { get; set; }

        public bool AlsoLocalTableVariable { get; set; }

        public string TableClassName { get; set; }
    }
}
