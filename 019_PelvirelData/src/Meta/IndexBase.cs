using System;
using System.Linq.Expressions;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Meta
{
    /// <summary>
    /// Represents an index.
    /// </summary>
    public class IndexBase : ILookupListKey<string>
    {
        /// <summary>
        /// Gets or sets the table.
        /// </summary>
        /// <value>The table.</value>
        public Table Table { get; set; }
        /// <summary>
        /// The name
        /// </summary>
        public string Name;

        /// <summary>
        /// This caches NameLower. Name is a public field with no reset, so renaming after the first
        /// read leaves the cache on the old name.
        /// </summary>
        private string nameLower;
        /// <summary>
        /// Gets the name lower.
        /// </summary>
        /// <value>The name lower.</value>
        public string NameLower { get { return nameLower ?? (nameLower = Name.ToLowerInvariant()); } }

        /// <summary>
        /// Gets or sets the expression.
        /// </summary>
        /// <value>The expression.</value>
        public string IndexDbExpression { get; set; }

        /// <summary>
        /// Gets or sets the where expression.
        /// </summary>
        /// <value>
        /// The where expression.
        /// </value>
        public string ConditionDbExpression { get; set; }

        /// <summary>
        /// Gets or sets the where expression.
        /// </summary>
        /// <value>
        /// The where expression.
        /// </value>
        public IndexConditionExpression ConditionExpression { get; set; }

        /// <summary>
        /// Gets the lookup key.
        /// </summary>
        /// <value>The lookup key.</value>
        public string LookupListKey
        {
            get
            {
                // The key is the name in its original case, not NameLower, so "IX_A" and "ix_a"
                // are different keys.
                return Name;
            }
        }
    }
}
