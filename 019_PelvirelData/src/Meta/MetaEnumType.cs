using System.Collections.Generic;

namespace Pelvirel.Data.Meta
{
    /// <summary>
    ///     Represents an enum type.
    /// </summary>
    public class MetaEnumType
    {
        /// <summary>
        ///     Gets or sets the name.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        ///     Gets or sets the values.
        /// </summary>
        public IList<string> Values { get; set; }

        /// <summary>
        ///     Initializes a new instance of the <see cref="MetaEnumType" /> class.
        /// </summary>
        public MetaEnumType()
        {
        }
        /// <summary>
        ///     Initializes a new instance of the <see cref="MetaEnumType" /> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="values">The values.</param>
        public MetaEnumType(string name, IList<string> values)
        {
            Name = name.ToLowerInvariant();
            // This lower-cases the caller's list in place, so the passed list changes too. A
            // read-only list or a null entry throws, and "A" and "a" both become "a" with the
            // duplicate kept.
            for (var i = 0; i < values.Count; i++)
                values[i] = values[i].ToLowerInvariant();
            // This is the same reference as the argument, so later changes by the caller show
            // here.
            Values = values;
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
