using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Meta
{
    /// <summary>
    ///     Represents a time field.
    /// </summary>
    /// <seealso cref="Field" />
    public class FieldTime : Field
    {
        internal FieldTime() : base(-1)
        {
            Length = 4;
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="FieldTime" /> class.
        /// </summary>
        /// <param name="name">The name.</param>
        public FieldTime(string name) : base(name, DbFieldType.Time)
        {
            // This is 4 bytes, the same as the derived length for Time.
            Length = 4;
        }

        /// <summary>
        ///     Gets the <see cref="System.Nullable{TimeSpan}" /> with the specified r.
        /// </summary>
        /// <value>
        ///     The <see cref="System.Nullable{TimeSpan}" />.
        /// </value>
        /// <param name="r">The r.</param>
        /// <returns>System.Nullable&lt;TimeSpan&gt;.</returns>
        public TimeSpan? this[IRecordValues r]
        {
            get
            {
                var o = r[Name];
                if (o != null && o != DBNull.Value)
                    return (TimeSpan)r[Name];
                return null;
            }
        }

        /// <summary>
        ///     Implements the ==.
        /// </summary>
        /// <param name="a">a.</param>
        /// <param name="b">The b.</param>
        /// <returns>The result of the operator.</returns>
        public static bool operator ==(FieldTime a, TimeSpan b)
        {
            // This returns false for any operands, and the != operator does the same.
            return false;
        }

        /// <summary>
        ///     Implements the !=.
        /// </summary>
        /// <param name="a">a.</param>
        /// <param name="b">The b.</param>
        /// <returns>The result of the operator.</returns>
        public static bool operator !=(FieldTime a, TimeSpan b)
        {
            return false;
        }
    }
}
