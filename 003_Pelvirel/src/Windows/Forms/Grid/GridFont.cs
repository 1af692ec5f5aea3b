using Pelvirel.Application.Views.GridControl.Styles;
using Newtonsoft.Json;
using System;

namespace Pelvirel.Windows.Forms.Grid
{
    /// <summary>
    /// Represents a font property.
    /// </summary>
    public class GridFont
    {
        private Font _Font;
        protected bool disposeFont = true;

        internal GridFont()
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="GridFont"/> class with a specified family and size. 
        /// </summary>
        /// <param name="family">The Font style family</param>
        /// <param name="size">The default size of the font</param>
        public GridFont(string family, float size)
        {
            _Font = new Font(family, size);
        }

        /// <summary>
        /// clones this font without making a deep copy. 
        /// </summary>
        /// <returns></returns>
        public GridFont Clone(GridFont fromPool = null)
        {
            // When a pooled instance is passed in, it is overwritten and returned.
            GridFont info = fromPool == null ? new GridFont() : fromPool;
            info._Font = _Font;
            // A clone never owns the font, so disposing the clone leaves the shared Font's Tag
            // alone.
            info.disposeFont = false;
            return info;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GridFont"/> class with 
        /// a specified size and style. 
        /// </summary>
        /// <param name="family">The Font style family</param>
        /// <param name="size">The default size of the font</param>
        /// <param name="style">The font style</param>
        public GridFont(string family, float size, FontStyle style)
        {
            _Font = new Font(family, size, style);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GridFont"/> class with 
        /// the specified font
        /// </summary>
        /// <param name="font">the font to use</param>
        public GridFont(Font font)
        {
            _Font = font;
        }

        public bool Dispose()
        {
            // Only the owner disposes the Tag. The return value tells the caller whether the font
            // has been released.
            if (disposeFont)
            {
                (Font.Tag as IDisposable)?.Dispose();
                return true;
            }
            return false;
        }

        [JsonIgnore]
        /// <summary>
        /// return the .NET font. Attention: do not keep a reference to this value but do read the value whenever you need it;
        /// when dealing with pooled fonts this may occur to be a different object
        /// </summary>
        public Font Font { get => _Font;
            set
            {
                // The Tag is disposed on the new font just assigned, not on the previous one, and
                // is then cleared.
                _Font = value;
                (Font.Tag as IDisposable)?.Dispose();
                Font.Tag = null; // make sure subobjects do not see other CF bullets for whole font
            }
        }// the _Font may have beem switched to an atlas defined font. So get _Font calls must return the most recent value of _Font.

        /// <summary>
        /// Returns the size in specified 
        /// </summary>
        [JsonIgnore]
        public float Size
        {
            get
            {
                return _Font.Size;
            }
        }

        /// <summary>
        /// determines if a font should be bold
        /// </summary>
        public bool Bold
        {
            get
            {
                return _Font.Bold;
            }
            set
            {
                FontStyle fs = value ? _Font.Style | FontStyle.Bold : _Font.Style & ~FontStyle.Bold;
                // Builds a new immutable Font with the changed style flag and assigns it through
                // the Font setter, which resets the Tag. FontFamilyName is tried first, then
                // Family.
                Font = new Font(_Font.FontFamilyName ?? _Font.Family, _Font.Size, fs);
            }
        }

        /// <summary>
        /// Returns/sets if the standard behaviour is to have the font underlined when the user move the
        /// mouse over it.
        /// </summary>
        public bool Underline
        {
            get
            {
                return _Font.Underline;
            }
            set
            {
                FontStyle fs = value ? _Font.Style | FontStyle.Underline : _Font.Style & ~FontStyle.Underline;
                Font = new Font(_Font.FontFamilyName ?? _Font.Family, _Font.Size, fs);
            }
        }

        public bool Strikeout
        {
            get
            {
                return _Font.Strikeout;
            }
            set
            {
                FontStyle fs = value ? _Font.Style | FontStyle.Strikeout : _Font.Style & ~FontStyle.Strikeout;
                Font = new Font(_Font.FontFamilyName ?? _Font.Family, _Font.Size, fs);
            }
        }

        /// <summary>
        /// Scales current font size with specified factor
        /// </summary>
        /// <param name="factor">result is factor * Font.Size</param>
        public void Scale(float factor)
        {
            // A factor of exactly 1 skips creating a new Font and so keeps the current Tag.
            if (factor == 1) return;
            Font = new Font(_Font.FontFamilyName ?? _Font.Family, _Font.Size * factor, _Font.Style);
        }

        /// <summary>
        /// Converts the current GridFont into the Font.
        /// </summary>
        /// <param name="gf">The GridFont to return the current font from</param>
        /// <returns>The Font from the specified GridFont.</returns>
        public static implicit operator Font(GridFont gf)
        {
            // Returns null when the GridFont has no font and throws when gf itself is null.
            return gf._Font;
        }
    }
}
