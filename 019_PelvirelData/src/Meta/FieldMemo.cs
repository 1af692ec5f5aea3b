using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Meta
{
    /// <summary>
    ///     Represents a memo field.
    /// </summary>
    /// <seealso cref="Field" />
    public class FieldMemo : Field
    {
        /// <summary>
        /// No length is set, so it derives to 0 for Memo.
        /// </summary>
        internal FieldMemo() : base(-1)
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="FieldMemo" /> class.
        /// </summary>
        /// <param name="name">The name.</param>
        public FieldMemo(string name) : base(name, DbFieldType.Memo)
        {
        }

        /// <summary>
        /// With export debug settings.
        /// </summary>
        /// <param name="skip">if set to <c>true</c> the field is skipped.</param>
        /// <param name="anonymizeWith">The anonymize handler.</param>
        /// <returns>FieldMemo.</returns>
        public FieldMemo WithExportDebug(bool skip = false, string anonymizeWith = null)
        {
            // Earlier settings are replaced as a whole. With the defaults, the field is imported
            // unchanged.
            this.ExportDebug = new FieldExportDebug
            {
                Skip = skip,
                AnonymizeWith = anonymizeWith
            };
            return this;
        }
        /// <summary>
        ///     Gets the <see cref="System.String" /> with the specified r.
        /// </summary>
        /// <value>
        ///     The <see cref="System.String" />.
        /// </value>
        /// <param name="r">The r.</param>
        /// <returns>System.String.</returns>
        public string this[IRecordValues r]
        {
            // This is a cast, not a conversion. Null and DBNull give null, while a non-string
            // value throws InvalidCastException.
            get { var v = r[Name]; return v is DBNull ? null : (string)v; }
        }
    }
}
