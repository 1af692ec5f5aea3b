using Pelvirel.Settings.Lookup;

namespace Pelvirel.Validation
{
    /// <summary>
    /// Makes a view-model property a grid column and says how it shows: its order, title (a resource
    /// key), width in characters, format, visibility, whether it is read-only or enabled, and the names
    /// of the row's methods that give a per-row title, read-only state or colours.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = true)]
    public class FieldDesc2Attribute : Attribute
    {
        /// <summary>The pixels one character of width takes, and the padding of a column.</summary>
        public const int PixelsPerCharacter = 7;
        public const int ColumnPadding = 8;

        public FieldDesc2Attribute()
        {
        }

        public FieldDesc2Attribute(int order)
        {
            Order = order;
        }

        public int Order { get; set; }
        public string ColumnTitle { get; set; }
        public int Width { get; set; } = 10;
        public string Format { get; set; }
        public bool Visible { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool Enabled { get; set; } = true;
        public string ColumnTitleMethod { get; set; }
        public string ReadOnlyMethod { get; set; }
        public string BackColorMethod { get; set; }
        public string ForeColorMethod { get; set; }

        /// <summary>The column's width in pixels: its width in characters, plus padding.</summary>
        public int GetColumnPixelWidth() => Math.Max(1, Width) * PixelsPerCharacter + ColumnPadding;
    }

    /// <summary>
    /// Says that a property's values come from a lookup (a list of allowed values): the provider gives
    /// the lookup of LookupType, built with Arguments.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = true)]
    public class LookupValidationAttribute : Attribute
    {
        public LookupValidationAttribute(System.Type lookupType, params object[] arguments)
        {
            LookupType = lookupType;
            Arguments = arguments ?? new object[0];
        }

        public System.Type LookupType { get; }
        public object[] Arguments { get; }

        /// <summary>The lookup for a row (null when built without one) from the provider; null without a provider.</summary>
        public ILookup GetLookup(object row, ILookupProvider lookupProvider)
        {
            if (lookupProvider == null)
                return null;
            object[] args = row == null ? Arguments : Arguments.Concat(new[] { row }).ToArray();
            return lookupProvider.GetLookup(LookupType, args);
        }
    }
}

namespace Pelvirel.Validation
{
    /// <summary>Marks a string property whose values the grid shows and stores in upper case.</summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = true)]
    public class StringUpperCase : Attribute
    {
    }
}
