using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Meta
{
    /// <summary>
    ///     Represents a short integer field.
    /// </summary>
    /// <seealso cref="Field" />
    public class FieldShort : Field
    {
        internal FieldShort() : base(-1)
        {
            Length = 2;
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="FieldShort" /> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="type">The type.</param>
        public FieldShort(string name, DbFieldType type) : base(name, type)
        {
            // This stays 2 whatever type is passed.
            Length = 2;
        }

        /// <summary>
        ///     Gets the <see cref="System.Nullable{Int16}" /> with the specified r.
        /// </summary>
        /// <value>
        ///     The <see cref="System.Nullable{Int16}" />.
        /// </value>
        /// <param name="r">The r.</param>
        /// <returns>System.Nullable&lt;System.Int16&gt;.</returns>
        public short? this[IRecordValues r]
        {
            get
            {
                var o = r[Name];
                if (o != null && o != DBNull.Value)
                    return Convert.ToInt16(o);
                return null;
            }
        }
    }
}
