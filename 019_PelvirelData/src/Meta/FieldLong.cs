using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Meta
{
    /// <summary>
    ///     Represents a field that can be backed by a sequence.
    /// </summary>
    public interface IFieldWithSequence
    {
        string Name { get; }
        /// <summary>
        /// Null means the column has no sequence.
        /// </summary>
        SequenceId? SequenceId { get; set; }
        /// <summary>
        /// This is a default interface member. It can be called only through an IFieldWithSequence
        /// reference, not on a FieldLong variable.
        /// </summary>
#if NETCOREAPP
        public bool HasSequenceId() => SequenceId.HasValue;
#endif
    }

    /// <summary>
    ///     Represents a long integer field.
    /// </summary>
    /// <seealso cref="Field" />
    public class FieldLong : Field, IFieldWithSequence
    {
        internal FieldLong() : base(-1)
        {
            Length = 8;
        }


        public SequenceId? SequenceId { get; set; }
        /// <summary>
        ///     Initializes a new instance of the <see cref="FieldLong" /> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="type">The type.</param>
        public FieldLong(string name, DbFieldType type) : base(name, type)
        {
            // This stays 8 whatever type is passed.
            Length = 8;
        }

        /// <summary>
        ///     Gets the <see cref="System.Nullable{System.Int64}" /> with the specified r.
        /// </summary>
        /// <value>
        ///     The <see cref="System.Nullable{System.Int64}" />.
        /// </value>
        /// <param name="r">The r.</param>
        /// <returns>System.Nullable&lt;System.Int64&gt;.</returns>
        public long? this[IRecordValues r]
        {
            get
            {
                var o = r[Name];
                if (o != null && o != DBNull.Value)
                    return Convert.ToInt64(o);
                return null;
            }
        }

        /// <summary>
        ///     Performs an explicit conversion from <see cref="FieldLong" /> to <see cref="long" />.
        /// </summary>
        /// <param name="f">The f.</param>
        /// <returns>The result of the conversion.</returns>
        public static explicit operator long(FieldLong f)
        { 
            // This returns 0 for every field and reads no record value.
            return 0;
        }

        /// <summary>
        ///     Implements the ==.
        /// </summary>
        /// <param name="a">a.</param>
        /// <param name="b">The b.</param>
        /// <returns>The result of the operator.</returns>
        public static bool operator ==(FieldLong a, long b)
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
        public static bool operator !=(FieldLong a, long b)
        {
            return false;
        }
    }
}
