using Pelvirel.Data.Common;

namespace Pelvirel.Data.Meta
{
    /// <summary>
    ///     Represents an array enum field.
    /// </summary>
    /// <seealso cref="Field" />
    public class FieldArrayEnum : Field
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="FieldArrayEnum" /> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="enumTypeName">Name of the enum.</param>
        public FieldArrayEnum(string name, string enumTypeName) : base(name, DbFieldType.ArrayEnumType)
        {
            IsArray = true;
            // The type name keeps its case as passed, unlike MetaEnumType, which lower-cases its
            // own name.
            CustomTypeName = enumTypeName;
        }
    }
}
