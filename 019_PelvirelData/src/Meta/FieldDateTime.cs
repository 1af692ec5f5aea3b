using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Meta
{
    /// <summary>
    ///     Represents a datetime field.
    /// </summary>
    /// <seealso cref="Field" />
    public class FieldDateTime : Field<FieldDateTime, DateTime>
    {
        /// <summary>
        /// The class derives from Field&lt;FieldDateTime, DateTime&gt;, so DefaultValue and NoNull
        /// return FieldDateTime for chaining.
        /// </summary>
        internal FieldDateTime() : base(-1)
        {
            Length = 8;
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="FieldDateTime" /> class.
        /// </summary>
        /// <param name="name">The name.</param>
        public FieldDateTime(string name) : base(name, DbFieldType.TimeStamp)
        {
            // This is 8 bytes, the same as the derived length for TimeStamp.
            Length = 8;
        }

        /// <summary>
        ///     Gets the <see cref="System.Nullable{System.DateTime}" /> with the specified r.
        /// </summary>
        /// <value>
        ///     The <see cref="System.Nullable{System.DateTime}" />.
        /// </value>
        /// <param name="r">The r.</param>
        /// <returns>System.Nullable&lt;System.DateTime&gt;.</returns>
        public DateTime? this[IRecordValues r]
        {
            get
            {
                // Reading, including null handling, is delegated to the record's
                // GetValueTimeStamp.
                return r.GetValueTimeStamp(Name);
            }
        }

        /// <summary>
        ///     Implements the ==.
        /// </summary>
        /// <param name="a">a.</param>
        /// <param name="b">The b.</param>
        /// <returns>The result of the operator.</returns>
        public static bool operator ==(FieldDateTime a, DateTime b)
        {
            // This returns false for any operands. The !=, <, >, <= and >= operators here do the
            // same, so a pair is never equal and never unequal.
            return false;
        }

        /// <summary>
        ///     Implements the !=.
        /// </summary>
        /// <param name="a">a.</param>
        /// <param name="b">The b.</param>
        /// <returns>The result of the operator.</returns>
        public static bool operator !=(FieldDateTime a, DateTime b)
        {
            return false;
        }

        /// <summary>
        ///     Implements the &gt;.
        /// </summary>
        /// <param name="a">a.</param>
        /// <param name="b">The b.</param>
        /// <returns>The result of the operator.</returns>
        public static bool operator >(FieldDateTime a, DateTime b)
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
        public static bool operator <(FieldDateTime a, DateTime b)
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
        public static bool operator >=(FieldDateTime a, DateTime b)
        {
            return false;
        }

        /// <summary>
        ///     Implements the &lt;=.
        /// </summary>
        /// <param name="a">a.</param>
        /// <param name="b">The b.</param>
        /// <returns>The result of the operator.</returns>
        public static bool operator <=(FieldDateTime a, DateTime b)
        {
            return false;
        }

        /// <summary>
        ///     Gets the days.
        /// </summary>
        /// <value>The days.</value>
        public int Days
        {
            // This returns 0 for every field, and Month, Year, Hour, Minute and Second do the
            // same, so none of them reads a record.
            get { return 0; }
        }

        /// <summary>
        ///     Gets the month.
        /// </summary>
        /// <value>The month.</value>
        public int Month
        {
            get { return 0; }
        }

        /// <summary>
        ///     Gets the year.
        /// </summary>
        /// <value>The year.</value>
        public int Year
        {
            get { return 0; }
        }
        /// <summary>
        ///     Gets the hour.
        /// </summary>
        /// <value>The hour.</value>
        public int Hour
        {
            get { return 0; }
        }
        /// <summary>
        ///     Gets the minute.
        /// </summary>
        /// <value>The minute.</value>
        public int Minute
        {
            get { return 0; }
        }
        /// <summary>
        ///     Gets the second.
        /// </summary>
        /// <value>The second.</value>
        public int Second
        {
            get { return 0; }
        }
    }
}
