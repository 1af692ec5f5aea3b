using Pelvirel.Data.Common;

namespace Pelvirel.Data.Meta
{
    /// <summary>
    ///     Represents an array integer field.
    /// </summary>
    /// <seealso cref="Field" />
    public class FieldArrayInteger : Field
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="FieldArrayInteger" /> class.
        /// </summary>
        /// <param name="name">The name.</param>
        public FieldArrayInteger(string name) : base(name, DbFieldType.ArrayInteger)
        {
            // No length is set. ArrayInteger has no case in GetFieldLength, so its length derives
            // to 0.
            IsArray = true;
        }
    }
}
