using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Meta
{
    /// <summary>
    ///     Represents a double field.
    /// </summary>
    /// <seealso cref="Field" />
    public class FieldDouble : Field
    {
        /// <summary>
        /// The length is fixed at 8 here rather than derived from the type.
        /// </summary>
        internal FieldDouble() : base(-1)
        {
            Length = 8;
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="FieldDouble" /> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="type">The type.</param>
        public FieldDouble(string name, DbFieldType type) : base(name, type)
        {
            // This stays 8 whatever type is passed.
            Length = 8;
        }

        /// <summary>
        ///     Gets the <see cref="System.Nullable{System.Double}" /> with the specified r.
        /// </summary>
        /// <value>
        ///     The <see cref="System.Nullable{System.Double}" />.
        /// </value>
        /// <param name="r">The r.</param>
        /// <returns>System.Nullable&lt;System.Double&gt;.</returns>
        public double? this[IRecordValues r]
        {
            get
            {
                var o = r[Name];
                if (o != null && o != DBNull.Value)
                    return Convert.ToDouble(o);
                return null;
            }
        }

        /// <summary>
        ///     Implements the ==.
        /// </summary>
        /// <param name="a">a.</param>
        /// <param name="b">The b.</param>
        /// <returns>The result of the operator.</returns>
        public static bool operator ==(FieldDouble a, double b)
        {
            // This returns false for any operands. The != operator does the same, so both
            // comparisons of one pair give false.
            return false;
        }

        /// <summary>
        ///     Implements the !=.
        /// </summary>
        /// <param name="a">a.</param>
        /// <param name="b">The b.</param>
        /// <returns>The result of the operator.</returns>
        public static bool operator !=(FieldDouble a, double b)
        {
            return false;
        }
    }
}
