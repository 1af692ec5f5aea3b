using System;

namespace Pelvirel.Data.Common.Attributes
{
    /// <summary>
    /// The database, table and connection string a typed wrapper class was generated from.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class DbTableDescriptorAttribute : Attribute
    {
        public DbTableDescriptorAttribute(string databaseName, string tableName, string connectionString)
        {
            DatabaseName = databaseName;
            TableName = tableName;
            ConnectionString = connectionString;
        }

        public string DatabaseName { get; }

        public string TableName { get; }

        public string ConnectionString { get; }
    }

    /// <summary>
    /// One field of the table a typed wrapper class was generated from.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public sealed class DbTableFieldAttribute : Attribute
    {
        public DbTableFieldAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }

        /// <summary>The field type letter (C, N, L, D, ...).</summary>
        public string Type { get; set; }

        public int Size { get; set; }

        public bool NullToEmpty { get; set; }

        public bool InUse { get; set; } = true;

        public bool IsPrimaryKey { get; set; }
    }

    /// <summary>
    /// One index of the table a typed wrapper class was generated from: its tag, expression and key fields.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public sealed class DbTableIndexDescriptorAttribute : Attribute
    {
        public DbTableIndexDescriptorAttribute(string name, string expression, string key)
        {
            Name = name;
            Expression = expression;
            Key = key;
        }

        public string Name { get; }

        public string Expression { get; }

        public string Key { get; }
    }

    /// <summary>
    /// The column behind a typed wrapper property.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = false)]
    public sealed class PropertyDescriptorAttribute : Attribute
    {
        public string DbFieldName { get; set; }

        public string DbFieldType { get; set; }

        public int DbFieldSize { get; set; }

        public bool DbIsNullable { get; set; }

        public bool DbIsDeleted { get; set; }
    }
}
