using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Meta
{
    /// <summary>
    ///     Represents a guid field.
    /// </summary>
    /// <seealso cref="Field" />
    public class FieldGuid : Field
    {
        internal FieldGuid() : base(-1)
        {
            Length = 16;
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="FieldGuid" /> class.
        /// </summary>
        /// <param name="name">The name.</param>
        public FieldGuid(string name) : base(name, DbFieldType.Guid)
        {
            // This is 16 bytes, the size of a Guid.
            Length = 16;
        }

        /// <summary>
        ///     Gets the <see cref="System.Nullable{System.Guid}" /> with the specified r.
        /// </summary>
        /// <value>
        ///     The <see cref="System.Nullable{GUID}" />.
        /// </value>
        /// <param name="r">The r.</param>
        /// <returns>System.Nullable&lt;GUID&gt;.</returns>
        public Guid? this[IRecordValues r]
        {
            get
            {
                var o = r[Name];
                if (o != null && o != DBNull.Value)
                    return (Guid)r[Name];
                return null;
            }
        }
    }
}
