using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Meta
{
    /// <summary>
    ///     Represents a modification time field.
    /// </summary>
    /// <seealso cref="Field" />
    public class FieldModTime : Field
    {
        internal FieldModTime() : base(-1)
        {
            Length = 8;
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="FieldModTime" /> class.
        /// </summary>
        /// <param name="name">The name.</param>
        public FieldModTime(string name) : base(name, DbFieldType.ModTime)
        {
            // This is 8 bytes, the same as the derived length for ModTime.
            Length = 8;
        }

        /// <summary>
        ///     Gets the <see cref="System.Nullable{DateTime}" /> with the specified r.
        /// </summary>
        /// <value>
        ///     The <see cref="System.Nullable{DateTime}" />.
        /// </value>
        /// <param name="r">The r.</param>
        /// <returns>System.Nullable&lt;System.DateTime&gt;.</returns>
        public DateTime? this[IRecordValues r]
        {
            get
            {
                // Reading is delegated to GetValueModTime, not to the TimeStamp reader.
                return r.GetValueModTime(Name);
            }
        }
    }
}
