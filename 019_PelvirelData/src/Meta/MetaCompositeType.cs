using System.Collections.Generic;

namespace Pelvirel.Data.Meta
{
    /// <summary>
    ///     Represents a composite type.
    /// </summary>
    public class MetaCompositeType
    {
        /// <summary>
        ///     Gets or sets the name.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        ///     Gets or sets the fields.
        /// </summary>
        public IList<MetaCompositeTypeField> Fields { get; set; }

        /// <summary>
        ///     Initializes a new instance of the <see cref="MetaCompositeType" /> class.
        /// </summary>
        public MetaCompositeType()
        {
        }
        /// <summary>
        ///     Initializes a new instance of the <see cref="MetaCompositeType" /> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="fields">The fields.</param>
        public MetaCompositeType(string name, IList<MetaCompositeTypeField> fields)
        {
            // Only this constructor lower-cases the name. Assigning Name through the setter keeps
            // its case, and a null name throws here.
            Name = name.ToLowerInvariant();
            // The caller's list is kept as the same reference. Field names are lower-cased by the
            // MetaCompositeTypeField constructor, not here.
            Fields = fields;
        }

        /// <summary>
        ///     Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>
        ///     A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            return Name;
        }
    }
}
