using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Meta
{
    /// <summary>
    ///     Represents a blob field.
    /// </summary>
    /// <seealso cref="Field" />
    public class FieldBlob : Field
    {
        internal FieldBlob() : base(-1)
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="FieldBlob" /> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="external">if set to <c>true</c> [external].</param>
        public FieldBlob(string name, bool external = true) : base(name, DbFieldType.Binary)
        {
            // External is on unless the caller passes false, whereas other fields leave it off.
            External = external;
        }

        /// <summary>
        ///     Gets the <see cref="System.Byte[]" /> with the specified r.
        /// </summary>
        /// <value>
        ///     The <see cref="System.Byte[]" />.
        /// </value>
        /// <param name="r">The r.</param>
        /// <returns>System.Byte[].</returns>
        public byte[] this[IRecordValues r]
        {
            // This is a cast. Null and DBNull give null.
            get { var v = r[Name]; return v is DBNull ? null : (byte[])v; }
        }
    }
}
