using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Meta
{
    /// <summary>
    ///     Represents a date field.
    /// </summary>
    /// <seealso cref="Field" />
    public class FieldDate : Field
    {
        internal FieldDate() : base(-1)
        {
            // This is 4 bytes, the same as the derived length for Date.
            Length = 4;
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="FieldDate" /> class.
        /// </summary>
        /// <param name="name">The name.</param>
        public FieldDate(string name) : base(name, DbFieldType.Date)
        {
            Length = 4;
        }

        /// <summary>
        ///     Gets the <see cref="System.Nullable{Date}" /> with the specified r.
        /// </summary>
        /// <value>
        ///     The <see cref="System.Nullable{Date}" />.
        /// </value>
        /// <param name="r">The r.</param>
        /// <returns>System.Nullable&lt;Date&gt;.</returns>
        public Date? this[IRecordValues r]
        {
            get
            {
                // Reading, including null handling, is delegated to the record's GetValueDate.
                return r.GetValueDate(Name);
            }
        }

        /// <summary>
        ///     Implements the +.
        /// </summary>
        /// <param name="a">a.</param>
        /// <param name="b">The b.</param>
        /// <returns>The result of the operator.</returns>
        public static FieldDateTime operator +(FieldDate a, FieldString b)
        {
            // This returns null for any operands, so no date and time is built.
            return null;
        }

        /// <summary>
        ///     Implements the +.
        /// </summary>
        /// <param name="a">a.</param>
        /// <param name="b">The b.</param>
        /// <returns>The result of the operator.</returns>
        public static FieldDateTime operator +(FieldDate a, FieldTime b)
        {
            // This returns null for any operands.
            return null;
        }

        /// <summary>
        ///     Implements the +.
        /// </summary>
        /// <param name="a">a.</param>
        /// <param name="b">The b.</param>
        /// <returns>The result of the operator.</returns>
        public static FieldDateTime operator +(FieldDate a, TimeSpan b)
        {
            // This returns null for any operands, whatever the TimeSpan is.
            return null;
        }

        /// <summary>
        ///     Implements the ==.
        /// </summary>
        /// <param name="a">a.</param>
        /// <param name="b">The b.</param>
        /// <returns>The result of the operator.</returns>
        public static bool operator ==(FieldDate a, DateTime b)
        {
            // This returns false for any operands. Every comparison operator in this class does
            // the same, so a < b and a >= b are both false.
            return false;
        }

        /// <summary>
        ///     Implements the &lt;=.
        /// </summary>
        /// <param name="a">a.</param>
        /// <param name="b">The b.</param>
        /// <returns>The result of the operator.</returns>
        public static bool operator <=(FieldDate a, DateTime b)
        {
            // This returns false for any operands.
            return false;
        }

        /// <summary>
        ///     Implements the &gt;=.
        /// </summary>
        /// <param name="a">a.</param>
        /// <param name="b">The b.</param>
        /// <returns>The result of the operator.</returns>
        public static bool operator >=(FieldDate a, DateTime b)
        {
            // This returns false for any operands.
            return false;
        }

        /// <summary>
        ///     Implements the &lt;.
        /// </summary>
        /// <param name="a">a.</param>
        /// <param name="b">The b.</param>
        /// <returns>The result of the operator.</returns>
        public static bool operator <(FieldDate a, DateTime b)
        {
            // This returns false for any operands.
            return false;
        }

        /// <summary>
        ///     Implements the &gt;.
        /// </summary>
        /// <param name="a">a.</param>
        /// <param name="b">The b.</param>
        /// <returns>The result of the operator.</returns>
        public static bool operator >(FieldDate a, DateTime b)
        {
            // This returns false for any operands.
            return false;
        }

        /// <summary>
        ///     Implements the !=.
        /// </summary>
        /// <param name="a">a.</param>
        /// <param name="b">The b.</param>
        /// <returns>The result of the operator.</returns>
        public static bool operator !=(FieldDate a, DateTime b)
        {
            // This returns false for any operands, just as == does.
            return false;
        }
    }
}
