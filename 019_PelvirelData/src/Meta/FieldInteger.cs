using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Meta
{
    /// <summary>
    ///     Represents an integer field.
    /// </summary>
    /// <seealso cref="Field" />
    public class FieldInteger : Field, IFieldWithSequence
    {
        /// <summary>
        /// The length is fixed at 4 here rather than derived from the type.
        /// </summary>
        internal FieldInteger() : base(-1)
        {
            Length = 4;
        }
        /// <summary>
        /// Null means the column has no sequence.
        /// </summary>
        public SequenceId? SequenceId { get; set; }

        /// <summary>
        ///     Initializes a new instance of the <see cref="FieldInteger" /> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="type">The type.</param>
        public FieldInteger(string name, DbFieldType type) : base(name, type)
        {
            // This stays 4 whatever type is passed, even one whose derived length would be 8.
            Length = 4;
        }

        /// <summary>
        ///     Gets the <see cref="System.Nullable{System.Int32}" /> with the specified r.
        /// </summary>
        /// <value>
        ///     The <see cref="System.Nullable{System.Int32}" />.
        /// </value>
        /// <param name="r">The r.</param>
        /// <returns>System.Nullable&lt;System.Int32&gt;.</returns>
        public int? this[IRecordValues r]
        {
            get
            {
                var a = r[Name];
                if (a != null && a != DBNull.Value)
                    return Convert.ToInt32(a);
                return null;
            }
        }

        /// <summary>
        ///     Performs an implicit conversion from <see cref="FieldInteger" /> to <see cref="int" />.
        /// </summary>
        /// <param name="b">The b.</param>
        /// <returns>The result of the conversion.</returns>
        public static implicit operator int(FieldInteger b)
        {
            // This returns 0 for every field and reads no record value.
            return 0;
        }
    }
}
