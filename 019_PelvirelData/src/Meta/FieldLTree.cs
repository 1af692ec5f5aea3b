using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Meta
{
    /// <summary>
    ///     Represents a ltree field.
    /// </summary>
    /// <seealso cref="Field" />
    public class FieldLTree : Field
    {
        /// <summary>
        /// No length is set, so it derives to 0 for LTree.
        /// </summary>
        internal FieldLTree() : base(-1)
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="FieldLTree" /> class.
        /// </summary>
        /// <param name="name">The name.</param>
        public FieldLTree(string name) : base(name, DbFieldType.LTree)
        {
        }

        /// <summary>
        ///     Gets the <see cref="System.String" /> with the specified r.
        /// </summary>
        /// <value>
        ///     The <see cref="System.String" />.
        /// </value>
        /// <param name="r">The r.</param>
        /// <returns>System.String.</returns>
        public string this[IRecordValues r]
        {
            // This is a cast, not a conversion. Null and DBNull give null, while a non-string
            // value throws InvalidCastException.
            get { var v = r[Name]; return v is DBNull ? null : (string)v; }
        }
    }
}
