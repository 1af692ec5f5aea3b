using System.ComponentModel;

namespace Pelvirel.Application.Views.GridControl.Styles
{
    /// <summary>
    /// Represents a font described by its family, size and style.
    /// </summary>
    public class Font
    {
        public Font(string family, float size)
        {
            Family = family;
            Size = size;
        }

        public Font(string family, float size, FontStyle style): this(family, size)
        {
            Style = style;
        }

        /// <summary>A font with a Windows Forms font style; the flags are the same.</summary>
        public Font(string family, float size, System.Drawing.FontStyle style) : this(family, size, (FontStyle)style)
        {
        }

       //
       // Summary:
       //     Returns/sets if whether the text painted with this font have a horizontal line
       //     drawn through the center of the text.
       //
       public bool Strikeout { get; internal set; }

        //
        // Summary:
        //     Returns/sets if whether the font have been made bold on it's regular design form.
        //
        public bool Bold { get; internal set; }
        //
        // Summary:
        //     Returns the underlying font family value
        //
        public string FontFamilyName { get; internal set; }

        //
        // Summary:
        //     Returns/sets if the standard behaviour is to have the font underlined when the user move the
        //     mouse over it.
        //
        public bool Underline { get; internal set; }

       //
       // Returns the name of the font style family e.g. \"Courier New\". This is the Family
       //     parameter passed in the constructor.
       [DefaultValue("Segoe UI")]
       public string Family { get; }
        //
        // Summary:
        //     Returns the Font style of this font.
        //
        public FontStyle Style { get; }

        /// <summary>
        /// Returns the size of this font
        /// </summary>
        [DefaultValue(8d)]
        public float Size { get; }

        // handled seperately in SmLib
        internal object Tag { get; set; }

        public Font WithBold()
        {
            // Style is a flag enum, so OR-ing in Bold keeps the other flags. The result is a new
            // instance whose Bold property is not set.
            return new Font(Family, Size, Style | FontStyle.Bold);
        }

        public Font WithItalic()
        {
            return new Font(Family, Size, Style | FontStyle.Italic);
        }
    }
}
