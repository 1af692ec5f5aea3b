using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Meta
{
    /// <summary>
    ///     Represents a string field.
    /// </summary>
    /// <seealso cref="Field" />
    public class FieldString : Field
    {
        /// <summary>
        /// No length is set, and String derives to 0.
        /// </summary>
        internal FieldString() : base(-1)
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="FieldString" /> class.
        /// </summary>
        /// <param name="name">The name.</param>
        public FieldString(string name) : base(name, DbFieldType.String)
        {
        }

        /// <summary>
        ///     With export debug settings.
        /// </summary>
        /// <param name="skip">if set to <c>true</c> the field is skipped.</param>
        /// <param name="anonymizeWith">The anonymize handler.</param>
        /// <returns>FieldString.</returns>
        public FieldString WithExportDebug(bool skip = false, string anonymizeWith = null)
        {
            // Earlier settings are replaced as a whole. With the defaults, the field is neither
            // skipped nor anonymized.
            this.ExportDebug = new FieldExportDebug
            {
                Skip = skip,
                AnonymizeWith = anonymizeWith
            };
            return this;
        }

        /// <summary>
        /// Gets the &lt;&gt; with the specified r.
        /// </summary>
        /// <returns></returns>
        public string this[IRecordValues r]
        {
            get
            {
                var o = r[Name];
                // Both null and DBNull read as null.
                if (o == null || o == DBNull.Value)
                    return null;
                // Non-string values are formatted with the current culture, so 5 gives "5".
                return Convert.ToString(o);
            }
        }

        /// <summary>
        ///     Implements the ==.
        /// </summary>
        /// <param name="a">a.</param>
        /// <param name="b">The b.</param>
        /// <returns>The result of the operator.</returns>
        public static bool operator ==(FieldString a, string b)
        {
            // This returns false for any operands whatever the text, and the != operator does the
            // same.
            return false;
        }

        /// <summary>
        ///     Implements the !=.
        /// </summary>
        /// <param name="a">a.</param>
        /// <param name="b">The b.</param>
        /// <returns>The result of the operator.</returns>
        public static bool operator !=(FieldString a, string b)
        {
            return false;
        }

        /// <summary>
        ///     Determines whether [starts with].
        /// </summary>
        /// <param name="a">a.</param>
        /// <returns><c>true</c> if [starts with] [the specified a]; otherwise, <c>false</c>.</returns>
        public bool StartsWith(string a)
        {
            return this[null].StartsWith(a);
        }

        /// <summary>
        ///     Ends the with.
        /// </summary>
        /// <param name="a">a.</param>
        /// <returns><c>true</c> if [ends with] [the specified a]; otherwise, <c>false</c>.</returns>
        public bool EndsWith(string a)
        {
            return this[null].EndsWith(a);
        }

        /// <summary>
        ///     Substrings the with.
        /// </summary>
        /// <param name="startIndex">The start index.</param>
        /// <param name="length">The length.</param>
        /// <returns>String.</returns>
        public string Substring(int startIndex, int length)
        {
            return this[null].Substring(startIndex, length);
        }

        /// <summary>
        ///     Trims this instance.
        /// </summary>
        /// <returns>String.</returns>
        public string Trim()
        {
            return this[null].Trim();
        }

        /// <summary>
        /// Determines whether the specified <see cref="object"/> is equal to this instance.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns><c>true</c> if the specified <see cref="object"/> is equal to this instance; otherwise, <c>false</c>.</returns>
        public override bool Equals(object obj)
        {
            // Equality stays by reference. Overriding Equals and GetHashCode alongside the ==
            // operators avoids the compiler warnings that operators without them raise.
            return base.Equals(obj);
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.</returns>
        public override int GetHashCode()
        {
            // This matches Equals, so hashing stays by reference as well.
            return base.GetHashCode();
        }

        /// <summary>
        ///     Performs an explicit conversion from <see cref="FieldString" /> to <see cref="string" />.
        /// </summary>
        /// <param name="b">The b.</param>
        /// <returns>The result of the conversion.</returns>
        public static explicit operator string(FieldString b)
        {
            // This returns an empty string for every field and reads no record.
            return "";
        }

        /// <summary>
        ///     Performs an explicit conversion from <see cref="FieldString" /> to <see cref="System.Int32" />.
        /// </summary>
        /// <param name="b">The b.</param>
        /// <returns>The result of the conversion.</returns>
        public static explicit operator int(FieldString b)
        {
            // This returns 0 for every field.
            return 0;
        }

        /// <summary>
        ///     Performs an explicit conversion from <see cref="FieldString" /> to <see cref="TimeSpan" />.
        /// </summary>
        /// <param name="b">The b.</param>
        /// <returns>The result of the conversion.</returns>
        public static explicit operator TimeSpan(FieldString b)
        {
            // This returns TimeSpan.MinValue for every field.
            return TimeSpan.MinValue;
        }
    }
}
