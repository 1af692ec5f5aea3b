/*
 * Cell value made of coloured text parts. Their joined text is shown and compared, and EditText,
 * when set, serves as the string form. When sorting, values that start with a number go after
 * values that do not. Numeric prefixes are ordered by value before falling back to text comparison
 * in the current culture.
 */
using Pelvirel;
using System;
using System.Drawing;
using System.Linq;

namespace Pelvirel.Windows.Forms.Grid
{
	public struct MultiColorTextValue : IComparable
	{
        public MultiColorTextPart[] Parts { get; set; }

        public string EditText { get; set; }

        public string Text
        {
            get
            {
                // Null parts give an empty string.
                if (this.Parts == null)
                {
                    return "";
                }
                else
                {
                    return string.Concat(this.Parts.Select(p => p.Text));
                }
            }
        }

        public int CompareTo(Object obj)
		{
			MultiColorTextValue textValue;
			if (obj is MultiColorTextValue)
			{
				textValue = (MultiColorTextValue)obj;
			}
			else
			{
				return 1;
			}

			var left = GetGetal(this.Text);
			var right = GetGetal(textValue.Text);
			// Equal numeric prefixes fall through to text comparison. For example, "10 kg" and "10
			// g" compare as text, while "9 kg" sorts before "10 kg" by number.
			if (left.HasValue && right.HasValue && left.Value != right.Value)
			{
				return (left.Value.CompareTo(right.Value));
			}
			else if (left.HasValue != right.HasValue)
			{
				return left.HasValue ? 1 : -1;
			}

			return string.Compare(this.Text, textValue.Text, StringComparison.CurrentCulture);
		}

        /// <summary>
        /// Reads the leading run of digits, commas and dots, and parses it in the current culture;
        /// "12,5%" gives the prefix "12,5". Text with no such prefix, or a prefix that fails to
        /// parse, gives null.
        /// </summary>
        private static double? GetGetal(string tekst)
        {
            var idx = 0;
            while(idx < tekst.Length && (char.IsDigit(tekst[idx]) || (tekst[idx] == ',') || (tekst[idx] == '.')))
            {
                idx++;
            }
            if (idx > 0 && double.TryParse(tekst.Substring(0, idx), out var value))
            {
                return value;
            }
            return null;
        }

        public override string ToString()
        {
            // EditText, when set, takes precedence over the joined text.
            return this.EditText ?? this.Text;
        }
	}

    /// <summary>
    /// One piece of text with an optional colour; the colour is null when none is given.
    /// </summary>
    public struct MultiColorTextPart
    {
        public MultiColorTextPart(string text, Color? color = null)
        {
            this.Text = text;
            this.Color = color;
        }

        public string Text { get; set; }
        public Color? Color { get; set; }
    }
}
