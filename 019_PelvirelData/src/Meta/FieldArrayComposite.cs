using Pelvirel.Data.Common;

namespace Pelvirel.Data.Meta
{
    /// <summary>
    ///     Represents an array composite field.
    /// </summary>
    /// <seealso cref="Field" />
    public class FieldArrayComposite : Field
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="FieldArrayComposite" /> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="enumTypeName">Name of the composite type.</param>
        public FieldArrayComposite(string name, string enumTypeName) : base(name, DbFieldType.ArrayCompositeType)
        {
            IsArray = true;
            // The parameter holds the composite type name, and it keeps its case as passed.
            CustomTypeName = enumTypeName;
        }
    }
}
