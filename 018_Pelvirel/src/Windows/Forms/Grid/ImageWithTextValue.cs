/*
 * Cell value that pairs an image with text. It is sorted and displayed by its text alone, using
 * the current culture.
 */
using Pelvirel;
using System;
using System.Drawing;

namespace Pelvirel.Windows.Forms.Grid
{
	public struct ImageWithTextValue : IComparable
	{
        public string Text { get; set; }
        public Image Image { get; set; }


		public int CompareTo(Object obj)
		{
			ImageWithTextValue imageValue;
			if (obj is ImageWithTextValue)
			{
				imageValue = (ImageWithTextValue)obj;
			}
			else
			{
				// Any other object, null included, sorts before this value.
				return 1;
			}
            return string.Compare(this.Text, imageValue.Text, StringComparison.CurrentCulture);
		}

        public override string ToString()
        {
            // A null Text is shown as an empty string.
            return this.Text ?? "";
        }
	}
}
