namespace Pelvirel.Data.Meta
{
    /// <summary>
    ///     Represents the fields of a composite type.
    /// </summary>
    public class MetaCompositeTypeField
    {
        /// <summary>
        ///     Gets or sets the name.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        ///     Gets or sets the type.
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        ///     Initializes a new instance of the <see cref="MetaCompositeTypeField" /> class.
        /// </summary>
        public MetaCompositeTypeField()
        {
        }
        /// <summary>
        ///     Initializes a new instance of the <see cref="MetaCompositeTypeField" /> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="type">The type.</param>
        public MetaCompositeTypeField(string name, string type)
        {
            // Name and type are both lower-cased, so "Amount" of type "Numeric" becomes amount and
            // numeric. A null for either throws, and the setters do no lower-casing.
            Name = name.ToLowerInvariant();
            Type = type.ToLowerInvariant();
        }
    }
}
