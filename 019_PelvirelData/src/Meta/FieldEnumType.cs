using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Meta
{
    /// <summary>
    ///     Represents an enum field.
    /// </summary>
    /// <seealso cref="Field" />
    public class FieldEnumType : Field
    {
        internal FieldEnumType() : base(-1)
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="FieldEnumType" /> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="typeName">The type.</param>
        public FieldEnumType(string name, string typeName) : base(name, DbFieldType.EnumType)
        {
            // The enum type name keeps its case as passed, unlike MetaEnumType, which lower-cases
            // its own name.
            CustomTypeName = typeName;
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
